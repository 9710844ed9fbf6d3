/*
 * Builds a sub-report that lists a project's down-payment entries and shows a total line beneath
 * them. The list holds entries that have a charging invoice, no credit invoice, and a due date on
 * or before the billing cutoff. SetzeDatenquelle reads the cutoff and project id from the filter
 * criteria and loads the project. It stores the decorator and cutoff in static fields of
 * BerichtsDaten, wraps each qualifying entry in a BerichtsDaten row sorted by due date, and builds
 * a SummierungsLogik for the totals. ErzeugeDecorator has to run before Initialisiere and
 * SetzeDatenquelle, because both use mDecorator. The detail text boxes bind by DataField to
 * BerichtsDaten property names, and the data fetch and no-data events are handed on through the
 * decorator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class B1060_05_Akonto: GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Points back at this report instance; it is assigned in the constructor.
        /// </summary>
        public B1060_05_Akonto mReport;
        private BerichtDecorator mDecorator;
        /// <summary>
        /// Stays null until SetzeDatenquelle creates it for the loaded project and cutoff.
        /// </summary>
        public SummierungsLogik mSummierung;

        #region Datenquellenklassen

        /// <summary>
        /// Row object for the detail section, wrapping one entry or none; the static fields are
        /// shared by every row and are written by SetzeDatenquelle before any rows are built.
        /// </summary>
        public class BerichtsDaten : IListenObjekt
        {
            public static IBerichtDecorator Decorator;
            public static DateTime AbrechnenBis;
            public static List<TAccPayment> Akontoeinträge;

            private TAccPayment mAkontoeintrag;

            /// <summary>
            /// Builds a placeholder row: every property then yields 0, null or an empty string, so
            /// nothing touches the decorator.
            /// </summary>
            public BerichtsDaten(): this(null)
            {
            }

            public BerichtsDaten(TAccPayment pAkontoeintrag)
            {
                mAkontoeintrag = pAkontoeintrag;
            }

            public TAccPayment Akontoeintrag
            {
                get { return mAkontoeintrag; }
            }

            public decimal BetragFällig
            {
                get
                {
                    if (mAkontoeintrag == null)
                    {
                        return 0.0M;
                    }

                   
                    // The entry's net amount goes through the shared decorator's currency
                    // converter, using the rounding type chosen for this entry, and is then
                    // negated; a converted 1200.00 shows as -1200.00. A row with an entry needs
                    // BerichtsDaten.Decorator set, or this throws NullReferenceException.
                    Rundungsart lRundungsart = Rundungsart.Liefere(mAkontoeintrag);
                    decimal lInvoiceToLumpSumFactor = Decorator.Währungsrechner.Umrechnen(
                        mAkontoeintrag.NettoBetrag, mAkontoeintrag.TMasterCurrency, mAkontoeintrag.TInvoice,lRundungsart);

                    decimal lBetrag = -1.00M * lInvoiceToLumpSumFactor;

                    return lBetrag;
                }
            }

            public DateTime? Datum
            {
                get
                {
                    if (mAkontoeintrag == null)
                    {
                        return null;
                    }
                    return mAkontoeintrag.Datum;
                }
            }

            public string Text
            {
                get
                {
                    if (mAkontoeintrag == null)
                    {
                        return string.Empty;
                    }
                    return mAkontoeintrag.StrText;
                }
            }

            public string TextMitZusatzGutschrift
            {
                get
                {
                    if (mAkontoeintrag == null)
                    {
                        return string.Empty;
                    }

                    // Only the two literal lines act as the format pattern, and StrText is
                    // appended after formatting, so braces in the entry text are not read as
                    // placeholders. Rechnung is dereferenced without a null check, and the date is
                    // rendered as dd.MM.yyyy.
                    return string.Format("Dies ist eine Gutschrift für folgende Akontorechnung:" + Environment.NewLine
                        + "Nummer: {0}, Datum:{1}" + Environment.NewLine, 
                        mAkontoeintrag.Rechnung.LInvoiceNo, 
                        mAkontoeintrag.Rechnung.DtInvoiceDate.ToString("dd.MM.yyyy"))
                        + mAkontoeintrag.StrText;
                }
            }

            public decimal? MWStSatz
            {
                get 
                {
                    if (mAkontoeintrag == null)
                    {
                        return null;
                    }
                    return mAkontoeintrag.GültigerMWStSatz;
                }
            }

            public string MWStSatzFormatiert
            {
                get
                {
                    // Formats the rate with the decorator's amount format string and appends "%";
                    // the placeholder row and entries without a rate give an empty string.
                    if (MWStSatz != null)
                    {
                        return MWStSatz.Value.ToString(Decorator.BeträgeFormatString) + "%";
                    }

                    return string.Empty;
                }
            }

            #region IListenObjekt Members

            public int ValueMember
            {
                get
                {
                    throw new NotImplementedException();
                }
                set
                {
                    throw new NotImplementedException();
                }
            }

            public string DisplayMember
            {
                get
                {
                    throw new NotImplementedException();
                }
                set
                {
                    throw new NotImplementedException();
                }
            }

            public IListenObjekt Instanz
            {
                get
                {
                    return this;
                }
            }

            #endregion
        }

        #endregion

        #region Summierungslogik

        /// <summary>
        /// Computes the totals over all of the project's entries, converted into the project's
        /// master currency by its own converter; the entry list is materialised once, in the
        /// constructor.
        /// </summary>
        public class SummierungsLogik
        {
            private IWährungsrechner mWährungsrechner;
            private TProject mProjekt;
            private DateTime mAbrechnenBis;

            private List<TAccPayment> mAkontoeinträge = new List<TAccPayment>();

            public SummierungsLogik(IKontext pKontext, TProject pProjekt, DateTime pAbrechnenBis)
            {
                mProjekt = pProjekt;
                // ToList snapshots the collection here, so entries added to the project later are
                // not included in any sum.
                mAkontoeinträge = mProjekt.Akontoeinträge.ToList();
                mAbrechnenBis = pAbrechnenBis;
                mWährungsrechner = new BcWährungsrechner(pKontext, mProjekt.TMasterCurrency);
            }

            public decimal BetragFällig
            {
                get
                {
                    // Applies the same filter as the listed rows (charged, not credited, due by
                    // the cutoff) and negates the converted sum; due entries of 1000 and 500 give
                    // -1500.
                    return -1.00M * mAkontoeinträge
                        .Where(x => x.RechnungBelastung != null && x.RechnungGutschrift == null)
                        .Where(x => x.DtDueDate <= mAbrechnenBis)
                        .Sum(x => mWährungsrechner.Umrechnen(x.NettoBetrag, x.TMasterCurrency, x.TInvoice,
                                                             Rundungsart.Liefere(x)));
                }
            }

            public decimal Vorgabe
            {
                get
                {
                    // Sums every entry regardless of invoice state or due date, keeping a positive
                    // sign.
                    return mAkontoeinträge.Sum(x => mWährungsrechner.Umrechnen(x.NettoBetrag, x.TMasterCurrency, x.TInvoice,
                                                             Rundungsart.Liefere(x)));
                }
            }

            public decimal Verwendet
            {
                get
                {
                    // Adds the negative due amount to the positive sum of settled entries due by
                    // the cutoff. For example, 1000 charged and unpaid plus 500 settled gives
                    // -1000 + 500 = -500. An entry that is both charged and settled counts in both
                    // terms.
                    return BetragFällig 
                        + mAkontoeinträge.Where(x => x.IstVerrechnet && x.DtDueDate <= mAbrechnenBis)
                          .Sum(x => mWährungsrechner.Umrechnen(x.NettoBetrag, x.TMasterCurrency, x.TInvoice,
                                                               Rundungsart.Liefere(x)));
                }
            }

            public decimal Offen
            {
                get
                {
                    // Every access recomputes all three sums; with Vorgabe 3000 and Verwendet -500
                    // this yields 3500.
                    return Vorgabe - Verwendet;
                }
            }

            public decimal Total
            {
                get
                {
                    // Mirrors Vorgabe, i.e. the converted sum of all entries.
                    return Vorgabe;
                }
            }
        }

        #endregion

        #region Konstruktor

        public B1060_05_Akonto()
        {
            // Only the layout is built here; mDecorator stays null until ErzeugeDecorator is
            // called.
            InitializeComponent();
            mReport = this;
        }

        #endregion

        #region Konstanten

        public bool LayoutFürExcelOptimieren { get; private set; }

        #endregion

        #region IBericht interface implementation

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

        public bool ExcelExportIstMöglich => false;

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        public IBerichtDecorator Decorator
        {
            get
            {
                return mDecorator;
            }
        }


        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Replaces any earlier decorator, and later calls to Initialisiere, SetzeDatenquelle
            // and the event handlers use this one.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            // Fails early with a clear message instead of a NullReferenceException when
            // ErzeugeDecorator was skipped.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Has no null guard, so calling it before ErzeugeDecorator throws
            // NullReferenceException.
            mDecorator.Reinitialisiere();
        }

        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Resets decorator state at the start of each run so values from a previous run do not
            // carry over into this one.
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            mDecorator.AktuellerDatensatz = null;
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

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Record fetching is handed to the decorator along with the end-of-data flag.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // With no rows, the report held by the decorator is cancelled rather than rendered
            // empty.
            mDecorator.Report.Cancel();
        }

        public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public IList DatenQuelle
        {
            get
            {
                // The as-cast yields null when DataSource is set to something that is not an
                // IList, such as a single element passed through SetzeDatenquelle<T>(T).
                return this.DataSource as IList;
            }
            set
            {
                this.DataSource = value;
            }
        }
        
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
            // Both the AbrechnenBis and ProjektId criteria must be present, and mDecorator must
            // already exist, because the project is loaded through its Kontext.
            DateTime lAbrechnenPer = pFilterkriterien[FilterkriteriumArt.AbrechnenBis].Datum;
            int lProjektId = pFilterkriterien[FilterkriteriumArt.ProjektId].Zahl;

            TProject lProjekt = BcProjekt.Liefere(mDecorator.Kontext, lProjektId);
            mDecorator.Währung = lProjekt.TMasterCurrency;

            #region Datenquellenpreset

            // The statics are set before rows are created, because row properties read them later,
            // while the report renders.
            BerichtsDaten.Decorator = mDecorator;
            BerichtsDaten.AbrechnenBis = lAbrechnenPer;

            #endregion 

            // The cutoff comparison is inclusive, so an entry due exactly on AbrechnenBis is
            // listed.
            List<TAccPayment> lAkontoeinträge = lProjekt.Akontoeinträge
                .Where(lAkontoeintrag =>
                       lAkontoeintrag.RechnungBelastung != null
                       && lAkontoeintrag.RechnungGutschrift == null
                       && lAkontoeintrag.DtDueDate <= lAbrechnenPer
                    ).ToList();

            mSummierung = new SummierungsLogik(mDecorator.Kontext, lProjekt, lAbrechnenPer);

            List<BerichtsDaten> lDatenquelle = new List<BerichtsDaten>();

            lAkontoeinträge.ForEach(x => lDatenquelle.Add(new BerichtsDaten(x)));

            // Sorts ascending by due date; OrderBy is stable, so entries with equal dates keep the
            // project's order.
            lDatenquelle = lDatenquelle.OrderBy(x => x.Akontoeintrag.DtDueDate).ToList();
            // When the project has entries but none qualify, a single placeholder row keeps the
            // report from hitting NoData, so the headers and total section still print. A project
            // with no entries at all keeps the list empty, and the NoData handler then cancels the
            // report.
            if (lDatenquelle.Count == 0 && lProjekt.Akontoeinträge.ToList().Count > 0)
            {
                lDatenquelle.Add(new BerichtsDaten());
            }
            
            SetzeDatenquelle(lDatenquelle);
        }


        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstVorschauVerfügbar => false;

        public bool LayoutImportExportMöglich => true;

        public bool IstHauptbericht => false;

        public Type DatenquelleTyp => typeof(BerichtsDaten);

        public Type DatenquelleTypBasis => typeof(TLumpSum);

        /// <summary>
        /// The explicit interface members forward to the ActiveReports base Run overloads.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #region AutonomeAnzeige

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Shows an info message instead of a preview and ignores the filter criteria passed
            // in.
            Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        #endregion

        #endregion

        #region IBerichtsFilter Members

        public bool IstFürProgammVarianteVerfügbar
        {
            get 
            { 
                return true;
            }
        }

        #endregion

        #region IBerichtsVerwaltungsEigenschaften Members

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
                return new BerichtTyp(BerichtTyp.Konstanten.Fakturierung);
            }
        }

        public bool IstIndividuell => true;

        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Designer

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragTotal;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussTitel;

        /// <summary>
        /// Sections are added in this order: title header, column headers (repeated on each page),
        /// detail rows, total footer and an empty title footer. The detail boxes bind by name to
        /// Datum, TextMitZusatzGutschrift, BetragFällig and MWStSatzFormatiert, so renaming those
        /// BerichtsDaten properties breaks the binding without a compile error. The Text values set
        /// here are only design-time samples, and the page is set to landscape A4.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(B1060_05_Akonto));
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfTitel = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussTitel = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((ISupportInitialize)(this.label1)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((ISupportInitialize)(this.label6)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((ISupportInitialize)(this.label7)).BeginInit();
            ((ISupportInitialize)(this.textBox3)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxBetragTotal)).BeginInit();
            ((ISupportInitialize)(this.mLabelTitel)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // mLabelTotal
            // 
            this.mLabelTotal.ClassName = "GruppenFuss1";
            this.mLabelTotal.Height = 0.2F;
            this.mLabelTotal.HyperLink = null;
            this.mLabelTotal.Left = 0F;
            this.mLabelTotal.Name = "mLabelTotal";
            this.mLabelTotal.Style = "font-family: Arial; font-size: 7pt; ddo-char-set: 1";
            this.mLabelTotal.Text = "Total Akontoschuld";
            this.mLabelTotal.Top = 0.007874016F;
            this.mLabelTotal.Width = 7.694882F;
            // 
            // mLabelSpaltenüberschriftDatum
            // 
            this.mLabelSpaltenüberschriftDatum.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftDatum.Height = 0.2F;
            this.mLabelSpaltenüberschriftDatum.HyperLink = null;
            this.mLabelSpaltenüberschriftDatum.Left = 0F;
            this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
            this.mLabelSpaltenüberschriftDatum.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; vertical-align: top; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftDatum.Text = "Datum";
            this.mLabelSpaltenüberschriftDatum.Top = 0F;
            this.mLabelSpaltenüberschriftDatum.Width = 0.6153543F;
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.DataField = "Datum";
            this.mTextBoxDatum.Height = 0.2F;
            this.mTextBoxDatum.Left = 0F;
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            this.mTextBoxDatum.OutputFormat = resources.GetString("mTextBoxDatum.OutputFormat");
            this.mTextBoxDatum.Style = "font-family: Arial; font-size: 7pt; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxDatum.Text = "99.99.9999";
            this.mTextBoxDatum.Top = 0F;
            this.mTextBoxDatum.Width = 0.6153544F;
            // 
            // label1
            // 
            this.label1.ClassName = "Spaltenüberschrift";
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 1.861024F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; vertical-align: top; ddo-char-set: 1";
            this.label1.Text = "Text";
            this.label1.Top = 0F;
            this.label1.Width = 5.833858F;
            // 
            // mTextBoxText
            // 
            this.mTextBoxText.CanShrink = true;
            this.mTextBoxText.DataField = "TextMitZusatzGutschrift";
            this.mTextBoxText.Height = 0.2F;
            this.mTextBoxText.Left = 1.861024F;
            this.mTextBoxText.Name = "mTextBoxText";
            this.mTextBoxText.OutputFormat = resources.GetString("mTextBoxText.OutputFormat");
            this.mTextBoxText.Style = "font-family: Arial; font-size: 7pt; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxText.Text = "Beschreibung...";
            this.mTextBoxText.Top = 0F;
            this.mTextBoxText.Width = 5.833858F;
            // 
            // label6
            // 
            this.label6.ClassName = "Spaltenüberschrift";
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 7.694882F;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label6.Text = "Fällig Betrag";
            this.label6.Top = 0F;
            this.label6.Width = 0.6822835F;
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.DataField = "BetragFällig";
            this.mTextBoxBetrag.Height = 0.2F;
            this.mTextBoxBetrag.Left = 7.694882F;
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            this.mTextBoxBetrag.OutputFormat = resources.GetString("mTextBoxBetrag.OutputFormat");
            this.mTextBoxBetrag.Style = "font-family: Arial; font-size: 7pt; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxBetrag.Text = "1'440.00";
            this.mTextBoxBetrag.Top = 0F;
            this.mTextBoxBetrag.Width = 0.6822834F;
            // 
            // label7
            // 
            this.label7.ClassName = "Spaltenüberschrift";
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 8.377166F;
            this.label7.Name = "label7";
            this.label7.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label7.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label7.Text = "MWSt.";
            this.label7.Top = 0F;
            this.label7.Width = 0.4059055F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "MWStSatzFormatiert";
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 8.377166F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.textBox3.Style = "font-family: Arial; font-size: 7pt; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.textBox3.Text = "8.00%";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 0.4059055F;
            // 
            // mTextBoxBetragTotal
            // 
            this.mTextBoxBetragTotal.CanShrink = true;
            this.mTextBoxBetragTotal.Height = 0.2F;
            this.mTextBoxBetragTotal.Left = 7.694882F;
            this.mTextBoxBetragTotal.Name = "mTextBoxBetragTotal";
            this.mTextBoxBetragTotal.OutputFormat = resources.GetString("mTextBoxBetragTotal.OutputFormat");
            this.mTextBoxBetragTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxBetragTotal.Text = "1'440.00";
            this.mTextBoxBetragTotal.Top = 0.007874016F;
            this.mTextBoxBetragTotal.Width = 0.6822824F;
            // 
            // mLabelTitel
            // 
            this.mLabelTitel.ClassName = "GruppenFuss1";
            this.mLabelTitel.Height = 0.2F;
            this.mLabelTitel.HyperLink = null;
            this.mLabelTitel.Left = 0F;
            this.mLabelTitel.Name = "mLabelTitel";
            this.mLabelTitel.Style = "background-color: LightGrey; font-family: Arial; font-size: 7pt; ddo-char-set: 1";
            this.mLabelTitel.Text = "Akontoschuld";
            this.mLabelTitel.Top = 0.09173229F;
            this.mLabelTitel.Width = 13.42047F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDatum,
            this.mTextBoxText,
            this.mTextBoxBetrag,
            this.textBox3});
            this.Detail.Height = 0.2362205F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftDatum,
            this.label1,
            this.label6,
            this.label7});
            this.GruppenKopfSpaltenüberschriften.Height = 0.492126F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.BackColor = Color.LightGray;
            this.GruppenFussSpaltenüberschriften.CanShrink = true;
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragTotal,
            this.mLabelTotal});
            this.GruppenFussSpaltenüberschriften.Height = 0.3091372F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // GruppenKopfTitel
            // 
            this.GruppenKopfTitel.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTitel});
            this.GruppenKopfTitel.Height = 0.2917323F;
            this.GruppenKopfTitel.Name = "GruppenKopfTitel";
            // 
            // GruppenFussTitel
            // 
            this.GruppenFussTitel.Height = 0F;
            this.GruppenFussTitel.Name = "GruppenFussTitel";
            // 
            // B1060_05_Akonto
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 15.74724F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfTitel);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.GruppenFussTitel);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((ISupportInitialize)(this.label1)).EndInit();
            ((ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((ISupportInitialize)(this.label6)).EndInit();
            ((ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((ISupportInitialize)(this.label7)).EndInit();
            ((ISupportInitialize)(this.textBox3)).EndInit();
            ((ISupportInitialize)(this.mTextBoxBetragTotal)).EndInit();
            ((ISupportInitialize)(this.mLabelTitel)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
