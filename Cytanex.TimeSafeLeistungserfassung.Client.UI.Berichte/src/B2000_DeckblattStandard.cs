/*
 * Builds the printed cover sheet of one invoice on an ActiveReports SectionReport. A caller first
 * creates the decorator with ErzeugeDecorator and then calls Initialisiere. Data enters through
 * SetzeDatenquelle<T>(T), which sets the decorator's currency and wraps one RechnungViewModel as a
 * one-element list of Rechnungsdaten. BerichtEreignis_ReportStart makes the first list element the
 * decorator's current record. The column-header group's format hook then reads that record to name
 * and feed each sub report with its list of invoice entries. The layout stacks nested group
 * headers (summed and detailed blocks per category, subtotals, VAT, rounding, QR) before the
 * Detail section, and the decorator and DataSource are the state these steps share.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

using GrapeCity.ActiveReports;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Printable cover sheet for a single invoice. It implements the report interfaces and leaves
	/// data handling, current record and currency to the BerichtDecorator created by
	/// ErzeugeDecorator.
	/// </summary>
	public partial class B2000_DeckblattStandard : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Assigned this in the constructor; no other member of this class writes it.
		/// </summary>
		public B2000_DeckblattStandard mReport;
		/// <summary>
		/// Holds the current record, currency, filter criteria, context and culture adapter that
		/// the data, preview and event methods read and write; null until ErzeugeDecorator runs.
		/// </summary>
		BerichtDecorator mDecorator;
		/// <summary>
		/// Holds the grand total including VAT, payment terms, remarks and bank details.
		/// ActiveReports prints Detail once per record, and SetzeDatenquelle&lt;T&gt;(T) supplies
		/// exactly one record, so these appear once.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		/// <summary>
		/// Carries logo, recipient address, invoice number and dates, customer and VAT numbers,
		/// project and invoice texts, plus order date, order number and QR picture, which start
		/// hidden.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRechnung;
		private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        /// <summary>
        /// The page footer with this page counter starts hidden, like the page header, so the cover
        /// sheet prints without page numbers unless SeitenFuss is made visible.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRechnungsNummer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportZeitleistungenDetailliert;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPerDatum;
        /// <summary>
        /// Sits in MehrwertsteuerK, after the subtotal that follows ZuAbschläge and before the
        /// rounding block, and is fed the invoice's MWStEintrag list.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportMWSTEinträge;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKundenNummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungsNummer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPeriode;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEmpfängerAdresseLinks;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMWSTNummer;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKundenNummer;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMWSTNummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPerDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPeriode;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungstextDefinition;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungstextProjekt;
        /// <summary>
        /// Each category has a summed header (...SummiertK) and a details header holding a sub
        /// report (...DetailsK). As set in InitializeComponent, Zeitleistungen, Spesen and Material
        /// show the summed line with details hidden, while Pauschalen, Honorare, Akonto and
        /// ZuAbschläge show details with the summed line hidden.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ZeitleistungenSummiertK;
        /// <summary>
        /// Every footer ending in F is set hidden in InitializeComponent, QRRechnungF included.
        /// They complete the header/footer pairs, and with all of them hidden the printed content
        /// comes from the group headers, Detail and the report header.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter ZeitleistungenSummiertF;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitleistungen;
        /// <summary>
        /// Every Währung text box binds the Währung field and starts hidden, so the amounts print
        /// without a currency beside them unless the layout shows these boxes.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitleistungenSummiertWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitleistungenBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ZeitleistungenDetailsK;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter ZeitleistungenDetailsF;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ZwischensummeK;
        /// <summary>
        /// The first subtotal binds TotalErtragOhneZuAbschlägeExklMWST. It prints after the Akonto
        /// block and before the ZuAbschläge block, so those amounts are not yet part of it.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZwischensummeTitel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalExklMWStWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZwischensummeBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalExklMWST;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter ZwischensummeF;
        /// <summary>
        /// The grand total in Detail binds TotalErtragInklMWST and prints after the VAT and
        /// rounding headers, because all group headers come before Detail.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalTitel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalInklMWStWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalInklMWST1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZahlungskonditionen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBemerkungen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader MaterialSummiertK;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter MaterialSummiertF;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMaterial;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMaterialSummiertWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMaterialBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader MaterialDetailsK;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportMaterialDetailliert;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter MaterialDetailsF;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader SpesenSummiertK;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter SpesenSummiertF;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader SpesenDetailsK;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter SpesenDetailsF;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader PauschalenSummiertK;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter PauschalenSummiertF;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader PauschalenDetailsK;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter PauschalenDetailsF;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader HonorareSummiertK;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter HonorareSummiertF;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader HonorareDetailsK;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter HonorareDetailsF;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSpesenSummiertWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSpesenBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportSpesenDetailliert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPauschalen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPauschalenSummiertWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPauschalenBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportPauschalenDetailliert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHonorare;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHonorareSummiertWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHonorareBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportHonorareDetailliert;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader AkontoSummiertK;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAkonto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAkontoSummiertWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAkontoBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter AkontoSummiertF;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader AkontoDetailsK;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportAkontoDetailliert;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter AkontoDetailsF;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalInklMWST2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRechnungsdatum;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelLeistung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBetragInWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMenge;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiter;
        /// <summary>
        /// These order fields bind dotted paths into the nested _RechnungViewModel of the
        /// Rechnungsdaten record; both fields and their labels start hidden.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBestelldatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBestelldatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBestellnummer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBestellnummer;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader MehrwertsteuerK;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter MehrwertsteuerF;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ZuAbschlägeSummiertK;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZuAbschläge;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZuAbschlägeSummiertWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZuAbschlägeBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter ZuAbschlägeSummiertF;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ZuAbschlägeDetailsK;
        /// <summary>
        /// Gets the same lump-sum report class as mSubReportPauschalenDetailliert; the two differ
        /// only by the TLumpSum list they receive.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportZuAbschlägeDetailliert;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter ZuAbschlägeDetailsF;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ZwischensummeNachZuAbschlägenK;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineZwischensummeZuAbschläge;
        /// <summary>
        /// After the ZuAbschläge block this title binds LabelTotalExklMWST and its amount binds
        /// TotalErtragExklMWST, the second subtotal before VAT.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZwischensummeZuAbschlägeTitel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZwischensummeNachZuAbschlägenWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZwischensummeNachZuAbschlägenBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter ZwischensummeNachZuAbschlägenF;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBankverbindung;
        /// <summary>
        /// QRRechnungK is an empty, hidden, zero-height header; the QR sub report lives in its
        /// footer QRRechnungF instead.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader QRRechnungK;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter QRRechnungF;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportQRRechnung;
        /// <summary>
        /// Hidden picture in the report header whose image comes from the resource file; the QR
        /// slip itself is the sub report mSubReportQRRechnung.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture mPictureQRCode;
        /// <summary>
        /// The rounding block prints after VAT and before the QR header, binding the
        /// Rundungsdifferenz amount and its label.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader RundungsdifferenzK;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRundungsdifferenzTitel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRundungsdifferenzWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRundungsdifferenz;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter RundungsdifferenzF; 
        
        public B2000_DeckblattStandard()
		{
			//
			// Required for ActiveReports Designer support
			//
			InitializeComponent();
			// The public field points back at this instance, so code holding only the field
			// reaches the report itself.
			mReport = this;
		}

		#region Werte
		public System.Drawing.Bitmap SymbolKlein
		{
			get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
		}

		public System.Drawing.Bitmap SymbolGross
		{
			get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
		}

		/// <summary>
		/// Export to Excel is not offered for this layout.
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}



		/// <summary>
		/// Returns null until ErzeugeDecorator has run, and the most recent decorator after
		/// repeated calls.
		/// </summary>
		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		/// <summary>
		/// Each call replaces the previous decorator. Filter state and current record held by the
		/// old one are lost.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			// The decorator is built from context and definition alone; this report is handed to
			// it later, in Initialisiere.
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			// ErzeugeDecorator must be called before Initialisiere. Without it, every other member
			// that uses mDecorator fails.
			if (mDecorator == null)
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

			mDecorator.Initialisiere(this);
		}

		/// <summary>
		/// This has the same precondition as Initialisiere: a decorator must already exist.
		/// </summary>
		public void ReInitialisiere()
		{
			// Unlike Initialisiere there is no null check, so a missing decorator surfaces here as
			// a NullReferenceException.
			mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// Any filter criteria are accepted. Invoice selection is validated elsewhere, not by this
		/// report.
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// No extra permission check applies to this report. Access is granted for any criteria.
		/// </summary>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public IList DatenQuelle
		{
			// This returns null when DataSource is not an IList, and ReportStart treats null as no
			// data.
			get { return DataSource as IList; }
			// The setter takes any IList or null; a non-list value assigned to DataSource directly
			// makes the getter return null.
			set { DataSource = value; }
		}

		/// <summary>
		/// T only fits the interface signature. The sole runtime type accepted is
		/// RechnungViewModel, and anything else throws AllgemeineException with
		/// TypKonversionFehlgeschlagen.
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
            // The 'is' test also fails for null, so a null element throws here rather than later
            // in the cast.
            if (!(pElement is RechnungViewModel))
                throw new AllgemeineException(AllgemeineException.ExDetail.TypKonversionFehlgeschlagen, "Falscher Datentyp");

            var lRechnung = pElement as RechnungViewModel;
            // The currency is written to the decorator before the data object is built, so both
            // use this invoice's master currency.
            mDecorator.Währung = lRechnung.Rechnung.TMasterCurrency;
            // A single invoice is wrapped in a one-element list because the report's DataSource is
            // always a list. This is the shape DatenquelleTyp declares.
            var lSammel = new List<Rechnungsdaten>();
            // Context and culture adapter come from the decorator, so this overload also needs
            // ErzeugeDecorator to have run.
            lSammel.Add(new Rechnungsdaten(mDecorator.Kontext, lRechnung, mDecorator.KulturAdapter));
            // The explicit type argument is required. Without it, overload resolution prefers
            // SetzeDatenquelle<T>(T) with T = List<Rechnungsdaten>, because an identity conversion
            // beats the conversion to IList<T>. That call would fail the type check above and
            // throw.
            SetzeDatenquelle<Rechnungsdaten>(lSammel);
		}

		/// <summary>
		/// The list is used as is. ActiveReports iterates it as the record set.
		/// </summary>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			// No element type check happens here. BerichtEreignis_ReportStart later casts the
			// first element to Rechnungsdaten, so a list of another type fails only at report
			// start.
			DataSource = pElemente;
		}

		/// <summary>
		/// Filter criteria do not feed this report. Data only arrives through the typed overloads.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{ }

		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
            // The report is offered only for invoice objects of exactly type TInvoice. Derived
            // types do not match because Equals compares the exact Type.
            return typeof(TInvoice).Equals(pObjektTyp);
		}

		public bool IstVorschauVerfügbar
		{
			// false here means no preview is offered from the selection list. Preview goes through
			// ZeigeAnMitFilter instead.
			get { return false; }
		}

		public bool LayoutImportExportMöglich
		{
			get { return true; }
		}

		public bool IstHauptbericht
		{
			get { return true; }
		}

		/// <summary>
		/// DatenquelleTyp names the element type of the list in DataSource. DatenquelleTypBasis
		/// names the entity type TInvoice, which IstAufrufbarFürObjekt also checks.
		/// </summary>
		public Type DatenquelleTyp
		{
			get { return typeof(Rechnungsdaten); }
		}

		public Type DatenquelleTypBasis
		{
            get { return typeof(TInvoice); }
		}

		/// <summary>
		/// This starts with an empty criteria set, so only the defaults from the filter logic
		/// apply.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}
		///<summary>
		///	Zeigt die Vorschau im Vorschaufenster pVorschaufenster an.
		///</summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
            // This must be set before FilterControlsStandardLogik is built, because that
            // constructor reads mDecorator.Filterkriterien.
            mDecorator.Filterkriterien = pFilterkriterien;

            // The dialog is only a helper for loading and printing. The using block disposes it
            // once the preview has been produced.
            using (var lFilterDialogHelp = new FilterDialogBasis())
            {
                lFilterDialogHelp.Bericht = this;
                lFilterDialogHelp.Vorschaufenster = pVorschaufenster;

                // The filter logic is built over the helper's own FilterControls and receives the
                // criteria that were just stored in the decorator.
                IFilterControlsLogik lFilterkriterienLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialogHelp.FilterControls, mDecorator.Filterkriterien);
                lFilterDialogHelp.FilterControlsLogik = lFilterkriterienLogik;

                // The custom invoice report criterion is passed on as a hidden criterion. It keeps
                // its effect without appearing as an editable control in the dialog.
                if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.CustomInvoiceReport))
                    lFilterkriterienLogik.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.CustomInvoiceReport, mDecorator.Filterkriterien[FilterkriteriumArt.CustomInvoiceReport]);

                // Data must be loaded before Drucke, otherwise the preview renders without a data
                // source.
                lFilterDialogHelp.LadeDaten();
                // Output goes to the preview window given by the caller, selected through
                // FilterDialogBasis.Ausgaben.VorschauFenster.
                lFilterDialogHelp.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
            }
		}

		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}

		public bool HatBenutzerGenügendRechte
		{
			get { return true; }
		}

		/// <summary>
		/// A new BerichtTyp is created on each access. Compare by value, not by reference.
		/// </summary>
		public BerichtTyp Typ
		{
			get { return new BerichtTyp(BerichtTyp.Konstanten.Zeitleistung); }
		}

		public bool IstIndividuell
		{
			get { return false; }
		}


		/// <summary>
		/// This runs once at report start, before any section formats, which is why the current
		/// record is fixed here.
		/// </summary>
		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			// With a null or empty source the current record is cleared instead of keeping one
			// from an earlier run.
			if (DatenQuelle != null && DatenQuelle.Count > 0)
            {
                // Only the first element becomes the current record. The cover sheet describes one
                // invoice, and SetzeDatenquelle<T>(T) always supplies a list of exactly one.
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
                // The invoice number is put in front of the existing document name so the preview
                // or export is named after the invoice. The cast assumes the list holds
                // Rechnungsdaten, which SetzeDatenquelle<T>(T) guarantees.
                Document.Name = ((Rechnungsdaten)mDecorator.AktuellerDatensatz).RechnungsNummer + " " + Document.Name;
            }
            else
				mDecorator.AktuellerDatensatz = null;
		}

		public void BerichtEreignis_BerichtKopf_Format()
		{ }

		public void BerichtEreignis_SeitenKopf_Format()
		{ }

		/// <summary>
		/// The first group header links the sub reports: each receives its entries of the invoice
		/// (Rechnungsdaten), the VAT group its VAT lines, the QR footer the QR bill.
		/// </summary>
		public void BerichtEreignis_GruppenKopfSpaltenüberschriften_Format()
		{
			// The cast needs the Rechnungsdaten record set in BerichtEreignis_ReportStart. With an
			// empty source that record is null, and the entry lists below are then read from null.
			Rechnungsdaten lDaten = (Rechnungsdaten)mDecorator.AktuellerDatensatz;
			// Each sub report control receives the simple class name of its report type
			// (Type.Name, without namespace), and all names are set before the decorator builds
			// any sub report below.
			mSubReportZeitleistungenDetailliert.ReportName = typeof(B2000_04_ZeitleistungenAufDeckblatt).Name;
			mSubReportSpesenDetailliert.ReportName = typeof(B2000_06_SpesenAufDeckblatt).Name;
			mSubReportMaterialDetailliert.ReportName = typeof(B2000_05_MaterialAufDeckblatt).Name;
			mSubReportPauschalenDetailliert.ReportName = typeof(B2000_01_PauschalenAufDeckblatt).Name;
			mSubReportHonorareDetailliert.ReportName = typeof(B2000_02_HonorareAufDeckblatt).Name;
			mSubReportAkontoDetailliert.ReportName = typeof(B2000_03_AkontoAufDeckblatt).Name;
			// The ZuAbschläge control gets the same lump-sum report class as the Pauschalen
			// control; both are fed TLumpSum lists.
			mSubReportZuAbschlägeDetailliert.ReportName = typeof(B2000_01_PauschalenAufDeckblatt).Name;
			mSubReportMWSTEinträge.ReportName = typeof(B2000_10_MWSTEinträge).Name;
			// The ?. operator skips SetzeDatenquelle when ErzeugeUnterbericht returns null, so
			// that block stays without data instead of throwing.
			mDecorator.ErzeugeUnterbericht(mSubReportZeitleistungenDetailliert)?.SetzeDatenquelle<TTimeService>(lDaten.Zeiteinträge);
			mDecorator.ErzeugeUnterbericht(mSubReportSpesenDetailliert)?.SetzeDatenquelle<TExpenseService>(lDaten.Speseneinträge);
			mDecorator.ErzeugeUnterbericht(mSubReportMaterialDetailliert)?.SetzeDatenquelle<TMaterialService>(lDaten.Materialeinträge);
			// Lump sums arrive as two lists: PauschalenOhneZuAbschläge here, and ZuAbschläge for
			// the block after the first subtotal. This matches the PauschalenOhneZuAbschlägeTotal
			// field bound in PauschalenSummiertK.
			mDecorator.ErzeugeUnterbericht(mSubReportPauschalenDetailliert)?.SetzeDatenquelle<TLumpSum>(lDaten.PauschalenOhneZuAbschläge);
			mDecorator.ErzeugeUnterbericht(mSubReportHonorareDetailliert)?.SetzeDatenquelle<TFee>(lDaten.Honorare);
			mDecorator.ErzeugeUnterbericht(mSubReportAkontoDetailliert)?.SetzeDatenquelle<TAccPayment>(lDaten.Akontoeinträge);
			mDecorator.ErzeugeUnterbericht(mSubReportZuAbschlägeDetailliert)?.SetzeDatenquelle<TLumpSum>(lDaten.ZuAbschläge);
			mDecorator.ErzeugeUnterbericht(mSubReportMWSTEinträge)?.SetzeDatenquelle<MWStEintrag>(lDaten.MWSTEinträge);
			// A layout that shows the QR footer gets the invoice's QR bill, as the QR sheet B2021 builds it.
			if (QRRechnungF.Visible)
			{
				// QRRechnungF is set hidden in InitializeComponent, so this branch runs only when
				// the footer has been made visible after construction.
				mSubReportQRRechnung.ReportName = typeof(B2021_01_QRRechnung).Name;
				// The payment reference is derived from the invoice entity, and the QR code data
				// from the view model plus that reference. QRRechnungsdaten bundles both with
				// lDaten as the sub report's single data element.
				mDecorator.ErzeugeUnterbericht(mSubReportQRRechnung)?.SetzeDatenquelle(new QRRechnungsdaten(Server.DomainLayer.Geschäftslogik.BcQRRechnung.ErzeugeSwissQRCodeDaten(lDaten._RechnungViewModel,
					Server.DomainLayer.Geschäftslogik.BcQRRechnungZahlung.ErzeugeZahlunsgreferenz(lDaten._Rechnung)), lDaten));
			}
		}

		/// <summary>
		/// These hooks are empty, so the sections they name get their content from bound
		/// DataFields, resource settings and the report script loaded in InitializeComponent.
		/// </summary>
		public void BerichtEreignis_DetailFormat()
		{ }

		public void BerichtEreignis_SeitenFuss_Format()
		{ }

		public void BerichtEreignis_BerichtFuss_Format()
		{ }

		/// <summary>
		/// The decorator advances the record on FetchData. pEOF tells it whether the source is
		/// exhausted.
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// An empty source needs nothing more here, because BerichtEreignis_ReportStart has already
		/// set the current record to null.
		/// </summary>
		public void BerichtEreignis_NoData()
		{ }
		#endregion //Werte



		/// <summary>
		/// This is wired to BerichtKopf.Format in InitializeComponent. Removing the method breaks
		/// that wiring.
		/// </summary>
		private void BerichtKopf_Format(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// There are no own resources to free. Disposal goes entirely to SectionReport.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code
        /// <summary>
        /// Section order matters. Headers are added top-down and their footers in exact reverse, so
        /// each header/footer pair nests. The only visible footer is QRRechnungF, which has
        /// PrintAtBottom, so the QR slip sits at the page bottom below Detail. Any section added
        /// later needs its header and footer in mirrored positions.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2000_DeckblattStandard));
            this.mTextBoxTotalTitel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalInklMWStWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineTotalInklMWST1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxZahlungskonditionen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBemerkungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineTotalInklMWST2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mSubReportZeitleistungenDetailliert = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mSubReportMWSTEinträge = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelRechnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelRechnungsNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelPerDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKundenNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxRechnungsNummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelPeriode = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxEmpfängerAdresseLinks = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelMWSTNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKundenNummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMWSTNummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPerDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPeriode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxRechnungstextDefinition = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxRechnungstextProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelRechnungsdatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitleistungenSummiertWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitleistungenBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZwischensummeTitel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalExklMWStWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZwischensummeBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineTotalExklMWST = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMaterialSummiertWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMaterialBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportMaterialDetailliert = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mTextBoxSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSpesenSummiertWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSpesenBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportSpesenDetailliert = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mTextBoxPauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPauschalenSummiertWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPauschalenBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportPauschalenDetailliert = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mTextBoxHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxHonorareSummiertWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxHonorareBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportHonorareDetailliert = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mTextBoxAkonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAkontoSummiertWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAkontoBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportAkontoDetailliert = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelMenge = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelLeistung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBetragInWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxBestelldatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelBestelldatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBestellnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelBestellnummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZuAbschläge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZuAbschlägeSummiertWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZuAbschlägeBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportZuAbschlägeDetailliert = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mLineZwischensummeZuAbschläge = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxZwischensummeZuAbschlägeTitel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZwischensummeNachZuAbschlägenWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZwischensummeNachZuAbschlägenBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBankverbindung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportQRRechnung = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mPictureQRCode = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mTextBoxRundungsdifferenzTitel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxRundungsdifferenzWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxRundungsdifferenz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.ZeitleistungenSummiertK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.ZeitleistungenSummiertF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ZeitleistungenDetailsK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.ZeitleistungenDetailsF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ZwischensummeK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.ZwischensummeF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.MaterialSummiertK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.MaterialSummiertF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.MaterialDetailsK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.MaterialDetailsF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.SpesenSummiertK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.SpesenSummiertF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.SpesenDetailsK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.SpesenDetailsF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.PauschalenSummiertK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.PauschalenSummiertF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.PauschalenDetailsK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.PauschalenDetailsF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.HonorareSummiertK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.HonorareSummiertF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.HonorareDetailsK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.HonorareDetailsF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.AkontoSummiertK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.AkontoSummiertF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.AkontoDetailsK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.AkontoDetailsF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.MehrwertsteuerK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.MehrwertsteuerF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ZuAbschlägeSummiertK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.ZuAbschlägeSummiertF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ZuAbschlägeDetailsK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.ZuAbschlägeDetailsF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ZwischensummeNachZuAbschlägenK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.ZwischensummeNachZuAbschlägenF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.QRRechnungK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.QRRechnungF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.RundungsdifferenzK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.RundungsdifferenzF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWStWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungskonditionen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBemerkungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPerDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKundenNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPeriode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEmpfängerAdresseLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMWSTNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMWSTNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPerDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPeriode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungstextDefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungstextProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsdatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitleistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitleistungenSummiertWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitleistungenBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensummeTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalExklMWStWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensummeBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaterialSummiertWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaterialBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenSummiertWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalenSummiertWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalenBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHonorareSummiertWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHonorareBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAkonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAkontoSummiertWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAkontoBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelLeistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBetragInWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBestelldatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBestelldatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBestellnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBestellnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuAbschläge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuAbschlägeSummiertWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuAbschlägeBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensummeZuAbschlägeTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensummeNachZuAbschlägenWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensummeNachZuAbschlägenBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBankverbindung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureQRCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRundungsdifferenzTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRundungsdifferenzWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRundungsdifferenz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxTotalTitel
            // 
            this.mTextBoxTotalTitel.DataField = "LabelTotalInklMWST";
            resources.ApplyResources(this.mTextBoxTotalTitel, "mTextBoxTotalTitel");
            this.mTextBoxTotalTitel.Name = "mTextBoxTotalTitel";
            // 
            // mTextBoxTotalInklMWStWährung
            // 
            this.mTextBoxTotalInklMWStWährung.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxTotalInklMWStWährung, "mTextBoxTotalInklMWStWährung");
            this.mTextBoxTotalInklMWStWährung.Name = "mTextBoxTotalInklMWStWährung";
            this.mTextBoxTotalInklMWStWährung.Visible = false;
            // 
            // mTextBoxTotalBetrag
            // 
            this.mTextBoxTotalBetrag.DataField = "TotalErtragInklMWST";
            resources.ApplyResources(this.mTextBoxTotalBetrag, "mTextBoxTotalBetrag");
            this.mTextBoxTotalBetrag.Name = "mTextBoxTotalBetrag";
            // 
            // mLineTotalInklMWST1
            // 
            resources.ApplyResources(this.mLineTotalInklMWST1, "mLineTotalInklMWST1");
            this.mLineTotalInklMWST1.LineWeight = 1F;
            this.mLineTotalInklMWST1.Name = "mLineTotalInklMWST1";
            this.mLineTotalInklMWST1.X1 = 0.002755906F;
            this.mLineTotalInklMWST1.X2 = 6.596851F;
            this.mLineTotalInklMWST1.Y1 = 0.0519685F;
            this.mLineTotalInklMWST1.Y2 = 0.0519685F;
            // 
            // mTextBoxZahlungskonditionen
            // 
            this.mTextBoxZahlungskonditionen.CanShrink = true;
            this.mTextBoxZahlungskonditionen.DataField = "Zahlungskonditionen";
            resources.ApplyResources(this.mTextBoxZahlungskonditionen, "mTextBoxZahlungskonditionen");
            this.mTextBoxZahlungskonditionen.Name = "mTextBoxZahlungskonditionen";
            // 
            // mTextBoxBemerkungen
            // 
            this.mTextBoxBemerkungen.CanShrink = true;
            this.mTextBoxBemerkungen.DataField = "Bemerkungen";
            resources.ApplyResources(this.mTextBoxBemerkungen, "mTextBoxBemerkungen");
            this.mTextBoxBemerkungen.Name = "mTextBoxBemerkungen";
            // 
            // mLineTotalInklMWST2
            // 
            resources.ApplyResources(this.mLineTotalInklMWST2, "mLineTotalInklMWST2");
            this.mLineTotalInklMWST2.LineWeight = 1F;
            this.mLineTotalInklMWST2.Name = "mLineTotalInklMWST2";
            this.mLineTotalInklMWST2.X1 = 0F;
            this.mLineTotalInklMWST2.X2 = 6.594094F;
            this.mLineTotalInklMWST2.Y1 = 0.3559055F;
            this.mLineTotalInklMWST2.Y2 = 0.3559055F;
            // 
            // mSubReportZeitleistungenDetailliert
            // 
            this.mSubReportZeitleistungenDetailliert.CloseBorder = false;
            resources.ApplyResources(this.mSubReportZeitleistungenDetailliert, "mSubReportZeitleistungenDetailliert");
            this.mSubReportZeitleistungenDetailliert.Name = "mSubReportZeitleistungenDetailliert";
            this.mSubReportZeitleistungenDetailliert.Report = null;
            this.mSubReportZeitleistungenDetailliert.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
            // 
            // mSubReportMWSTEinträge
            // 
            this.mSubReportMWSTEinträge.CloseBorder = false;
            resources.ApplyResources(this.mSubReportMWSTEinträge, "mSubReportMWSTEinträge");
            this.mSubReportMWSTEinträge.Name = "mSubReportMWSTEinträge";
            this.mSubReportMWSTEinträge.Report = null;
            this.mSubReportMWSTEinträge.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.ImageBase64String = resources.GetString("mKundenlogo.ImageBase64String");
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
            // 
            // mLabelRechnung
            // 
            resources.ApplyResources(this.mLabelRechnung, "mLabelRechnung");
            this.mLabelRechnung.DataField = "LabelRechnung";
            this.mLabelRechnung.Name = "mLabelRechnung";
            // 
            // mLabelRechnungsNummer
            // 
            resources.ApplyResources(this.mLabelRechnungsNummer, "mLabelRechnungsNummer");
            this.mLabelRechnungsNummer.DataField = "LabelRechnungsNr";
            this.mLabelRechnungsNummer.Name = "mLabelRechnungsNummer";
            // 
            // mLabelProjekt
            // 
            resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
            this.mLabelProjekt.DataField = "ProjektLabel";
            this.mLabelProjekt.Name = "mLabelProjekt";
            // 
            // mTextBoxProjekt
            // 
            this.mTextBoxProjekt.DataField = "Projekt";
            resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            this.mTextBoxProjekt.Tag = "DataField \"ProjektOhneNr \" für Bezeichung ohne Nummer, DataField \"ProjektNr\" für" +
    " Projektnummer";
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.DataField = "RechnungsDatum";
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 6.596851F;
            this.mLineBerichtKopf.Y1 = 3.980708F;
            this.mLineBerichtKopf.Y2 = 3.980708F;
            // 
            // mLabelPerDatum
            // 
            resources.ApplyResources(this.mLabelPerDatum, "mLabelPerDatum");
            this.mLabelPerDatum.DataField = "LabelAbgerechnetPer";
            this.mLabelPerDatum.Name = "mLabelPerDatum";
            // 
            // mLabelKundenNummer
            // 
            resources.ApplyResources(this.mLabelKundenNummer, "mLabelKundenNummer");
            this.mLabelKundenNummer.DataField = "LabelKundenNr";
            this.mLabelKundenNummer.Name = "mLabelKundenNummer";
            // 
            // mTextBoxRechnungsNummer
            // 
            this.mTextBoxRechnungsNummer.DataField = "RechnungsNummer";
            resources.ApplyResources(this.mTextBoxRechnungsNummer, "mTextBoxRechnungsNummer");
            this.mTextBoxRechnungsNummer.Name = "mTextBoxRechnungsNummer";
            // 
            // mLabelPeriode
            // 
            resources.ApplyResources(this.mLabelPeriode, "mLabelPeriode");
            this.mLabelPeriode.DataField = "LabelPeriode";
            this.mLabelPeriode.Name = "mLabelPeriode";
            // 
            // mTextBoxEmpfängerAdresseLinks
            // 
            this.mTextBoxEmpfängerAdresseLinks.DataField = "EmpfängerAdresse";
            resources.ApplyResources(this.mTextBoxEmpfängerAdresseLinks, "mTextBoxEmpfängerAdresseLinks");
            this.mTextBoxEmpfängerAdresseLinks.Name = "mTextBoxEmpfängerAdresseLinks";
            // 
            // mLabelMWSTNummer
            // 
            resources.ApplyResources(this.mLabelMWSTNummer, "mLabelMWSTNummer");
            this.mLabelMWSTNummer.DataField = "LabelMWStNr";
            this.mLabelMWSTNummer.Name = "mLabelMWSTNummer";
            // 
            // mTextBoxKundenNummer
            // 
            this.mTextBoxKundenNummer.DataField = "KundenNummer";
            resources.ApplyResources(this.mTextBoxKundenNummer, "mTextBoxKundenNummer");
            this.mTextBoxKundenNummer.Name = "mTextBoxKundenNummer";
            // 
            // mTextBoxMWSTNummer
            // 
            this.mTextBoxMWSTNummer.DataField = "MWSTNummer";
            resources.ApplyResources(this.mTextBoxMWSTNummer, "mTextBoxMWSTNummer");
            this.mTextBoxMWSTNummer.Name = "mTextBoxMWSTNummer";
            // 
            // mTextBoxPerDatum
            // 
            this.mTextBoxPerDatum.DataField = "PerDatum";
            resources.ApplyResources(this.mTextBoxPerDatum, "mTextBoxPerDatum");
            this.mTextBoxPerDatum.Name = "mTextBoxPerDatum";
            // 
            // mTextBoxPeriode
            // 
            this.mTextBoxPeriode.DataField = "Periode";
            resources.ApplyResources(this.mTextBoxPeriode, "mTextBoxPeriode");
            this.mTextBoxPeriode.Name = "mTextBoxPeriode";
            // 
            // mTextBoxRechnungstextDefinition
            // 
            this.mTextBoxRechnungstextDefinition.CanShrink = true;
            this.mTextBoxRechnungstextDefinition.DataField = "RechnungstextRechnung";
            resources.ApplyResources(this.mTextBoxRechnungstextDefinition, "mTextBoxRechnungstextDefinition");
            this.mTextBoxRechnungstextDefinition.Name = "mTextBoxRechnungstextDefinition";
            // 
            // mTextBoxRechnungstextProjekt
            // 
            this.mTextBoxRechnungstextProjekt.CanShrink = true;
            this.mTextBoxRechnungstextProjekt.DataField = "RechnungstextProjekt";
            resources.ApplyResources(this.mTextBoxRechnungstextProjekt, "mTextBoxRechnungstextProjekt");
            this.mTextBoxRechnungstextProjekt.Name = "mTextBoxRechnungstextProjekt";
            // 
            // mLabelRechnungsdatum
            // 
            resources.ApplyResources(this.mLabelRechnungsdatum, "mLabelRechnungsdatum");
            this.mLabelRechnungsdatum.DataField = "LabelRechnungsdatum";
            this.mLabelRechnungsdatum.Name = "mLabelRechnungsdatum";
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
            this.mLabelFuss.Name = "mLabelFuss";
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mLineSeitenFuss
            // 
            resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 6.59685F;
            this.mLineSeitenFuss.Y1 = 0.07874016F;
            this.mLineSeitenFuss.Y2 = 0.07874016F;
            // 
            // mTextBoxZeitleistungen
            // 
            this.mTextBoxZeitleistungen.DataField = "ZeitleistungenLabel";
            resources.ApplyResources(this.mTextBoxZeitleistungen, "mTextBoxZeitleistungen");
            this.mTextBoxZeitleistungen.Name = "mTextBoxZeitleistungen";
            // 
            // mTextBoxZeitleistungenSummiertWährung
            // 
            this.mTextBoxZeitleistungenSummiertWährung.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxZeitleistungenSummiertWährung, "mTextBoxZeitleistungenSummiertWährung");
            this.mTextBoxZeitleistungenSummiertWährung.Name = "mTextBoxZeitleistungenSummiertWährung";
            this.mTextBoxZeitleistungenSummiertWährung.Visible = false;
            // 
            // mTextBoxZeitleistungenBetrag
            // 
            this.mTextBoxZeitleistungenBetrag.DataField = "ZeitleistungenTotal";
            resources.ApplyResources(this.mTextBoxZeitleistungenBetrag, "mTextBoxZeitleistungenBetrag");
            this.mTextBoxZeitleistungenBetrag.Name = "mTextBoxZeitleistungenBetrag";
            // 
            // mTextBoxZwischensummeTitel
            // 
            this.mTextBoxZwischensummeTitel.DataField = "LabelZwischensumme";
            resources.ApplyResources(this.mTextBoxZwischensummeTitel, "mTextBoxZwischensummeTitel");
            this.mTextBoxZwischensummeTitel.Name = "mTextBoxZwischensummeTitel";
            // 
            // mTextBoxTotalExklMWStWährung
            // 
            this.mTextBoxTotalExklMWStWährung.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxTotalExklMWStWährung, "mTextBoxTotalExklMWStWährung");
            this.mTextBoxTotalExklMWStWährung.Name = "mTextBoxTotalExklMWStWährung";
            this.mTextBoxTotalExklMWStWährung.Visible = false;
            // 
            // mTextBoxZwischensummeBetrag
            // 
            this.mTextBoxZwischensummeBetrag.DataField = "TotalErtragOhneZuAbschlägeExklMWST";
            resources.ApplyResources(this.mTextBoxZwischensummeBetrag, "mTextBoxZwischensummeBetrag");
            this.mTextBoxZwischensummeBetrag.Name = "mTextBoxZwischensummeBetrag";
            // 
            // mLineTotalExklMWST
            // 
            resources.ApplyResources(this.mLineTotalExklMWST, "mLineTotalExklMWST");
            this.mLineTotalExklMWST.LineWeight = 1F;
            this.mLineTotalExklMWST.Name = "mLineTotalExklMWST";
            this.mLineTotalExklMWST.X1 = 0.002755906F;
            this.mLineTotalExklMWST.X2 = 6.596851F;
            this.mLineTotalExklMWST.Y1 = 0.0519685F;
            this.mLineTotalExklMWST.Y2 = 0.0519685F;
            // 
            // mTextBoxMaterial
            // 
            this.mTextBoxMaterial.DataField = "MaterialleistungenLabel";
            resources.ApplyResources(this.mTextBoxMaterial, "mTextBoxMaterial");
            this.mTextBoxMaterial.Name = "mTextBoxMaterial";
            // 
            // mTextBoxMaterialSummiertWährung
            // 
            this.mTextBoxMaterialSummiertWährung.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxMaterialSummiertWährung, "mTextBoxMaterialSummiertWährung");
            this.mTextBoxMaterialSummiertWährung.Name = "mTextBoxMaterialSummiertWährung";
            this.mTextBoxMaterialSummiertWährung.Visible = false;
            // 
            // mTextBoxMaterialBetrag
            // 
            this.mTextBoxMaterialBetrag.DataField = "MaterialleistungenTotal";
            resources.ApplyResources(this.mTextBoxMaterialBetrag, "mTextBoxMaterialBetrag");
            this.mTextBoxMaterialBetrag.Name = "mTextBoxMaterialBetrag";
            // 
            // mSubReportMaterialDetailliert
            // 
            this.mSubReportMaterialDetailliert.CloseBorder = false;
            resources.ApplyResources(this.mSubReportMaterialDetailliert, "mSubReportMaterialDetailliert");
            this.mSubReportMaterialDetailliert.Name = "mSubReportMaterialDetailliert";
            this.mSubReportMaterialDetailliert.Report = null;
            this.mSubReportMaterialDetailliert.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
            // 
            // mTextBoxSpesen
            // 
            this.mTextBoxSpesen.DataField = "SpesenLabel";
            resources.ApplyResources(this.mTextBoxSpesen, "mTextBoxSpesen");
            this.mTextBoxSpesen.Name = "mTextBoxSpesen";
            // 
            // mTextBoxSpesenSummiertWährung
            // 
            this.mTextBoxSpesenSummiertWährung.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxSpesenSummiertWährung, "mTextBoxSpesenSummiertWährung");
            this.mTextBoxSpesenSummiertWährung.Name = "mTextBoxSpesenSummiertWährung";
            this.mTextBoxSpesenSummiertWährung.Visible = false;
            // 
            // mTextBoxSpesenBetrag
            // 
            this.mTextBoxSpesenBetrag.DataField = "SpesenTotal";
            resources.ApplyResources(this.mTextBoxSpesenBetrag, "mTextBoxSpesenBetrag");
            this.mTextBoxSpesenBetrag.Name = "mTextBoxSpesenBetrag";
            // 
            // mSubReportSpesenDetailliert
            // 
            this.mSubReportSpesenDetailliert.CloseBorder = false;
            resources.ApplyResources(this.mSubReportSpesenDetailliert, "mSubReportSpesenDetailliert");
            this.mSubReportSpesenDetailliert.Name = "mSubReportSpesenDetailliert";
            this.mSubReportSpesenDetailliert.Report = null;
            this.mSubReportSpesenDetailliert.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
            // 
            // mTextBoxPauschalen
            // 
            this.mTextBoxPauschalen.DataField = "PauschalenLabel";
            resources.ApplyResources(this.mTextBoxPauschalen, "mTextBoxPauschalen");
            this.mTextBoxPauschalen.Name = "mTextBoxPauschalen";
            // 
            // mTextBoxPauschalenSummiertWährung
            // 
            this.mTextBoxPauschalenSummiertWährung.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxPauschalenSummiertWährung, "mTextBoxPauschalenSummiertWährung");
            this.mTextBoxPauschalenSummiertWährung.Name = "mTextBoxPauschalenSummiertWährung";
            this.mTextBoxPauschalenSummiertWährung.Visible = false;
            // 
            // mTextBoxPauschalenBetrag
            // 
            this.mTextBoxPauschalenBetrag.DataField = "PauschalenOhneZuAbschlägeTotal";
            resources.ApplyResources(this.mTextBoxPauschalenBetrag, "mTextBoxPauschalenBetrag");
            this.mTextBoxPauschalenBetrag.Name = "mTextBoxPauschalenBetrag";
            // 
            // mSubReportPauschalenDetailliert
            // 
            this.mSubReportPauschalenDetailliert.CloseBorder = false;
            resources.ApplyResources(this.mSubReportPauschalenDetailliert, "mSubReportPauschalenDetailliert");
            this.mSubReportPauschalenDetailliert.Name = "mSubReportPauschalenDetailliert";
            this.mSubReportPauschalenDetailliert.Report = null;
            this.mSubReportPauschalenDetailliert.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
            // 
            // mTextBoxHonorare
            // 
            this.mTextBoxHonorare.DataField = "HonorareLabel";
            resources.ApplyResources(this.mTextBoxHonorare, "mTextBoxHonorare");
            this.mTextBoxHonorare.Name = "mTextBoxHonorare";
            // 
            // mTextBoxHonorareSummiertWährung
            // 
            this.mTextBoxHonorareSummiertWährung.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxHonorareSummiertWährung, "mTextBoxHonorareSummiertWährung");
            this.mTextBoxHonorareSummiertWährung.Name = "mTextBoxHonorareSummiertWährung";
            this.mTextBoxHonorareSummiertWährung.Visible = false;
            // 
            // mTextBoxHonorareBetrag
            // 
            this.mTextBoxHonorareBetrag.DataField = "HonorareTotal";
            resources.ApplyResources(this.mTextBoxHonorareBetrag, "mTextBoxHonorareBetrag");
            this.mTextBoxHonorareBetrag.Name = "mTextBoxHonorareBetrag";
            // 
            // mSubReportHonorareDetailliert
            // 
            this.mSubReportHonorareDetailliert.CloseBorder = false;
            resources.ApplyResources(this.mSubReportHonorareDetailliert, "mSubReportHonorareDetailliert");
            this.mSubReportHonorareDetailliert.Name = "mSubReportHonorareDetailliert";
            this.mSubReportHonorareDetailliert.Report = null;
            this.mSubReportHonorareDetailliert.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
            // 
            // mTextBoxAkonto
            // 
            this.mTextBoxAkonto.DataField = "AkontoLabel";
            resources.ApplyResources(this.mTextBoxAkonto, "mTextBoxAkonto");
            this.mTextBoxAkonto.Name = "mTextBoxAkonto";
            // 
            // mTextBoxAkontoSummiertWährung
            // 
            this.mTextBoxAkontoSummiertWährung.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxAkontoSummiertWährung, "mTextBoxAkontoSummiertWährung");
            this.mTextBoxAkontoSummiertWährung.Name = "mTextBoxAkontoSummiertWährung";
            this.mTextBoxAkontoSummiertWährung.Visible = false;
            // 
            // mTextBoxAkontoBetrag
            // 
            this.mTextBoxAkontoBetrag.DataField = "AkontoTotal";
            resources.ApplyResources(this.mTextBoxAkontoBetrag, "mTextBoxAkontoBetrag");
            this.mTextBoxAkontoBetrag.Name = "mTextBoxAkontoBetrag";
            // 
            // mSubReportAkontoDetailliert
            // 
            this.mSubReportAkontoDetailliert.CloseBorder = false;
            resources.ApplyResources(this.mSubReportAkontoDetailliert, "mSubReportAkontoDetailliert");
            this.mSubReportAkontoDetailliert.Name = "mSubReportAkontoDetailliert";
            this.mSubReportAkontoDetailliert.Report = null;
            this.mSubReportAkontoDetailliert.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
            // 
            // mLabelMitarbeiter
            // 
            this.mLabelMitarbeiter.DataField = "LabelMitarbeiter";
            resources.ApplyResources(this.mLabelMitarbeiter, "mLabelMitarbeiter");
            this.mLabelMitarbeiter.Name = "mLabelMitarbeiter";
            // 
            // mLabelMenge
            // 
            this.mLabelMenge.DataField = "LabelMenge";
            resources.ApplyResources(this.mLabelMenge, "mLabelMenge");
            this.mLabelMenge.Name = "mLabelMenge";
            // 
            // mLabelLeistung
            // 
            this.mLabelLeistung.DataField = "LabelLeistung";
            resources.ApplyResources(this.mLabelLeistung, "mLabelLeistung");
            this.mLabelLeistung.Name = "mLabelLeistung";
            // 
            // mLabelBetragInWährung
            // 
            this.mLabelBetragInWährung.DataField = "LabelBetragInWährung";
            resources.ApplyResources(this.mLabelBetragInWährung, "mLabelBetragInWährung");
            this.mLabelBetragInWährung.Name = "mLabelBetragInWährung";
            // 
            // mLineSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 6.54252F;
            this.mLineSpaltenüberschriften.Y1 = 0.5F;
            this.mLineSpaltenüberschriften.Y2 = 0.5F;
            // 
            // mTextBoxBestelldatum
            // 
            this.mTextBoxBestelldatum.DataField = "_RechnungViewModel.Bestelldatum";
            resources.ApplyResources(this.mTextBoxBestelldatum, "mTextBoxBestelldatum");
            this.mTextBoxBestelldatum.Name = "mTextBoxBestelldatum";
            this.mTextBoxBestelldatum.Visible = false;
            // 
            // mLabelBestelldatum
            // 
            this.mLabelBestelldatum.DataField = "LabelBestelldatum";
            resources.ApplyResources(this.mLabelBestelldatum, "mLabelBestelldatum");
            this.mLabelBestelldatum.Name = "mLabelBestelldatum";
            this.mLabelBestelldatum.Visible = false;
            // 
            // mTextBoxBestellnummer
            // 
            this.mTextBoxBestellnummer.DataField = "_RechnungViewModel.Bestellnummer";
            resources.ApplyResources(this.mTextBoxBestellnummer, "mTextBoxBestellnummer");
            this.mTextBoxBestellnummer.Name = "mTextBoxBestellnummer";
            this.mTextBoxBestellnummer.Visible = false;
            // 
            // mLabelBestellnummer
            // 
            this.mLabelBestellnummer.DataField = "LabelBestellnummer";
            resources.ApplyResources(this.mLabelBestellnummer, "mLabelBestellnummer");
            this.mLabelBestellnummer.Name = "mLabelBestellnummer";
            this.mLabelBestellnummer.Visible = false;
            // 
            // mTextBoxZuAbschläge
            // 
            this.mTextBoxZuAbschläge.DataField = "ZuAbschlägeLabel";
            resources.ApplyResources(this.mTextBoxZuAbschläge, "mTextBoxZuAbschläge");
            this.mTextBoxZuAbschläge.Name = "mTextBoxZuAbschläge";
            // 
            // mTextBoxZuAbschlägeSummiertWährung
            // 
            this.mTextBoxZuAbschlägeSummiertWährung.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxZuAbschlägeSummiertWährung, "mTextBoxZuAbschlägeSummiertWährung");
            this.mTextBoxZuAbschlägeSummiertWährung.Name = "mTextBoxZuAbschlägeSummiertWährung";
            this.mTextBoxZuAbschlägeSummiertWährung.Visible = false;
            // 
            // mTextBoxZuAbschlägeBetrag
            // 
            this.mTextBoxZuAbschlägeBetrag.DataField = "ZuAbschlägeTotal";
            resources.ApplyResources(this.mTextBoxZuAbschlägeBetrag, "mTextBoxZuAbschlägeBetrag");
            this.mTextBoxZuAbschlägeBetrag.Name = "mTextBoxZuAbschlägeBetrag";
            // 
            // mSubReportZuAbschlägeDetailliert
            // 
            this.mSubReportZuAbschlägeDetailliert.CloseBorder = false;
            resources.ApplyResources(this.mSubReportZuAbschlägeDetailliert, "mSubReportZuAbschlägeDetailliert");
            this.mSubReportZuAbschlägeDetailliert.Name = "mSubReportZuAbschlägeDetailliert";
            this.mSubReportZuAbschlägeDetailliert.Report = null;
            this.mSubReportZuAbschlägeDetailliert.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
            // 
            // mLineZwischensummeZuAbschläge
            // 
            resources.ApplyResources(this.mLineZwischensummeZuAbschläge, "mLineZwischensummeZuAbschläge");
            this.mLineZwischensummeZuAbschläge.LineWeight = 1F;
            this.mLineZwischensummeZuAbschläge.Name = "mLineZwischensummeZuAbschläge";
            this.mLineZwischensummeZuAbschläge.X1 = 0.005511548F;
            this.mLineZwischensummeZuAbschläge.X2 = 6.599606F;
            this.mLineZwischensummeZuAbschläge.Y1 = 0.0519685F;
            this.mLineZwischensummeZuAbschläge.Y2 = 0.0519685F;
            // 
            // mTextBoxZwischensummeZuAbschlägeTitel
            // 
            this.mTextBoxZwischensummeZuAbschlägeTitel.DataField = "LabelTotalExklMWST";
            resources.ApplyResources(this.mTextBoxZwischensummeZuAbschlägeTitel, "mTextBoxZwischensummeZuAbschlägeTitel");
            this.mTextBoxZwischensummeZuAbschlägeTitel.Name = "mTextBoxZwischensummeZuAbschlägeTitel";
            // 
            // mTextBoxZwischensummeNachZuAbschlägenWährung
            // 
            this.mTextBoxZwischensummeNachZuAbschlägenWährung.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxZwischensummeNachZuAbschlägenWährung, "mTextBoxZwischensummeNachZuAbschlägenWährung");
            this.mTextBoxZwischensummeNachZuAbschlägenWährung.Name = "mTextBoxZwischensummeNachZuAbschlägenWährung";
            this.mTextBoxZwischensummeNachZuAbschlägenWährung.Visible = false;
            // 
            // mTextBoxZwischensummeNachZuAbschlägenBetrag
            // 
            this.mTextBoxZwischensummeNachZuAbschlägenBetrag.DataField = "TotalErtragExklMWST";
            resources.ApplyResources(this.mTextBoxZwischensummeNachZuAbschlägenBetrag, "mTextBoxZwischensummeNachZuAbschlägenBetrag");
            this.mTextBoxZwischensummeNachZuAbschlägenBetrag.Name = "mTextBoxZwischensummeNachZuAbschlägenBetrag";
            // 
            // mTextBoxBankverbindung
            // 
            this.mTextBoxBankverbindung.CanShrink = true;
            this.mTextBoxBankverbindung.DataField = "BankverbindungText";
            resources.ApplyResources(this.mTextBoxBankverbindung, "mTextBoxBankverbindung");
            this.mTextBoxBankverbindung.Name = "mTextBoxBankverbindung";
            // 
            // mSubReportQRRechnung
            // 
            this.mSubReportQRRechnung.CloseBorder = false;
            resources.ApplyResources(this.mSubReportQRRechnung, "mSubReportQRRechnung");
            this.mSubReportQRRechnung.Name = "mSubReportQRRechnung";
            this.mSubReportQRRechnung.Report = null;
            // 
            // mPictureQRCode
            // 
            resources.ApplyResources(this.mPictureQRCode, "mPictureQRCode");
            this.mPictureQRCode.ImageBase64String = resources.GetString("mPictureQRCode.ImageBase64String");
            this.mPictureQRCode.Name = "mPictureQRCode";
            this.mPictureQRCode.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
            this.mPictureQRCode.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.mPictureQRCode.Visible = false;
            // 
            // mTextBoxRundungsdifferenzTitel
            // 
            this.mTextBoxRundungsdifferenzTitel.DataField = "LabelRundungsdifferenz";
            resources.ApplyResources(this.mTextBoxRundungsdifferenzTitel, "mTextBoxRundungsdifferenzTitel");
            this.mTextBoxRundungsdifferenzTitel.Name = "mTextBoxRundungsdifferenzTitel";
            // 
            // mTextBoxRundungsdifferenzWährung
            // 
            this.mTextBoxRundungsdifferenzWährung.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxRundungsdifferenzWährung, "mTextBoxRundungsdifferenzWährung");
            this.mTextBoxRundungsdifferenzWährung.Name = "mTextBoxRundungsdifferenzWährung";
            this.mTextBoxRundungsdifferenzWährung.Visible = false;
            // 
            // mTextBoxRundungsdifferenz
            // 
            this.mTextBoxRundungsdifferenz.DataField = "Rundungsdifferenz";
            resources.ApplyResources(this.mTextBoxRundungsdifferenz, "mTextBoxRundungsdifferenz");
            this.mTextBoxRundungsdifferenz.Name = "mTextBoxRundungsdifferenz";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxTotalTitel,
            this.mTextBoxTotalInklMWStWährung,
            this.mTextBoxTotalBetrag,
            this.mLineTotalInklMWST1,
            this.mTextBoxZahlungskonditionen,
            this.mTextBoxBemerkungen,
            this.mLineTotalInklMWST2,
            this.mTextBoxBankverbindung});
            this.Detail.Height = 2.982939F;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.CanShrink = true;
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelRechnung,
            this.mLabelRechnungsNummer,
            this.mLabelProjekt,
            this.mTextBoxProjekt,
            this.mTextBoxDatum,
            this.mLineBerichtKopf,
            this.mLabelPerDatum,
            this.mLabelKundenNummer,
            this.mTextBoxRechnungsNummer,
            this.mLabelPeriode,
            this.mTextBoxEmpfängerAdresseLinks,
            this.mLabelMWSTNummer,
            this.mTextBoxKundenNummer,
            this.mTextBoxMWSTNummer,
            this.mTextBoxPerDatum,
            this.mTextBoxPeriode,
            this.mTextBoxRechnungstextDefinition,
            this.mTextBoxRechnungstextProjekt,
            this.mLabelRechnungsdatum,
            this.mTextBoxBestelldatum,
            this.mLabelBestelldatum,
            this.mTextBoxBestellnummer,
            this.mLabelBestellnummer,
            this.mPictureQRCode});
            this.BerichtKopf.Height = 4.624179F;
            this.BerichtKopf.Name = "BerichtKopf";
            this.BerichtKopf.Format += new System.EventHandler(this.BerichtKopf_Format);
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            this.BerichtFuss.Visible = false;
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.CanShrink = true;
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            this.SeitenKopf.Visible = false;
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3893701F;
            this.SeitenFuss.Name = "SeitenFuss";
            this.SeitenFuss.Visible = false;
            // 
            // ZeitleistungenSummiertK
            // 
            this.ZeitleistungenSummiertK.CanShrink = true;
            this.ZeitleistungenSummiertK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxZeitleistungen,
            this.mTextBoxZeitleistungenSummiertWährung,
            this.mTextBoxZeitleistungenBetrag});
            this.ZeitleistungenSummiertK.Height = 0.2F;
            this.ZeitleistungenSummiertK.Name = "ZeitleistungenSummiertK";
            this.ZeitleistungenSummiertK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszub" +
    "lenden";
            // 
            // ZeitleistungenSummiertF
            // 
            this.ZeitleistungenSummiertF.Height = 0F;
            this.ZeitleistungenSummiertF.Name = "ZeitleistungenSummiertF";
            this.ZeitleistungenSummiertF.Visible = false;
            // 
            // ZeitleistungenDetailsK
            // 
            this.ZeitleistungenDetailsK.CanShrink = true;
            this.ZeitleistungenDetailsK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportZeitleistungenDetailliert});
            this.ZeitleistungenDetailsK.Height = 0.3937008F;
            this.ZeitleistungenDetailsK.Name = "ZeitleistungenDetailsK";
            this.ZeitleistungenDetailsK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszub" +
    "lenden";
            this.ZeitleistungenDetailsK.Visible = false;
            // 
            // ZeitleistungenDetailsF
            // 
            this.ZeitleistungenDetailsF.Height = 0F;
            this.ZeitleistungenDetailsF.Name = "ZeitleistungenDetailsF";
            this.ZeitleistungenDetailsF.Visible = false;
            // 
            // ZwischensummeK
            // 
            this.ZwischensummeK.CanShrink = true;
            this.ZwischensummeK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxZwischensummeTitel,
            this.mTextBoxTotalExklMWStWährung,
            this.mTextBoxZwischensummeBetrag,
            this.mLineTotalExklMWST});
            this.ZwischensummeK.Height = 0.3937008F;
            this.ZwischensummeK.Name = "ZwischensummeK";
            this.ZwischensummeK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszub" +
    "lenden";
            // 
            // ZwischensummeF
            // 
            this.ZwischensummeF.Height = 0F;
            this.ZwischensummeF.Name = "ZwischensummeF";
            this.ZwischensummeF.Visible = false;
            // 
            // MaterialSummiertK
            // 
            this.MaterialSummiertK.CanShrink = true;
            this.MaterialSummiertK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxMaterial,
            this.mTextBoxMaterialSummiertWährung,
            this.mTextBoxMaterialBetrag});
            this.MaterialSummiertK.Height = 0.2F;
            this.MaterialSummiertK.Name = "MaterialSummiertK";
            this.MaterialSummiertK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszub" +
    "lenden";
            // 
            // MaterialSummiertF
            // 
            this.MaterialSummiertF.CanShrink = true;
            this.MaterialSummiertF.Height = 0F;
            this.MaterialSummiertF.Name = "MaterialSummiertF";
            this.MaterialSummiertF.Visible = false;
            // 
            // MaterialDetailsK
            // 
            this.MaterialDetailsK.CanShrink = true;
            this.MaterialDetailsK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportMaterialDetailliert});
            this.MaterialDetailsK.Height = 0.3937008F;
            this.MaterialDetailsK.Name = "MaterialDetailsK";
            this.MaterialDetailsK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszub" +
    "lenden";
            this.MaterialDetailsK.Visible = false;
            // 
            // MaterialDetailsF
            // 
            this.MaterialDetailsF.CanShrink = true;
            this.MaterialDetailsF.Height = 0F;
            this.MaterialDetailsF.Name = "MaterialDetailsF";
            this.MaterialDetailsF.Visible = false;
            // 
            // SpesenSummiertK
            // 
            this.SpesenSummiertK.CanShrink = true;
            this.SpesenSummiertK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxSpesen,
            this.mTextBoxSpesenSummiertWährung,
            this.mTextBoxSpesenBetrag});
            this.SpesenSummiertK.Height = 0.2F;
            this.SpesenSummiertK.Name = "SpesenSummiertK";
            this.SpesenSummiertK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszub" +
    "lenden";
            // 
            // SpesenSummiertF
            // 
            this.SpesenSummiertF.CanShrink = true;
            this.SpesenSummiertF.Height = 0F;
            this.SpesenSummiertF.Name = "SpesenSummiertF";
            this.SpesenSummiertF.Visible = false;
            // 
            // SpesenDetailsK
            // 
            this.SpesenDetailsK.CanShrink = true;
            this.SpesenDetailsK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportSpesenDetailliert});
            this.SpesenDetailsK.Height = 0.3937008F;
            this.SpesenDetailsK.Name = "SpesenDetailsK";
            this.SpesenDetailsK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszub" +
    "lenden";
            this.SpesenDetailsK.Visible = false;
            // 
            // SpesenDetailsF
            // 
            this.SpesenDetailsF.CanShrink = true;
            this.SpesenDetailsF.Height = 0F;
            this.SpesenDetailsF.Name = "SpesenDetailsF";
            this.SpesenDetailsF.Visible = false;
            // 
            // PauschalenSummiertK
            // 
            this.PauschalenSummiertK.CanShrink = true;
            this.PauschalenSummiertK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxPauschalen,
            this.mTextBoxPauschalenSummiertWährung,
            this.mTextBoxPauschalenBetrag});
            this.PauschalenSummiertK.Height = 0.2F;
            this.PauschalenSummiertK.Name = "PauschalenSummiertK";
            this.PauschalenSummiertK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszub" +
    "lenden";
            this.PauschalenSummiertK.Visible = false;
            // 
            // PauschalenSummiertF
            // 
            this.PauschalenSummiertF.CanShrink = true;
            this.PauschalenSummiertF.Height = 0F;
            this.PauschalenSummiertF.Name = "PauschalenSummiertF";
            this.PauschalenSummiertF.Visible = false;
            // 
            // PauschalenDetailsK
            // 
            this.PauschalenDetailsK.CanShrink = true;
            this.PauschalenDetailsK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportPauschalenDetailliert});
            this.PauschalenDetailsK.Height = 0.3937008F;
            this.PauschalenDetailsK.Name = "PauschalenDetailsK";
            this.PauschalenDetailsK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszub" +
    "lenden";
            // 
            // PauschalenDetailsF
            // 
            this.PauschalenDetailsF.CanShrink = true;
            this.PauschalenDetailsF.Height = 0F;
            this.PauschalenDetailsF.Name = "PauschalenDetailsF";
            this.PauschalenDetailsF.Visible = false;
            // 
            // HonorareSummiertK
            // 
            this.HonorareSummiertK.CanShrink = true;
            this.HonorareSummiertK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxHonorare,
            this.mTextBoxHonorareSummiertWährung,
            this.mTextBoxHonorareBetrag});
            this.HonorareSummiertK.Height = 0.2F;
            this.HonorareSummiertK.Name = "HonorareSummiertK";
            this.HonorareSummiertK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszub" +
    "lenden";
            this.HonorareSummiertK.Visible = false;
            // 
            // HonorareSummiertF
            // 
            this.HonorareSummiertF.CanShrink = true;
            this.HonorareSummiertF.Height = 0F;
            this.HonorareSummiertF.Name = "HonorareSummiertF";
            this.HonorareSummiertF.Visible = false;
            // 
            // HonorareDetailsK
            // 
            this.HonorareDetailsK.CanShrink = true;
            this.HonorareDetailsK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportHonorareDetailliert});
            this.HonorareDetailsK.Height = 0.3937008F;
            this.HonorareDetailsK.Name = "HonorareDetailsK";
            this.HonorareDetailsK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszub" +
    "lenden";
            // 
            // HonorareDetailsF
            // 
            this.HonorareDetailsF.CanShrink = true;
            this.HonorareDetailsF.Height = 0F;
            this.HonorareDetailsF.Name = "HonorareDetailsF";
            this.HonorareDetailsF.Visible = false;
            // 
            // AkontoSummiertK
            // 
            this.AkontoSummiertK.CanShrink = true;
            this.AkontoSummiertK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxAkonto,
            this.mTextBoxAkontoSummiertWährung,
            this.mTextBoxAkontoBetrag});
            this.AkontoSummiertK.Height = 0.2F;
            this.AkontoSummiertK.Name = "AkontoSummiertK";
            this.AkontoSummiertK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszub" +
    "lenden";
            this.AkontoSummiertK.Visible = false;
            // 
            // AkontoSummiertF
            // 
            this.AkontoSummiertF.CanShrink = true;
            this.AkontoSummiertF.Height = 0F;
            this.AkontoSummiertF.Name = "AkontoSummiertF";
            this.AkontoSummiertF.Visible = false;
            // 
            // AkontoDetailsK
            // 
            this.AkontoDetailsK.CanShrink = true;
            this.AkontoDetailsK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportAkontoDetailliert});
            this.AkontoDetailsK.Height = 0.3937008F;
            this.AkontoDetailsK.Name = "AkontoDetailsK";
            this.AkontoDetailsK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszub" +
    "lenden";
            // 
            // AkontoDetailsF
            // 
            this.AkontoDetailsF.CanShrink = true;
            this.AkontoDetailsF.Height = 0F;
            this.AkontoDetailsF.Name = "AkontoDetailsF";
            this.AkontoDetailsF.Visible = false;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanGrow = false;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelMitarbeiter,
            this.mLabelMenge,
            this.mLabelLeistung,
            this.mLabelBetragInWährung,
            this.mLineSpaltenüberschriften});
            this.GruppenKopfSpaltenüberschriften.Height = 0.625F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            this.GruppenFussSpaltenüberschriften.Visible = false;
            // 
            // MehrwertsteuerK
            // 
            this.MehrwertsteuerK.CanShrink = true;
            this.MehrwertsteuerK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportMWSTEinträge});
            this.MehrwertsteuerK.Name = "MehrwertsteuerK";
            // 
            // MehrwertsteuerF
            // 
            this.MehrwertsteuerF.Height = 0F;
            this.MehrwertsteuerF.Name = "MehrwertsteuerF";
            this.MehrwertsteuerF.Visible = false;
            // 
            // ZuAbschlägeSummiertK
            // 
            this.ZuAbschlägeSummiertK.CanShrink = true;
            this.ZuAbschlägeSummiertK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxZuAbschläge,
            this.mTextBoxZuAbschlägeSummiertWährung,
            this.mTextBoxZuAbschlägeBetrag});
            this.ZuAbschlägeSummiertK.Height = 0.2F;
            this.ZuAbschlägeSummiertK.Name = "ZuAbschlägeSummiertK";
            this.ZuAbschlägeSummiertK.Visible = false;
            // 
            // ZuAbschlägeSummiertF
            // 
            this.ZuAbschlägeSummiertF.Height = 0F;
            this.ZuAbschlägeSummiertF.Name = "ZuAbschlägeSummiertF";
            this.ZuAbschlägeSummiertF.Visible = false;
            // 
            // ZuAbschlägeDetailsK
            // 
            this.ZuAbschlägeDetailsK.CanShrink = true;
            this.ZuAbschlägeDetailsK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportZuAbschlägeDetailliert});
            this.ZuAbschlägeDetailsK.Height = 0.3937008F;
            this.ZuAbschlägeDetailsK.Name = "ZuAbschlägeDetailsK";
            // 
            // ZuAbschlägeDetailsF
            // 
            this.ZuAbschlägeDetailsF.Height = 0F;
            this.ZuAbschlägeDetailsF.Name = "ZuAbschlägeDetailsF";
            this.ZuAbschlägeDetailsF.Visible = false;
            // 
            // ZwischensummeNachZuAbschlägenK
            // 
            this.ZwischensummeNachZuAbschlägenK.CanShrink = true;
            this.ZwischensummeNachZuAbschlägenK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLineZwischensummeZuAbschläge,
            this.mTextBoxZwischensummeZuAbschlägeTitel,
            this.mTextBoxZwischensummeNachZuAbschlägenWährung,
            this.mTextBoxZwischensummeNachZuAbschlägenBetrag});
            this.ZwischensummeNachZuAbschlägenK.Height = 0.3937008F;
            this.ZwischensummeNachZuAbschlägenK.Name = "ZwischensummeNachZuAbschlägenK";
            // 
            // ZwischensummeNachZuAbschlägenF
            // 
            this.ZwischensummeNachZuAbschlägenF.Height = 0F;
            this.ZwischensummeNachZuAbschlägenF.Name = "ZwischensummeNachZuAbschlägenF";
            this.ZwischensummeNachZuAbschlägenF.Visible = false;
            // 
            // QRRechnungK
            // 
            this.QRRechnungK.Height = 0F;
            this.QRRechnungK.Name = "QRRechnungK";
            this.QRRechnungK.Visible = false;
            // 
            // QRRechnungF
            // 
            this.QRRechnungF.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportQRRechnung});
            this.QRRechnungF.Name = "QRRechnungF";
            this.QRRechnungF.PrintAtBottom = true;
            this.QRRechnungF.Visible = false;
            // 
            // RundungsdifferenzK
            // 
            this.RundungsdifferenzK.CanShrink = true;
            this.RundungsdifferenzK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxRundungsdifferenzTitel,
            this.mTextBoxRundungsdifferenzWährung,
            this.mTextBoxRundungsdifferenz});
            this.RundungsdifferenzK.Name = "RundungsdifferenzK";
            // 
            // RundungsdifferenzF
            // 
            this.RundungsdifferenzF.Height = 0F;
            this.RundungsdifferenzF.Name = "RundungsdifferenzF";
            this.RundungsdifferenzF.Visible = false;
            // 
            // B2000_DeckblattStandard
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.744997F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.ZeitleistungenSummiertK);
            this.Sections.Add(this.ZeitleistungenDetailsK);
            this.Sections.Add(this.SpesenSummiertK);
            this.Sections.Add(this.SpesenDetailsK);
            this.Sections.Add(this.MaterialSummiertK);
            this.Sections.Add(this.MaterialDetailsK);
            this.Sections.Add(this.PauschalenSummiertK);
            this.Sections.Add(this.PauschalenDetailsK);
            this.Sections.Add(this.HonorareSummiertK);
            this.Sections.Add(this.HonorareDetailsK);
            this.Sections.Add(this.AkontoSummiertK);
            this.Sections.Add(this.AkontoDetailsK);
            this.Sections.Add(this.ZwischensummeK);
            this.Sections.Add(this.ZuAbschlägeSummiertK);
            this.Sections.Add(this.ZuAbschlägeDetailsK);
            this.Sections.Add(this.ZwischensummeNachZuAbschlägenK);
            this.Sections.Add(this.MehrwertsteuerK);
            this.Sections.Add(this.RundungsdifferenzK);
            this.Sections.Add(this.QRRechnungK);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.QRRechnungF);
            this.Sections.Add(this.RundungsdifferenzF);
            this.Sections.Add(this.MehrwertsteuerF);
            this.Sections.Add(this.ZwischensummeNachZuAbschlägenF);
            this.Sections.Add(this.ZuAbschlägeDetailsF);
            this.Sections.Add(this.ZuAbschlägeSummiertF);
            this.Sections.Add(this.ZwischensummeF);
            this.Sections.Add(this.AkontoDetailsF);
            this.Sections.Add(this.AkontoSummiertF);
            this.Sections.Add(this.HonorareDetailsF);
            this.Sections.Add(this.HonorareSummiertF);
            this.Sections.Add(this.PauschalenDetailsF);
            this.Sections.Add(this.PauschalenSummiertF);
            this.Sections.Add(this.MaterialDetailsF);
            this.Sections.Add(this.MaterialSummiertF);
            this.Sections.Add(this.SpesenDetailsF);
            this.Sections.Add(this.SpesenSummiertF);
            this.Sections.Add(this.ZeitleistungenDetailsF);
            this.Sections.Add(this.ZeitleistungenSummiertF);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
                        "ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                        "c", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
                        "ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
                        "ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezei" +
                        "chner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWStWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungskonditionen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBemerkungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPerDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKundenNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPeriode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEmpfängerAdresseLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMWSTNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMWSTNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPerDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPeriode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungstextDefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungstextProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsdatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitleistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitleistungenSummiertWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitleistungenBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensummeTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalExklMWStWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensummeBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaterialSummiertWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaterialBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenSummiertWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalenSummiertWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalenBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHonorareSummiertWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHonorareBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAkonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAkontoSummiertWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAkontoBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelLeistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBetragInWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBestelldatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBestelldatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBestellnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBestellnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuAbschläge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuAbschlägeSummiertWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuAbschlägeBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensummeZuAbschlägeTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensummeNachZuAbschlägenWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensummeNachZuAbschlägenBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBankverbindung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureQRCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRundungsdifferenzTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRundungsdifferenzWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRundungsdifferenz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        /// <summary>
        /// This explicit interface member forwards to SectionReport.Run, so callers holding
        /// IBericht start the ActiveReports run.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            Run(syncDocument);
        }

        /// <summary>
        /// This parameterless variant forwards to the base Run overload without arguments.
        /// </summary>
        void IBericht.Run()
        {
            Run();
        }
    }
}
