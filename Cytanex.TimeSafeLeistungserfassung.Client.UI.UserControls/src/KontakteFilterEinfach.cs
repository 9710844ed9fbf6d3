using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Einfacher Filter, der eine Textsuche über Kontakte enthält.
    /// </summary>
    public partial class KontakteFilterEinfach : BasisFilter
    {
        #region Konstruktoren ******************************************

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="KontakteFilterEinfach"/> Klasse.
        /// </summary>
        public KontakteFilterEinfach()
            : base()
        {
            // Must run before Aktivieren, which registers mTextBoxSuche; the designer creates that
            // text box here.
            InitializeComponent();
        }

        #endregion Konstruktoren ****************************

        #region Delegaten und Ereignisse *******************************
        #endregion Delegaten und Ereignisse *********************

        #region Eigenschaften ******************************************
        #endregion Eigenschaften ********************************

        #region Methoden zur Objektverwaltung **************************
        #endregion Methoden zur Objektverwaltung ****************

        #region Methoden ***********************************************

        #region Status- und Zustandsverwaltung *************************

        /// <summary>
        /// Aktionen, die nach der Aktivierung von dem Objekt ausgeführt werden.
        /// </summary>
        /// <param name="pKontext">Der Kontext in dem das Objekt arbeiten soll.</param>
        /// <param name="pBesitzer">Der Besitzer des neuen Objekts.</param>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // The search box is registered with the base filter before base activation runs, so
            // the base sees it from the start. The second argument is passed as true.
            FügeFilterHinzu(mTextBoxSuche, true);
            base.Aktivieren(pKontext, pBesitzer);
        }

        #endregion Status- und Zustandsverwaltung **********************

        #region Filter *************************************************

        /// <summary>
        /// Erstellt die Liste der gesetzten Filterkriterien.
        /// </summary>
        /// <returns>Die Liste der gesetzten Filterkriterien.</returns>
        public override Filterkriterien LiefereFilterKriterien()
        {
            // This adds no criteria of its own; whatever the base collects from the registered
            // filters, including the search box, is returned unchanged.
            return base.LiefereFilterKriterien();
        }

        /// <summary>
        /// Setzt das angegebene Filterkriterium.
        /// </summary>
        /// <param name="pFilterkriteriumArt">Das Kriterium, das geändert werden soll.</param>
        /// <param name="pFilterkriterium">Der neue Wert des Filterkriteriums.</param>
        /// <param name="pIstStandardFilter">Bestimmt ob das Filterkriterium als Standard gesetzt werden soll.</param>
        public override void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium, bool pIstStandardFilter)
        {
            // Only KontaktVollerName is routed to the search box, and pIstStandardFilter is
            // ignored on that path; every other kind goes to the base filter.
            if (pFilterkriteriumArt == FilterkriteriumArt.KontaktVollerName)
            {
                // Events are suppressed while the search box is set from code, so a programmatic
                // change is not handled like user input. If SetzeFilterkriterium throws, the flag
                // stays true, because nothing resets it in a finally block.
                mEreignisseUnterdrücken = true;
                mTextBoxSuche.SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium);
                mEreignisseUnterdrücken = false;
            }
            else
                base.SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, pIstStandardFilter);
        }

        /// <summary>
        /// Setzt das angegebene Filterkriterium.
        /// </summary>
        /// <param name="pFilterkriteriumArt">Das Kriterium, das geändert werden soll.</param>
        /// <param name="pFilterkriterium">Der neue Wert des Filterkriteriums.</param>
        public override void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium)
        {
            // The two-argument overload always treats the criterium as the standard filter.
            SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, true);
        }

        #endregion Filter **********************************************

        #endregion Methoden *************************************

        #region Callback-Methoden **************************************
        #endregion Callback-Methoden ****************************
    }
}
