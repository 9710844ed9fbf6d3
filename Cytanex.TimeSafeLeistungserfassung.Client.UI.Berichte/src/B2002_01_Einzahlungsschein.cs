/*
 * Lays out and drives an ActiveReports payment slip that prints the data of one invoice. A caller
 * first creates the decorator with ErzeugeDecorator, then calls Initialisiere, then hands over a
 * Rechnungsdaten through SetzeDatenquelle, which passes its currency to the decorator and binds
 * the invoice as a one-element list. When the report runs, ReportStart makes the first list
 * element the decorator's current record, FetchData is forwarded to the decorator, and NoData
 * cancels the run. The decorator and DataSource are the state these steps share. Direct display
 * requests only show a notice, because the slip runs only as a subreport.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Drawing;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Payment slip subreport for one invoice; each data field is bound to two text boxes so both
    /// parts of the slip show the same values.
    /// </summary>
    public partial class B2002_01_Einzahlungsschein : GrapeCity.ActiveReports.SectionReport
      , IBericht
      , IBerichtEreignisse
    {
        #region #BerichtInfo IBericht Members

        /// <summary>
        /// Always refers to this instance, set in the constructor.
        /// </summary>
        public B2002_01_Einzahlungsschein mReport;

        /// <summary>
        /// Created by ErzeugeDecorator and null until then. Initialisiere, ReInitialisiere, the
        /// ReportStart, FetchData and NoData handlers and SetzeDatenquelle(T) all dereference it,
        /// so the decorator must exist before any of them runs.
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary>
        /// The report's only section, added to Sections in InitializeComponent. It holds every
        /// control and is set to KeepTogether and CanShrink.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPCKonto1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEinzahlungFür1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragGanze1;
        /// <summary>
        /// Its image is loaded from resources and stretched, but the control starts hidden.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPCKonto2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEinzahlungFür2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragGanze2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragTeil2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragTeil1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxReferenznummer2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxReferenznummer1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEmpfänger1;
        /// <summary>
        /// This is the second copy of ESEinbezahltVon and is paired with mTextBoxEmpfänger1,
        /// whatever its name suggests.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        /// <summary>
        /// Bound to ESESRZeile and, unlike most fields, it has no second copy.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxESRZeile;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZugunstenVon1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZugunstenVon2;
        /// <summary>
        /// textBox2 and textBox3 are both bound to Währung, but InitializeComponent sets them to
        /// Visible = false.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;


        public B2002_01_Einzahlungsschein()
            : base()
        {
            // Builds the controls, their DataField bindings, the A4 portrait page setup and the
            // style sheet before anything else touches them.
            InitializeComponent();
            // Set after InitializeComponent so the reference exists only once the controls are
            // built.
            mReport = this;
        }


        public System.Drawing.Bitmap SymbolKlein
        {
            get { return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
        }


        public System.Drawing.Bitmap SymbolGross
        {
            get { return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
        }


        /// <summary>
        /// Kept false to match ExportiereInExcel, which throws NotSupportedException.
        /// </summary>
        public bool ExcelExportIstMöglich
        { get { return false; } }

        #endregion IBericht Members



        #region #BerichtDecorator Members

        /// <summary>
        /// Returns null until ErzeugeDecorator has run.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Each call replaces any earlier decorator, so a current record or currency set on the old
        /// one no longer reaches this report.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            // ErzeugeDecorator must be called before Initialisiere; every later decorator call
            // depends on it.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // This assumes Initialisiere has already run; without a decorator it fails with a null
            // reference.
            mDecorator.Reinitialisiere();
        }

        #endregion #BerichtDecoratorMembers


        #region #BerichtEreignisse Members

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            //'AktuellerDatensatz' neu setzen
            if (DatenQuelle != null && DatenQuelle.Count > 0)
            {
                // The slip prints one invoice, so the first record is taken as the current one for
                // the whole run.
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
            }
            else
            {
                // An empty or non-list data source leaves no current record rather than keeping
                // one from an earlier run.
                mDecorator.AktuellerDatensatz = null;
            }
        }

        /// <summary>
        /// The five section format handlers are empty; the text boxes fill themselves from their
        /// DataField bindings.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // The decorator advances the current record as rows are fetched, so no per-section
            // code is needed here.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Cancel is called through the decorator's Report rather than on this instance, so this
        /// handler also needs a decorator.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            //Report im Nachhinein canceln
            mDecorator.Report.Cancel();
        }
        #endregion #BerichtEreignisse Members


        /// <summary>Überprüft ob Filterkriterien nach dem Ausführen des Filters gültig kombiniert sind</summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Every filter combination is accepted, since the slip takes its data from the invoice
            // rather than a filter.
            return true;
        }

        /// <summary>
        /// Grants access for any filter without a check, as HatBenutzerGenügendRechte does.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }


        public IList DatenQuelle
        {
            // The as cast makes the getter return null when DataSource is not an IList, and
            // ReportStart treats that like an empty source.
            get { return DataSource as IList; }
            // Any object can be assigned, but the getter yields null unless it implements IList.
            set { DataSource = value; }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            // Only Rechnungsdaten is accepted; any other type, including null, throws before the
            // decorator is touched.
            Rechnungsdaten lRechnungsdaten = pElement as Rechnungsdaten;
            if (lRechnungsdaten == null)
            {
                throw new AllgemeineException(AllgemeineException.ExDetail.FalscherDatentyp_, "Falscher Datentyp");
            }

            // The currency must reach the decorator before the data source is set, because the
            // decorator does not read it from the bound list.
            mDecorator.Währung = lRechnungsdaten.Währungsdaten;
            // Example: one invoice becomes a list with Count 1, so ReportStart takes index 0 as
            // the current record.
            List<Rechnungsdaten> lListe = new List<Rechnungsdaten>();
            lListe.Add(lRechnungsdaten);
            // The single invoice is wrapped in a one-element list because DatenQuelle only reads
            // DataSource as an IList; a bare object would make DatenQuelle null and ReportStart
            // would clear the current record.
            SetzeDatenquelle<Rechnungsdaten>(lListe);
        }

        /// <summary>
        /// Stores the list as it is. Unlike the single-element overload, it neither checks the
        /// element type nor sets the decorator's currency.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Filter-driven loading does nothing here; data comes only through the Rechnungsdaten
        /// overload.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        { }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Returning false keeps the slip out of object-bound report lists; it is reached only
            // through an invoice.
            return false;
        }

        /// <summary>
        /// No preview is offered; ZeigeAnMitFilter only shows a notice in any case.
        /// </summary>
        public bool IstVorschauVerfügbar
        { get { return false; } }


        /// <summary>
        /// Layout import and export stay allowed even though preview and Excel export are not.
        /// </summary>
        public bool LayoutImportExportMöglich
        { get { return true; } }

        /// <summary>
        /// False because the slip runs as a subreport of an invoice.
        /// </summary>
        public bool IstHauptbericht
        { get { return false; } }

        /// <summary>
        /// Matches the only type that SetzeDatenquelle&lt;T&gt;(T) accepts.
        /// </summary>
        public Type DatenquelleTyp
        { get { return typeof(Rechnungsdaten); } }

        public Type DatenquelleTypBasis
        { get { return typeof(TInvoice); } }

        /// <summary>
        /// Forwards a new, empty Filterkriterien, which the other overload does not use.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The slip is a subreport of an invoice, so a direct request only shows a notice and
            // nothing is rendered.
            Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }


        #region Vorlauf

        /// <summary>
        /// A new BerichtTyp with the Rechnungsvorlagen constant is created on each read.
        /// </summary>
        public BerichtTyp Typ
        { get { return new BerichtTyp(BerichtTyp.Konstanten.Rechnungsvorlagen); } }

        public bool IstIndividuell
        { get { return false; } }

        #endregion Vorlauf


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            // Only defers to the base class; no resources of its own are released here.
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2002_01_Einzahlungsschein));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mTextBoxPCKonto1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxEinzahlungFür1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragGanze1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPCKonto2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxEinzahlungFür2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragGanze2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragTeil2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragTeil1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxReferenznummer2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxReferenznummer1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxEmpfänger1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxESRZeile = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZugunstenVon1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZugunstenVon2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPCKonto1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEinzahlungFür1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragGanze1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPCKonto2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEinzahlungFür2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragGanze2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTeil2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTeil1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxReferenznummer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxReferenznummer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEmpfänger1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxESRZeile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZugunstenVon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZugunstenVon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.picture1,
            this.mTextBoxPCKonto1,
            this.mTextBoxEinzahlungFür1,
            this.mTextBoxBetragGanze1,
            this.mTextBoxPCKonto2,
            this.mTextBoxEinzahlungFür2,
            this.mTextBoxBetragGanze2,
            this.mTextBoxBetragTeil2,
            this.mTextBoxBetragTeil1,
            this.mTextBoxReferenznummer2,
            this.mTextBoxReferenznummer1,
            this.mTextBoxEmpfänger1,
            this.textBox1,
            this.mTextBoxESRZeile,
            this.mTextBoxZugunstenVon1,
            this.mTextBoxZugunstenVon2,
            this.textBox2,
            this.textBox3});
            this.Detail.Height = 4.549607F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // picture1
            // 
            resources.ApplyResources(this.picture1, "picture1");
            this.picture1.ImageBytes = ((byte[])(resources.GetObject("picture1.ImageBytes")));
            this.picture1.Name = "picture1";
            this.picture1.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            this.picture1.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
            this.picture1.Visible = false;
            // 
            // mTextBoxPCKonto1
            // 
            this.mTextBoxPCKonto1.CanGrow = false;
            this.mTextBoxPCKonto1.DataField = "ESKonto";
            resources.ApplyResources(this.mTextBoxPCKonto1, "mTextBoxPCKonto1");
            this.mTextBoxPCKonto1.Name = "mTextBoxPCKonto1";
            // 
            // mTextBoxEinzahlungFür1
            // 
            this.mTextBoxEinzahlungFür1.CanGrow = false;
            this.mTextBoxEinzahlungFür1.DataField = "ESEinzahlungFür";
            resources.ApplyResources(this.mTextBoxEinzahlungFür1, "mTextBoxEinzahlungFür1");
            this.mTextBoxEinzahlungFür1.Name = "mTextBoxEinzahlungFür1";
            // 
            // mTextBoxBetragGanze1
            // 
            this.mTextBoxBetragGanze1.CanGrow = false;
            this.mTextBoxBetragGanze1.DataField = "ESBetragGanze";
            resources.ApplyResources(this.mTextBoxBetragGanze1, "mTextBoxBetragGanze1");
            this.mTextBoxBetragGanze1.Name = "mTextBoxBetragGanze1";
            // 
            // mTextBoxPCKonto2
            // 
            this.mTextBoxPCKonto2.CanGrow = false;
            this.mTextBoxPCKonto2.DataField = "ESKonto";
            resources.ApplyResources(this.mTextBoxPCKonto2, "mTextBoxPCKonto2");
            this.mTextBoxPCKonto2.Name = "mTextBoxPCKonto2";
            // 
            // mTextBoxEinzahlungFür2
            // 
            this.mTextBoxEinzahlungFür2.CanGrow = false;
            this.mTextBoxEinzahlungFür2.DataField = "ESEinzahlungFür";
            resources.ApplyResources(this.mTextBoxEinzahlungFür2, "mTextBoxEinzahlungFür2");
            this.mTextBoxEinzahlungFür2.Name = "mTextBoxEinzahlungFür2";
            // 
            // mTextBoxBetragGanze2
            // 
            this.mTextBoxBetragGanze2.CanGrow = false;
            this.mTextBoxBetragGanze2.DataField = "ESBetragGanze";
            resources.ApplyResources(this.mTextBoxBetragGanze2, "mTextBoxBetragGanze2");
            this.mTextBoxBetragGanze2.Name = "mTextBoxBetragGanze2";
            // 
            // mTextBoxBetragTeil2
            // 
            this.mTextBoxBetragTeil2.CanGrow = false;
            this.mTextBoxBetragTeil2.DataField = "ESBetragTeile";
            resources.ApplyResources(this.mTextBoxBetragTeil2, "mTextBoxBetragTeil2");
            this.mTextBoxBetragTeil2.Name = "mTextBoxBetragTeil2";
            // 
            // mTextBoxBetragTeil1
            // 
            this.mTextBoxBetragTeil1.CanGrow = false;
            this.mTextBoxBetragTeil1.DataField = "ESBetragTeile";
            resources.ApplyResources(this.mTextBoxBetragTeil1, "mTextBoxBetragTeil1");
            this.mTextBoxBetragTeil1.Name = "mTextBoxBetragTeil1";
            // 
            // mTextBoxReferenznummer2
            // 
            this.mTextBoxReferenznummer2.CanGrow = false;
            this.mTextBoxReferenznummer2.DataField = "ESReferenznummer";
            resources.ApplyResources(this.mTextBoxReferenznummer2, "mTextBoxReferenznummer2");
            this.mTextBoxReferenznummer2.Name = "mTextBoxReferenznummer2";
            // 
            // mTextBoxReferenznummer1
            // 
            this.mTextBoxReferenznummer1.CanGrow = false;
            this.mTextBoxReferenznummer1.DataField = "ESReferenznummer";
            resources.ApplyResources(this.mTextBoxReferenznummer1, "mTextBoxReferenznummer1");
            this.mTextBoxReferenznummer1.Name = "mTextBoxReferenznummer1";
            // 
            // mTextBoxEmpfänger1
            // 
            this.mTextBoxEmpfänger1.CanGrow = false;
            this.mTextBoxEmpfänger1.DataField = "ESEinbezahltVon";
            resources.ApplyResources(this.mTextBoxEmpfänger1, "mTextBoxEmpfänger1");
            this.mTextBoxEmpfänger1.Name = "mTextBoxEmpfänger1";
            // 
            // textBox1
            // 
            this.textBox1.CanGrow = false;
            this.textBox1.DataField = "ESEinbezahltVon";
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // mTextBoxESRZeile
            // 
            this.mTextBoxESRZeile.CanGrow = false;
            this.mTextBoxESRZeile.DataField = "ESESRZeile";
            resources.ApplyResources(this.mTextBoxESRZeile, "mTextBoxESRZeile");
            this.mTextBoxESRZeile.Name = "mTextBoxESRZeile";
            // 
            // mTextBoxZugunstenVon1
            // 
            this.mTextBoxZugunstenVon1.CanGrow = false;
            this.mTextBoxZugunstenVon1.DataField = "ESZugunstenVon";
            resources.ApplyResources(this.mTextBoxZugunstenVon1, "mTextBoxZugunstenVon1");
            this.mTextBoxZugunstenVon1.Name = "mTextBoxZugunstenVon1";
            // 
            // mTextBoxZugunstenVon2
            // 
            this.mTextBoxZugunstenVon2.CanGrow = false;
            this.mTextBoxZugunstenVon2.DataField = "ESZugunstenVon";
            resources.ApplyResources(this.mTextBoxZugunstenVon2, "mTextBoxZugunstenVon2");
            this.mTextBoxZugunstenVon2.Name = "mTextBoxZugunstenVon2";
            // 
            // textBox2
            // 
            this.textBox2.CanGrow = false;
            this.textBox2.DataField = "Währung";
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            this.textBox2.Visible = false;
            // 
            // textBox3
            // 
            this.textBox3.CanGrow = false;
            this.textBox3.DataField = "Währung";
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            this.textBox3.Visible = false;
            // 
            // B2002_01_Einzahlungsschein
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 8.276247F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.Detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));

            ((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPCKonto1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEinzahlungFür1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragGanze1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPCKonto2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEinzahlungFür2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragGanze2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTeil2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTeil1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxReferenznummer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxReferenznummer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEmpfänger1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxESRZeile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZugunstenVon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZugunstenVon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// Explicit IBericht implementations that forward to SectionReport.Run, so callers using
        /// the interface start the report the same way as direct callers.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }
        /// <summary>
        /// The syncDocument flag is passed through unchanged.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
    }
}
