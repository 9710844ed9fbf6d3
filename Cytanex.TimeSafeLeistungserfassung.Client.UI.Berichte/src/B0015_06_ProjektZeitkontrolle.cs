/*
 * Prints one project's time-control figures in a single detail band: time allowance, used,
 * remaining effort, expected total and deviation. It works as a sub-report and refuses to display
 * on its own. Callers first create the decorator with ErzeugeDecorator and then call
 * Initialisiere. One of the SetzeDatenquelle overloads then stores the project as Projektdaten,
 * usually in a one-element list. During a run, ReportStart gives the decorator the first record,
 * FetchData is forwarded to the decorator, and NoData cancels through it, so every event after
 * construction depends on mDecorator being set.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	using System;
	using System.Collections.Generic;
	using Cytanex.TimeSafeLeistungserfassung.Daten;
	using Cytanex.TimeSafeLeistungserfassung.Common;
	using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
	using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
	using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;


	/// <summary>
	/// Zusammenfassung für B0015_06_ProjektZeitkontrolle.
	/// </summary>
	public class B0015_06_ProjektZeitkontrolle : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
		
		/// <summary>
		/// Points back to this same instance once the constructor has run.
		/// </summary>
		public B0015_06_ProjektZeitkontrolle mReport;
		
		/// <summary>
		/// Stays null until ErzeugeDecorator runs; ReInitialisiere, the event handlers and the
		/// Filterkriterien overload of SetzeDatenquelle dereference it without a check.
		/// </summary>
		private BerichtDecorator mDecorator = null;


		public B0015_06_ProjektZeitkontrolle()
		{
			//
			// Erforderlich für die Unterstützung des Windows-Formuler-Designers
			//
			InitializeComponent();

			mReport = this;
		}

		#region IBericht-Member

		/// <summary>
		/// Explicit interface implementations that forward to SectionReport.Run, passing the
		/// synchronous-document flag through unchanged.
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


		#region IBerichtEreignisse-Member


		/// <summary>
		/// Paired with ExportiereInExcel, which throws NotSupportedException.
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
			// ExcelExportIstMöglich returns false, so callers are expected not to reach this.
			throw new NotSupportedException();
		}

		#endregion

		#region IBericht-Member

		public IBerichtDecorator Decorator
		{
			get
			{
				return mDecorator;
			}
		}

		/// <summary>
		/// Replaces any earlier decorator; Initialisiere, ReInitialisiere and the report events all
		/// use the last one created.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}


		public void Initialisiere()
		{
			// Without this check the call below would fail with a NullReferenceException instead
			// of a readable message.
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}

			mDecorator.Initialisiere(this);
		}

		public void ReInitialisiere()
		{
			// No null check here, so calling this before ErzeugeDecorator throws
			// NullReferenceException.
			mDecorator.Reinitialisiere();
		}

		#endregion

		#region IBerichtEreignsse-Member

		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			// Only the first element becomes the current record; a list with several projects
			// still fills the decorator from index 0 alone.
			if (DatenQuelle != null && DatenQuelle.Count > 0)
			{
				mDecorator.AktuellerDatensatz = DatenQuelle[0];
			}
			else
			{
				// An empty or missing source clears the current record instead of leaving the one
				// from an earlier run.
				mDecorator.AktuellerDatensatz = null;
			}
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

		/// <summary>
		/// Passes the end-of-data flag straight to the decorator, which therefore needs to exist
		/// before the report runs.
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{
			// With no data the whole report is cancelled rather than rendering an empty table.
			mDecorator.Report.Cancel();
		}


		#endregion

		#region IBericht-Member

		/// <summary>
		/// Accepts any criteria, including empty ones; the only requirement on the criteria is the
		/// project-number check in SetzeDatenquelle(Filterkriterien).
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// Grants access for every criteria set; HatBenutzerGenügendRechte below likewise returns
		/// true.
		/// </summary>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{ 
			return true;
		}

		public System.Collections.IList DatenQuelle
		{
			get
			{
				// DataSource must hold an IList<Projektdaten>: the cast throws
				// InvalidCastException for any other non-null source, e.g. a list from
				// SetzeDatenquelle<T>(IList<T>) with T other than Projektdaten.
				return (System.Collections.IList)(IList<Projektdaten>)DataSource;
			}
			set
			{
				DataSource = value;
			}
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			// Accepts either ready Projektdaten or a TProject, which is wrapped using the current
			// decorator; any other type throws AllgemeineException.
			var daten = pElement as Projektdaten;
			if (daten == null)
			{
				var projekt = pElement as TProject;
				if (projekt == null) throw new AllgemeineException(AllgemeineException.ExDetail.FalscherDatentyp, "Falscher Datentyp");
				// Decorator must already exist here, so ErzeugeDecorator has to run before this
				// overload is used with a TProject.
				daten = new Projektdaten(projekt, Decorator);
			}

			// Always a one-element list, matching ReportStart, which reads only index 0.
			var liste = new List<Projektdaten>();
			liste.Add(daten);
			DataSource = liste;
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
            // The list is stored as given, without a type check, so only lists of Projektdaten can
            // later be read back through DatenQuelle.
            DataSource = pElemente;
        }

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// The criteria are stored before the check, so the decorator keeps them even when the
			// project number is missing and the method throws.
			mDecorator.Filterkriterien = pFilterkriterien;

			if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Projektnummer)) throw new MissingFieldException("Es muss eine Projekt ID übergeben werden!");
			// The number is read back through the decorator, which holds the criteria stored
			// above.
			var zahl = Decorator.Filterkriterien[FilterkriteriumArt.Projektnummer].Zahl;
			// Loads the project for that number with the decorator's context and wraps it together
			// with the decorator, as the TProject path of SetzeDatenquelle<T> does.
			var daten = new Projektdaten(BcProjekt.Liefere(mDecorator.Kontext, zahl), Decorator);
			var liste = new List<Projektdaten>();

			liste.Add(daten);
			DataSource = liste;
		}
		
		/// <summary>
		/// Returning false means the report is not offered for any object type.
		/// </summary>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return false;
		}

		public bool IstVorschauVerfügbar
		{ 
			get
			{
				return false;
			}
		}

		public bool LayoutImportExportMöglich
		{
			get
			{
				return true;
			}
		}


		#endregion

		/// <summary>
		/// Consistent with ZeigeAnMitFilter refusing standalone display.
		/// </summary>
		public bool IstHauptbericht
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Element type that the DatenQuelle getter casts to; DatenquelleTypBasis names the
		/// TProject type that SetzeDatenquelle&lt;T&gt; can wrap into it.
		/// </summary>
		public Type DatenquelleTyp
		{
			get
			{
				return typeof(Projektdaten);
			}
		}

		public Type DatenquelleTypBasis
		{
			get
			{
				return typeof(TProject);
			}
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// This section only runs inside a parent report, so both overloads show a notice and
			// render nothing.
			Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
		}

		public bool IstFürProgammVarianteVerfügbar
		{
			get
			{
				return true;
			}
		}

		public bool HatBenutzerGenügendRechte
		{
			get
			{ 
				return true;
			}
		}

		/// <summary>
		/// Builds a new BerichtTyp on every read, so callers compare by value rather than by
		/// reference.
		/// </summary>
		public BerichtTyp Typ
		{
			get
			{ 
				return new BerichtTyp(BerichtTyp.Konstanten.Master);
			}
		} 

		public bool IstIndividuell
		{
			get
			{ 
				return false;
			}
		}

		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		#region Designer-generierter Code

		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		/// <summary>
		/// Each text box binds to a field under ZeitkontrolleZahlen of the current record; the
		/// labels take their text and placement from the resource file.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRestaufwand;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErwartetesTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbweichung;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAbweichung;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelErwartetesTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRestaufwand;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerwendet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerwendet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitvorgabe;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitvorgabe;
		/// <summary>
		/// line1 runs horizontally at Y 0.2 across the band. line2 to line5 are vertical dividers
		/// at X 1.92, 3.07, 4.23 and 5.54, spanning Y 0 to 0.4, which split the band into five
		/// columns, one per figure.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.Line line2;
		private GrapeCity.ActiveReports.SectionReportModel.Line line3;
		private GrapeCity.ActiveReports.SectionReportModel.Line line4;
		private GrapeCity.ActiveReports.SectionReportModel.Line line5;

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout in inches: the band is about 0.87 high, KeepTogether stops it from splitting
		/// across pages, and CanShrink lets it and the text boxes lose empty space. Only the
		/// Zeitvorgabe, Verwendet and Restaufwand boxes set CountNullValues. The page is A4,
		/// landscape, with width and height given in portrait order, and the report script is read
		/// from the resources. The style sheet defines named styles, such as Titel and the group
		/// header and footer styles, that are all based on Normal.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0015_06_ProjektZeitkontrolle));
			this.mTextBoxZeitvorgabe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelZeitvorgabe = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelVerwendet = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxVerwendet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelAbweichung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelErwartetesTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelRestaufwand = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxRestaufwand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxErwartetesTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAbweichung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelZeitvorgabe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelVerwendet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAbweichung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErwartetesTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelRestaufwand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxRestaufwand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxErwartetesTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbweichung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mTextBoxZeitvorgabe
			// 
			this.mTextBoxZeitvorgabe.CanShrink = true;
			resources.ApplyResources(this.mTextBoxZeitvorgabe, "mTextBoxZeitvorgabe");
			this.mTextBoxZeitvorgabe.CountNullValues = true;
			this.mTextBoxZeitvorgabe.DataField = "ZeitkontrolleZahlen._Zeitvorgabe";
			this.mTextBoxZeitvorgabe.Name = "mTextBoxZeitvorgabe";
			// 
			// mLabelZeitvorgabe
			// 
			resources.ApplyResources(this.mLabelZeitvorgabe, "mLabelZeitvorgabe");
			this.mLabelZeitvorgabe.Name = "mLabelZeitvorgabe";
			// 
			// mLabelVerwendet
			// 
			resources.ApplyResources(this.mLabelVerwendet, "mLabelVerwendet");
			this.mLabelVerwendet.Name = "mLabelVerwendet";
			// 
			// mTextBoxVerwendet
			// 
			this.mTextBoxVerwendet.CanShrink = true;
			resources.ApplyResources(this.mTextBoxVerwendet, "mTextBoxVerwendet");
			this.mTextBoxVerwendet.CountNullValues = true;
			this.mTextBoxVerwendet.DataField = "ZeitkontrolleZahlen._Verwendet";
			this.mTextBoxVerwendet.Name = "mTextBoxVerwendet";
			// 
			// mLabelTotal
			// 
			resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
			this.mLabelTotal.Name = "mLabelTotal";
			// 
			// mLabelAbweichung
			// 
			resources.ApplyResources(this.mLabelAbweichung, "mLabelAbweichung");
			this.mLabelAbweichung.Name = "mLabelAbweichung";
			// 
			// mLabelErwartetesTotal
			// 
			resources.ApplyResources(this.mLabelErwartetesTotal, "mLabelErwartetesTotal");
			this.mLabelErwartetesTotal.Name = "mLabelErwartetesTotal";
			// 
			// mLabelRestaufwand
			// 
			resources.ApplyResources(this.mLabelRestaufwand, "mLabelRestaufwand");
			this.mLabelRestaufwand.Name = "mLabelRestaufwand";
			// 
			// mTextBoxRestaufwand
			// 
			this.mTextBoxRestaufwand.CanShrink = true;
			resources.ApplyResources(this.mTextBoxRestaufwand, "mTextBoxRestaufwand");
			this.mTextBoxRestaufwand.CountNullValues = true;
			this.mTextBoxRestaufwand.DataField = "ZeitkontrolleZahlen._Restaufwand";
			this.mTextBoxRestaufwand.Name = "mTextBoxRestaufwand";
			// 
			// mTextBoxErwartetesTotal
			// 
			this.mTextBoxErwartetesTotal.CanShrink = true;
			resources.ApplyResources(this.mTextBoxErwartetesTotal, "mTextBoxErwartetesTotal");
			this.mTextBoxErwartetesTotal.DataField = "ZeitkontrolleZahlen._ErwartetesTotal";
			this.mTextBoxErwartetesTotal.Name = "mTextBoxErwartetesTotal";
			// 
			// mTextBoxAbweichung
			// 
			this.mTextBoxAbweichung.CanShrink = true;
			resources.ApplyResources(this.mTextBoxAbweichung, "mTextBoxAbweichung");
			this.mTextBoxAbweichung.DataField = "ZeitkontrolleZahlen._Abweichung";
			this.mTextBoxAbweichung.Name = "mTextBoxAbweichung";
			// 
			// line1
			// 
			resources.ApplyResources(this.line1, "line1");
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.X1 = 0F;
			this.line1.X2 = 6.686615F;
			this.line1.Y1 = 0.2F;
			this.line1.Y2 = 0.2F;
			// 
			// line2
			// 
			resources.ApplyResources(this.line2, "line2");
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.X1 = 5.540551F;
			this.line2.X2 = 5.540551F;
			this.line2.Y1 = 0F;
			this.line2.Y2 = 0.4F;
			// 
			// line3
			// 
			resources.ApplyResources(this.line3, "line3");
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.X1 = 4.228346F;
			this.line3.X2 = 4.228346F;
			this.line3.Y1 = 0F;
			this.line3.Y2 = 0.4000001F;
			// 
			// line4
			// 
			resources.ApplyResources(this.line4, "line4");
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.X1 = 3.072835F;
			this.line4.X2 = 3.072835F;
			this.line4.Y1 = 0F;
			this.line4.Y2 = 0.4000001F;
			// 
			// line5
			// 
			resources.ApplyResources(this.line5, "line5");
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.X1 = 1.916536F;
			this.line5.X2 = 1.916536F;
			this.line5.Y1 = 0F;
			this.line5.Y2 = 0.4000001F;
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mTextBoxZeitvorgabe,
				this.mLabelZeitvorgabe,
				this.mLabelVerwendet,
				this.mTextBoxVerwendet,
				this.mLabelTotal,
				this.mLabelAbweichung,
				this.mLabelErwartetesTotal,
				this.mLabelRestaufwand,
				this.mTextBoxRestaufwand,
				this.mTextBoxErwartetesTotal,
				this.mTextBoxAbweichung,
				this.line1,
				this.line2,
				this.line3,
				this.line4,
				this.line5});
			this.Detail.Height = 0.8694445F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// B0015_06_ProjektZeitkontrolle
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 7.719291F;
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
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelZeitvorgabe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelVerwendet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAbweichung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErwartetesTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelRestaufwand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxRestaufwand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxErwartetesTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbweichung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion
	}

}
