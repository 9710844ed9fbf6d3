/*
 * Shows one material entry as a read-only card in an Infragistics grid inside a group box.
 * SetzeDatenquelle binds the first list element. The grid's InitializeRow handler then copies text
 * from the entry's related objects into five unbound columns: invoice number, material type,
 * currency, income account and tax key. DeAktivieren and EntferneDatenquelle put the entry type
 * back as the data source, so the column layout stays defined while no entry is shown.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
    {
    public class MaterialeintragDetailErweitert : BasisGrid
        {
        #region Felder

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource mBindingSourceMaterialeintrag;
        private Infragistics.Win.UltraWinGrid.UltraGrid mGridMaterialeintrag;
        private Infragistics.Win.Misc.UltraGroupBox mltraGroupBox;

        #endregion Felder

        #region Konstruktoren

        public MaterialeintragDetailErweitert()
            {
            InitializeComponent();
            }

        #endregion Konstruktoren

        #region Methoden zum Anzeigen der Daten

        public override void SetzeDatenquelle<T>(List<T> pDaten)
            {
            base.SetzeDatenquelle(pDaten);

            // Only the first element is bound: an empty list throws here, and any further elements
            // are ignored.
            mBindingSourceMaterialeintrag.DataSource = pDaten[ 0 ];

            mBindingSourceMaterialeintrag.ResetBindings( false );

            // Row 0 exists because exactly one object was just bound. NoEdit comes on top of the
            // grid-wide AllowUpdate False set in InitializeComponent.
            mGridMaterialeintrag.Rows[ 0 ].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            }

        public override void DeAktivieren()
            {
            mEreignisseUnterdrücken = true;

            EntferneDatenquelle();

            base.DeAktivieren();
            }

            public override void EntferneDatenquelle()
            {
            mEreignisseUnterdrücken = true;

            base.EntferneDatenquelle();

            // Binding the type rather than null leaves an empty list with the TMaterialService
            // schema, so the designed band still matches.
            mBindingSourceMaterialeintrag.DataSource = typeof( TMaterialService );
            }

        #endregion Methoden zum Anzeigen der Daten

        #region Ereignisbehandlung

        private void mGridMaterialeintrag_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
            {
            InitializeRow(sender, e);

            TMaterialService tM = e.Row.ListObject as TMaterialService;

            // Rows that are hidden or not bound to a TMaterialService keep their unbound cells
            // unchanged.
            if (tM != null && ! e.Row.Hidden)
                {
                if (tM.TInvoice == null)
                    {
                    e.Row.Cells[ "ColFakturaNr" ].Value = null;
                    }
                else
                    {
                    e.Row.Cells[ "ColFakturaNr" ].Value = tM.TInvoice.LInvoiceNo;
                    }

                if (tM.TMasterMaterial == null)
                    {
                    e.Row.Cells[ "ColMaterialart" ].Value = null;
                    }
                else
                    {
                    e.Row.Cells[ "ColMaterialart" ].Value = tM.TMasterMaterial.StrDesignation;
                    }

                if (tM.TMasterCurrency == null)
                    {
                    e.Row.Cells[ "ColWährung" ].Value = null;
                    }
                else
                    {
                    e.Row.Cells[ "ColWährung" ].Value = tM.TMasterCurrency.StrCurrency;
                    }

                if (tM.TMasterAccount == null)
                    {
                    e.Row.Cells[ "ColErtragskonto" ].Value = null;
                    }
                else
                    {
                    e.Row.Cells[ "ColErtragskonto" ].Value = tM.TMasterAccount._KontoNrBezeichnung;
                    }

                // Unlike the other four cells, a missing tax key shows the localized text
                // Strings.KeineMWStVerrechnen instead of staying empty.
                if (tM.TMasterTaxKey == null)
                    {
                    e.Row.Cells[ "ColMWSTSchlüssel" ].Value = Strings.KeineMWStVerrechnen;
                    }
                else
                    {
                    e.Row.Cells[ "ColMWSTSchlüssel" ].Value = tM.TMasterTaxKey.StrDesignation;
                    }
                }
            }

        #endregion Ereignisbehandlung

        #region Vom Komponenten-Designer generierter Code

        protected override void Dispose(bool disposing)
            {
            if (disposing && components != null)
                {
                components.Dispose();
                }

            base.Dispose( disposing );
            }

        /// <summary>
        /// Builds a card view in which columns not listed here are hidden through
        /// NewColumnLoadStyle.Hide. The five Col columns are unbound and get values only from the
        /// InitializeRow handler; ColMaterialart is filled even though it is hidden.
        /// </summary>
        private void InitializeComponent()
            {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand( "TMaterialService", -1 );
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( MaterialeintragDetailErweitert ) );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "DecExternallyCosts" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "DecAmountInvoiced" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "ArtDerLeistung" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Bearbeiter" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Bearbeitet" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "BruttoBetrag" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "BruttoBetragGerundet" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "DarfBetragVerrechenbarGrösser0Sein" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "DatenbankID" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Datum" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "DisplayMember" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Ersteller" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Erstellt" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "ErstelltAm" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Ertragskonto" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "ErtragskontoNrBezeichnung" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "ExternerText" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "GruppenID" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "GültigerMWStSatz" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "ID" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Instanz" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "InterneKosten" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "InternerText" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "IstMarkiertFürUmbuchung" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "IstVerrechnet" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Kunde" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "KundenID" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "KundenNameOhneKundenNr" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "KundenNr" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "LetzterÄnderer" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "LetzteÄnderung" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "VaterObjektLetzteÄnderung" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "VaterObjektLetzterÄnderer" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "MandantEinstellungAlsText" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Materialart" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Menge" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Mitarbeiter" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "MitarbeiterID" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "MitarbeiterName" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "MWStSatz" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "MWStSchlüssel" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "NettoBetrag" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "NettoBetragMengeXExterneKosten" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "TMasterMaterial" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Projekt" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "ProjektID" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "ProjektNameOhneProjektNr" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "ProjektNr" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Rechnung" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "RechnungsNummer" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "StrukturID" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "TStructure" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "TProject" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "ValueMember" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "VaterStrukturID" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Währung" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Währungssymbol" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "_AlsGelöschtMarkiert" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "_IstNeu" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "_AnderenBetragVerrechnen" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "_Aufwand" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "_BetragDezimal" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "_BetragVerrechenbar" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "_BetragVerrechenbarFormatiert" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "_DatenObjektBild" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "_Ertrag" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "_ErtragFormatiert" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "_ExterneKostenFormatiert" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "_InterneKostenFormatiert" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "_KundenName" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "_Menge" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "_MengeFormatiert" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "_ProjektbezeichnungMitGruppen" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "_ProjektbezeichnungMitNummerMitGruppen" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "_ProjektbezeichnungMitOptNummerMitGruppen" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "_ProjektGruppenNameInklusiveGruppen" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "_ÄnderungDurchAnderesObjektVerursacht" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "_ÄnderungDurchSystemVerursacht" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "LMaterialServiceID" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "LInvoiceID" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "LStructureID" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "LEmployeeID" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "LCurrencyID" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "LMasterMaterialID" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "LIncomeAccountID" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "LTaxKeyID" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "DtDate" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "DecQuantity" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "DecInternallyCosts" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "ExterneKostenDB" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "BetragVerrechenbarDB" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "DecTaxRate" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "StrRemarks" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "StrIntRemarks" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "StrCreator" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "StrEditor" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "DtCreated" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "DtEdited" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "TEmployee" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "TInvoice" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "TMasterAccount" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "TMasterCurrency" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "MaterialartStammdaten" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "TMasterTaxKey" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "Struktur" );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "ColFakturaNr", 0 );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "ColWährung", 1 );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "ColMaterialart", 2 );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "ColErtragskonto", 3 );
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn( "ColMWSTSchlüssel", 4 );
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            mBindingSourceMaterialeintrag = new System.Windows.Forms.BindingSource( components );
            mGridMaterialeintrag = new Infragistics.Win.UltraWinGrid.UltraGrid();
            mltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            ( (System.ComponentModel.ISupportInitialize) mBindingSourceMaterialeintrag ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) mGridMaterialeintrag ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) mltraGroupBox ).BeginInit();
            mltraGroupBox.SuspendLayout();
            SuspendLayout();
            //
            // mBindingSourceMaterialeintrag
            //
            mBindingSourceMaterialeintrag.DataSource = typeof( TMaterialService );
            //
            // mGridMaterialeintrag
            //
            mGridMaterialeintrag.DataSource = mBindingSourceMaterialeintrag;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            mGridMaterialeintrag.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.CardSettings.AutoFit = true;
            ultraGridBand1.CardSettings.LabelWidth = 150;
            ultraGridBand1.CardSettings.ShowCaption = false;
            ultraGridBand1.CardView = true;
            ultraGridColumn1.Header.VisiblePosition = 16;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 21;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 70;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 92;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 100;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 82;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 83;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 22;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 89;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 27;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 104;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 90;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 98;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 87;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 17;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 79;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 61;
            ultraGridColumn18.Hidden = true;
            resources.ApplyResources( ultraGridColumn19.Header, "ultraGridColumn126.Header" );
            ultraGridColumn19.Header.VisiblePosition = 9;
            ultraGridColumn19.ForceApplyResources = "Header";
            ultraGridColumn20.Header.VisiblePosition = 64;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 105;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 77;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 76;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 74;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 71;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 59;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 28;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 30;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 32;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 34;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 66;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn31.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn32.Header.VisiblePosition = 37;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 38;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 39;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 57;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 73;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 67;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 52;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 50;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 84;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 85;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 81;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 78;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 18;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 69;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 62;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 53;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 55;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 88;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 96;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 43;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 49;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 51;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 102;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 45;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 86;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 94;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 65;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 68;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 54;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 24;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 19;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 20;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 63;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 75;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 26;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 60;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 58;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 56;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 48;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 12;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 14;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 40;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 42;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 46;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 41;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 72;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 80;
            ultraGridColumn78.Hidden = true;
            resources.ApplyResources( ultraGridColumn79.Header, "ultraGridColumn73.Header" );
            ultraGridColumn79.Header.VisiblePosition = 0;
            ultraGridColumn79.ForceApplyResources = "Header";
            ultraGridColumn80.Header.VisiblePosition = 91;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 93;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 95;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 97;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.Header.VisiblePosition = 99;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.Header.VisiblePosition = 101;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.Header.VisiblePosition = 103;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.Header.VisiblePosition = 25;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 11;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 15;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.Header.VisiblePosition = 106;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.Header.VisiblePosition = 107;
            ultraGridColumn91.Hidden = true;
            resources.ApplyResources( ultraGridColumn92.Header, "ultraGridColumn78.Header" );
            ultraGridColumn92.Header.VisiblePosition = 23;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn92.ForceApplyResources = "Header";
            ultraGridColumn93.Header.VisiblePosition = 31;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn94.Header.VisiblePosition = 29;
            ultraGridColumn94.Hidden = true;
            resources.ApplyResources( ultraGridColumn95.Header, "ultraGridColumn82.Header" );
            ultraGridColumn95.Header.VisiblePosition = 1;
            ultraGridColumn95.ForceApplyResources = "Header";
            resources.ApplyResources( ultraGridColumn96.Header, "ultraGridColumn83.Header" );
            ultraGridColumn96.Header.VisiblePosition = 3;
            ultraGridColumn96.ForceApplyResources = "Header";
            resources.ApplyResources( ultraGridColumn97, "ultraGridColumn79" );
            resources.ApplyResources( ultraGridColumn97.Header, "ultraGridColumn79.Header" );
            ultraGridColumn97.Header.VisiblePosition = 2;
            ultraGridColumn97.ForceApplyResources = "|Header";
            resources.ApplyResources( ultraGridColumn98, "ultraGridColumn81" );
            resources.ApplyResources( ultraGridColumn98.Header, "ultraGridColumn81.Header" );
            ultraGridColumn98.Header.VisiblePosition = 4;
            ultraGridColumn98.ForceApplyResources = "|Header";
            ultraGridColumn99.Header.VisiblePosition = 33;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.Header.VisiblePosition = 35;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.Header.VisiblePosition = 36;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.VisiblePosition = 44;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.Header.VisiblePosition = 108;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.Header.VisiblePosition = 47;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn105.Header.VisiblePosition = 109;
            ultraGridColumn105.Hidden = true;
            resources.ApplyResources( ultraGridColumn106.Header, "ultraGridColumn140.Header" );
            ultraGridColumn106.Header.VisiblePosition = 5;
            ultraGridColumn106.ForceApplyResources = "Header";
            resources.ApplyResources( ultraGridColumn107.Header, "ultraGridColumn141.Header" );
            ultraGridColumn107.Header.VisiblePosition = 6;
            ultraGridColumn107.ForceApplyResources = "Header";
            resources.ApplyResources( ultraGridColumn108.Header, "ultraGridColumn142.Header" );
            ultraGridColumn108.Header.VisiblePosition = 10;
            ultraGridColumn108.Hidden = true;
            ultraGridColumn108.ForceApplyResources = "Header";
            resources.ApplyResources( ultraGridColumn109.Header, "ultraGridColumn143.Header" );
            ultraGridColumn109.Header.VisiblePosition = 7;
            ultraGridColumn109.ForceApplyResources = "Header";
            resources.ApplyResources( ultraGridColumn110.Header, "ultraGridColumn144.Header" );
            ultraGridColumn110.Header.VisiblePosition = 8;
            ultraGridColumn110.ForceApplyResources = "Header";
            ultraGridBand1.Columns.AddRange( new object[] {
                ultraGridColumn1, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4, ultraGridColumn5,
                ultraGridColumn6, ultraGridColumn7, ultraGridColumn8, ultraGridColumn9, ultraGridColumn10,
                ultraGridColumn11, ultraGridColumn12, ultraGridColumn13, ultraGridColumn14, ultraGridColumn15,
                ultraGridColumn16, ultraGridColumn17, ultraGridColumn18, ultraGridColumn19, ultraGridColumn20,
                ultraGridColumn21, ultraGridColumn22, ultraGridColumn23, ultraGridColumn24, ultraGridColumn25,
                ultraGridColumn26, ultraGridColumn27, ultraGridColumn28, ultraGridColumn29, ultraGridColumn30,
                ultraGridColumn31, ultraGridColumn32, ultraGridColumn33, ultraGridColumn34, ultraGridColumn35,
                ultraGridColumn36, ultraGridColumn37, ultraGridColumn38, ultraGridColumn39, ultraGridColumn40,
                ultraGridColumn41, ultraGridColumn42, ultraGridColumn43, ultraGridColumn44, ultraGridColumn45,
                ultraGridColumn46, ultraGridColumn47, ultraGridColumn48, ultraGridColumn49, ultraGridColumn50,
                ultraGridColumn51, ultraGridColumn52, ultraGridColumn53, ultraGridColumn54, ultraGridColumn55,
                ultraGridColumn56, ultraGridColumn57, ultraGridColumn58, ultraGridColumn59, ultraGridColumn60,
                ultraGridColumn61, ultraGridColumn62, ultraGridColumn63, ultraGridColumn64, ultraGridColumn65,
                ultraGridColumn66, ultraGridColumn67, ultraGridColumn68, ultraGridColumn69, ultraGridColumn70,
                ultraGridColumn71, ultraGridColumn72, ultraGridColumn73, ultraGridColumn74, ultraGridColumn75,
                ultraGridColumn76, ultraGridColumn77, ultraGridColumn78, ultraGridColumn79, ultraGridColumn80,
                ultraGridColumn81, ultraGridColumn82, ultraGridColumn83, ultraGridColumn84, ultraGridColumn85,
                ultraGridColumn86, ultraGridColumn87, ultraGridColumn88, ultraGridColumn89, ultraGridColumn90,
                ultraGridColumn91, ultraGridColumn92, ultraGridColumn93, ultraGridColumn94, ultraGridColumn95,
                ultraGridColumn96, ultraGridColumn97, ultraGridColumn98, ultraGridColumn99, ultraGridColumn100,
                ultraGridColumn101, ultraGridColumn102, ultraGridColumn103, ultraGridColumn104, ultraGridColumn105,
                ultraGridColumn106, ultraGridColumn107, ultraGridColumn108, ultraGridColumn109, ultraGridColumn110 } );
            ultraGridBand1.GroupHeadersVisible = false;
            mGridMaterialeintrag.DisplayLayout.BandsSerializer.Add( ultraGridBand1 );
            mGridMaterialeintrag.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.ForeColor = System.Drawing.Color.Black;
            mGridMaterialeintrag.DisplayLayout.CaptionAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            mGridMaterialeintrag.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            mGridMaterialeintrag.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            mGridMaterialeintrag.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            mGridMaterialeintrag.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            mGridMaterialeintrag.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            mGridMaterialeintrag.DisplayLayout.MaxBandDepth = 1;
            mGridMaterialeintrag.DisplayLayout.MaxColScrollRegions = 1;
            mGridMaterialeintrag.DisplayLayout.MaxRowScrollRegions = 1;
            mGridMaterialeintrag.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance6.ForeColor = System.Drawing.Color.Black;
            mGridMaterialeintrag.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.ForeColor = System.Drawing.Color.Black;
            mGridMaterialeintrag.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            mGridMaterialeintrag.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            mGridMaterialeintrag.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            mGridMaterialeintrag.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            mGridMaterialeintrag.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            mGridMaterialeintrag.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.None;
            mGridMaterialeintrag.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            mGridMaterialeintrag.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.Transparent;
            mGridMaterialeintrag.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.ForeColor = System.Drawing.Color.Black;
            mGridMaterialeintrag.DisplayLayout.Override.CardCaptionAppearance = appearance10;
            appearance11.FontData.BoldAsString = resources.GetString( "resource.BoldAsString" );
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.Word;
            mGridMaterialeintrag.DisplayLayout.Override.CellAppearance = appearance11;
            mGridMaterialeintrag.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            mGridMaterialeintrag.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            mGridMaterialeintrag.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            resources.ApplyResources( appearance13, "appearance13" );
            mGridMaterialeintrag.DisplayLayout.Override.HeaderAppearance = appearance13;
            mGridMaterialeintrag.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            mGridMaterialeintrag.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            mGridMaterialeintrag.DisplayLayout.Override.RowAppearance = appearance14;
            mGridMaterialeintrag.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.ForeColor = System.Drawing.Color.Black;
            mGridMaterialeintrag.DisplayLayout.Override.SelectedCardCaptionAppearance = appearance15;
            mGridMaterialeintrag.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            mGridMaterialeintrag.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            mGridMaterialeintrag.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            mGridMaterialeintrag.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            mGridMaterialeintrag.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            mGridMaterialeintrag.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            mGridMaterialeintrag.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources( mGridMaterialeintrag, "mGridMaterialeintrag" );
            mGridMaterialeintrag.Name = "mGridMaterialeintrag";
            mGridMaterialeintrag.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler( mGridMaterialeintrag_InitializeRow );
            //
            // mltraGroupBox
            //
            mltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            mltraGroupBox.Controls.Add( mGridMaterialeintrag );
            resources.ApplyResources( mltraGroupBox, "mltraGroupBox" );
            mltraGroupBox.Name = "mltraGroupBox";
            //
            // MaterialeintragDetailErweitert
            //
            _ErlaubeÄndernDerSpaltenReihenfolge = false;
            resources.ApplyResources( this, "$this" );
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add( mltraGroupBox );
            Name = "MaterialeintragDetailErweitert";
            ( (System.ComponentModel.ISupportInitialize) mBindingSourceMaterialeintrag ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) mGridMaterialeintrag ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) mltraGroupBox ).EndInit();
            mltraGroupBox.ResumeLayout( false );
            ResumeLayout( false );
            }

        #endregion Vom Komponenten-Designer generierter Code
        }
    }
