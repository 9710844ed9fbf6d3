/*
 * Renders time-service records (TTimeService) as a subreport on a cover sheet, delegating nearly
 * all work to a BerichtDecorator. The caller must call ErzeugeDecorator first, then Initialisiere;
 * every later event handler and ReInitialisiere reads mDecorator and needs it to exist. At report
 * start the first list element becomes the decorator's current record, and FetchData hands record
 * advancing to the decorator. DetailFormat converts the net amount and hourly rate with the
 * decorator's currency calculator and writes them as formatted text. It formats the billable
 * duration in one of two ways, chosen by a decorator flag. The report cannot be shown on its own
 * or exported to Excel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Drawing;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Summary description for B2000_04_ZeitleistungenAufDeckblatt.
    /// </summary>
    public partial class B2000_04_ZeitleistungenAufDeckblatt : SectionReport, IBericht, IBerichtEreignisse
    {
        #region Felder und Attribute

        /// <summary>
        /// Der Fallback für die Eigenschaft Decorator.
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary>
        /// Eine Referenz auf sich selbst. Nötig, weil der Quell-Code-Editor den Namen des Berichts nicht kennt.
        /// </summary>
        public B2000_04_ZeitleistungenAufDeckblatt mReport;

        #endregion

        #region Konstruktoren und Destruktor

        /// <summary>
        /// constructor
        /// </summary>
        public B2000_04_ZeitleistungenAufDeckblatt()
        {
            //
            // Die Methode 'InitializeComponent' wird für die Unterstützung des Designers für ActiveReport-Berichte benötigt.
            //
            InitializeComponent();
            // DetailFormat reaches the decorator through mReport, so this must be set;
            // InitializeComponent runs first and does not use it.
            mReport = this;
        }

        #endregion

        #region IBericht Members

        /// <summary>
        /// Liefert das kleine Bericht-Icon.
        /// </summary>
        public Bitmap SymbolKlein
        {
            get { return Resources.bericht_16; }
        }

        /// <summary>
        /// Liefert das große Bericht-Icon.
        /// </summary>
        public Bitmap SymbolGross
        {
            get { return Resources.bericht_32; }
        }


        /// <summary>
        /// Liefert einen Wert der besagt, ob der Bericht in Excel exportiert werden kann.
        /// Für Unterberichte gibt es die Exportierfunktion nur im aufrufenden Hauptbericht.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Unterberichte können nicht aufgerufen werden, es gibt die Exportierfunktion nur im Hauptbericht.
        /// </summary>
        public void ExportiereInExcel()
        {
            // Always throws; callers are expected to check ExcelExportIstMöglich, which is false
            // here.
            throw new NotImplementedException();
        }
        #endregion
        #region IBerichtEreignisse Members
        /// <summary>
        /// Runs once per run and needs mDecorator, so ErzeugeDecorator must already have been
        /// called or this throws a NullReferenceException.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            // Seeds the current record before the first detail is formatted; a null source, a
            // source that is not an IList, or an empty list leaves it null.
            if (DatenQuelle != null && DatenQuelle.Count > 0)
            {
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
            }
            else
            {
                mDecorator.AktuellerDatensatz = null;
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
            // Depends on the decorator's FetchData handling to keep AktuellerDatensatz on the row
            // being printed; any other record type makes the cast throw.
            TTimeService lObjekt = (TTimeService)mDecorator.AktuellerDatensatz;
            // The same rounding mode is used for both conversions below, so amount and hourly rate
            // are rounded alike.
            Rundungsart lRundungsart = Rundungsart.Liefere(lObjekt);

            // The converted value replaces whatever the bound field would have shown;
            // mTextBoxBetrag has no DataField, so this is its only source.
            var lBetrag = mReport.Decorator.Währungsrechner.Umrechnen(lObjekt.NettoBetrag, lObjekt.TMasterCurrency, lObjekt.TInvoice, lRundungsart);
            // SetzeControlText finds the box by section name and control name, so renaming a
            // control in the designer breaks this lookup.
            mDecorator.SetzeControlText(this.Detail.Name, mTextBoxBetrag.Name, lBetrag.ToString(mDecorator.BeträgeFormatString));

            // mTextBoxStundensatz is hidden in the designer, but its text is still set so it is
            // filled if the layout makes it visible.
            var lStundensatz = mReport.Decorator.Währungsrechner.Umrechnen(lObjekt.DecHourlyRate, lObjekt.TMasterCurrency, lObjekt.TInvoice, lRundungsart);
            mDecorator.SetzeControlText(this.Detail.Name, mTextBoxStundensatz.Name, lStundensatz.ToString(mDecorator.BeträgeFormatString));

            // The flag chooses between industrial minutes formatted with
            // IndustrieminutenFormatString and a plain text form of the seconds value.
            if (mDecorator.ZeitInIndustrieminuten == true)
            {
                var lIndustrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(lObjekt.LDurationInvoiced);
                mDecorator.SetzeControlText(this.Detail.Name, mTextBoxDauerVerrechenbar.Name, lIndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else
            {
                mDecorator.SetzeControlText(this.Detail.Name, mTextBoxDauerVerrechenbar.Name, KonvertierFunktionen.SekundenToString(lObjekt.LDurationInvoiced));
            }
            // The currency code goes into a box that is hidden by default, so layouts can show it
            // without code changes.
            mReport.Decorator.SetzeControlText(this.Detail.Name, mTextBoxWährung.Name, mReport.Decorator.Währung.StrCurrency);
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // The decorator moves AktuellerDatensatz forward and reports end of data through pEOF.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // Cancelling on empty data keeps an empty subreport from printing anything on the
            // cover sheet.
            mDecorator.Report.Cancel();
        }

        #endregion
        #region IBerichtDecorator Members

        /// <summary>
        /// Liefert den mit <see cref="ErzeugeDecorator"/> erzeugen Decorator.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Erzeugt den Berichtsdecorator.
        /// </summary>
        /// <param name="pKontext">Der Datenbankdienst.</param>
        /// <param name="pBerichtsDefinition">Die Berichtsdefinition.</param>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces any earlier decorator, so Initialisiere must run again
            // afterwards.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisiert den Bericht.
        /// </summary>
        public void Initialisiere()
        {
            // Guards against calling Initialisiere before ErzeugeDecorator.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Startet den Bericht neu (uminitialisieren). So können zur Druckzeit eintretende Änderungen in der Berichtsdefinition übernommen werden.
        /// </summary>
        public void ReInitialisiere()
        {
            // Unlike Initialisiere there is no guard here, so ErzeugeDecorator must have run.
            mDecorator.Reinitialisiere();
        }
        #endregion
        #region IBerichtFilter Members

        /// <summary>
        /// Accepts all criteria; as a subreport, filtering is left to the calling report.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Liefert oder setzt die Datenquelle des Berichts.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            // The as-cast yields null for non-list sources, which ReportStart treats like an empty
            // list.
            get { return DataSource as System.Collections.IList; }
            set { DataSource = value; }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            // Wrapping the single element in a one-item list lets ReportStart and DatenQuelle work
            // with an IList.
            List<T> lElementListe = new List<T>();
            lElementListe.Add(pElement);
            this.SetzeDatenquelle<T>(lElementListe);
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // The caller's list is assigned as it is, so later changes to it affect the report's
            // data.
            DataSource = pElemente;
        }

        /// <summary>
        /// Setzt die Datenquelle des Berichtes für Auswertungen
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Only stores the criteria on the decorator; the data source is not changed here.
            mDecorator.Filterkriterien = pFilterkriterien;
        }
        #endregion
        #region IBericht Members

        /// <summary>
        /// Gibt anhand des Typs des Datensammlungs-Objekts zurück, ob der Bericht zum Aufrufen tauglich ist.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Always false, so the report is never offered for any object type directly.
            return false;
        }

        /// <summary>
        /// Gibt zurück, ob der Bericht eine Vorschau anzeigen.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        /// <summary>
        /// Liefert einen Wert, der anzeigt, ob Daten des Berichts mittels XML Files exportier-/importiert werden können.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// Gibt zurück ob der Bericht ein Hauptbericht (true) oder ein Unterbericht (false) ist.
        /// </summary>
        public bool IstHauptbericht
        {
            // Marks this as a subreport; ZeigeAnMitFilter and ExportiereInExcel match this.
            get { return false; }
        }

        /// <summary>
        /// Liefert den Datenquellen-Typ.
        /// </summary>
        public Type DatenquelleTyp
        {
            // Must match the cast in BerichtEreignis_DetailFormat.
            get { return typeof(TTimeService); }
        }
        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }


        /// <summary>
        /// Zeigt den Bericht an, mit einem Standardfilter.
        /// </summary>
        /// <param name="pVorschaufenster">Das Vorschaufenster.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Falls through to the overload below with empty default criteria.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht an.
        /// </summary>
        /// <param name="pVorschaufenster">Das Vorschaufenster in das der Bericht angezeigt werden soll.</param>
        /// <param name="pFilterkriterien">Die Filterkriterien, die vorher zu benutzen sind.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Only shows an info message; nothing is rendered, regardless of the criteria.
            Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        /// <summary>
        /// Gibt an, ob der Bericht für die aktuelle Programmvariante verfügbar ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Gibt an, ob der aktuelle Benutzer genügend Rechte hat, sich den Bericht anzuschauen.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        /// <summary>
        /// Liefert den Berichtstyp.
        /// </summary>
        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Standard); }
        }

        public bool IstIndividuell
        {
            get { return false; }
        }
        #endregion

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion

        #region ActiveReports Designer generierter Code
        /// <summary>
        /// Designer fields; their Name values are the keys that SetzeControlText uses.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundensatz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbar;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;

        /// <summary>
        /// Layout comes from the resource file; text, activity, employee, hourly rate and duration
        /// are bound through DataField, while amount and currency have no binding and are filled in
        /// DetailFormat.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2000_04_ZeitleistungenAufDeckblatt));
            Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxStundensatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxDauerVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.CanShrink = true;
            Detail.ColumnSpacing = 0F;
            Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            mTextBoxText,
            mTextBoxTätigkeit,
            mTextBoxMitarbeiter,
            mTextBoxStundensatz,
            mTextBoxDauerVerrechenbar,
            mTextBoxBetrag,
            mTextBoxWährung});
            Detail.Height = 0.4820374F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            // 
            // mTextBoxText
            // 
            mTextBoxText.CanShrink = true;
            mTextBoxText.DataField = "StrRemarks";
            resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
            mTextBoxText.Name = "mTextBoxText";
            // 
            // mTextBoxTätigkeit
            // 
            mTextBoxTätigkeit.CanShrink = true;
            mTextBoxTätigkeit.DataField = "TätigkeitNameInklusiveGruppen";
            resources.ApplyResources(this.mTextBoxTätigkeit, "mTextBoxTätigkeit");
            mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
            // 
            // mTextBoxMitarbeiter
            // 
            mTextBoxMitarbeiter.CanShrink = true;
            mTextBoxMitarbeiter.DataField = "MitarbeiterName";
            resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            // 
            // mTextBoxStundensatz
            // 
            mTextBoxStundensatz.CanShrink = true;
            mTextBoxStundensatz.DataField = "DecHourlyRate";
            resources.ApplyResources(this.mTextBoxStundensatz, "mTextBoxStundensatz");
            mTextBoxStundensatz.Name = "mTextBoxStundensatz";
            mTextBoxStundensatz.Visible = false;
            // 
            // mTextBoxDauerVerrechenbar
            // 
            mTextBoxDauerVerrechenbar.CanShrink = true;
            mTextBoxDauerVerrechenbar.DataField = "LDurationInvoiced";
            resources.ApplyResources(this.mTextBoxDauerVerrechenbar, "mTextBoxDauerVerrechenbar");
            mTextBoxDauerVerrechenbar.Name = "mTextBoxDauerVerrechenbar";
            // 
            // mTextBoxBetrag
            // 
            mTextBoxBetrag.CanShrink = true;
            resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            mTextBoxBetrag.Name = "mTextBoxBetrag";
            // 
            // mTextBoxWährung
            // 
            resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
            mTextBoxWährung.Name = "mTextBoxWährung";
            mTextBoxWährung.Visible = false;
            // 
            // B2000_04_ZeitleistungenAufDeckblatt
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.744882F;
            Script = resources.GetString("$this.Script");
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
            ((System.ComponentModel.ISupportInitialize)(mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxDauerVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        #region IBericht Members

        // The methods below were created
        // for backward compatibility only.

        #pragma warning disable 672
        void IBericht.Run()
        {
            // Explicit interface members forward IBericht.Run to the SectionReport base
            // implementation.
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
        #pragma warning restore 672

        #endregion
    }
}
