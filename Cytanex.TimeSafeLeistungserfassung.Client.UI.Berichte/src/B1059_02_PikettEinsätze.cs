using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Resources;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using GrapeCity.ActiveReports;
using System.Diagnostics.CodeAnalysis;
using static Cytanex.TimeSafeLeistungserfassung.Sortierungsfunktionen;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Summary description for B1059_02_PikettEinsätze.
    /// </summary>
    public class B1059_02_PikettEinsätze : SectionReport, IBericht, IBerichtEreignisse
    {
        #region Felder

        /// <summary>
        /// Erforderlich für Berichterstellung. 
        /// </summary>
        public B1059_02_PikettEinsätze mReport;

        /// <summary>
        /// Der externe Berichtsdecorator. Referenz für Intellisense
        /// </summary>
        private BerichtDecorator mDecorator;

        #endregion
        #region Konstruktoren

        /// <summary>
        /// Der Berichtskonstruktor
        /// </summary>
        public B1059_02_PikettEinsätze()
        {
            InitializeComponent();

            // Kept as a public self-reference so that the declarations in the report script, which
            // is loaded from the resources, can reach this instance through mReport; without it
            // they stop working.
            mReport = this;  //Ohne diese Referenz funktionieren nachfolgende Deklarationen nicht !!
        }

        #endregion
        #region IBericht Members

        /// <summary>
        /// Liefert oder setzt die Datenquelle als Liste
        /// </summary>
        public IList DatenQuelle
        {
            // Returns null when the data source was set to a single element through the generic
            // overload, because that element is not an IList.
            get { return DataSource as IList; }
            /// <param name="value">Die Datenquelle</param>
            set { DataSource = value; }
        }

        /// <summary>
        /// Bericht kann nicht autonom angezeigt werden
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        /// <summary>
        /// Das kleine 16 x 16 Symbol
        /// </summary>
        public Bitmap SymbolKlein
        {
            get { return Resources.bericht_16; }
        }

        /// <summary>
        /// Das grosse 32 x 32 Symbol
        /// </summary>
        public Bitmap SymbolGross
        {
            get { return Resources.bericht_32; }
        }

        /// <summary>
        /// Das Decorator-Objekt (entgegen der Standardimplementation ist dieses hier eigentlich nicht nötig, weil hier kein Export möglich sein soll)
        /// </summary>
        public IBerichtDecorator Decorator
        {
            // Null until ErzeugeDecorator has run.
            get { return mDecorator; }
        }

        /// <summary>
        /// Liefert True, falls der Bericht grundsätzlich im Excel exportiert werden kann.
        /// Dieser Bericht kann nicht ins Excel exportiert werden. Deshalb wird <code>False</code> zurückgeliefert. 
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Export (direkt) ein per default definiertes Excel-File
        /// </summary>
        public void ExportiereInExcel()
        {
            // Must not be called; ExcelExportIstMöglich returns false so callers know not to offer
            // the export.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Das Ereignis "BerichtStart". Hier muss ein initialer Record existieren, weil darin direkt in das Textfeld zugegriffen wird.
        /// (Es gibt zwar ein gültiges Ereignis für den "BerichtHauptkopf" Bereich, aber dieses wird eben erst nach Abschluss des "BerichtStart" Ereignis aufgerufen.)
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Set before the current record is chosen, so the start of the report already formats
            // with this setting.
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;

            // Any earlier record is replaced here, so an empty or null source leaves the decorator
            // with no current record instead of a stale one; fields read during report start then
            // see null.
            if (DatenQuelle != null && DatenQuelle.Count > 0)
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
            else
                mDecorator.AktuellerDatensatz = null;
        }

        /// <summary>
        /// Das Ereignis "BerichtHauptkopf/Format"
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Das Ereignis "SeitenKopf/Format"
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        ///  Das Ereignis "Detail/Format"
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
        }

        /// <summary>
        ///  Das Ereignis "GruppenFussSpaltenüberschrift/Format"
        /// </summary>
        public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
        {
        }

        /// <summary>
        ///  Das Ereignis "SeitenFuss/Format"
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        ///  Das Ereignis "BerichtNachspann/Format"
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Row fetching is handed to the decorator, which supplies the fields; the end-of-data
            // flag is passed through unchanged.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // With no rows the whole report is cancelled, so the parent report gets no empty table
            // with a zero total.
            this.mDecorator.Report.Cancel();
        }

        /// <summary>
        /// Erzeugt den Berichtsdecorator für den Bericht
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the decorator, so any earlier decorator is dropped and the report
            // works only with the one returned here.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisiert den Bericht
        /// </summary>
        public void Initialisiere()
        {
            // ErzeugeDecorator must be called before this method; otherwise mDecorator is still
            // null and initialisation fails with this message instead of a null reference.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Reinitialisiert den Bericht, ohne jedoch eine neue Dokumentenstruktur zu erzeugen
        /// </summary>
        public void ReInitialisiere()
        {
            // Assumes a decorator has already been created; calling this before ErzeugeDecorator
            // throws a null reference.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Prüft, ob der Bericht für die angegebenen Filterkriterien gültig ist.
        /// Die Implementation dieser Methode ist optional. Ist der Bericht generisch für unterschiedlichste (aber dennoch kompatible) Kriterien,
        /// kann hier folglich immer True zurückgeliefert werden. Diese Methode wird für Hauptberichte aufgerufen!
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien</param>
        /// <returns>True, falls der der Bericht für diese Filterkriterien gültig ist</returns>
        /// <remarks>
        /// Die Filterkriterien können sich im Laufe des Weiteren zu veranstaltenden Berichts noch ändern. Daher dürfen von der
        /// Implementation dieser Methode auch keine Schlüsse nachfolgender Aktionen gezogen werden (also z.B. ständig eine Instanze eines
        /// Berichtsdaten-Objekts erzeugen, oder gar die Filterkriterien auf plausibilität prüfen)
        /// </remarks>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Accepts any criteria, following the remarks above, which forbid drawing conclusions
            // from them at this point.
            return true;
        }

        /// <summary>
        /// Prüft, ob der angemeldete Benutzer gültig ist für den Bericht. 
        /// Die Implementation dieser Methode ist optional. Will man jedoch keine spezifischen Zugriffe gestatten, muss diese Methode zwingend 
        /// implementiert werden. 
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien</param>
        /// <returns>True, falls der angemeldete Benutzer den Bericht verwenden darf</returns>
        /// <remarks>
        /// Die Filterkriterien können sich im Laufe des Weiteren zu veranstaltenden Berichts noch ändern. Daher dürfen von der
        /// Implementation dieser Methode auch keine Schlüsse nachfolgender Aktionen gezogen werden (also z.B. ständig eine Instanze eines
        /// Berichtsdaten-Objekts erzeugen, oder gar die Filterkriterien auf plausibilität prüfen)
        /// </remarks>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Every signed-in user may use this report; no further access check is made here.
            return true;
        }

        /// <summary>
        /// Setzt die Datenbankobjekte für den nachfolgenden Bericht und berücksichtigt hierbei aber auch die Befehlsstrukturen.
        /// Danach muss der Bericht zwingend reinitialisiert werden.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien, die verwendet werden sollen</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien=pFilterkriterien;
            // The filter criteria must be stored on the decorator first, because this call reads
            // them back from the decorator rather than from the parameter.
            List<TMaterialService> ListTmp= BcMaterialeintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);
            MaterialStrukturSortierer ms = new MaterialStrukturSortierer();
            // Sorts in place before binding, so the detail rows appear in the order the sorter
            // defines and the group total does not depend on the order the data was loaded in.
            ListTmp.Sort(ms);
            // Resolves to the list overload, so the sorted list itself becomes the data source.
            // The decorator still has to be reinitialised afterwards, as the method summary
            // requires.
            SetzeDatenquelle(ListTmp);
        }

        /// <summary>
        /// Liefert eine Datenquelle als Liste
        /// </summary>
        /// <typeparam name="T">Der Typ muss denselben Typ haben wie der, welcher als Rückgabewert der Methode "DatenquelleTyp" retourniert wird</typeparam>
        /// <param name="pElemente">Die Liste der Datenquellen</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Liefert eine Datenquelle als Einzelelement. 
        /// </summary>
        /// <typeparam name="T">Der Typ muss denselben Typ haben wie der, welcher als Rückgabewert der Methode "DatenquelleTyp" retourniert wird</typeparam>
        /// <param name="pElement">Das Element mit der Datenquelle</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // A single element is bound as it is; DatenQuelle then returns null, and report start
            // works without a current record.
            DataSource = pElement;
        }

        /// <summary>
        /// Führt den Bericht aus
        /// </summary>
        void IBericht.Run()
        {
            Run();
        }

        /// <summary>
        /// Führt den Bericht aus
        /// </summary>
        /// <param name="syncDocument">True, falls Inhalte parallel zum Seitenaufbau aufgebaut werden sollen</param>
        void IBericht.Run(bool syncDocument)
        {
            Run(syncDocument);
        }

        /// <summary>
        /// Zeigt den Bericht aufgrund des gegebenen Vorschaufensters an
        /// Wird entweder direkt auf einem Bericht ausgeführt oder von der Hauptbericht-Routine auf alle Unterberichte
        /// </summary>
        /// <param name="pVorschaufenster">Der Objekt, welche die Vorschau implementiert</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Passes empty filter criteria; the overload it calls ignores them and only shows the
            // message.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht auf grund des gegebenen Vorschaufensters und den angegebenen Filterkriterien an
        /// </summary>
        /// <param name="pVorschaufenster">Der Objekt, welche die Vorschau implementiert</param>
        /// <param name="pFilterkriterien">Die Filterkriterien, mit der die Vorschau verwendet werden soll</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The report is never previewed on its own: this only tells the user it is a
            // subreport, and IstVorschauVerfügbar returns false to match.
            Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        /// <summary>
        /// Retourniert ob der Bericht grundsätzlich im Zusammenhang mit dem gegebenen Typen aufgerufen werden kann.
        /// Diese Routine kann verwendet werden, wenn Einzelberichte immer wieder von den ggebenen Applikationen verwendet werden sollen
        /// </summary>
        /// <param name="pObjektTyp">Der Typ des gegebenen Objekts</param>
        /// <returns>True, falls der Bericht für den gegebenen Objekt-Typ verwendet werden kann</returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Never offered for a single object type, because it is only used as a subreport.
            return false;
        }

        /// <summary>
        /// Liefert den Typen der Datenquelle zurück. Dieser Typ ist auch massgebend für die Selektion der Filterkriterien
        /// </summary>
        public Type DatenquelleTyp
        {
            // Must match the element type that SetzeDatenquelle loads, because the filter criteria
            // are chosen from this type.
            get { return typeof(TMaterialService); }
        }

        /// <summary>
        /// Setzt den Typen der Datenquelle als Basis-Typen. Änderungen müssen nur hier vorgenommen werden (Auch ohne Rekompilierung)
        /// und wirkt sich auf alle Resultate aus.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            // Deliberately the same as DatenquelleTyp, so both always name TMaterialService.
            get { return this.DatenquelleTyp; }
        }

        /// <summary>
        /// Gibt an, ob der Bericht für eine bestimmte Programmvariante (wie TimeSafeControl, TimeSafeGeschäftszeiterfassung usw) verwendet werden kann.
        /// </summary>
        /// <remarks>Wird auch in Verbindung zur Datenbank verwendet</remarks>
        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Prüft, ob der Benutzer genügend Rechte für die Ausführung des Berichts hat.
        /// Dabei kann nicht nur die rechnerinterne Windowsberechtigung, sondern der Benutzer
        /// selber (und die ihm zugeordneten Berechtigungen) berücksichtigt werden.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        /// <summary>
        /// Der Berichtstyp
        /// </summary>
        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Abrechnung); }
        }

        /// <summary>
        /// Gibt an, ob es sich um einen Individuellen Bericht handelt.
        /// <remarks>True, falls er individuell ist.
        /// Der Wert kann deshalb verwendet werden um diejenigen Berichte abzufragen, welche aufgrund individueller Bedürfnisse angepasst wurden</remarks>
        /// </summary>
        public bool IstIndividuell
        {
            get { return false; }
        }

        /// <summary>
        /// Gibt an, ob der Bericht für einen Hauptbericht verwendet werden kann
        /// </summary>
        public bool IstHauptbericht
        {
            // Only used inside a parent report; PrüfeFilterkriterien is therefore not called for
            // this report.
            get { return false; }
        }

        /// <summary>
        /// Gibt an, ob der Bericht für einen Layoutimport/-export verwendet werden kann
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }
        #endregion

        #region Von ActiveReports erzeugter Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(B1059_02_PikettEinsätze));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftKST = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMaterialArt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineAuszahlungTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieSeitenFussAbtrennung = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieTotalUnten = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaterialArt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetrag,
            this.mTextBoxText,
            this.mTextBoxKST,
            this.mTextBoxDatum,
            this.mTextBoxMaterialArt,
            this.mLineAuszahlungTotal2});
            this.Detail.Height = 0.2116799F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftText,
            this.mLabelSpaltenüberschriftKST,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelSpaltenüberschriftDatum,
            this.mLabelTitel});
            this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfSpaltenüberschriften.Height = 0.4003281F;
            this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLinieSeitenFussAbtrennung,
            this.mLinieTotalUnten});
            this.GruppenFussSpaltenüberschriften.Height = 0.468504F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // mLabelSpaltenüberschriftText
            // 
            this.mLabelSpaltenüberschriftText.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftText.Height = 0.2F;
            this.mLabelSpaltenüberschriftText.HyperLink = null;
            this.mLabelSpaltenüberschriftText.Left = 1.57126F;
            this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
            this.mLabelSpaltenüberschriftText.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt; " +
    "font-weight: bold; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftText.Text = "Text";
            this.mLabelSpaltenüberschriftText.Top = 0.2F;
            this.mLabelSpaltenüberschriftText.Width = 3.546851F;
            // 
            // mLabelSpaltenüberschriftKST
            // 
            this.mLabelSpaltenüberschriftKST.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftKST.Height = 0.2F;
            this.mLabelSpaltenüberschriftKST.HyperLink = null;
            this.mLabelSpaltenüberschriftKST.Left = 5.118111F;
            this.mLabelSpaltenüberschriftKST.Name = "mLabelSpaltenüberschriftKST";
            this.mLabelSpaltenüberschriftKST.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt; " +
    "font-weight: bold; text-align: center; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftKST.Text = "Kostenstelle";
            this.mLabelSpaltenüberschriftKST.Top = 0.2F;
            this.mLabelSpaltenüberschriftKST.Width = 0.9448813F;
            // 
            // mLabelSpaltenüberschriftBetrag
            // 
            this.mLabelSpaltenüberschriftBetrag.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftBetrag.Height = 0.2F;
            this.mLabelSpaltenüberschriftBetrag.HyperLink = null;
            this.mLabelSpaltenüberschriftBetrag.Left = 6.062993F;
            this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            this.mLabelSpaltenüberschriftBetrag.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            this.mLabelSpaltenüberschriftBetrag.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt; " +
    "font-weight: bold; text-align: right; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftBetrag.Text = "Betrag CHF";
            this.mLabelSpaltenüberschriftBetrag.Top = 0.2F;
            this.mLabelSpaltenüberschriftBetrag.Width = 1.008268F;
            // 
            // mLabelSpaltenüberschriftDatum
            // 
            this.mLabelSpaltenüberschriftDatum.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftDatum.Height = 0.2F;
            this.mLabelSpaltenüberschriftDatum.HyperLink = null;
            this.mLabelSpaltenüberschriftDatum.Left = 0F;
            this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
            this.mLabelSpaltenüberschriftDatum.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt; " +
    "font-weight: bold; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftDatum.Text = "Datum";
            this.mLabelSpaltenüberschriftDatum.Top = 0.2F;
            this.mLabelSpaltenüberschriftDatum.Width = 1.57126F;
            // 
            // mLabelTitel
            // 
            this.mLabelTitel.ClassName = "Titel";
            this.mLabelTitel.Height = 0.2F;
            this.mLabelTitel.HyperLink = null;
            this.mLabelTitel.Left = 0F;
            this.mLabelTitel.Name = "mLabelTitel";
            this.mLabelTitel.Style = "font-family: Segoe UI; font-size: 9.75pt; ddo-char-set: 1";
            this.mLabelTitel.Text = "Einsätze";
            this.mLabelTitel.Top = 0F;
            this.mLabelTitel.Width = 7.071264F;
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            this.mTextBoxBetrag.Height = 0.2F;
            this.mTextBoxBetrag.Left = 6.062993F;
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            this.mTextBoxBetrag.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            this.mTextBoxBetrag.Style = "font-family: Segoe UI; font-size: 9.75pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxBetrag.Text = "1\'500.00";
            this.mTextBoxBetrag.Top = 0F;
            this.mTextBoxBetrag.Width = 1.008268F;
            // 
            // mTextBoxText
            // 
            this.mTextBoxText.CanShrink = true;
            this.mTextBoxText.DataField = "StrRemarks";
            this.mTextBoxText.Height = 0.2F;
            this.mTextBoxText.Left = 1.57126F;
            this.mTextBoxText.Name = "mTextBoxText";
            this.mTextBoxText.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.mTextBoxText.Style = "font-family: Segoe UI; font-size: 9.75pt; ddo-char-set: 1";
            this.mTextBoxText.Text = "Störung BMA";
            this.mTextBoxText.Top = 0F;
            this.mTextBoxText.Width = 3.546851F;
            // 
            // mTextBoxKST
            // 
            this.mTextBoxKST.CanShrink = true;
            this.mTextBoxKST.DataField = "Projekt.StrProjectNo";
            this.mTextBoxKST.Height = 0.2F;
            this.mTextBoxKST.Left = 5.118111F;
            this.mTextBoxKST.Name = "mTextBoxKST";
            this.mTextBoxKST.OutputFormat = resources.GetString("mTextBoxKST.OutputFormat");
            this.mTextBoxKST.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; text-align: center; ddo-ch" +
    "ar-set: 1";
            this.mTextBoxKST.Text = "6017.2";
            this.mTextBoxKST.Top = 0F;
            this.mTextBoxKST.Width = 0.944882F;
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.DataField = "Datum";
            this.mTextBoxDatum.Height = 0.2F;
            this.mTextBoxDatum.Left = 0F;
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            this.mTextBoxDatum.OutputFormat = resources.GetString("mTextBoxDatum.OutputFormat");
            this.mTextBoxDatum.Style = "font-family: Segoe UI; font-size: 9.75pt; ddo-char-set: 1; ddo-font-vertical: none" +
    "";
            this.mTextBoxDatum.Text = "99.99.9999";
            this.mTextBoxDatum.Top = 0F;
            this.mTextBoxDatum.Width = 1.57126F;
            // 
            // mTextBoxMaterialArt
            // 
            this.mTextBoxMaterialArt.CanShrink = true;
            this.mTextBoxMaterialArt.DataField = "TMasterMaterial.StrDesignation";
            this.mTextBoxMaterialArt.Height = 0.2F;
            this.mTextBoxMaterialArt.Left = 3.881496F;
            this.mTextBoxMaterialArt.MultiLine = false;
            this.mTextBoxMaterialArt.Name = "mTextBoxMaterialArt";
            this.mTextBoxMaterialArt.Style = "font-family: Arial; font-size: 8.25pt; white-space: inherit; ddo-char-set: 0; ddo" +
    "-wrap-mode: inherit";
            this.mTextBoxMaterialArt.Text = "Pikett - Einsatz Sa/S9/Feiertage (Fr 23 Uhr bis So 23 Uhr / Vorfeiertag 23 Uhr bi" +
    "s Feiertag 23 Uhr)";
            this.mTextBoxMaterialArt.Top = 0.9283465F;
            this.mTextBoxMaterialArt.Visible = false;
            this.mTextBoxMaterialArt.Width = 1.655512F;
            // 
            // mLineAuszahlungTotal2
            // 
            this.mLineAuszahlungTotal2.Height = 6.556511E-07F;
            this.mLineAuszahlungTotal2.Left = 0F;
            this.mLineAuszahlungTotal2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.mLineAuszahlungTotal2.LineWeight = 1F;
            this.mLineAuszahlungTotal2.Name = "mLineAuszahlungTotal2";
            this.mLineAuszahlungTotal2.Top = 0F;
            this.mLineAuszahlungTotal2.Width = 6.520865F;
            this.mLineAuszahlungTotal2.X1 = 0F;
            this.mLineAuszahlungTotal2.X2 = 6.520865F;
            this.mLineAuszahlungTotal2.Y1 = 6.556511E-07F;
            this.mLineAuszahlungTotal2.Y2 = 0F;
            // 
            // mTextBoxBetragSummeTotal
            // 
            this.mTextBoxBetragSummeTotal.ClassName = "GruppenFuss1";
            this.mTextBoxBetragSummeTotal.Height = 0.2F;
            this.mTextBoxBetragSummeTotal.Left = 5.985827F;
            this.mTextBoxBetragSummeTotal.Name = "mTextBoxBetragSummeTotal";
            this.mTextBoxBetragSummeTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            this.mTextBoxBetragSummeTotal.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; text-align: right; ddo-c" +
    "har-set: 1";
            this.mTextBoxBetragSummeTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxBetragSummeTotal.Text = "250\'000.00";
            this.mTextBoxBetragSummeTotal.Top = 0.01968504F;
            this.mTextBoxBetragSummeTotal.Width = 1.085433F;
            // 
            // mLabelTotal
            // 
            this.mLabelTotal.ClassName = "GruppenFuss1";
            this.mLabelTotal.Height = 0.2F;
            this.mLabelTotal.HyperLink = null;
            this.mLabelTotal.Left = 4.768372E-07F;
            this.mLabelTotal.Name = "mLabelTotal";
            this.mLabelTotal.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; ddo-char-set: 1";
            this.mLabelTotal.Text = "Total";
            this.mLabelTotal.Top = 0.01968504F;
            this.mLabelTotal.Width = 5.985826F;
            // 
            // mLinieSeitenFussAbtrennung
            // 
            this.mLinieSeitenFussAbtrennung.Height = 0F;
            this.mLinieSeitenFussAbtrennung.Left = 0F;
            this.mLinieSeitenFussAbtrennung.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(89)))));
            this.mLinieSeitenFussAbtrennung.LineWeight = 3F;
            this.mLinieSeitenFussAbtrennung.Name = "mLinieSeitenFussAbtrennung";
            this.mLinieSeitenFussAbtrennung.Top = 0.01968504F;
            this.mLinieSeitenFussAbtrennung.Width = 6.520865F;
            this.mLinieSeitenFussAbtrennung.X1 = 0F;
            this.mLinieSeitenFussAbtrennung.X2 = 6.520865F;
            this.mLinieSeitenFussAbtrennung.Y1 = 0.01968504F;
            this.mLinieSeitenFussAbtrennung.Y2 = 0.01968504F;
            // 
            // mLinieTotalUnten
            // 
            this.mLinieTotalUnten.Height = 4.917383E-07F;
            this.mLinieTotalUnten.Left = 0F;
            this.mLinieTotalUnten.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.mLinieTotalUnten.LineWeight = 1F;
            this.mLinieTotalUnten.Name = "mLinieTotalUnten";
            this.mLinieTotalUnten.Top = 0.2196845F;
            this.mLinieTotalUnten.Width = 6.520866F;
            this.mLinieTotalUnten.X1 = 0F;
            this.mLinieTotalUnten.X2 = 6.520866F;
            this.mLinieTotalUnten.Y1 = 0.219685F;
            this.mLinieTotalUnten.Y2 = 0.2196845F;
            // 
            // B1059_02_PikettEinsätze
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.5902778F;
            this.PageSettings.Margins.Left = 0.7875F;
            this.PageSettings.Margins.Right = 0.7875F;
            this.PageSettings.Margins.Top = 0.5902778F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69306F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 10.10811F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
            "olor: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
            "olor: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
            "olor: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaterialArt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKST;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMaterialArt;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineAuszahlungTotal2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftText;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftKST;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFussAbtrennung;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalUnten;
        #endregion
    }
}
