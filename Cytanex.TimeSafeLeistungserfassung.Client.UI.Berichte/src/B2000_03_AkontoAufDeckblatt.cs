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
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Summary description for B2000_03_AkontoAufDeckblatt.
    /// </summary>
    public partial class B2000_03_AkontoAufDeckblatt : SectionReport, IBericht, IBerichtEreignisse
    {
        #region Felder und Attribute

        /// <summary>
        /// Der Fallback für die Eigenschaft Decorator.
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary>
        /// Eine Referenz auf sich selbst. Nötig, weil der Quell-Code-Editor den Namen des Berichts nicht kennt.
        /// </summary>
        public B2000_03_AkontoAufDeckblatt mReport;

        #endregion

        #region Konstruktoren und Destruktor

        /// <summary>
        /// constructor
        /// </summary>
        public B2000_03_AkontoAufDeckblatt()
        {
            //
            // Die Methode 'InitializeComponent' wird für die Unterstützung des Designers für ActiveReport-Berichte benötigt.
            //
            InitializeComponent();
            // This must be set after InitializeComponent, because DetailFormat reaches the
            // decorator through mReport and needs a non-null reference on every row.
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
            throw new NotImplementedException();
        }

        /// <summary>
        /// Liefert den Decorator für den Bericht.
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
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisiert den Bericht.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                // ErzeugeDecorator must run before Initialisiere. Without a decorator, every later
                // report event would fail, so this stops early with a clear message.
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Startet den Bericht neu (uminitialisieren). So können zur Druckzeit eintretende Änderungen in der Berichtsdefinition übernommen werden.
        /// </summary>
        public void ReInitialisiere()
        {
            // There is no null check here, so this may only be called after ErzeugeDecorator.
            mDecorator.Reinitialisiere();
        }

        #endregion

        #region IBerichtEreignisse Members
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // This seeds the current record with the first row before any Detail is formatted. An
            // empty list, or a data source that is not an IList, leaves the current record null.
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
            // The current record must be a TAccPayment. A record of another type throws
            // InvalidCastException here.
            TAccPayment lObjekt = (TAccPayment)mDecorator.AktuellerDatensatz;
            // The signed amount is used, so the sign is kept through currency conversion and
            // formatting.
            decimal lBetrag = lObjekt.NettoBetragMitVorzeichen;
            // The rounding mode is taken from the payment itself. The conversion then rounds by
            // that rule, not by one fixed for the whole report.
            Rundungsart lRundungsart = Rundungsart.Liefere(lObjekt);
            // This converts from the payment's master currency into the invoice currency, so every
            // row shows amounts in one currency.
            lBetrag = mReport.Decorator.Währungsrechner.Umrechnen(lBetrag, lObjekt.TMasterCurrency, lObjekt.TInvoice, lRundungsart);
            mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, KonvertierFunktionen.FormatiereDezimalWert(lBetrag));
            // The designer sets the currency box invisible, but it is still filled on every row.
            mReport.Decorator.SetzeControlText(Detail.Name, mTextBoxWährung.Name, mReport.Decorator.Währung.StrCurrency);
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // With no rows, the whole sub-report is cancelled, so the cover sheet prints no empty
            // block.
            mDecorator.Report.Cancel();
        }
        #endregion

        #region IBerichtFilter Members

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // There is no filter or permission check at sub-report level. Both are always accepted
            // here.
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
            // Because of "as", any data source that is not an IList reads as null, and ReportStart
            // treats that as empty.
            get { return DataSource as System.Collections.IList; }
            set { DataSource = value; }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // This needs ErzeugeDecorator first. The fresh context is built from the decorator's
            // context parameters, and each payment is reloaded through it.
            IKontext lKontext = KontextFactory.Neu(mDecorator.Kontext.Parameter);
            var lListeNeu = new List<TAccPayment>();
            foreach (var lElement in pElemente)
            {
                var lElementOriginal = lElement as TAccPayment;
                var lElementNeu = lKontext.Speicher.Liefere<TAccPayment>(lElementOriginal);
                // The reloaded object does not carry the caller's AlsGutschriftAnzeigen value, so
                // it is copied over from the object that was passed in.
                lElementNeu.AlsGutschriftAnzeigen = lElementOriginal.AlsGutschriftAnzeigen;
                lListeNeu.Add(lElementNeu);
            }
            // The report prints the reloaded copies, not the objects the caller passed in.
            DataSource = lListeNeu;
        }

        /// <summary>
        /// Setzt die Datenquelle des Berichtes für Auswertungen
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
        }
        #endregion
        #region IBericht Members

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The sub-report is never offered for any object type. Only its main report uses it.
            return false;
        }

        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        public bool IstHauptbericht
        {
            get { return false; }
        }

        /// <summary>
        /// Liefert den Datenquellen-Typ.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(TFee); }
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
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht an.
        /// </summary>
        /// <param name="pVorschaufenster">Das Vorschaufenster in das der Bericht angezeigt werden soll.</param>
        /// <param name="pFilterkriterien">Die Filterkriterien, die vorher zu benutzen sind.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // It cannot run on its own, so only an info message is shown.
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
            get { return new BerichtTyp(BerichtTyp.Konstanten.Abrechnung); }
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
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2000_03_AkontoAufDeckblatt));
            mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxBetrag
            // 
            mTextBoxBetrag.CanShrink = true;
            resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            mTextBoxBetrag.Name = "mTextBoxBetrag";
            // 
            // mTextBoxText
            // 
            mTextBoxText.CanShrink = true;
            resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
            mTextBoxText.Name = "mTextBoxText";
            // 
            // mTextBoxWährung
            // 
            resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
            mTextBoxWährung.Name = "mTextBoxWährung";
            mTextBoxWährung.Visible = false;
            // 
            // Detail
            // 
            Detail.CanShrink = true;
            Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            mTextBoxBetrag,
            mTextBoxText,
            mTextBoxWährung});
            Detail.Height = 0.3364165F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            // 
            // B2000_03_AkontoAufDeckblatt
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
            ((System.ComponentModel.ISupportInitialize)(mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxText)).EndInit();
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
            // The explicit interface implementation forwards to the SectionReport Run.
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
