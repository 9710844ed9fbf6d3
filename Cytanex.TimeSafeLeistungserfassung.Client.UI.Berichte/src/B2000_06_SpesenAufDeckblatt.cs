/*
 * Prints the expense rows of a cover sheet as a detail-only sub report over a list of
 * TExpenseService entries. SetzeDatenquelle(Filterkriterien) loads the entries through
 * BcSpeseneintrag.Liefere, sorts them by expense structure and passes them to the IList overload,
 * which sets each entry's language and binds the list as DataSource. When the run starts,
 * ReportStart puts element 0 into the decorator's current record, FetchData is handed to the
 * decorator, and DetailFormat converts the invoiced amount into the invoice currency and writes it
 * into the amount box. ErzeugeDecorator has to be called before Initialisiere, SetzeDatenquelle
 * and the run, since all of them use mDecorator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public class B2000_06_SpesenAufDeckblatt : SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Points at this instance and is set in the constructor; DetailFormat reaches the
		/// decorator through it, and that is the same object as mDecorator.
		/// </summary>
		public B2000_06_SpesenAufDeckblatt mReport;
		/// <summary>
		/// Null until ErzeugeDecorator runs; a later call to ErzeugeDecorator replaces it.
		/// </summary>
		private BerichtDecorator mDecorator;

		/// <summary>
		/// The only section added to the report; its Name, together with a control's Name,
		/// addresses that control in SetzeControlText.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		/// <summary>
		/// Bound to DecAmountInvoiced in the layout, but DetailFormat overwrites its text with the
		/// converted, formatted amount.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMenge;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;

		public B2000_06_SpesenAufDeckblatt()
		{
			InitializeComponent();
			this.mReport = this;
		}

		#region IBericht Members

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
			get { return false; }
		}

		/// <summary>
		/// Throws NotSupportedException; ExcelExportIstMöglich reports false to match.
		/// </summary>
		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}

		#endregion

		#region IBerichtEreignisse Members

		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			// The decorator's substitution of a no-character placeholder with spaces is disabled
			// for this section before any row is formatted.
			mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;

			// An empty or missing source leaves no current record, and the report's NoData handler
			// then cancels the run.
			if (DatenQuelle != null && DatenQuelle.Count > 0)
				mDecorator.AktuellerDatensatz = DatenQuelle[0];
			else
			{
				mDecorator.AktuellerDatensatz = null;
				return;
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
			// Each detail row reads the record the decorator last advanced to in FetchData;
			// ReportStart seeds it with the first entry, so an empty source leaves it null and
			// this cast would yield null.
			TExpenseService aktSpese = (TExpenseService)mDecorator.AktuellerDatensatz;

			// Example: an entry whose DecAmountInvoiced is null starts from 0 here, and that 0 is
			// what goes into the currency conversion below.
			decimal decBetrag;

			// An expense without an invoiced amount prints as 0 instead of leaving the field
			// blank.
			if (aktSpese.DecAmountInvoiced.HasValue)
				decBetrag = aktSpese.DecAmountInvoiced.Value;
			else
				decBetrag = 0;



			// The rounding rule comes from the expense itself, so entries on the same invoice can
			// round differently after conversion.
			Rundungsart rundungsArt = Rundungsart.Liefere((ILeistung)aktSpese);
			// Converts from the expense's master currency into the invoice currency; the bound
			// DecAmountInvoiced value is replaced by this converted text below.
			decBetrag = mReport.Decorator.Währungsrechner.Umrechnen(decBetrag, aktSpese.TMasterCurrency, aktSpese.TInvoice, rundungsArt);

			// The converted amount is formatted and written into the amount box of the Detail
			// section, which is addressed by both names.
			mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name,
				Daten.KonvertierFunktionen.FormatiereDezimalWert(decBetrag));

			// The currency label is the decorator's currency, not the expense's own; this box is
			// hidden in the layout, so the text only appears if the layout is changed.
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
			// The EOF flag is passed through unchanged; end-of-data handling is done by the
			// decorator, not here.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{
			// A cover-sheet section without expenses is cancelled rather than printed as an empty
			// band.
			this.mDecorator.Report.Cancel();
		}

		#endregion

		#region IBericht Members

		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		/// <summary>
		/// Each call creates a new decorator from the context and definition and replaces the old
		/// one. The IList overload of SetzeDatenquelle reads its Sprache, so this call must come
		/// first.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

			return mDecorator;
		}

		/// <summary>
		/// ErzeugeDecorator must run first; every event handler dereferences mDecorator.
		/// </summary>
		public void Initialisiere()
		{
			if (mDecorator == null)
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

			mDecorator.Initialisiere(this);
		}

		public void ReInitialisiere()
		{
			// There is no null check, so calling this before ErzeugeDecorator throws a
			// NullReferenceException.
			mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// Always true, so no filter criteria are rejected.
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// Always true; no permission check is made for this section.
		/// </summary>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		#endregion

		#region IDatenquelle Members

		/// <summary>
		/// The as-cast yields null when DataSource is not an IList, and ReportStart treats that
		/// like an empty source.
		/// </summary>
		public IList DatenQuelle
		{
			get { return DataSource as IList; }
			set { DataSource = value; }
		}

		/// <summary>
		/// Stores the element itself as DataSource without wrapping it in a list, so DatenQuelle
		/// returns null unless the element is an IList.
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			DataSource = pElement;
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			// A null list is stored as it is, which clears DataSource.
			if (pElemente == null)
			{
				DataSource = pElemente;
				return;
			}

			// Only a List of TExpenseService is accepted; any other list type throws
			// InvalidCastException here.
			List<TExpenseService> daten = (List<TExpenseService>)pElemente;

			// Sets each entry's language before binding so that language-dependent bound fields
			// follow the report's language.
			daten.ForEach(x => x.SetzeSprache(mDecorator.Sprache));

			DataSource = daten;
		}

		/// <summary>
		/// Entries are loaded with IncludeTabelle.ALLE.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			this.mDecorator.Filterkriterien = pFilterkriterien;
			// The filter is stored on the decorator first because the loader reads it from there.
			var liste = BcSpeseneintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);

			Sortierungsfunktionen.SpesenStrukturSortierer sortierer = new Sortierungsfunktionen.SpesenStrukturSortierer();
			// Sorts in place by expense structure; rows print in this order.
			liste.Sort(sortierer);

			// The explicit type argument selects the IList overload, where the list goes through
			// the cast, the language step and the binding.
			this.SetzeDatenquelle<TExpenseService>(liste);
		}

		#endregion

		#region IBericht Members

		/// <summary>
		/// Returns false for every type, so the section is not offered for any object.
		/// </summary>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return false;
		}

		public bool IstVorschauVerfügbar
		{
			get { return false; }
		}

		public bool LayoutImportExportMöglich
		{
			get 
			{ 
				return true; 
			}
		}

		/// <summary>
		/// False: this is a sub report, which matches the notice shown by ZeigeAnMitFilter.
		/// </summary>
		public bool IstHauptbericht
		{
			get { return false; }
		}

		public Type DatenquelleTyp
		{
			get { return typeof(TExpenseService); }
		}

		public Type DatenquelleTypBasis
		{
			get { return DatenquelleTyp; }
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// This section is only rendered inside a parent report, so a direct call just shows a
			// notice.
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

		public BerichtTyp Typ
		{
			get { return new BerichtTyp(Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp.Konstanten.SpesenBericht); }
		}

		public bool IstIndividuell
		{
			get { return false; }
		}

		/// <summary>
		/// The explicit interface Run members forward to SectionReport.Run.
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

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// Builds the layout: one Detail section with five data-bound text boxes that can shrink
		/// and a hidden unbound currency box, on A4 with landscape orientation, plus the style
		/// rules and the report script loaded from resources.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2000_06_SpesenAufDeckblatt));
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxArt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxMenge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mTextBoxBetrag,
				this.mTextBoxText,
				this.mTextBoxArt,
				this.mTextBoxMenge,
				this.mTextBoxMitarbeiter,
				this.mTextBoxWährung});
			this.Detail.Height = 0.5655833F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// mTextBoxBetrag
			// 
			this.mTextBoxBetrag.CanShrink = true;
			this.mTextBoxBetrag.DataField = "DecAmountInvoiced";
			resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
			this.mTextBoxBetrag.Name = "mTextBoxBetrag";
			// 
			// mTextBoxText
			// 
			this.mTextBoxText.CanShrink = true;
			this.mTextBoxText.DataField = "StrRemarks";
			resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
			this.mTextBoxText.Name = "mTextBoxText";
			// 
			// mTextBoxArt
			// 
			this.mTextBoxArt.CanShrink = true;
			this.mTextBoxArt.DataField = "Spesenart";
			resources.ApplyResources(this.mTextBoxArt, "mTextBoxArt");
			this.mTextBoxArt.Name = "mTextBoxArt";
			// 
			// mTextBoxMenge
			// 
			this.mTextBoxMenge.CanShrink = true;
			this.mTextBoxMenge.DataField = "_Menge";
			resources.ApplyResources(this.mTextBoxMenge, "mTextBoxMenge");
			this.mTextBoxMenge.Name = "mTextBoxMenge";
			// 
			// mTextBoxMitarbeiter
			// 
			this.mTextBoxMitarbeiter.CanShrink = true;
			this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
			resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
			this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
			// 
			// mTextBoxWährung
			// 
			resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
			this.mTextBoxWährung.Name = "mTextBoxWährung";
			this.mTextBoxWährung.Visible = false;
			// 
			// B2000_06_SpesenAufDeckblatt
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 6.744882F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.Detail);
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
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion
	}
}
