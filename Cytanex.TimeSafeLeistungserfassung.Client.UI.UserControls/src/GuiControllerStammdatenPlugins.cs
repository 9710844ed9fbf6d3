/*
 * Adapts the report-definition master-data controller to plugins: new entries are report
 * definitions typed as field-based plugins, and deletion asks a plugin-specific yes/no question.
 * The public constructors all chain to the protected one.
 */
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class GuiControllerStammdatenPlugins : GuiControllerStammdatenBerichtsdefinitionen
    {
        /// <summary>
        /// Passes null for both filter view and list view.
        /// </summary>
        public GuiControllerStammdatenPlugins(IKontext pKontext) : this(pKontext, null, null)
        {
        }

        public GuiControllerStammdatenPlugins(IKontext pKontext, IListeView pListeView) : this(pKontext, null, pListeView)
        {
        }

        /// <summary>
        /// Defaults the list usage to displaying and editing.
        /// </summary>
        public GuiControllerStammdatenPlugins(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        protected GuiControllerStammdatenPlugins(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListenVerwendung)
            : base(pKontext, pFilterView, pListeView, pListenVerwendung)
        {
        }

        /// <summary>
        /// The source object is ignored, so every new entry starts fresh.
        /// </summary>
        public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
        {
            BerichtsDefinition lBericht = BcBerichtsdefinition.Erzeuge(mKontext);
            // Setting this type is what makes the created report definition a plugin.
            lBericht.TypNeueBerichtsdefinition = new BerichtTyp(BerichtTyp.Konstanten.TyFeldbasiertPlugin);
            return lBericht;
        }

        protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, bool pMehrereEinträge)
        {
            // Shows the same prompt whether one or several entries are being deleted.
            return Meldungen.ZeigeJaNeinMeldung(pBesitzer, global::Cytanex.TimeSafeLeistungserfassung.Properties.Strings.PluginLöschen);
        }
    }
}
