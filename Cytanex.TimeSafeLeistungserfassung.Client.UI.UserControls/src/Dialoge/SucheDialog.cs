using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Infragistics.Win.UltraWinGrid;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    /// <summary>
    /// Dialog zur Anzeige und Auswahl von Suchresultaten.
    /// </summary>
    public partial class SucheDialog
        : BasisDialog
    {
        private bool mNurAnzeigeSearchCH;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public SucheDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wird gesetzt falls nur angezeigt oder zur Auswahl ein Knopf (ohne Abbrechen) gefordert ist.
        /// </summary>
        public bool NurAnzeigeSearchCH
        {
            get { return mNurAnzeigeSearchCH; }

            set { mNurAnzeigeSearchCH = value; }
        }

        #region Overrides of BasisDialog

        /// <summary>
        /// Aktiviert das Anzeigefenster und alle Controls
        /// </summary>
        /// <param name="pKontext">der aktuelle Kontext</param>
        /// <param name="pBesitzer">Besitzer</param>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // Display-only mode activates the grid for viewing, otherwise for a single selection.
            // The flag is read only here, so set NurAnzeigeSearchCH before Aktivieren.
            mSuchresultatGridMitFilter.SearchCH = mNurAnzeigeSearchCH;
            if (mNurAnzeigeSearchCH)
            {
                mSuchresultatGridMitFilter.Aktivieren(pBesitzer, ListeViewVerwendung.Anzeigen, false);
            }
            else
            {
                mSuchresultatGridMitFilter.Aktivieren(pBesitzer, ListeViewVerwendung.EinzelSelektion, true);
            }

            mSuchresultatGridMitFilter.FordertAktionAn += mSuchresultatGridMitFilter_FordertAktionAn;

            // The base activation runs last, after the grid and its event are set up.
            base.Aktivieren(pKontext, pBesitzer);
        }

        /// <summary>
        /// Deaktiviert das Anzeigefenster und alle Controls.
        /// </summary>
        public override void DeAktivieren()
        {
            // The grid is deactivated before the base, the reverse of Aktivieren.
            mSuchresultatGridMitFilter.DeAktivieren();
            base.DeAktivieren();
        }
        #endregion
        /// <summary>
        /// Startet die Suche nach dem Suchbegriff mit dem Typ im Namen oder in der Nummer
        /// </summary>
        /// <param name="pSuchbegriff">Suchbegriff</param>
        /// <param name="pBereich">Suchbereich</param>
        public void Suche(string pSuchbegriff, Konstanten.Suchbereich pBereich)
        {
            // Both criteria are set before Aktualisiere, so the one refresh filters by term and
            // area together. The area goes in as its integer value.
            mSuchresultatGridMitFilter.SetzeFilterkriterium(mNurAnzeigeSearchCH ? FilterkriteriumArt.SearchCH_Suchbegriff : FilterkriteriumArt.AktuellesObjekt, new Filterkriterium(pSuchbegriff));
            mSuchresultatGridMitFilter.SetzeFilterkriterium(FilterkriteriumArt.SucheBereich, new Filterkriterium((int)pBereich));
            mSuchresultatGridMitFilter.Aktualisiere();
        }

        /// <summary>
        /// Liefert den selektierten Eintrag der angezeigten Liste
        /// </summary>
        /// <typeparam name="T">Typ des Eintrags</typeparam>
        /// <returns>den selektierten Eintrag (NULL falls keiner selektiert ist)</returns>
        public override T LiefereSelektiertenEintrag<T>()
        {
            return mSuchresultatGridMitFilter.LiefereSelektiertenEintrag<T>();
        }

        private void mSuchresultatGridMitFilter_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
            // In display-only mode, taking over the selection closes the dialog with OK instead of
            // passing the request on.
            if (mNurAnzeigeSearchCH && pParameter.Aktion == ViewAktionAngefordertEventArgs.AktionWert.ÜbernehmeSelektion)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
                return;
            }
            // Every other request is raised again as this dialog's own action.
            OnAktionAngefordert(pParameter);
        }

        /// <summary>
        /// Liefert die Suchresultate
        /// </summary>
        public List<ISuchresultat> Suchresultate
        {
            get { return mSuchresultatGridMitFilter.Suchresultate; }
        }
    }
}
