/*
 * Prints a supplement sheet of TAccPayment records, one detail row per payment, with each net
 * amount converted and a running total shown in the group footer. ErzeugeDecorator must be called
 * first, because Initialisiere, SetzeDatenquelle(IList) and the event handlers all go through
 * mDecorator. SetzeDatenquelle reloads each payment through a new context before binding the list.
 * During a run, ReportStart resets the total and picks the first record, DetailFormat converts
 * each amount and adds it to the total, and the group footer handler writes the sum. The report is
 * not shown on its own: ZeigeAnMitFilter only shows a message, and IstHauptbericht is false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Ressourcen = Cytanex.TimeSafeLeistungserfassung.Properties.Strings;
using Res = Cytanex.TimeSafeLeistungserfassung.Properties.Resources;
using DDCssLib;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zusatzblatt Akontozahlung
    /// </summary>
    public partial class B2001_03_ZusatzblattAkonto : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Private Felder

        /// <summary>
        /// Points at the instance itself from the constructor on, so mReport.Decorator in
        /// DetailFormat yields the same object as mDecorator.
        /// </summary>
        public B2001_03_ZusatzblattAkonto mReport;

		/// <summary>
		/// Sum of the converted amounts for the current run. It is reset in ReportStart, added to
		/// in DetailFormat and printed by the group footer handler.
		/// </summary>
		private decimal mBetragVerrechenbarTotal;
		#endregion

        #region Konstruktor
        /// <summary>
        /// Default-Konstruktor
        /// </summary>
        public B2001_03_ZusatzblattAkonto()
        {
            InitializeComponent();
            mReport = this;
        }
        #endregion

        #region IBericht-Interface

        /// <summary>
        /// Gets the symbol klein.
        /// </summary>
        /// <returns>The bitmap.</returns>
        /// <value>The symbol klein.</value>
        public Bitmap SymbolKlein
        {
            get { return Res.bericht_16; }
        }

        /// <summary>
        /// Gets the symbol gross.
        /// </summary>
        /// <returns>The bitmap.</returns>
        /// <value>The symbol gross.</value>
        public Bitmap SymbolGross
        {
            get { return Res.bericht_32; }
        }

	    /// <summary>
	    /// Always false. ExportiereInExcel throws NotSupportedException, so callers can test this
	    /// flag before calling it.
	    /// </summary>
	    public bool ExcelExportIstMöglich
	    {
		    get
		    {
			    return false;
		    }
	    }

	    public void ExportiereInExcel()
	    {
		    throw new NotSupportedException();
	    }

	    /// <summary>
        /// BerichtsDecorator holen
        /// </summary>
        /// <returns>BerichtsDecorator</returns>
        public IBerichtDecorator Decorator { get { return mDecorator; } }

        /// <summary>
        /// Berichtsdecorator erzeugen
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <param name="pBerichtsDefinition">Berichtelement</param>
        /// <returns>BerichtseDefinition</returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Replaces any earlier decorator. It must run before Initialisiere, ReInitialisiere,
            // SetzeDatenquelle(IList) and the event handlers, all of which dereference mDecorator.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisiert den Bericht und erzeugt die Standardlayoutvariable
        /// </summary>
        public void Initialisiere ()
        {
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// ReInitialisiert den Bericht
        /// </summary>
        public void ReInitialisiere ()
        {
            // Unlike Initialisiere, this does not guard against a missing decorator, so
            // ErzeugeDecorator has to have been called before.
            this.mDecorator.Reinitialisiere ();
        }
        #endregion IBericht-Interface

        #region Direct Mapping ActiveReports-Ereignisse
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Seeds the decorator with the first item before any detail row. The current record
            // stays null when the source is empty or is not an IList, since DatenQuelle then
            // returns null.
            if (DatenQuelle != null && DatenQuelle.Count > 0)
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
            else
                mDecorator.AktuellerDatensatz = null;
	        // Clears the total so that running the same instance again does not add onto the
	        // previous sum.
	        mBetragVerrechenbarTotal = 0;
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {

        }
        public void BerichtEreignis_SeitenKopf_Format()
        {

        }
        public void BerichtEreignis_DetailFormat()
        {
	        // The current record must be a TAccPayment. A null record passes the cast and then
	        // throws on the property access in the next line.
	        var lTAccPayment = (TAccPayment) mDecorator.AktuellerDatensatz;
			decimal lNW = lTAccPayment.NettoBetragMitVorzeichen;
	        var lRundungsart = Rundungsart.Liefere(lTAccPayment);
	        // Converts the signed net amount using the payment's master currency, its invoice and
	        // the rounding mode chosen for that payment.
	        lNW = mReport.Decorator.Währungsrechner.Umrechnen(lNW, lTAccPayment.TMasterCurrency, lTAccPayment.TInvoice, lRundungsart);

            mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, KonvertierFunktionen.FormatiereDezimalWert(lNW));
			// For example, rows converting to 250.00 and -100.00 leave the total at 150.00 when
			// the footer is formatted.
			mBetragVerrechenbarTotal += lNW;
		}

        public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
        {
	        // Writes the accumulated total into the footer's sum text box, located by section name
	        // and control name.
	        mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbarTotal));
        }

        public void BerichtEreignis_SeitenFuss_Format()
		{

		}
		public void BerichtEreignis_BerichtFuss_Format()
		{

		}
		/// <summary>
		/// Report im FetchData-Ereignis
		/// </summary>
		/// <param name="pEOF">End of Flag</param>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// Passes the end-of-data flag on to the decorator. DetailFormat reads each row from
			// mDecorator.AktuellerDatensatz, not from the data source.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// Keine Daten im NoData - Ereignis
		/// </summary>
		public void BerichtEreignis_NoData()
		{
			// Stops the report through the decorator when there are no records, so an empty sheet
			// produces no output.
			this.mDecorator.Report.Cancel();
		}


		#endregion
		#region Daten

		/// <summary>
        /// Prüft ob alle Filterkriterien erfüllt sind
        /// </summary>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        /// <returns>Wenn alle Filterkriterien erfüllt sind, dann true</returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Always true, so no filter criteria restrict this report.
            return true;
        }

        /// <summary>
        /// Prüft, ob der aktuelle Benutzer für diesen Bericht berechtigt ist.
        /// </summary>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        /// <returns>Wenn der Benutzer berechtigt ist, dann true</returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Always true, so no permission check applies here.
            return true;
        }

        /// <summary>
        /// Datenquelle für den ActiveReport dieser Klasse
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            // Returns null when DataSource is not an IList, for example after the single-element
            // overload has assigned some other object.
            get { return DataSource as System.Collections.IList; }
            set { DataSource = value; }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            // Assigns the element as it is, without reloading it through a new context as the list
            // overload does.
            DataSource = pElement;
        }

        /// <summary>
        /// Setzt Datenquelle für den ActiveReport dieser Klasse
        /// </summary>
        /// <typeparam name="T">Typ der Datenquelle</typeparam>
        /// <param name="pElemente">Elemente, welche der Datenquelle für den ActiveReport dieser Klasse zugewiesen werden</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Builds a new context from the current decorator's parameters, so this needs
            // ErzeugeDecorator to have run.
            IKontext lKontext = KontextFactory.Neu(mDecorator.Kontext.Parameter);
			List<TAccPayment> lTAccPayments = new List<TAccPayment>();
			foreach (var element in pElemente)
			{
				// Each element is cast with as, so a non-TAccPayment becomes null before the store
				// lookup.
				var lTAccPayment = element as TAccPayment;
				var lTAccPaymentNeu = lKontext.Speicher.Liefere<TAccPayment>(lTAccPayment);
				// Copies the display flag from the caller's object, so a value set there is kept
				// on the reloaded payment.
				lTAccPaymentNeu.AlsGutschriftAnzeigen = lTAccPayment.AlsGutschriftAnzeigen;
				lTAccPayments.Add(lTAccPaymentNeu);
			}
			// Binds the reloaded payments in the same order as the input.
			this.DataSource = lTAccPayments;
		}

        /// <summary>
        /// Setzt Datenquelle für den ActiveReport dieser Klasse
        /// </summary>
        /// Dient zur Erstellung von bedingten Berichten
        /// <param name="pFilterkriterien">Datenquelle für den ActiveReport der Klasse aus dieser</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            
        }
        #endregion
        #region Allgemein

        /// <summary>
        /// Prüft ob Bericht für Typ verfügbar ist
        /// </summary>
        /// <param name="pObjektTyp">Objekttyp</param>
        /// <returns>Wenn für diesen Typ vorhanden, dann true</returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Always false, so this report is not offered for any object type.
            return false;
        }

        /// <summary>
        /// Prüft ob der Vorschaubutton auf den beiden Apps gefüllt ist.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// Gibt an ob es sich um einen Hauptbericht handelt
        /// </summary>
        /// <returns>true, wenn es sich um eine Berichterstellung im Hauptbericht handelt</returns>
        public bool IstHauptbericht
        {
            get { return false; }
        }

        /// <summary>
        /// Gibt den Typ der Datenquelle zurück
        /// </summary>
        public Type DatenquelleTyp
        {
            // Matches the TAccPayment cast used in DetailFormat and in SetzeDatenquelle.
            get { return typeof(TAccPayment); }
        }

        /// <summary>
        /// Gibt den Typ der Basisdatenquelle zurück
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Forwards to the other overload with empty filter criteria.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Only shows the info message and does not run the report.
            Meldungen.ZeigeInfoMeldung(Ressourcen.UnterberichtNichtAutonomAnzeigbar);
        }

        /// <summary>
        /// Gibt an ob Bericht für die Kurz und Normalversion vorhanden ist
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Prüft ob der angemeldete Benutzer die richtige Berechtigung hat.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        /// <summary>
        /// Ermittelt den Berichtstyp
        /// </summary>
        public BerichtTyp Typ
        {
            // Classifies the report as the Zusatzangaben type.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Zusatzangaben); }
        }

        /// <summary>
        ///  Ist die Berichtsdefinition, die von einem Benutzer erstellt wurde?
        /// </summary>
        public bool IstIndividuell
        {
            get { return false; }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }


        #region Berichtsobjekte

        /// <summary>
        /// Null until ErzeugeDecorator assigns it.
        /// </summary>
        private BerichtDecorator mDecorator;
        private Detail Detail;
        private TextBox mTextBoxBetrag;
        private TextBox mTextBoxText;
        private GroupHeader GruppenKopfSpaltenüberschriften;
        private Line mLineSpaltenüberschriften2;
        private GroupFooter GruppenFussSpaltenüberschriften;
        private Label mLabelSpaltenüberschriftText;
        private Label mLabelSpaltenüberschriftBetrag;
        private TextBox mTextBoxDatum;
        private Label mLabelSpaltenüberschriftDatum;
        private TextBox mTextBoxBetragSummeTotal;
        private Label mLabelTotal;
        private Line mLineTotal2;
        private Label mLabelTitel;
        private Line mLineTotal1;
        private Line mLineSpaltenüberschriften1;

        #endregion

        /// <summary>
        /// Lays out a header with the title and column captions, a detail row with date, text and
        /// amount, and a footer with the total. The amount and total text boxes are filled from
        /// code, while mTextBoxDatum is bound to the "Datum" field.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2001_03_ZusatzblattAkonto));
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineSpaltenüberschriften2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxBetrag
            // 
			this.mTextBoxBetrag.CanShrink = true;
			resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            // 
            // mTextBoxText
            // 
			this.mTextBoxText.CanShrink = true;
			resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
            this.mTextBoxText.Name = "mTextBoxText";
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.DataField = "Datum";
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            // 
            // mLabelSpaltenüberschriftText
			//
            resources.ApplyResources(this.mLabelSpaltenüberschriftText, "mLabelSpaltenüberschriftText");
            this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
            // 
            // mLabelSpaltenüberschriftBetrag
			//
            resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
            this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            // 
            // mLabelSpaltenüberschriftDatum
			//
            resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
            this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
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
            this.mLineSpaltenüberschriften2.X2 = 6.54252F;
            this.mLineSpaltenüberschriften2.Y1 = 0.5019685F;
            this.mLineSpaltenüberschriften2.Y2 = 0.5019685F;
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
            // mLineTotal2
			//
			resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
			this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 6.692801F;
            this.mLineTotal2.Y1 = 0.2629921F;
            this.mLineTotal2.Y2 = 0.2629921F;
            // 
            // mLineTotal1
			//
			resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
			this.mLineTotal1.LineWeight = 1F;
            this.mLineTotal1.Name = "mLineTotal1";
            this.mLineTotal1.X1 = 0F;
            this.mLineTotal1.X2 = 6.692354F;
            this.mLineTotal1.Y1 = 0.06299213F;
            this.mLineTotal1.Y2 = 0.06299213F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetrag,
            this.mTextBoxText,
            this.mTextBoxDatum});
            this.Detail.Height = 0.3779528F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftText,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelSpaltenüberschriftDatum,
            this.mLabelTitel,
				this.mLineSpaltenüberschriften1,
			this.mLineSpaltenüberschriften2});
            this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfSpaltenüberschriften.Height = 0.596063F;
            this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.CanShrink = true;
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLineTotal2,
            this.mLineTotal1});
            this.GruppenFussSpaltenüberschriften.Height = 0.4582677F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B2001_03_ZusatzblattAkonto
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.692914F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

		/// <summary>
		/// Explicit IBericht implementation that forwards to the SectionReport Run.
		/// </summary>
		void IBericht.Run()
		{
			base.Run();
		}

		/// <summary>
		/// Explicit IBericht overload that forwards the syncDocument flag to the base Run.
		/// </summary>
		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}
	}
}
