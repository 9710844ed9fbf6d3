/*
 * Builds a supplementary material sheet for one invoice as an ActiveReports section report.
 * ErzeugeDecorator must run first, then Initialisiere; every later step reads or writes state on
 * the shared decorator. Data arrives in one of two ways: SetzeDatenquelle wraps a single invoice
 * view model into a one-element Rechnungsdaten list, and the filter path stores criteria and lets
 * the filter dialog load data. When the report starts, the first record becomes the decorator's
 * current record, and the decorator steps through records on each fetch. The layout binds
 * customer, project and currency in the report header and places a sub-report control in the
 * detail section.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using DDCssLib;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class B2010_ZusatzblattMaterial : SectionReport, IBericht, IBerichtEreignisse
	{
		#region Felder

		public B2010_ZusatzblattMaterial mReport;
		/// <summary>
		/// Stays null until ErzeugeDecorator runs, so Decorator returns null before that call.
		/// </summary>
		private BerichtDecorator mDecorator = null;
		private Detail Detail;
		private ReportHeader BerichtKopf;
		private Label mLabelReportTitel;
		private ReportFooter BerichtFuss;
		private PageHeader SeitenKopf;
		private PageFooter SeitenFuss;
		private Label mLabelFuss;
		private ReportInfo mReportInfoFuss;
		private Line mLineSeitenFuss;
		private Label mLabelKunde;
		private Label mLabelProjekt;
		private TextBox mTextBoxProjekt;
		private TextBox mTextBoxKunde;
		private Line mLineBerichtKopf;
		private Label mLabelWährung;
		private TextBox mTextBoxWährung;
		/// <summary>
		/// This is the only control in the Detail section; InitializeComponent creates it with
		/// Report set to null.
		/// </summary>
		public SubReport mSubReportControlMaterial;

		#endregion

		#region Konstruktor/Initialisierung/Beenden
		
		/// <summary>
		/// Supplementary sheet for one invoice: customer, project and currency in the report
		/// header, with the material list in a sub-report in the detail section.
		/// </summary>
		public B2010_ZusatzblattMaterial()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Self-reference kept in a public field for code that accesses the report through
			// mReport.
			mReport = this;
		}
		#endregion

		#region Öffentliche Eigenschaften

		public System.Drawing.Bitmap SymbolKlein
		{
			get 
			{
				return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; 
			}
		}

		public System.Drawing.Bitmap SymbolGross
		{
			get 
			{
				return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; 
			}
		}

		/// <summary>
		/// Callers should check this flag, because ExportiereInExcel always throws
		/// NotSupportedException.
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}

		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		/// <summary>
		/// Each call replaces the previous decorator, so its context, criteria and current record
		/// are no longer used by this report.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			// ErzeugeDecorator must be called before this method, because every other member uses
			// mDecorator.
			if (mDecorator == null)
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

			mDecorator.Initialisiere(this);
		}

		/// <summary>
		/// Has the same precondition as Initialisiere, but this method does not check it
		/// explicitly.
		/// </summary>
		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// Both checks return true without inspecting the criteria, so neither filters nor
		/// permissions can block this report.
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
		    return true;
		}

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}
		#endregion

		#region Öffentliche Methoden

		/// <summary>
		/// The getter returns null when DataSource is not an IList, and BerichtEreignis_ReportStart
		/// treats that the same as having no data.
		/// </summary>
		public System.Collections.IList DatenQuelle
		{
			set { DataSource = value; }
			get { return DataSource as System.Collections.IList; }
		}
		
		public void SetzeDatenquelle<T>(T pElement)
		{
		    // Only a RechnungViewModel is accepted; any other type, or null, throws.
		    var invoiceViewModel = pElement as RechnungViewModel;
		    if (invoiceViewModel == null)
				throw new AllgemeineException(AllgemeineException.ExDetail.Falscher_Typ, "Falscher Datentyp");

            var invoice = invoiceViewModel.Rechnung;

            // The currency comes from the invoice's master currency and is set on the decorator
            // before the data source is assigned.
            mDecorator.Währung = invoice.TMasterCurrency;
			// Zusatzdaten behandeln. 
			List<Rechnungsdaten> rechnungsdaten = new List<Rechnungsdaten>();
            // The report always gets a list with exactly one entry, built from the view model with
            // the decorator's context and culture.
            rechnungsdaten.Add(new Rechnungsdaten(mDecorator.Kontext, invoiceViewModel, mDecorator.KulturAdapter));
			// The explicit type argument picks the IList<T> overload, because a
			// List<Rechnungsdaten> is not a Rechnungsdaten; without it this call could resolve
			// back to the single-element overload.
			SetzeDatenquelle<Rechnungsdaten>(rechnungsdaten);
		}

		/// <summary>
		/// The list is assigned as it is and replaces any earlier data source; the report
		/// enumerates it when it runs.
		/// </summary>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			DataSource = pElemente;
		}
		
		/// <summary>
		/// Stores the criteria on the decorator only; DataSource is not changed here.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{			
			mDecorator.Filterkriterien = pFilterkriterien;
		}
		
		public bool IstAufrufbarFürObjekt(Type pObjektTyp) 
		{			
			// Only Rechnungsdaten can call this report, matching DatenquelleTyp.
			return typeof(Rechnungsdaten).Equals(pObjektTyp);
		}

		public bool IstVorschauVerfügbar
		{
			get { return false; }
		}

		public bool LayoutImportExportMöglich
		{
			get { return true; }
		}

		public Boolean IstHauptbericht 
		{			
			get { return true; }
		}

		public Type DatenquelleTyp 
		{			
			get { return typeof(Rechnungsdaten); }
		}

		/// <summary>
		/// The base type is the invoice entity TInvoice, while the records the report reads are
		/// Rechnungsdaten.
		/// </summary>
		public Type DatenquelleTypBasis 
		{			
			get { return typeof(TInvoice); }
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Starts with empty criteria, so the user sets every filter in the dialog.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// The criteria must be on the decorator before the filter logic is built, because the
			// logic is constructed from mDecorator.Filterkriterien.
			mDecorator.Filterkriterien = pFilterkriterien;
			using (FilterDialogBasis Dialog = new FilterDialogBasis())
			{
				Dialog.Bericht = this;
				Dialog.Vorschaufenster = pVorschaufenster;
				IFilterControlsLogik FCLogik = new FilterControlsStandardLogik(this.mDecorator.Kontext, Dialog.FilterControls, this.mDecorator.Filterkriterien);
				Dialog.FilterControlsLogik = FCLogik;
				// Hidden criteria are added to the same object the dialog shows, so they also
				// reach the data load in LadeDaten.
				FCLogik.FügeVersteckteFilterkriterienHinzu(mDecorator.Filterkriterien);
				Dialog.LadeDaten();
				Dialog.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
            }
        }
		#endregion

		#region IBericht Member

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
			// A new BerichtTyp is created on every access, always with the
			// Zusatzblatt_für_Material constant.
			get { return new BerichtTyp(BerichtTyp.Konstanten.Zusatzblatt_für_Material); }
		}

		public bool IstIndividuell
		{
			get { return false; }
		}

		#region Aufruf
        /// <summary>
        /// The explicit interface members forward to the SectionReport Run overloads, so IBericht
        /// callers start the normal report run.
        /// </summary>
        void IBericht.Run()
        {
            Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            Run(syncDocument);
        }

        #endregion

		#region Ereignisse

		#region BerichtEreignis_ReportStart
		/// <summary>
		/// Example: if one record has RechnungsNummer "4711" and the document is named
		/// "Zusatzblatt", the document name becomes "4711 Zusatzblatt". Each run adds the prefix to
		/// the current name.
		/// </summary>
		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{	
			
			if ((DatenQuelle!= null) && 
                (DatenQuelle.Count > 0))
			{		
				// The decorator reads field values from this record; with no data it is set to
				// null so no values from an earlier run are kept.
				mDecorator.AktuellerDatensatz = DatenQuelle[0];
				// Prefixes the document name with the invoice number, so exports and the preview
				// show which invoice the sheet belongs to. Only the first record is used, because
				// the sheet always covers a single invoice.
				this.Document.Name = ((Rechnungsdaten) mDecorator.AktuellerDatensatz).RechnungsNummer + " " + this.Document.Name;
			}
			else			
				mDecorator.AktuellerDatensatz = null;
		}
		#endregion
		
		#region BerichtEreignis_BerichtKopf_Format
		/// <summary>
		/// Left empty, so the report header is rendered only from its designer layout and DataField
		/// bindings.
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}
		#endregion

		#region BerichtEreignis_SeitenKopf_Format
		public void BerichtEreignis_SeitenKopf_Format()
		{
		}
		#endregion

		#region BerichtEreignis_GruppenKopfDatum_Format
		/// <summary>
		/// InitializeComponent adds no group sections, so the group header and group footer
		/// handlers have no section to format.
		/// </summary>
		public void BerichtEreignis_GruppenKopfDatum_Format()
		{				
		}
		#endregion

		#region BerichtEreignis_DetailFormat
		public void BerichtEreignis_DetailFormat()
		{
		}
		#endregion

		#region BerichtEreignis_GruppenFuss_Format
		public void BerichtEreignis_GruppenFussDatum_Format()
		{
		}
		#endregion

		#region BerichtEreignis_SeitenFuss_Format
		public void BerichtEreignis_SeitenFuss_Format()
		{
		}
		#endregion

		#region BerichtEreignis_BerichtFuss_Format
		public void BerichtEreignis_BerichtFuss_Format()
		{
		}
		#endregion		

		#region BerichtEreignis_FetchData
		public void BerichtEreignis_FetchData(bool pEOF)
		{			
			// Record fetching is left to the decorator, which steps through the data source.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}
		#endregion

		#region BerichtEreignis_NoData
		/// <summary>
		/// Needs no handling of its own, because BerichtEreignis_ReportStart already sets the
		/// current record to null when there is no data.
		/// </summary>
		public void BerichtEreignis_NoData()
		{			
		}
		#endregion

		#endregion

		#endregion

		#region Eigene Methoden

		/// <summary>
		/// Only forwards to the base class; no extra resources are released here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sizes are in inches: the A4 page is 8.267716 by 11.69291 inches (210 by 297 mm), and the
		/// printable width is 6.698622. Sections are added in this order: report header, page
		/// header, detail, page footer, report footer. The page header and report footer are hidden
		/// with a height of 0. Layout and script text come from the resource file. Each BeginInit
		/// is matched by an EndInit after all properties are set.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2010_ZusatzblattMaterial));
            this.mSubReportControlMaterial = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mSubReportControlMaterial
			// 
			this.mSubReportControlMaterial.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlMaterial, "mSubReportControlMaterial");
			this.mSubReportControlMaterial.Name = "mSubReportControlMaterial";
			this.mSubReportControlMaterial.Report = null;
			// 
			// mLabelReportTitel
			// 
			resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
			this.mLabelReportTitel.Name = "mLabelReportTitel";
			// 
			// mLabelKunde
			// 
			resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
			this.mLabelKunde.DataField = "LabelKunde";
			this.mLabelKunde.Name = "mLabelKunde";
			// 
			// mLabelProjekt
			// 
			resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
			this.mLabelProjekt.DataField = "ProjektLabel";
			this.mLabelProjekt.Name = "mLabelProjekt";
			// 
			// mTextBoxProjekt
			// 
			resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
			this.mTextBoxProjekt.DataField = "Projekt";
			this.mTextBoxProjekt.Name = "mTextBoxProjekt";
			// 
			// mTextBoxKunde
			// 
			resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
			this.mTextBoxKunde.DataField = "Kunde";
			this.mTextBoxKunde.Name = "mTextBoxKunde";
			// 
			// mLineBerichtKopf
			// 
			resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
			this.mLineBerichtKopf.LineWeight = 1F;
			this.mLineBerichtKopf.Name = "mLineBerichtKopf";
			this.mLineBerichtKopf.X1 = 0F;
			this.mLineBerichtKopf.X2 = 6.596851F;
			this.mLineBerichtKopf.Y1 = 1.016535F;
			this.mLineBerichtKopf.Y2 = 1.016535F;
			// 
			// mLabelWährung
			// 
			resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
			this.mLabelWährung.DataField = "LabelWährung";
			this.mLabelWährung.Name = "mLabelWährung";
			// 
			// mTextBoxWährung
			// 
			resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
			this.mTextBoxWährung.Name = "mTextBoxWährung";
			// 
			// mLabelFuss
			// 
			resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
			this.mLabelFuss.Name = "mLabelFuss";
			this.mLabelFuss.Visible = false;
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
			this.mLineSeitenFuss.Y1 = 0.06259843F;
			this.mLineSeitenFuss.Y2 = 0.06259842F;
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlMaterial});
			this.Detail.Height = 0.3937008F;
			this.Detail.Name = "Detail";
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLabelKunde,
            this.mLabelProjekt,
            this.mTextBoxProjekt,
            this.mTextBoxKunde,
            this.mLineBerichtKopf,
            this.mLabelWährung,
            this.mTextBoxWährung});
			this.BerichtKopf.Height = 1.181102F;
			this.BerichtKopf.Name = "BerichtKopf";
			// 
			// BerichtFuss
			// 
			this.BerichtFuss.CanShrink = true;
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
			// 
			// B2010_ZusatzblattMaterial
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.698622F;
            this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family" +
            ": \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color:" +
            " Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrif" +
            "t", "Normal"));
			this.StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family" +
            ": \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Norm" +
            "al"));
			this.StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color:" +
            " Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Nor" +
            "mal"));
			this.StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color:" +
            " Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Nor" +
            "mal"));
			this.StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color:" +
            " Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Nor" +
            "mal"));
			this.StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color:" +
            " Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Nor" +
            "mal"));
			this.StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color:" +
            " Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family" +
            ": \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Filterkriterium" +
            "Bezeichner", "Normal"));
			this.StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color:" +
            " Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWe" +
            "rt", "Normal"));
			this.StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color:" +
            " Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "" +
            "Normal"));
			this.StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color:" +
            " Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWert" +
            "Bezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion
	}
}
