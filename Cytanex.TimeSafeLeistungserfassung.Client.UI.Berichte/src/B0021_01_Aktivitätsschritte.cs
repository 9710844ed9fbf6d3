/*
 * Builds a sub-report that lists a task's activity steps in three columns: creator, date and
 * description. A caller first calls ErzeugeDecorator and then Initialisiere, and then fills the
 * data with SetzeDatenquelle. The TTask overload copies the task's steps and hands them to the
 * list overload, which sorts them, wraps each one as AktivitätsschrittDaten and stores the result
 * in DataSource. While the report runs, the ReportStart and FetchData handlers pass their work to
 * the shared decorator. The capability properties return fixed values, and showing the report on
 * its own only displays a message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DDCssLib;
using GrapeCity.ActiveReports.Document.Section;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Zusammenfassende Beschreibung für B0021_01_Aktivitätsschritte.		
	/// </summary>
	public partial class B0021_01_Aktivitätsschritte : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Holds a reference to this same instance, set in the constructor.
		/// </summary>
		public B0021_01_Aktivitätsschritte mReport;
		/// <summary>
		/// Stays null until ErzeugeDecorator runs. ReInitialisiere, ReportStart and FetchData use
		/// it without a null check, so they need ErzeugeDecorator to have run first.
		/// </summary>
		private BerichtDecorator mDecorator;

		public B0021_01_Aktivitätsschritte()
		{
			// Creates the controls and sections, which must exist before any data is bound or the
			// report runs.
			InitializeComponent();
			mReport = this;
		}

		#region IBericht-Members

		public Bitmap SymbolKlein
		{
			get
			{
				return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
			}
		}


		public Bitmap SymbolGross
		{
			get
			{
				return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;
			}
		}

		public bool ExcelExportIstMöglich
		{
			// This must stay in line with ExportiereInExcel, which throws NotSupportedException.
			get { return false; }
		}

		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}

		public IBerichtDecorator Decorator
		{
			get
			{
				return mDecorator;
			}
		}

		/// <summary>
		/// Each call replaces any earlier decorator. The Decorator property and every handler then
		/// use only the latest one.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			// ErzeugeDecorator must be called before this, because every event handler below goes
			// through mDecorator.
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}

			mDecorator.Initialisiere(this);
		}

		public void ReInitialisiere()
		{
			// Unlike Initialisiere, this has no guard, so a missing decorator surfaces as a
			// NullReferenceException.
			mDecorator.Reinitialisiere();
		}

		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			// The decorator is pointed at the report being run and its current record is cleared,
			// so each run starts without a current record.
			mDecorator.Report = rpt;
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
			// Fetching rows is handed to the decorator, including the end-of-data flag.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{
		}

		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public IList DatenQuelle
		{
			// After either SetzeDatenquelle list path, DataSource holds a List, so this cast
			// succeeds.
			get
			{
				// The getter expects DataSource to hold an IList.
				return (IList)this.DataSource;
			}
			set
			{
				this.DataSource = value;
			}
		}


		/// <summary>
		/// Nimmt die Initialisierung vor.
		/// </summary>
		/// <param name="pElement"></param>
		public void SetzeDatenquelle<T>(T pElement)
		{
			// Only a TTask is accepted here. Any other type, including null, throws
			// AllgemeineException.
			if (((Object)pElement as TTask) == null)
			{
				throw new AllgemeineException(AllgemeineException.ExDetail.FehlerAufgetreten, "Falscher Datentyp");
			}

			// The unconstrained generic T has to go through object before it can be cast to TTask.
			TTask lTask = (TTask)(Object)pElement;

			// The task's steps are copied into a List so the call below binds to the IList
			// overload, which sorts and wraps them.
			List<Aktivitaetsschritt> lAktivitätsschritte = new List<Aktivitaetsschritt>(lTask.Aktivitätsschritte);
			this.SetzeDatenquelle<Aktivitaetsschritt>(lAktivitätsschritte);
		}

		/// <summary>
		/// Nimmt die Initialisierung vor.
		/// </summary>
		/// <param name="pElemente"></param>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			// Any throws ArgumentNullException for a null list. Cast only checks element types
			// when ToList enumerates below, so a non-Aktivitaetsschritt element throws
			// InvalidCastException there.
			if (pElemente.Any<T>())
			{
				// Steps are ordered by BcAktivitätsschritt.Sortiere and wrapped as
				// AktivitätsschrittDaten. The detail text boxes bind by name to the fields
				// Ersteller, Datum and Beschreibung, so those property names must stay in step
				// with the DataField values.
				var lAktivitätsschritteDaten = BcAktivitätsschritt.Sortiere(pElemente.Cast<Aktivitaetsschritt>().ToList())
				                                                  .Select(lAktivitätsschritt => new AktivitätsschrittDaten(lAktivitätsschritt));
				// ToList runs the lazy Select once and stores a concrete list. For three steps,
				// the report gets three AktivitätsschrittDaten rows in the order Sortiere returns.
				this.DataSource = lAktivitätsschritteDaten.ToList();
			}
			else
			{
				// An empty input gives an empty list rather than null, so the report still runs
				// with no detail rows. The column headings repeat with OnPageIncludeNoDetail, so
				// they still print.
				this.DataSource = new List<T>();
			}
		}

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
		}

		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// Returning false keeps the report from being offered for any object type.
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

		public bool IstHauptbericht
		{
			get
			{
				// This is never a main report. It is only filled and run by a parent report.
				return false;
			}
		}

		public Type DatenquelleTyp
		{
			get
			{
				return typeof(Aktivitaetsschritt);
			}
		}

		public Type DatenquelleTypBasis
		{
			get
			{
				return this.DatenquelleTyp;
			}
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Passes an empty Filterkriterien to the two-argument overload, which ignores it
			// anyway.
			this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}


		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// This is a sub-report and cannot be shown on its own. The filter is ignored and only
			// an info message appears.
			Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
			return;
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
			get { return true; }
		}

		public BerichtTyp Typ
		{
			get
			{
				// Builds a new BerichtTyp with the Unbestimmt constant on every call.
				return new BerichtTyp(BerichtTyp.Konstanten.Unbestimmt);
			}
		}

		public bool IstIndividuell
		{
			get { return false; }
		}

		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			// Adds no cleanup of its own and only forwards to the base report.
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code

		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private TextBox mTextBoxErsteller;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private Label mLabelSpaltenüberschriftErsteller;
		private TextBox mTextBoxDatumAktivitätsschritt;
		private Label mLabelSpaltenüberschriftDatum;
		private TextBox mTextBoxBeschreibung;
		private Label mLabelSpaltenüberschriftBeschreibung;
		private Line mLinieSpaltenüberschriften;

		/// <summary>
		/// Lays out the report. The group header holds the bold column headings and a rule line and
		/// repeats on every page. The detail row holds the three bound text boxes, and a
		/// zero-height footer closes the group. Detail uses KeepTogether, so one step is not split
		/// across pages, and CanShrink lets empty fields take less height. The sections are added
		/// in the order header, detail, footer. The paper is A4, 8.27 by 11.69 inches, set to
		/// landscape.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0021_01_Aktivitätsschritte));
			this.mTextBoxErsteller = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDatumAktivitätsschritt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBeschreibung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelSpaltenüberschriftErsteller = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBeschreibung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxErsteller)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatumAktivitätsschritt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeschreibung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErsteller)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBeschreibung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mTextBoxErsteller
			// 
			resources.ApplyResources(this.mTextBoxErsteller, "mTextBoxErsteller");
			this.mTextBoxErsteller.CanShrink = true;
			this.mTextBoxErsteller.DataField = "Ersteller";
			this.mTextBoxErsteller.Name = "mTextBoxErsteller";
			// 
			// mTextBoxDatumAktivitätsschritt
			// 
			resources.ApplyResources(this.mTextBoxDatumAktivitätsschritt, "mTextBoxDatumAktivitätsschritt");
			this.mTextBoxDatumAktivitätsschritt.CanShrink = true;
			this.mTextBoxDatumAktivitätsschritt.DataField = "Datum";
			this.mTextBoxDatumAktivitätsschritt.Name = "mTextBoxDatumAktivitätsschritt";
			// 
			// mTextBoxBeschreibung
			// 
			resources.ApplyResources(this.mTextBoxBeschreibung, "mTextBoxBeschreibung");
			this.mTextBoxBeschreibung.CanShrink = true;
			this.mTextBoxBeschreibung.DataField = "Beschreibung";
			this.mTextBoxBeschreibung.Name = "mTextBoxBeschreibung";
			// 
			// mLabelSpaltenüberschriftErsteller
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftErsteller, "mLabelSpaltenüberschriftErsteller");
			this.mLabelSpaltenüberschriftErsteller.Name = "mLabelSpaltenüberschriftErsteller";
			// 
			// mLabelSpaltenüberschriftDatum
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
			this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
			// 
			// mLabelSpaltenüberschriftBeschreibung
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftBeschreibung, "mLabelSpaltenüberschriftBeschreibung");
			this.mLabelSpaltenüberschriftBeschreibung.Name = "mLabelSpaltenüberschriftBeschreibung";
			// 
			// mLinieSpaltenüberschriften
			// 
			resources.ApplyResources(this.mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften");
			this.mLinieSpaltenüberschriften.LineWeight = 1F;
			this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
			this.mLinieSpaltenüberschriften.X1 = 0F;
			this.mLinieSpaltenüberschriften.X2 = 6.686615F;
			this.mLinieSpaltenüberschriften.Y1 = 0.2F;
			this.mLinieSpaltenüberschriften.Y2 = 0.2F;
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxErsteller,
            this.mTextBoxDatumAktivitätsschritt,
            this.mTextBoxBeschreibung});
			this.Detail.Height = 0.2770837F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.CanShrink = true;
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftErsteller,
            this.mLabelSpaltenüberschriftDatum,
            this.mLabelSpaltenüberschriftBeschreibung,
            this.mLinieSpaltenüberschriften});
			this.GruppenKopfSpaltenüberschriften.Height = 0.2291667F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.CanShrink = true;
			this.GruppenFussSpaltenüberschriften.Height = 0F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// B0021_01_Aktivitätsschritte
			// 
			this.MasterReport = false;
			resources.ApplyResources(this, "$this");
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 6.917799F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
						"\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
						"t-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
						"\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
						"t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
						"t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
						"t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
						"t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
						"t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
						"t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
						"t-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
						"\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
						"t-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
						"t-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
						"t-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxErsteller)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatumAktivitätsschritt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeschreibung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErsteller)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBeschreibung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		/// <summary>
		/// Callers that hold the report as IBericht start it through this, and it runs the base
		/// report directly.
		/// </summary>
		void IBericht.Run()
		{
            base.Run();
		}

		/// <summary>
		/// Passes the syncDocument flag through to the base Run unchanged.
		/// </summary>
		void IBericht.Run(bool syncDocument)
		{
            base.Run(syncDocument);
		}
		#endregion
	}

}
