/*
 * Edits one ZuAbschlagVorlage record. The constructor builds the designer UI and wraps the toolbar
 * manager in a DialogMenu. Aktivieren then binds the designer's ribbon tools to dialog actions.
 * SetzeDatenquelle adds report ribbon tabs only for records that are not new, and DeAktivieren
 * disposes that report ribbon. The detail view is held as the first control of the content panel.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge.Stammdaten
{
    #region Usings

    using System.Collections.Generic;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;

    #endregion

    public partial class StammdatenZuAbschlagVorlageDetailDialog : BasisDialog
    {
        public StammdatenZuAbschlagVorlageDetailDialog()
        {
            InitializeComponent();

            // DialogMenu takes the toolbar manager that InitializeComponent creates, so this must
            // come after that call.
            mDialogMenu = new DialogMenu(this, mUltraToolbarsManagerMenu);
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            // The keys used here must match the tool keys set in InitializeComponent. The
            // "Beenden" tool is bound to the Schliessen action.
            mDialogMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Neu, mUltraToolbarsManagerMenu.Tools["Neu"]);
            mDialogMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.SpeichernNeu, mUltraToolbarsManagerMenu.Tools["SpeichernNeu"]);
            mDialogMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.SpeichernSchliessen, mUltraToolbarsManagerMenu.Tools["SpeichernSchliessen"]);
            mDialogMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, mUltraToolbarsManagerMenu.Tools["Löschen"]);
            mDialogMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Schliessen, mUltraToolbarsManagerMenu.Tools["Beenden"]);
        }

        public override void DeAktivieren()
        {
            // This field stays null when the selected record was new, because SetzeDatenquelle
            // returns before creating it. It is disposed before the base deactivation runs.
            if (mBerichtePluginsRibbon != null)
            {
                mBerichtePluginsRibbon.Dispose();
            }
            base.DeAktivieren();
        }

        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            base.SetzeDatenquelle(pDaten);

            var daten = LiefereSelektiertenEintrag<ZuAbschlagVorlage>();
            // New, unsaved records get no report tabs. The base call has already set the data, so
            // returning here only skips the ribbon.
            if (mKontext.Speicher.IstNeu(daten))
            {
                return;
            }

            mBerichtePluginsRibbon = new DialogMenuBerichtePlugins(mUltraToolbarsManagerMenu, mDialogMenu,
                                                                       daten);

            // Arbeitsvertrag
            var berichtTypArbeitsvertrag = new BerichtTyp(BerichtTyp.Konstanten.Arbeitsvertrag);
            // Each report type gets its own ribbon tab, named by the type's Bezeichnung, which is
            // then filled with that type's tools.
            var ribbonTabArbeitsvertag = mBerichtePluginsRibbon.ErzeugeRibbonTab(berichtTypArbeitsvertrag.Bezeichnung);
            mBerichtePluginsRibbon.FügeToolsHinzu(berichtTypArbeitsvertrag, ribbonTabArbeitsvertag, 9);

            // Vorlage - Zusätzliche Leistungserfassung - Abschlagsleistungen
            var berichtTypAbschlagsleistungenZuAbschlagVorlage = new BerichtTyp(BerichtTyp.Konstanten.AbschlagsleistungenZuAbschlagVorlage);
            var ribbonTabAbschlagsleistungenZuAbschlagVorlage = mBerichtePluginsRibbon.ErzeugeRibbonTab(berichtTypAbschlagsleistungenZuAbschlagVorlage.Bezeichnung);
            mBerichtePluginsRibbon.FügeToolsHinzu(berichtTypAbschlagsleistungenZuAbschlagVorlage, ribbonTabAbschlagsleistungenZuAbschlagVorlage, 9);
        }

        public override void AktualisiereTitel(string pTitel)
        {
            if (string.IsNullOrEmpty(pTitel))
            {
                // A null or empty title falls back to the Unbenannt string, giving "<Unbenannt> -
                // <ZuAbschlagVorlage>".
                mUltraToolbarsManagerMenu.Ribbon.Caption = string.Format("{0} - {1}", Properties.Strings.Unbenannt, Properties.Strings.ZuAbschlagVorlage);
            }
            else
            {
                mUltraToolbarsManagerMenu.Ribbon.Caption = string.Format("{0} - {1}", pTitel, Properties.Strings.ZuAbschlagVorlage);
            }
        }

        public override IView AktiveDetailView
        {
            get
            {
                // On an empty panel, Controls[0] throws. If the first control is not an IView, the
                // as-cast yields null.
                return mPanelContent.Controls[0] as IView;
            }
            set
            {
                // The value must not be null, because its Control is read before placement in the
                // panel.
                UIHilfsfunktionen.FügeControlInPanelEin(mPanelContent, value.Control);
            }
        }
    }
}
