/*
 * Lays out an ActiveReports section report with one detail row per record, binding text boxes by
 * DataField names to date, employee name, external text, billable hours and gross amount; data
 * comes from TTimeService objects. Runtime state lives in a BerichtDecorator: ErzeugeDecorator
 * must run before Initialisiere, which throws otherwise. The fetch-data and no-data events forward
 * to that decorator. At report start the decorator is pointed at the first record, and
 * VolltextAnzeigen decides whether the text column may grow. ZeigeAnMitFilter only shows an info
 * message and does not run the report.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Berichteigenschaften
    /// </summary>
    public class B1037_01_Zeitleistungen : SectionReport, IBericht, IBerichtEreignisse
    {
        #region Designer-Felder

        /// <summary>
        /// Refers to this same instance; the constructor assigns it right after the designer setup.
        /// </summary>
        public B1037_01_Zeitleistungen mReport;

        #endregion

        /// <summary>
        /// Stays null until ErzeugeDecorator runs. ReportStart, FetchData, NoData and
        /// ReInitialisiere use it without a null check, so they throw if that call was skipped.
        /// </summary>
        private BerichtDecorator mDecorator;

        #region Konstruktoren

        public B1037_01_Zeitleistungen()
        {
            InitializeComponent();
            mReport = this;
        }

        #endregion

        #region Properties (IBericht)

        public Bitmap SymbolKlein
        {
            get
            {
                return Resources.bericht_16;
            }
        }

        public Bitmap SymbolGross
        {
            get
            {
                return Resources.bericht_32;
            }
        }

        public bool ExcelExportIstMöglich
        {
            get
            {
                return false;
            }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region Ereignisbehandlung (IBerichtEreignisse)

        #region Report-Start

        /// <summary>
        /// A null data source, an empty list, or a data source that is not an IList (the
        /// DatenQuelle getter then yields null) leaves the decorator with no current record. For
        /// example, a list of three entries makes entry 0 the current record.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            if (DatenQuelle == null || DatenQuelle.Count <= 0)
            {
                mDecorator.AktuellerDatensatz = null;
            }
            else
            {
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
            }

            // This is read once per run, so VolltextAnzeigen must be set before the report starts.
            // With false, the text box keeps its designed height, and CanShrink still lets it
            // shrink.
            this.mTextBoxArbeitstext.CanGrow = VolltextAnzeigen;
        }

        #endregion

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// The end-of-data flag is passed through unchanged, and record handling is left to the
        /// decorator.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// With no data, the run is cancelled through the report that the decorator holds, not
        /// through this instance directly.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            mDecorator.Report.Cancel();
        }

        #endregion

        #region Eigenschaften

        public bool VolltextAnzeigen { get; set; }

        #endregion

        #region Methoden (IBericht)

        public IBerichtDecorator Decorator
        {
            get
            {
                return mDecorator;
            }
        }

        /// <summary>
        /// Replaces any earlier decorator. The returned object is the same one later exposed by
        /// Decorator and used by Initialisiere.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// This is the required second step after ErzeugeDecorator, and it hands this report to the
        /// decorator.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// The getter uses an as-cast, so a non-list data source reads back as null even though
        /// DataSource is set.
        /// </summary>
        public IList DatenQuelle
        {
            get
            {
                return DataSource as IList;
            }

            set
            {
                this.DataSource = value;
            }
        }

        /// <summary>
        /// A single element is stored as DataSource as it is. Unless it implements IList,
        /// ReportStart then sees no records.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotImplementedException();
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstVorschauVerfügbar
        {
            get
            {
                return false;
            }
        }

        public bool LayoutImportExportMöglich
        {
            get
            {
                return true;
            }
        }

        public bool IstHauptbericht
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Both this and DatenquelleTypBasis report TTimeService, so the report declares no
        /// separate base type.
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                return typeof(TTimeService);
            }
        }

        public Type DatenquelleTypBasis
        {
            get
            {
                return typeof(TTimeService);
            }
        }

        /// <summary>
        /// Delegates with empty filter criteria. Both overloads end in the same info message.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        public bool HatBenutzerGenügendRechte
        {
            get
            {
                return true;
            }
        }

        public BerichtTyp Typ
        {
            get
            {
                return new BerichtTyp(BerichtTyp.Konstanten.Individuell);
            }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        #endregion

        #region Disposing
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion

        #region ActiveReports Designer generated code

        private TextBox mTextBoxDatum;
        private TextBox mTextBoxDauer;
        private TextBox mTextBoxBetrag;
        /// <summary>
        /// These two are bound to the technical-service hours and amount but are hidden, like the
        /// administration columns above.
        /// </summary>
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox mTextBoxMitarbeiter;
        private Line mLinieSpaltenüberschriften;
        private TextBox mTextBoxArbeitstext;
        private TextBox mTextBoxStundenDetail;
        private TextBox mTextBoxBetragDetail;
        private Detail Detail;

        /// <summary>
        /// Positions and sizes come from the resource file through ApplyResources. Each DataField
        /// must name a member of the bound records for the column to fill. The four administration
        /// and technical-service boxes are set to Visible = false.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1037_01_Zeitleistungen));
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxArbeitstext = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitstext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.DataField = "Datum";
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            // 
            // mTextBoxDauer
            // 
            this.mTextBoxDauer.CanShrink = true;
            this.mTextBoxDauer.DataField = "AdministrationStundenFormatiert";
            resources.ApplyResources(this.mTextBoxDauer, "mTextBoxDauer");
            this.mTextBoxDauer.Name = "mTextBoxDauer";
            this.mTextBoxDauer.Visible = false;
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            this.mTextBoxBetrag.DataField = "AdministrationBetrag";
            resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            this.mTextBoxBetrag.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.CanShrink = true;
            this.textBox1.DataField = "TechnischerDienstStundenFormatiert";
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.CanShrink = true;
            this.textBox2.DataField = "TechnischerDienstBetrag";
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            this.textBox2.Visible = false;
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.CanShrink = true;
            this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
            resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            // 
            // mLinieSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften");
            this.mLinieSpaltenüberschriften.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.mLinieSpaltenüberschriften.LineWeight = 1F;
            this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            this.mLinieSpaltenüberschriften.X1 = 0F;
            this.mLinieSpaltenüberschriften.X2 = 9.912597F;
            this.mLinieSpaltenüberschriften.Y1 = 0F;
            this.mLinieSpaltenüberschriften.Y2 = 0F;
            // 
            // mTextBoxArbeitstext
            // 
            this.mTextBoxArbeitstext.CanShrink = true;
            this.mTextBoxArbeitstext.DataField = "ExternerText";
            resources.ApplyResources(this.mTextBoxArbeitstext, "mTextBoxArbeitstext");
            this.mTextBoxArbeitstext.Name = "mTextBoxArbeitstext";
            // 
            // mTextBoxStundenDetail
            // 
            this.mTextBoxStundenDetail.DataField = "_DauerVerrechenbarBerrechnet1zu1";
            resources.ApplyResources(this.mTextBoxStundenDetail, "mTextBoxStundenDetail");
            this.mTextBoxStundenDetail.Name = "mTextBoxStundenDetail";
            this.mTextBoxStundenDetail.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 10, 0);
            // 
            // mTextBoxBetragDetail
            // 
            this.mTextBoxBetragDetail.CanShrink = true;
            this.mTextBoxBetragDetail.DataField = "BruttoBetrag";
            resources.ApplyResources(this.mTextBoxBetragDetail, "mTextBoxBetragDetail");
            this.mTextBoxBetragDetail.Name = "mTextBoxBetragDetail";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauer,
            this.mTextBoxBetrag,
            this.mTextBoxDatum,
            this.textBox1,
            this.textBox2,
            this.mTextBoxMitarbeiter,
            this.mTextBoxArbeitstext,
            this.mTextBoxStundenDetail,
            this.mTextBoxBetragDetail,
            this.mLinieSpaltenüberschriften});
            this.Detail.Height = 0.2234089F;
            this.Detail.Name = "Detail";
            // 
            // B1037_01_Zeitleistungen
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.Detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calib" +
                        "ri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calib" +
                        "ri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calib" +
                        "ri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitstext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Both explicit Run implementations pass straight to SectionReport.Run, so callers that
        /// hold only IBericht can start the report.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion
    }
}
