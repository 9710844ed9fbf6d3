/*
 * Defines a landscape A4 ActiveReports section report that lists projects with their number,
 * customer, two date fields and end date, grouped by project type under German/French column
 * headings that repeat on every page. The setup is done in the designer method: the heading group
 * is the outer section pair, the project type group sits inside it, and the detail rows sit in the
 * middle. A caller must first call ErzeugeDecorator and then Initialisiere, and then supply rows
 * through DatenQuelle or SetzeDatenquelle. While the report runs, the event hooks hand FetchData
 * to the decorator and cancel the report when there is no data. Excel export and filter-based
 * loading throw, and opening the report on its own only shows an info message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using GemBox.Spreadsheet;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Zusammenfassung für Bericht.
	/// </summary>
	public class B1043_03_StandDerArbeiten_GarvoNix : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
		#region Variablen

		/// <summary>
		/// Points back to this same instance once the constructor has run.
		/// </summary>
		public B1043_03_StandDerArbeiten_GarvoNix mReport = null;
		/// <summary>
		/// Stays null until ErzeugeDecorator runs. Only Initialisiere checks for null.
		/// ReInitialisiere and the ReportStart, FetchData and NoData hooks use it directly, so they
		/// need a decorator to exist already.
		/// </summary>
		private BerichtDecorator mDecorator;
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		/// <summary>
		/// Groups on ProjektTypID, and ActiveReports starts a new group each time that value
		/// changes between rows. Rows therefore need to arrive ordered by project type, or the same
		/// type header will print more than once.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjekttyp;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjekttyp;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekttyp;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektnummer;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektende;
		/// <summary>
		/// Has no DataField, so it acts as one outer group around all rows. RepeatStyle.OnPage
		/// prints the bilingual headings again at the top of every page.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektnummerDE;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektnummerFR;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKundeDE;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKundeFR;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDruckabschlussFR;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDruckabschlussDE;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDruckStrErklFR;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDruckStrErklDE;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektabschlussFR;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektabschlussDE;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenKopfProjekttyp;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenKopfSpaltenüberschriften;
		
		#endregion
		
		#region Konstruktor
		
		public B1043_03_StandDerArbeiten_GarvoNix()
		{
			//
			// Erforderlich für Windows.Forms-Klassenkompositions-Designer-Unterstützung
			//
			InitializeComponent();
			mReport = this;
		}

		#endregion

		#region IBericht members

		public System.Drawing.Bitmap SymbolKlein
		{
			get
			{
				return TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
			}
		}

		public System.Drawing.Bitmap SymbolGross
		{
			get
			{
				return TimeSafeLeistungserfassung.Properties.Resources.bericht_32;
			}
		}

		public bool ExcelExportIstMöglich
		{
			// Is false because ExportiereInExcel below only throws, so callers should check this
			// flag before exporting.
			get { return false; }
		}

		public void ExportiereInExcel()
		{
			throw (new System.NotImplementedException());
		}

		public IBerichtDecorator Decorator
		{
			get { return (mDecorator); }
		}

		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{ 
			// Each call replaces any earlier decorator, so Initialisiere works with the one
			// created last.
			mDecorator = new BerichtDecorator (pKontext, pBerichtsDefinition); 
			return (mDecorator); 
		}
		
		public void Initialisiere()
		{ 
			// Stops initialisation early with a clear message instead of a null dereference inside
			// the decorator.
			if (mDecorator == null) 
			{ 
				throw new Exception ("Es wurde kein Berichtsdecorator erzeugt!"); 
			}

			mDecorator.Initialisiere (this); 
		}

		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();
		}

		#endregion
	
		#region IBerichtEreigeisse members

		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			// Clears the decorator's current record before the run starts, so no record from an
			// earlier run is carried over.
			mDecorator.AktuellerDatensatz = null;
   		}
		
		public void BerichtEreignis_SeitenKopf_Format()
		{
			
		}

		public void BerichtEreignis_DetailFormat()
		{
		}

		public void BerichtEreignis_GruppenFussSummen_Format()
		{
		}
		
		public void BerichtEreignis_SeitenFuss_Format()
		{
			
		}

		public void BerichtEreignis_FetchData(bool pEOF)
		{
  			// Passes the end-of-data flag on to the decorator, which supplies the rows.
  			mDecorator.Behandle_FetchData_Ereignis (pEOF);
		}


		/// <summary>
		/// Cancels the report through the decorator's Report when the data source is empty.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
			// Abbrechen
			mDecorator.Report.Cancel();
		}

		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}


		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return (true);
		}

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return (true);
		}

		public System.Collections.IList DatenQuelle
		{
			// The explicit cast throws InvalidCastException if DataSource holds something other
			// than an IList, for example a single object set through SetzeDatenquelle<T>(T). A
			// null DataSource comes back as null.
			get { return ((System.Collections.IList)this.DataSource); }
			set { this.DataSource = value; }
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
				// Accepts any single object as the data source, with no type check.
				DataSource = pElement;
		}

		public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
		{
				DataSource = pElemente;
		}

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// Loading data from filter criteria is not supported for this report.
			throw (new NotImplementedException("SetzeDatenquelle"));
		}

		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return (false);
		}

		public bool IstVorschauVerfügbar
		{
			get { return (false); }
		}

		public bool LayoutImportExportMöglich
		{
			get { return (true); }
		}

		public bool IstHauptbericht
		{
			get { return (false); }
		}

		public Type DatenquelleTyp
		{
			// Names the row type expected in DatenQuelle, a nested class of another report, with
			// TProject given as its base type.
			get { return (typeof(B1043_StandDerArbeiten_GarvoNix.BerichtsDaten)); }
		}

		public Type DatenquelleTypBasis
		{
			get { return (typeof (TProject)); }
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// Ignores both the preview window and the filter and only shows an info message, so
			// this report is never rendered on its own through this path.
			Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
		}

		public bool IstFürProgammVarianteVerfügbar
  		{
	  		get { return (true); }
 		}

		public bool HatBenutzerGenügendRechte
		{
			get { return (true); }
		}
		  
		public BerichtTyp Typ
		{
			// Builds a new BerichtTyp of kind List on each access.
			get { return (new BerichtTyp (BerichtTyp.Konstanten.List)); }
		}
		  		  
		public bool IstIndividuell
		{
			get { return (true); }
		}
		
		#endregion

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only hands over to the base class, since the report owns no extra resources here.
			base.Dispose (disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1043_03_StandDerArbeiten_GarvoNix));
			this.mLabelProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjektnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDatum1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDatum2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektende = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelProjektnummerDE = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelProjektnummerFR = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelKundeDE = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelKundeFR = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelDruckabschlussFR = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelDruckabschlussDE = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelDruckStrErklFR = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelDruckStrErklDE = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelProjektabschlussFR = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelProjektabschlussDE = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieGruppenKopfProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLinieGruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektnummer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektende)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektnummerDE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektnummerFR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKundeDE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKundeFR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelDruckabschlussFR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelDruckabschlussDE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelDruckStrErklFR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelDruckStrErklDE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektabschlussFR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektabschlussDE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mLabelProjekttyp
			// 
			resources.ApplyResources(this.mLabelProjekttyp, "mLabelProjekttyp");
			this.mLabelProjekttyp.DataField = "ProjektTypBezeichnung";
			this.mLabelProjekttyp.Name = "mLabelProjekttyp";
			// 
			// mTextBoxProjektnummer
			// 
			this.mTextBoxProjektnummer.DataField = "ProjektNummer";
			resources.ApplyResources(this.mTextBoxProjektnummer, "mTextBoxProjektnummer");
			this.mTextBoxProjektnummer.Name = "mTextBoxProjektnummer";
			// 
			// mTextBoxKunde
			// 
			this.mTextBoxKunde.DataField = "KundenName";
			resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
			this.mTextBoxKunde.Name = "mTextBoxKunde";
			// 
			// mTextBoxDatum1
			// 
			this.mTextBoxDatum1.DataField = "DatumFreiesDatumsfeld1Projekt";
			resources.ApplyResources(this.mTextBoxDatum1, "mTextBoxDatum1");
			this.mTextBoxDatum1.Name = "mTextBoxDatum1";
			// 
			// mTextBoxDatum2
			// 
			this.mTextBoxDatum2.DataField = "DatumFreiesDatumsfeld2Projekt";
			resources.ApplyResources(this.mTextBoxDatum2, "mTextBoxDatum2");
			this.mTextBoxDatum2.Name = "mTextBoxDatum2";
			// 
			// mTextBoxProjektende
			// 
			this.mTextBoxProjektende.DataField = "ProjektEnde";
			resources.ApplyResources(this.mTextBoxProjektende, "mTextBoxProjektende");
			this.mTextBoxProjektende.Name = "mTextBoxProjektende";
			// 
			// mLabelProjektnummerDE
			// 
			resources.ApplyResources(this.mLabelProjektnummerDE, "mLabelProjektnummerDE");
			this.mLabelProjektnummerDE.Name = "mLabelProjektnummerDE";
			// 
			// mLabelProjektnummerFR
			// 
			resources.ApplyResources(this.mLabelProjektnummerFR, "mLabelProjektnummerFR");
			this.mLabelProjektnummerFR.Name = "mLabelProjektnummerFR";
			// 
			// mLabelKundeDE
			// 
			resources.ApplyResources(this.mLabelKundeDE, "mLabelKundeDE");
			this.mLabelKundeDE.Name = "mLabelKundeDE";
			// 
			// mLabelKundeFR
			// 
			resources.ApplyResources(this.mLabelKundeFR, "mLabelKundeFR");
			this.mLabelKundeFR.Name = "mLabelKundeFR";
			// 
			// mLabelDruckabschlussFR
			// 
			resources.ApplyResources(this.mLabelDruckabschlussFR, "mLabelDruckabschlussFR");
			this.mLabelDruckabschlussFR.Name = "mLabelDruckabschlussFR";
			// 
			// mLabelDruckabschlussDE
			// 
			resources.ApplyResources(this.mLabelDruckabschlussDE, "mLabelDruckabschlussDE");
			this.mLabelDruckabschlussDE.Name = "mLabelDruckabschlussDE";
			// 
			// mLabelDruckStrErklFR
			// 
			resources.ApplyResources(this.mLabelDruckStrErklFR, "mLabelDruckStrErklFR");
			this.mLabelDruckStrErklFR.Name = "mLabelDruckStrErklFR";
			// 
			// mLabelDruckStrErklDE
			// 
			resources.ApplyResources(this.mLabelDruckStrErklDE, "mLabelDruckStrErklDE");
			this.mLabelDruckStrErklDE.Name = "mLabelDruckStrErklDE";
			// 
			// mLabelProjektabschlussFR
			// 
			resources.ApplyResources(this.mLabelProjektabschlussFR, "mLabelProjektabschlussFR");
			this.mLabelProjektabschlussFR.Name = "mLabelProjektabschlussFR";
			// 
			// mLabelProjektabschlussDE
			// 
			resources.ApplyResources(this.mLabelProjektabschlussDE, "mLabelProjektabschlussDE");
			this.mLabelProjektabschlussDE.Name = "mLabelProjektabschlussDE";
			// 
			// mLinieGruppenKopfProjekttyp
			// 
			resources.ApplyResources(this.mLinieGruppenKopfProjekttyp, "mLinieGruppenKopfProjekttyp");
			this.mLinieGruppenKopfProjekttyp.LineWeight = 1F;
			this.mLinieGruppenKopfProjekttyp.Name = "mLinieGruppenKopfProjekttyp";
			this.mLinieGruppenKopfProjekttyp.X1 = 0F;
			this.mLinieGruppenKopfProjekttyp.X2 = 6.503937F;
			this.mLinieGruppenKopfProjekttyp.Y1 = 0.3543307F;
			this.mLinieGruppenKopfProjekttyp.Y2 = 0.3543307F;
			// 
			// mLinieGruppenKopfSpaltenüberschriften
			// 
			resources.ApplyResources(this.mLinieGruppenKopfSpaltenüberschriften, "mLinieGruppenKopfSpaltenüberschriften");
			this.mLinieGruppenKopfSpaltenüberschriften.LineWeight = 1F;
			this.mLinieGruppenKopfSpaltenüberschriften.Name = "mLinieGruppenKopfSpaltenüberschriften";
			this.mLinieGruppenKopfSpaltenüberschriften.X1 = 0F;
			this.mLinieGruppenKopfSpaltenüberschriften.X2 = 6.503937F;
			this.mLinieGruppenKopfSpaltenüberschriften.Y1 = 0.5173229F;
			this.mLinieGruppenKopfSpaltenüberschriften.Y2 = 0.5173229F;
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektnummer,
            this.mTextBoxKunde,
            this.mTextBoxDatum1,
            this.mTextBoxDatum2,
            this.mTextBoxProjektende});
			this.Detail.Height = 0.2362205F;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfProjekttyp
			// 
			this.GruppenKopfProjekttyp.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelProjekttyp,
            this.mLinieGruppenKopfProjekttyp});
			this.GruppenKopfProjekttyp.DataField = "ProjektTypID";
			this.GruppenKopfProjekttyp.Height = 0.3937008F;
			this.GruppenKopfProjekttyp.Name = "GruppenKopfProjekttyp";
			// 
			// GruppenFussProjekttyp
			// 
			this.GruppenFussProjekttyp.Height = 0F;
			this.GruppenFussProjekttyp.Name = "GruppenFussProjekttyp";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelProjektnummerDE,
            this.mLabelProjektnummerFR,
            this.mLabelKundeDE,
            this.mLabelKundeFR,
            this.mLabelDruckabschlussFR,
            this.mLabelDruckabschlussDE,
            this.mLabelDruckStrErklFR,
            this.mLabelDruckStrErklDE,
            this.mLabelProjektabschlussFR,
            this.mLabelProjektabschlussDE,
            this.mLinieGruppenKopfSpaltenüberschriften});
			this.GruppenKopfSpaltenüberschriften.Height = 0.5595309F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.Height = 0F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// B1043_03_StandDerArbeiten_GarvoNix
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 6.594882F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.GruppenKopfProjekttyp);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussProjekttyp);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
						"olor: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
						"e: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
						"olor: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
						"e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
						"e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
						"e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
						"e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
						"e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
						"e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
						"e: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
						"olor: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
						"e: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
						"e: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
						"e: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektnummer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektende)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektnummerDE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektnummerFR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKundeDE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKundeFR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelDruckabschlussFR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelDruckabschlussDE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelDruckStrErklFR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelDruckStrErklDE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektabschlussFR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektabschlussDE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		void IBericht.Run()
		{
			// Explicit IBericht implementation that forwards to SectionReport.Run.
			Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			// Same forwarding, with the syncDocument flag passed through unchanged.
			Run(syncDocument);
		}
		#endregion
	}
}
