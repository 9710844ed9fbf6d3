/*
 * Prints one detail row per payment as an ActiveReports section report: date, amount with its sign
 * flipped, and currency, bound by DataField names to properties of the nested BerichtsDaten
 * wrapper. It works only as a subreport: IstHauptbericht is false and ZeigeAnMitFilter just shows
 * an info message. Callers must create the decorator with ErzeugeDecorator before Initialisiere
 * and the report events, and fill the data through SetzeDatenquelle or DatenQuelle. ReportStart
 * hands the first record to the decorator, FetchData passes paging on to it, and NoData cancels
 * the run.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using GrapeCity.ActiveReports.SectionReportModel;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1092_01_Zahlungen : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Konstruktoren

        public B1092_01_Zahlungen()
        {
            InitializeComponent();
            // Exposes the instance itself through a public field.
            mReport = this;

        }

        #endregion

        #region Felder

        public B1092_01_Zahlungen mReport;

        #endregion

        #region Windows Felder
        #endregion

        #region Methoden

        /// <summary>
        /// Only forwards to the base class; the report holds no resources of its own to release.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            #region ResourceManager
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1092_01_Zahlungen));
            #endregion

            this.mTextBoxZahlungseingangVom = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalInklMWStWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungseingangVom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWStWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxZahlungseingangVom
            // 
            resources.ApplyResources(this.mTextBoxZahlungseingangVom, "mTextBoxZahlungseingangVom");
            this.mTextBoxZahlungseingangVom.Name = "mTextBoxZahlungseingangVom";
            // 
            // mTextBoxTotalInklMWStWährung
            // 
            this.mTextBoxTotalInklMWStWährung.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxTotalInklMWStWährung, "mTextBoxTotalInklMWStWährung");
            this.mTextBoxTotalInklMWStWährung.Name = "mTextBoxTotalInklMWStWährung";
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.DataField = "BetragNegativ";
            resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            // 
            // textBox1
            // 
            this.textBox1.DataField = "Datum";
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxZahlungseingangVom,
            this.mTextBoxTotalInklMWStWährung,
            this.mTextBoxBetrag,
            this.textBox1});
            this.Detail.Height = 0.2F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // B1092_01_Zahlungen
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 8.744997F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.Detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-weight: bold; ddo-char-set: 186; font-size: 10pt", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungseingangVom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWStWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #endregion

        #region Eigenschaften

        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Resources.bericht_16; }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get { return Resources.bericht_32; }
        }

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        #endregion

        #region Berichtsereignisse

        /// <summary>
        /// Needs mDecorator to exist already (see ErzeugeDecorator); otherwise the first assignment
        /// throws a NullReferenceException.
        /// </summary>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            mDecorator.Report = rpt;
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            // DatenQuelle is null when DataSource is unset or not an IList, so both that case and
            // an empty list leave the decorator without a current record; otherwise the first
            // element becomes current.
            if (DatenQuelle == null || DatenQuelle.Count <= 0)
            {
                mDecorator.AktuellerDatensatz = null;
            }
            else
            {
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
            }
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// The end-of-data flag goes unchanged to the decorator, which decides how records are fed
        /// to the report.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Cancels the run through the report reference that ReportStart stored on the decorator,
        /// so an empty subreport produces no output.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            mDecorator.Report.Cancel();
        }

        #endregion

        #region IBericht

        public IBerichtDecorator Decorator
        {
            get
            {
                return mDecorator;
            }
        }

        /// <summary>
        /// Replaces any earlier decorator; every other decorator-based member depends on this call
        /// having been made first.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Fails early with a clear message instead of a null dereference when ErzeugeDecorator was
        /// skipped.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Has no guard, unlike Initialisiere, so it throws if no decorator has been created.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Any filter criteria are accepted; the same holds for the permission check below.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private BerichtDecorator mDecorator;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZahlungseingangVom;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalInklMWStWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;

        /// <summary>
        /// Both accessors go straight to the report's DataSource, which gives the decorator a list
        /// view of the bound data.
        /// </summary>
        public IList DatenQuelle
        {
            get
            {
                // Für Berichtsdecorator
                return DataSource as IList;
            }
            set
            {
                // Für Berichtsdecorator
                DataSource = value;
            }
        }

        /// <summary>
        /// Wraps a single element in a one-item list, so a single BerichtsDaten produces exactly
        /// one detail row.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            List<T> lListe = new List<T>();
            lListe.Add(pElement);
            SetzeDatenquelle<T>(lListe);
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Loading by filter criteria is not supported; data must be supplied directly.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotSupportedException();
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
        /// The base type equals the data source type, so both report BerichtsDaten.
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                return typeof(BerichtsDaten);
            }
        }

        public Type DatenquelleTypBasis
        {
            get
            {
                return DatenquelleTyp;
            }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// The filter is ignored; the subreport cannot be shown on its own, so only an information
        /// message appears.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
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
                return new BerichtTyp(BerichtTyp.Konstanten.ERP_EIGENTLICHER_BERICHT);
            }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        /// <summary>
        /// These explicit interface implementations let IBericht callers start the report through
        /// the base class Run overloads.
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

        #region Classes

        /// <summary>
        /// Adapts a TPayment to the property names that the detail text boxes bind to: Datum,
        /// BetragNegativ and Währung.
        /// </summary>
        public class BerichtsDaten
        {
            public TPayment _Zahlung { get; private set; }

            public BerichtsDaten(TPayment pZahlung)
            {
                _Zahlung = pZahlung;
            }

            public BerichtsDaten Instanz
            {
                get { return this; }
            }

            public DateTime Datum
            {
                get
                {
                    return _Zahlung.DtDate;
                }
            }

            public decimal Betrag
            {
                get
                {
                    return _Zahlung.DecAmount;
                }
            }

            /// <summary>
            /// Sign flip of Betrag, shown in mTextBoxBetrag; for example, a payment of 150.00
            /// prints as -150.00, and -20.00 prints as 20.00.
            /// </summary>
            public decimal BetragNegativ
            {
                get
                {
                    return decimal.MinusOne * Betrag;
                }
            }

            public string Währung
            {
                get
                {
                    return _Zahlung._Währung;
                }
            }

            /// <summary>
            /// Builds one wrapper per payment in input order; an empty list gives an empty result,
            /// and a null list throws when the loop starts.
            /// </summary>
            public static List<BerichtsDaten> ErzeugeListe(List<TPayment> pZahlungen)
            {
                List<BerichtsDaten> lDaten = new List<BerichtsDaten>();

                foreach (TPayment lZahlung in pZahlungen)
                {
                    lDaten.Add(new BerichtsDaten(lZahlung));
                }

                return lDaten;
            }
        }
        #endregion

    }
}
