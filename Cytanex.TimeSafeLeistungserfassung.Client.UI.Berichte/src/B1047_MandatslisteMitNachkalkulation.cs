/*
 * Builds a project list report that shows each project's number, name, type and actual cost from
 * post-calculation figures, on a GrapeCity section report. ErzeugeDecorator must run first,
 * because Initialisiere, the filter dialog, data loading and the report events all use mDecorator.
 * ZeigeAnMitFilter opens a filter dialog in which the post-calculation dates are optional.
 * SetzeDatenquelle(Filterkriterien) loads the matching projects, wraps each in a BerichtsDaten
 * row, sorts the rows and binds them to the report. The rows read their dates through the static
 * BerichtsDaten.BerichtDecorator, so that field must be set before any row is built.
 */
#region ActiveReport Code

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	using System;

	using Cytanex.TimeSafeLeistungserfassung.Common;
	using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
	using GrapeCity.ActiveReports;
	using GrapeCity.ActiveReports.Document.Section;
	using GrapeCity.ActiveReports.SectionReportModel;
	using System.Linq;
	using System.Collections.Generic;
	using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
	using Cytanex.TimeSafeLeistungserfassung.Daten;

	public class B1047_MandatslisteMitNachkalkulation : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// One report row per project; the detail text boxes bind to its properties by name.
		/// </summary>
		public class BerichtsDaten : IZusätzlicheAttribute
		{
			#region Konstanten
			private const string mPlatzHalterKeinWert = "-";
			#endregion

			#region Statische Datenelemente
			/// <summary>
			/// Shared by every row and every report instance, and only set in ErzeugeBerichtsDaten;
			/// the last assignment wins. The constructor dereferences it, so building a row while
			/// it is null throws.
			/// </summary>
			public static IBerichtDecorator BerichtDecorator = null;
			#endregion

			#region Privater Datenelemente

			private readonly TProject mProjekt = null;
			private readonly NachkalkulationsZahlen mNachkalkulationszahlen = null;
			private readonly BudgetierungsZahlenProjekt mBudgetierungsZahlenProjekt;

			#endregion

			#region Öffentliche Methoden

			/// <summary>
			/// Copies the post-calculation from/to dates out of the shared decorator's filter
			/// criteria onto the Projektdaten, then keeps its post-calculation and financial
			/// controlling figures for the lifetime of the row.
			/// </summary>
			public BerichtsDaten(TProject pProjekt)
			{
				mProjekt = pProjekt;

				var lProjektDaten = new Projektdaten(
					  pProjekt
					, BerichtDecorator);

				lProjektDaten.NachkalkulationDatumVon = BerichtDecorator.Filterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.NachkalkulierenVon);
				lProjektDaten.NachkalkulationDatumBis = BerichtDecorator.Filterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.NachkalkulierenBis);

				this.mNachkalkulationszahlen = lProjektDaten.NachkalkulationsZahlen;
				this.mBudgetierungsZahlenProjekt = lProjektDaten.FinanzControllingZahlen;
			}
			#endregion

			#region Properties

			public B1047_MandatslisteMitNachkalkulation.BerichtsDaten Instanz
			{
				get { return this; }
			}

			public TProject Projekt
			{
				get { return mProjekt; }
			}

			public string ProjektNummer
			{
				get { return this.mProjekt.StrProjectNo; }
			}

			public string ProjektName
			{
				get { return this.mProjekt.StrProjectName; }
			}

			public BudgetierungsZahlenProjekt BudgetierungsZahlenProjekt
			{
				get { return this.mBudgetierungsZahlenProjekt; }
			}

			public NachkalkulationsZahlen NachkalkulationsZahlen
			{
				get { return this.mNachkalkulationszahlen; }
			}

			/// <summary>
			/// ErtragIst, AufwandIst, Gewinn and Umsatzrentabilität all read the Total record of
			/// the post-calculation figures; of these, only AufwandIst is bound to a text box in
			/// the layout.
			/// </summary>
			public decimal ErtragIst
			{
				get { return mNachkalkulationszahlen[NachkalkulationsRecord.RecordTyp.Total].Ertrag; }
			}

			public decimal AufwandIst
			{
				get { return mNachkalkulationszahlen[NachkalkulationsRecord.RecordTyp.Total].Aufwand; }
			}

			public decimal Gewinn
			{
				get { return mNachkalkulationszahlen[NachkalkulationsRecord.RecordTyp.Total].Gewinn; }
			}

			public decimal? Umsatzrentabilität
			{
				get { return mNachkalkulationszahlen[NachkalkulationsRecord.RecordTyp.Total].Umsatzrentabilität; }
			}

			/// <summary>
			/// A missing project type gives an empty string, whereas a missing leader gives the "-"
			/// placeholder.
			/// </summary>
			public string Projekttyp
			{
				get
				{
					if (this.mProjekt.TProjectType == null)
					{
						return string.Empty;
					}
					return this.mProjekt.TProjectType.StrDesignation;
				}
			}

			/// <summary>
			/// Leiter() is called twice. Several leaders are joined one per line; for example, two
			/// leaders give a two-line cell.
			/// </summary>
			public string Projektleiter
			{
				get
				{
					if (this.mProjekt.Leiter().Count == 0)
					{
						return BerichtsDaten.mPlatzHalterKeinWert;
					}
					return string.Join(Environment.NewLine, this.mProjekt.Leiter().Select(lLeiter => lLeiter.GanzerName));
				}
			}
			#endregion

			#region Öffentliche Methoden

			/// <summary>
			/// A null project yields a KeinAttributWert instead of throwing; properties such as
			/// ProjektNummer have no such guard.
			/// </summary>
			public AttributWert LiefereAttributWert(Guid pAttributID)
			{
				if (this.mProjekt == null)
				{
					return new KeinAttributWert();
				}

				return this.mProjekt.LiefereAttributWert(pAttributID);
			}

			public string LiefereAttributWertFormatiert(Guid pAttributID)
			{
				return this.LiefereAttributWert(pAttributID).WertFormatiert;
			}
			#endregion
		}

		#region Private Datenelemente

		/// <summary>
		/// Holds a reference to this instance, assigned in the constructor.
		/// </summary>
		private B1047_MandatslisteMitNachkalkulation mReport = null;
		/// <summary>
		/// Null until ErzeugeDecorator runs.
		/// </summary>
		protected BerichtDecorator mDecorator = null;

		#endregion

		public B1047_MandatslisteMitNachkalkulation()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			mReport = this;
		}

		#region Properties

		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		public virtual System.Drawing.Bitmap SymbolKlein
		{
			get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_projekt_16; }
		}

		public virtual System.Drawing.Bitmap SymbolGross
		{
			get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_projekt_32; }
		}

		/// <summary>
		/// Excel export is not offered, and ExportiereInExcel throws NotSupportedException if it is
		/// called anyway.
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}
		#endregion

		#region Öffentliche Methoden

		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// The "as" cast returns null when DataSource is not a list, for example after
		/// SetzeDatenquelle&lt;T&gt;(T) with a single object.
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

		public virtual bool HatBenutzerGenügendRechte
		{
			get { return true; }
		}
		#endregion

		#region IBericht members

		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		/// <summary>
		/// Throws unless ErzeugeDecorator has run before this call.
		/// </summary>
		public virtual void Initialisiere()
		{
			if (this.mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			this.mDecorator.Initialisiere(this);
		}

		public void ReInitialisiere()
		{
			this.mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// Compares types exactly, so a type derived from TProject returns false.
		/// </summary>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return pObjektTyp.Equals(typeof(TProject));
		}

		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}

		public bool LayoutImportExportMöglich
		{
			get { return true; }
		}

		public bool IstHauptbericht
		{
			get { return true; }
		}

		public bool IstIndividuell
		{
			get { return true; }
		}

		public bool IstVorschauVerfügbar
		{
			get { return true; }
		}

		public Type DatenquelleTyp
		{
			get { return typeof(BerichtsDaten); }
		}

		public Type DatenquelleTypBasis
		{
			get { return typeof(TProject); }
		}

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			base.DataSource = pElement;
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			base.DataSource = pElemente;
		}

		/// <summary>
		/// The criteria are stored on the decorator before the rows are built, because each row
		/// reads its post-calculation dates from the decorator through the static field.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;
			var lProjekte = this.ErzeugeBerichtsDaten(mDecorator.Filterkriterien);
			this.SetzeDatenquelle<BerichtsDaten>(lProjekte);
		}

		/// <summary>
		/// Mutates the criteria it receives, which are the decorator's own object: when neither
		/// BasisterminVon nor EndterminBis is present, BasisterminVon is added with the value 7.
		/// Rows are ordered by project number and then by name using the default string comparer,
		/// so "P-10" sorts before "P-2".
		/// </summary>
		private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
		{
			var lProjekte = new List<B1047_MandatslisteMitNachkalkulation.BerichtsDaten>();

			//Fall nur aktuelle Projekte:

			if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.BasisterminVon) && !pFilterkriterien.ContainsKey(FilterkriteriumArt.EndterminBis))
				pFilterkriterien.FügeHinzu(FilterkriteriumArt.BasisterminVon, 7);

			var lSekundär = BcProjekt.Liefere(mDecorator.Kontext, pFilterkriterien, IncludeTabelle.ALLE);

			//Quelle zuweisen
			BerichtsDaten.BerichtDecorator = mDecorator;
			// The static decorator is assigned just above, so every row built here sees it. Select
			// is lazy, but AddRange enumerates it at once, so all rows are constructed before the
			// method returns.
			lProjekte.AddRange(lSekundär.Select(x => new B1047_MandatslisteMitNachkalkulation.BerichtsDaten(x)));

			return lProjekte.OrderBy(lDatensatz => lDatensatz.ProjektNummer).ThenBy(lDatensatz => lDatensatz.ProjektName).ToList();
		}

		public BerichtTyp Typ
		{
			get
			{
				return new BerichtTyp(BerichtTyp.Konstanten.Kundenbericht);
			}
		}

		/// <summary>
		/// Starts the dialog with a fresh, empty set of criteria.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		/// <summary>
		/// Drops the post-calculation dates from the incoming criteria and marks both date controls
		/// optional, so the dialog can be confirmed without them. The casts throw if the logic
		/// returns another control type for these criteria. LadeDaten runs before ShowDialog, and
		/// the using block disposes the dialog once it closes.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			this.mDecorator.Filterkriterien = pFilterkriterien;
			this.mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.NachkalkulierenVon);
			this.mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.NachkalkulierenBis);

			using (var x = new FilterDialogKundeProjektOptionalVonBis { Bericht = this, Vorschaufenster = pVorschaufenster })
			{
				var lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, x.FilterControls, mDecorator.Filterkriterien);
				x.FilterControlsLogik = lFilterControlsLogik;

				var lDatumsVonFilter = ((FilterControlDatum)lFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.NachkalkulierenVon));
				lDatumsVonFilter._Optional = true;

				var lDatumsBisFilter = ((FilterControlDatum)lFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.NachkalkulierenBis));
				lDatumsBisFilter._Optional = true;

				x.LadeDaten();

				x.ShowDialog();
			}
		}
		#endregion

		#region IBerichtEreignisse Members

		/// <summary>
		/// Clears the decorator's current record, writes the filter period into the header using "
		/// - " as the separator, and sets the page footer text through the decorator by section and
		/// control name.
		/// </summary>
		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			this.mDecorator.AktuellerDatensatz = null;
			this.mTextBoxZeitbereich.Text = this.mDecorator.Filterkriterien.BildeZeitraumText(" - ");
			this.mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(this.mDecorator.Kontext));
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

		public void BerichtEreignis_GruppierungKopfProjektgruppe_Format()
		{
		}

		public void BerichtEreignis_GruppierungFussProjektgruppe_Format()
		{
		}

		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// Passes the end-of-data flag on to the decorator, which handles record fetching.
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{
		}
		#endregion

		#region ActiveReport Designer generated code
		/// <summary>
		/// Releases the designer components container, when it exists, before the base report.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code

		/// <summary>
		/// Designer layout. The detail text boxes' DataField values must match the BerichtsDaten
		/// property names ProjektNummer, ProjektName, Projekttyp and AufwandIst; the sections are
		/// added in the order header, page header, detail, page footer, footer.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1047_MandatslisteMitNachkalkulation));
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelDatumVon = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxZeitbereich = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.mLabelSpaltenüberschriftProjektnummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftMandatName = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftMandattyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftAufwand = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.mTextBoxProjektnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxMandattyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAufwand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxMandatName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelDatumVon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitbereich)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektnummer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMandatName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMandattyp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAufwand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektnummer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandattyp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandatName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mLabelReportTitel,
				this.mLabelDatumVon,
				this.mTextBoxZeitbereich,
				this.mLinieBerichtKopf});
			this.BerichtKopf.Height = 0.9895837F;
			this.BerichtKopf.Name = "BerichtKopf";
			resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel"); 
			this.mLabelReportTitel.Name = "mLabelReportTitel";
			resources.ApplyResources(this.mLabelDatumVon, "mLabelDatumVon"); 
			this.mLabelDatumVon.Name = "mLabelDatumVon";
			resources.ApplyResources(this.mTextBoxZeitbereich, "mTextBoxZeitbereich"); 
			this.mTextBoxZeitbereich.Name = "mTextBoxZeitbereich";
			resources.ApplyResources(this.mLinieBerichtKopf, "mLinieBerichtKopf"); 
			this.mLinieBerichtKopf.LineWeight = 3F;
			this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
			this.mLinieBerichtKopf.X1 = 0F;
			this.mLinieBerichtKopf.X2 = 9.100788F;
			this.mLinieBerichtKopf.Y1 = 0.864567F;
			this.mLinieBerichtKopf.Y2 = 0.864567F;
			// 
			// BerichtFuss
			// 
			this.BerichtFuss.Height = 0F;
			this.BerichtFuss.Name = "BerichtFuss";
			// 
			// SeitenKopf
			// 
			this.SeitenKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mLabelSpaltenüberschriftProjektnummer,
				this.mLabelSpaltenüberschriftMandatName,
				this.mLabelSpaltenüberschriftMandattyp,
				this.mLabelSpaltenüberschriftAufwand,
				this.mLinieSpaltenüberschriften});
			this.SeitenKopf.Height = 0.2833334F;
			this.SeitenKopf.Name = "SeitenKopf";
			resources.ApplyResources(this.mLabelSpaltenüberschriftProjektnummer, "mLabelSpaltenüberschriftProjektnummer"); 
			this.mLabelSpaltenüberschriftProjektnummer.Name = "mLabelSpaltenüberschriftProjektnummer";
			resources.ApplyResources(this.mLabelSpaltenüberschriftMandatName, "mLabelSpaltenüberschriftMandatName"); 
			this.mLabelSpaltenüberschriftMandatName.Name = "mLabelSpaltenüberschriftMandatName";
			resources.ApplyResources(this.mLabelSpaltenüberschriftMandattyp, "mLabelSpaltenüberschriftMandattyp"); 
			this.mLabelSpaltenüberschriftMandattyp.Name = "mLabelSpaltenüberschriftMandattyp";
			resources.ApplyResources(this.mLabelSpaltenüberschriftAufwand, "mLabelSpaltenüberschriftAufwand"); 
			this.mLabelSpaltenüberschriftAufwand.Name = "mLabelSpaltenüberschriftAufwand";
			resources.ApplyResources(this.mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften"); 
			this.mLinieSpaltenüberschriften.LineWeight = 1F;
			this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
			this.mLinieSpaltenüberschriften.X1 = 0F;
			this.mLinieSpaltenüberschriften.X2 = 9.100784F;
			this.mLinieSpaltenüberschriften.Y1 = 0.2354331F;
			this.mLinieSpaltenüberschriften.Y2 = 0.2354324F;
			// 
			// SeitenFuss
			// 
			this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mLinieSeitenFuss,
				this.mLabelFuss,
				this.mReportInfoFuss});
			this.SeitenFuss.Height = 0.273622F;
			this.SeitenFuss.Name = "SeitenFuss";
			resources.ApplyResources(this.mLinieSeitenFuss, "mLinieSeitenFuss"); 
			this.mLinieSeitenFuss.LineWeight = 1F;
			this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
			this.mLinieSeitenFuss.X1 = 0F;
			this.mLinieSeitenFuss.X2 = 10.41181F;
			this.mLinieSeitenFuss.Y1 = 0F;
			this.mLinieSeitenFuss.Y2 = 0F;
			resources.ApplyResources(this.mLabelFuss, "mLabelFuss"); 
			this.mLabelFuss.Name = "mLabelFuss";
			this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
			resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss"); 
			this.mReportInfoFuss.Name = "mReportInfoFuss";
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mTextBoxProjektnummer,
				this.mTextBoxMandattyp,
				this.mTextBoxAufwand,
				this.mTextBoxMandatName});
			this.Detail.Height = 0.4310696F;
			this.Detail.Name = "Detail";
			resources.ApplyResources(this.mTextBoxProjektnummer, "mTextBoxProjektnummer"); 
			this.mTextBoxProjektnummer.DataField = "ProjektNummer";
			this.mTextBoxProjektnummer.Name = "mTextBoxProjektnummer";
			resources.ApplyResources(this.mTextBoxMandattyp, "mTextBoxMandattyp"); 
			this.mTextBoxMandattyp.DataField = "Projekttyp";
			this.mTextBoxMandattyp.Name = "mTextBoxMandattyp";
			resources.ApplyResources(this.mTextBoxAufwand, "mTextBoxAufwand"); 
			this.mTextBoxAufwand.CanShrink = true;
			this.mTextBoxAufwand.DataField = "AufwandIst";
			this.mTextBoxAufwand.Name = "mTextBoxAufwand";
			resources.ApplyResources(this.mTextBoxMandatName, "mTextBoxMandatName"); 
			this.mTextBoxMandatName.DataField = "ProjektName";
			this.mTextBoxMandatName.Name = "mTextBoxMandatName";
			// 
			// B1047_MandatslisteMitNachkalkulation
			// 
			this.MasterReport = false;
			this.PageSettings.Orientation = PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.06806F;
			this.Script = resources.GetString("$this.Script"); 
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal")); 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 16pt; font-style: normal; font-weight: bold", "Heading1", "Normal")); 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-style: italic; font-weight: bold", "Heading2", "Normal")); 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 13pt; font-style: normal; font-weight: bold", "Heading3", "Normal")); 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal")); 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal")); 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal")); 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal")); 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal")); 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal")); 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal")); 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal")); 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal")); 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal")); 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal")); 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal")); 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal")); 
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelDatumVon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitbereich)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektnummer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMandatName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMandattyp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAufwand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektnummer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandattyp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandatName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		#endregion

		#region IBericht Members

		/// <summary>
		/// Explicit interface members that forward to SectionReport.Run.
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

		private System.ComponentModel.IContainer components;
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDatumVon;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitbereich;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektnummer;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandattyp;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwand;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektnummer;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMandatName;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMandattyp;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAufwand;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandatName;
	}
}

#endregion
