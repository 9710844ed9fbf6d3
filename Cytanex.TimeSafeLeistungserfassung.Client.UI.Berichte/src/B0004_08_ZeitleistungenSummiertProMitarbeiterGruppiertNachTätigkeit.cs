using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class B0004_08_ZeitleistungenSummiertProMitarbeiterGruppiertNachTätigkeit : GrapeCity.ActiveReports.SectionReport, Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht, Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.IBerichtEreignisse
    {
        private long mDauerVerrechenbarProTätigkeitInSekunden;
        private decimal mBetragVerrechenbarProTätigkeit;
        private long mDauerVerrechenbarTotalInSekunden;
        private decimal mBetragVerrechenbarTotal;
        public B0004_08_ZeitleistungenSummiertProMitarbeiterGruppiertNachTätigkeit mReport;
        private BerichtDecorator mDecorator;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxLeistung;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftLeistung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxLeistungTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotalTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxLeistungTotalTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineMitarbeiterTotal1;

        /// <summary>
        /// Initializes a new instance of the B0004_08_ZeitleistungenSummiertProMitarbeiterGruppiertNachTätigkeit report.
        /// </summary>
        public B0004_08_ZeitleistungenSummiertProMitarbeiterGruppiertNachTätigkeit()
        {
            InitializeComponent();
            mReport = this;
        }

        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
        }
        public System.Drawing.Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
        }

        public bool ExcelExportIstMöglich
        {
            get => false;
        }

        public void ExportiereInExcel()
        {
            throw new System.NotImplementedException();
        }

        #region IBerichtEreignisse Members

        /// <summary>
        /// Ereignis im Report, wenn die Ausführung des Reports beginnt.
        /// Alle benötigten Variablen, etc. können hier initialisiert werden.
        /// </summary>
        /// <param name="rpt">Referenz zum eigentlich laufenden Report</param>
        /// <remarks>Dieses Ereignis ist für die einzelnen Berichte zu implementieren!</remarks>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            if (DatenQuelle != null && DatenQuelle.Count > 0)
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
            else
                mDecorator.AktuellerDatensatz = null;

            mBetragVerrechenbarProTätigkeit = 0;
            mDauerVerrechenbarProTätigkeitInSekunden = 0;
            mBetragVerrechenbarTotal = 0;
            mDauerVerrechenbarTotalInSekunden = 0;
        }

        /// <summary>
        /// Ereignis im Report, wenn der Berichtskopf dargestellt wird.
        /// </summary>
        /// <remarks>Dieses Ereignis ist für die einzelnen Berichte zu implementieren!</remarks>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Ereignis im Report, wenn der Seitenkopf dargestellt wird.
        /// </summary>
        /// <remarks>Dieses Ereignis ist für die einzelnen Berichte zu implementieren!</remarks>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Ereignis im Report, wenn ein Detailabschnitt dargestellt wird.
        /// Hier kann z.B. die Einfärbung der Datenzeilen programmiert werden.
        /// </summary>
        /// <remarks>Dieses Ereignis ist für die einzelnen Berichte zu implementieren!</remarks>
        public void BerichtEreignis_DetailFormat()
        {
            LeistungGruppiert Leistung = (LeistungGruppiert)mDecorator.AktuellerDatensatz;

            //Betrag
            decimal ErtragNetto;
            if (Leistung.ErtragNetto != null)
                ErtragNetto = (decimal)Leistung.ErtragNetto;
            else
                ErtragNetto = 0;
            mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, Daten.KonvertierFunktionen.FormatiereDezimalWert(ErtragNetto));
            mBetragVerrechenbarProTätigkeit += ErtragNetto;
            mBetragVerrechenbarTotal += ErtragNetto;

            //Dauer
            long MengeVerrechenbar = (long)Leistung.MengeVerrechenbar;
            if (mDecorator.ZeitInIndustrieminuten)
            {
                double IndustrieMinuten = Daten.KonvertierFunktionen.IndustrieMinutenAusSekunden(MengeVerrechenbar);
                mDecorator.SetzeControlText(Detail.Name,
                             mTextBoxLeistung.Name,
                             IndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else
                mDecorator.SetzeControlText(Detail.Name, mTextBoxLeistung.Name, Daten.KonvertierFunktionen.SekundenToString(MengeVerrechenbar));

            mDauerVerrechenbarProTätigkeitInSekunden += MengeVerrechenbar;
            mDauerVerrechenbarTotalInSekunden += MengeVerrechenbar;
        }

        /// <summary>
        /// Ereignis im Report, wenn der Fuss einer Gruppe (in diesem Fall wenn Gruppe <GruppenFussTätigkeit> dargestellt wird.
        /// Hier kann z.B. ein Zwischentotal in eine entsprechende Gruppe geschrieben werden.
        /// </summary>
        /// <remarks>Dieses Ereignis ist für die einzelnen Berichte zu implementieren!</remarks>
        public void BerichtEreignis_GruppenFussTätigkeit_Format()
        {
            //Leistung
            if (mDecorator.ZeitInIndustrieminuten)
            {
                double IndustrieMinuten = Daten.KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarProTätigkeitInSekunden);
                mDecorator.SetzeControlText(GruppenFussTätigkeit.Name, mTextBoxLeistungTotalTätigkeit.Name, IndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else
                mDecorator.SetzeControlText(GruppenFussTätigkeit.Name, mTextBoxLeistungTotalTätigkeit.Name, Daten.KonvertierFunktionen.SekundenToString(mDauerVerrechenbarProTätigkeitInSekunden));


            //Betrag
            mDecorator.SetzeControlText(GruppenFussTätigkeit.Name, mTextBoxBetragSummeTotalTätigkeit.Name, mBetragVerrechenbarProTätigkeit.ToString(mDecorator.BeträgeFormatString));

            //reset
            mDauerVerrechenbarProTätigkeitInSekunden = 0;
            mBetragVerrechenbarProTätigkeit = 0;
        }

        /// <summary>
        /// Ereignis im Report, wenn der Fuss der Gruppe <GruppenFussSpaltenüberschrift> dargestellt wird.
        /// </summary>
        /// <remarks>Dieses Ereignis ist für die einzelnen Berichte zu implementieren!</remarks>
        public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
        {
            //Total-Leistung 
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeTotal.Name, Daten.KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbarTotal));
            if (mDecorator.ZeitInIndustrieminuten)
            {
                double IndustrieMinuten = Daten.KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarTotalInSekunden);
                mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxLeistungTotal.Name, IndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else
                mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxLeistungTotal.Name, Daten.KonvertierFunktionen.SekundenToString(mDauerVerrechenbarTotalInSekunden));
        }

        /// <summary>
        /// Ereignis im Report, wenn ein Seitenfuss zu drucken ist.
        /// </summary>
        /// <remarks>Dieses Ereignis ist für die einzelnen Berichte zu implementieren!</remarks>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// Ereignis im Report, wenn der Berichts-Fuss zu drucken ist.
        /// </summary>
        /// <remarks>Dieses Ereignis ist für die einzelnen Berichte zu implementieren!</remarks>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Ereignis wenn ein Datensatz eingelesen werden soll.
        /// </summary>
        /// <param name="pEOF">Die Eigenschaft EOF für den Datensatz-Zugriff.</param>
        /// <remarks>Dieses Ereignis ist für die einzelnen Berichte zu implementieren!</remarks>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Das Berichts-Ereignis, wenn keine Daten zu verarbeiten sind.
        /// </summary>
        /// <remarks>Dieses Ereignis ist für die einzelnen Berichte zu implementieren!</remarks>
        public void BerichtEreignis_NoData()
        {
            mDecorator.Report.Cancel();
        }


        #endregion

        #region IBericht Members

        /// <summary>
        /// Gibt den Decorator für den Bericht zurück.
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Erzeugt einen für den Bericht passenden Decorator.
        /// </summary>
        /// <param name="pKontext">Der Kontext.</param>
        /// <param name="pBerichtsDefinition">Die zu verwendende Berichtsdefinition.</param>
        /// <returns>Der erzeugte Decorator.</returns>
        /// <remarks>
        /// Konkrete Implementationen managen das Löschen des erzeugten Objektes selbst.
        /// </remarks>
        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator ErzeugeDecorator(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, Cytanex.TimeSafeLeistungserfassung.Daten.BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisiert einen Bericht.
        /// Achtung: Es muss vorher mit ErzeugeDecorator der Decorator initialisiert worden sein!
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Re-Initialisiert den Bericht.
        /// Achtung: Es muss vorher mit Initialisiere der Decorator initialisiert worden sein!
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Fragt ab, ob anhand der Filterkriterien Daten zu diesem Bericht gehören.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        /// <returns>True, wenn der Bericht zu den Filterkriterien gehört.</returns>
        public bool PrüfeFilterkriterien(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Liefert, ob der Bericht für den Benutzer jetzt verfügbar ist.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        public bool PrüfeBerechtigung(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Die Datenquelle des Berichts.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get
            {
                return DataSource as System.Collections.IList;
            }
            set
            {
                DataSource = value;
            }
        }

        /// <summary>
        /// Setzt das eigentliche Datenobjekt.
        /// </summary>
        /// <typeparam name="T">Der Datentyp.</typeparam>
        /// <param name="pElement">Das Element.</param>
        /// <remarks>
        /// Wird verwendet, wenn nur einelementige Berichte benötigt werden (bspw. Rechnungsbericht, Rechnungsbeilage)
        /// </remarks>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        /// <summary>
        /// Setzt das eigentliche Datenobjekt.
        /// </summary>
        /// <typeparam name="T">Der Datentyp.</typeparam>
        /// <param name="pElemente">Die Elemente.</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Abfragen und -filter setzen
        /// </summary>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        public void SetzeDatenquelle(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            throw new System.NotImplementedException("SetzeDatenquelle");
        }

        /// <summary>
        /// Fragt ab, ob der Bericht für ein Objekt eines Typs möglich ist.
        /// </summary>
        /// <param name="pObjektTyp"></param>
        /// <returns>
        /// True, wenn der Bericht für ein Objekt des angegebenen Typs aufgerufen werden kann.
        /// </returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        /// <summary>
        /// Gibt zurück, ob der Bericht in der Vorschau anzuzeigen ist.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        /// <summary>
        /// Gibt an, ob das Layout dieses Berichts importiert bzw. exportiert werden kann.
        /// Standardmässig ist der Import bzw. Export möglich.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// Gibt True zurück, wenn der Bericht nur als Hauptbericht und nicht als Subreport eingebunden werden kann.
        /// </summary>
        public bool IstHauptbericht
        {
            get { return false; }
        }

        /// <summary>
        /// Der Datenquellentyp.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(LeistungGruppiert); }
        }

        /// <summary>
        /// Der Datenquellentyp der Basis (also nicht des X-Elements).
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        /// <summary>
        /// Zeigt den Bericht an mit Hilfe eines Berichtsvorschaufensters. Dieses
        /// muss allerdings vorher bereits erzeugt worden sein.
        /// </summary>
        /// <param name="pVorschaufenster">Ein Vorschaufenster.</param>
        public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht an mit Hilfe eines Berichtsvorschaufensters. Dieses
        /// muss allerdings vorher bereits erzeugt worden sein.
        /// </summary>
        /// <param name="pVorschaufenster">Ein Vorschaufenster.</param>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster, Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        /// <summary>
        /// Gibt an, ob der Bericht für die verwendete Programmvariante verfügbar ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Gibt an, ob der zurzeit am Client angemeldete Benutzer über genügend Rechte für den Bericht verfügt.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        /// <summary>
        /// Der Berichtstyp.
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp Typ
        {
            get { return new Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp(Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp.Konstanten.Jalvolio); }
        }

        /// <summary>
        /// Gibt an, ob der Bericht ein fix in die Software programmierter Bericht ist, oder ein auf dem Report-Designer
        /// basierender Bericht.
        /// Ein fixer Bericht verfügt über eine Berichtsvorlage für die Datenbank und eine Berichts-Klasse für das UI.
        /// </summary>
        public bool IstIndividuell => false;

        #endregion

        void Common.Interfaces.IBericht.Run() => base.Run();

        void Common.Interfaces.IBericht.Run(bool syncDocument) => base.Run(syncDocument);

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0004_08_ZeitleistungenSummiertProMitarbeiterGruppiertNachTätigkeit));
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxLeistung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftLeistung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineSpaltenüberschriften2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxLeistungTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeTotalTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxLeistungTotalTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineMitarbeiterTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistungTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotalTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistungTotalTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            this.mTextBoxBetrag.DataField = "ErtragNetto";
            resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.CanShrink = true;
            this.mTextBoxMitarbeiter.DataField = "Mitarbeiter.GanzerName";
            resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            // 
            // mTextBoxLeistung
            // 
            this.mTextBoxLeistung.CanShrink = true;
            this.mTextBoxLeistung.DataField = "MengeVerrechenbar";
            resources.ApplyResources(this.mTextBoxLeistung, "mTextBoxLeistung");
            this.mTextBoxLeistung.Name = "mTextBoxLeistung";
            // 
            // mLabelSpaltenüberschriftTätigkeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftTätigkeit, "mLabelSpaltenüberschriftTätigkeit");
            this.mLabelSpaltenüberschriftTätigkeit.Name = "mLabelSpaltenüberschriftTätigkeit";
            // 
            // mLabelSpaltenüberschriftLeistung
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftLeistung, "mLabelSpaltenüberschriftLeistung");
            this.mLabelSpaltenüberschriftLeistung.Name = "mLabelSpaltenüberschriftLeistung";
            // 
            // mLabelSpaltenüberschriftBetrag
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
            this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            // 
            // mLabelTitel
            // 
            resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            this.mLabelTitel.Name = "mLabelTitel";
            // 
            // mLineSpaltenüberschriften1
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften1, "mLineSpaltenüberschriften1");
            this.mLineSpaltenüberschriften1.LineWeight = 1F;
            this.mLineSpaltenüberschriften1.Name = "mLineSpaltenüberschriften1";
            this.mLineSpaltenüberschriften1.X1 = 0F;
            this.mLineSpaltenüberschriften1.X2 = 6.399212F;
            this.mLineSpaltenüberschriften1.Y1 = 0.3019685F;
            this.mLineSpaltenüberschriften1.Y2 = 0.3019685F;
            // 
            // mLineSpaltenüberschriften2
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften2, "mLineSpaltenüberschriften2");
            this.mLineSpaltenüberschriften2.LineWeight = 1F;
            this.mLineSpaltenüberschriften2.Name = "mLineSpaltenüberschriften2";
            this.mLineSpaltenüberschriften2.X1 = 0F;
            this.mLineSpaltenüberschriften2.X2 = 6.672047F;
            this.mLineSpaltenüberschriften2.Y1 = 0.5019685F;
            this.mLineSpaltenüberschriften2.Y2 = 0.5019685F;
            // 
            // mTextBoxLeistungTotal
            // 
            resources.ApplyResources(this.mTextBoxLeistungTotal, "mTextBoxLeistungTotal");
            this.mTextBoxLeistungTotal.Name = "mTextBoxLeistungTotal";
            // 
            // mTextBoxBetragSummeTotal
            // 
            resources.ApplyResources(this.mTextBoxBetragSummeTotal, "mTextBoxBetragSummeTotal");
            this.mTextBoxBetragSummeTotal.Name = "mTextBoxBetragSummeTotal";
            // 
            // mLabelTotal
            // 
            resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
            this.mLabelTotal.Name = "mLabelTotal";
            // 
            // mLineTotal1
            // 
            resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
            this.mLineTotal1.LineWeight = 1F;
            this.mLineTotal1.Name = "mLineTotal1";
            this.mLineTotal1.X1 = 0F;
            this.mLineTotal1.X2 = 6.672244F;
            this.mLineTotal1.Y1 = 0.04212599F;
            this.mLineTotal1.Y2 = 0.04212599F;
            // 
            // mLineTotal2
            // 
            resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 6.692659F;
            this.mLineTotal2.Y1 = 0.242126F;
            this.mLineTotal2.Y2 = 0.242126F;
            // 
            // mTextBoxTätigkeit
            // 
            this.mTextBoxTätigkeit.CanShrink = true;
            resources.ApplyResources(this.mTextBoxTätigkeit, "mTextBoxTätigkeit");
            this.mTextBoxTätigkeit.DataField = "Art";
            this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
            // 
            // mTextBoxBetragSummeTotalTätigkeit
            // 
            resources.ApplyResources(this.mTextBoxBetragSummeTotalTätigkeit, "mTextBoxBetragSummeTotalTätigkeit");
            this.mTextBoxBetragSummeTotalTätigkeit.Name = "mTextBoxBetragSummeTotalTätigkeit";
            // 
            // mTextBoxLeistungTotalTätigkeit
            // 
            resources.ApplyResources(this.mTextBoxLeistungTotalTätigkeit, "mTextBoxLeistungTotalTätigkeit");
            this.mTextBoxLeistungTotalTätigkeit.Name = "mTextBoxLeistungTotalTätigkeit";
            // 
            // mLineMitarbeiterTotal1
            // 
            resources.ApplyResources(this.mLineMitarbeiterTotal1, "mLineMitarbeiterTotal1");
            this.mLineMitarbeiterTotal1.LineWeight = 1F;
            this.mLineMitarbeiterTotal1.Name = "mLineMitarbeiterTotal1";
            this.mLineMitarbeiterTotal1.X1 = 4.776772F;
            this.mLineMitarbeiterTotal1.X2 = 6.67205F;
            this.mLineMitarbeiterTotal1.Y1 = 0F;
            this.mLineMitarbeiterTotal1.Y2 = 0F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetrag,
            this.mTextBoxMitarbeiter,
            this.mTextBoxLeistung});
            this.Detail.Height = 0.4199147F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftTätigkeit,
            this.mLabelSpaltenüberschriftLeistung,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelTitel,
            this.mLineSpaltenüberschriften1,
            this.mLineSpaltenüberschriften2});
            this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfSpaltenüberschriften.Height = 0.6086614F;
            this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxLeistungTotal,
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLineTotal1,
            this.mLineTotal2});
            this.GruppenFussSpaltenüberschriften.Height = 0.4582677F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // GruppenKopfTätigkeit
            // 
            this.GruppenKopfTätigkeit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GruppenKopfTätigkeit.CanShrink = true;
            this.GruppenKopfTätigkeit.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxTätigkeit});
            this.GruppenKopfTätigkeit.DataField = "TätigkeitsID";
            this.GruppenKopfTätigkeit.Height = 0.25F;
            this.GruppenKopfTätigkeit.Name = "GruppenKopfTätigkeit";
            // 
            // GruppenFussTätigkeit
            // 
            this.GruppenFussTätigkeit.CanShrink = true;
            this.GruppenFussTätigkeit.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragSummeTotalTätigkeit,
            this.mTextBoxLeistungTotalTätigkeit,
            this.mLineMitarbeiterTotal1});
            this.GruppenFussTätigkeit.Height = 0.25F;
            this.GruppenFussTätigkeit.Name = "GruppenFussTätigkeit";
            // 
            // B0004_08_ZeitleistungenSummiertProMitarbeiterGruppiertNachTätigkeit
            //
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.701201F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfTätigkeit);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussTätigkeit);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistungTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotalTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistungTotalTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
