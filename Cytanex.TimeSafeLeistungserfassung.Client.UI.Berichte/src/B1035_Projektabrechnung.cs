/*
 * Builds a project billing section report that plugs into the application's report framework
 * through a decorator. A caller first creates the decorator with ErzeugeDecorator and then calls
 * Initialisiere. The filter dialog, the permission checks and data loading all read the
 * decorator's context and filter criteria. SetzeDatenquelle(Filterkriterien) stores the filters,
 * reads the hourly rate and the payout label from hidden header text boxes, and pushes both into
 * static members of the subreport type. When the report starts, the header shows the chosen area,
 * project and rate, and two subreports of that one type are created with different groupings and
 * given the same filters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

using ShadowDir = GrapeCity.ActiveReports.Document;
using IBericht = Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Section report for project billing. It holds two subreports, one grouped and one by
	/// activity, and its header shows the chosen filters and the hourly flat rate.
	/// </summary>
	public partial class B1035_Projektabrechnung : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
		public B1035_Projektabrechnung mReport;
		/// <summary>
		/// Set only by ErzeugeDecorator and null until then. Most members below dereference it, so
		/// they need that call to have happened first.
		/// </summary>
		protected BerichtDecorator mDecorator;

		public B1035_Projektabrechnung()
		{
			InitializeComponent();
			// Points to this same instance. Event code reaches the decorator either through this
			// field or directly.
			mReport = this;
		}

		public Bitmap SymbolKlein
		{
			get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_16; }
		}

		public Bitmap SymbolGross
		{
			get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_32; }
		}

		/// <summary>
		/// Excel export is turned off for this report whatever data it holds.
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		#region Datenstruktur des Ergebnisreports

		public IBerichtDecorator Decorator
		{
			get
			{
				return mDecorator;
			}
		}

		/// <summary>
		/// Each call replaces the earlier decorator. The context and filters held by the previous
		/// one are not carried over.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(
			IKontext pKontext, 
			BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			// ErzeugeDecorator must be called before this. Every other member dereferences
			// mDecorator.
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			mDecorator.Initialisiere(this);
		}

		public void ReInitialisiere()
		{
			// Requires a decorator created by ErzeugeDecorator.
			mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// The checks run in order and stop at the first failure, so only one message is shown:
		/// missing Von, then missing Bis, then different years. Example: Von in December of one
		/// year and Bis in January of the next fails the year check even though the span is a few
		/// weeks.
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Datum_Von))
			{
				Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte das Datum 'Von'");
				return false;
			}
			if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Datum_Bis))
			{
				Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte das Datum 'Bis'");
				return false;
			}
			// Von and Bis must fall in the same calendar year. Only the year parts are compared
			// here.
			if (pFilterkriterien[FilterkriteriumArt.Datum_Von].Datum.Year !=
			    pFilterkriterien[FilterkriteriumArt.Datum_Bis].Datum.Year)
			{
				Meldungen.ZeigeInfoMeldung("Der Filter 'Von' und 'Bis' muss in demselben Jahr sein!");
				return false;
			}
			return true;
		}

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			// Without a project filter anyone may run the report. With one, only administrators or
			// project managers of that project may run it, and everyone else gets a message and
			// false.
			if (!pFilterkriterien.ContainsKey((FilterkriteriumArt.Projekt)))
			{
				return true;
			}
			else
			{
				if (mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator)
				{
					return true;
				}
				// The project filter holds its ID as a number, which is cast to int before the
				// lookup.
				int tProjektID = (int)pFilterkriterien[FilterkriteriumArt.Projekt].Zahl;
				// The project lookup runs only for users who are not administrators, because an
				// administrator returns true above.
				TProject tProjekt = BcProjekt.Liefere(this.mDecorator.Kontext, tProjektID);
				if (this.mDecorator.Kontext.AngemeldeterBenutzer.IstProjektleiter(tProjekt))
				{
					return true;
				}
				Meldungen.ZeigeInfoMeldung(
					"Sie können keine Eingrenzung nach diesem Projekt vornehmen, da Sie nicht Projektleiter sind!");
			}
			return false;
		}

		public IList DatenQuelle
		{
			get
			{
				// Returns null when the data source is not an IList, such as a single element set
				// through SetzeDatenquelle.
				return this.DataSource as IList;
			}
			
			set
			{
				this.DataSource = value;
			}
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			this.DataSource = pElement;
		}

		/// <summary>
		/// A List&lt;T&gt; also implements IList, so DatenQuelle returns it. Another IList&lt;T&gt;
		/// implementation that lacks IList comes back from DatenQuelle as null.
		/// </summary>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			this.DataSource = pElemente;
		}

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// The report type criterion is added before the filters are handed to the decorator,
			// so the data it loads carries it.
			pFilterkriterien.FügeHinzu(FilterkriteriumArt.Berichttyp, new Filterkriterium(9));

			// The decorator keeps this same object, including the report type criterion just
			// added. BerichtEreignis_ReportStart reads these filters for the header and the
			// subreports, so this call has to come before the report runs.
			this.mDecorator.Filterkriterien = pFilterkriterien;

			// Rapport nach Tätigkeit --> Falls der Standardstunde eingegeben wurde
			// muss im Werte x für Pauschale Preis übernommen werden
			// sonst wird standardmässig 96 verwendet
			decimal iPauschaleProStunde = 96;	

			GrapeCity.ActiveReports.SectionReportModel.TextBox CurrTextBox = this.mDecorator.LiefereControl("BerichtKopf", "mTextBoxPauschaleProStunde") as GrapeCity.ActiveReports.SectionReportModel.TextBox;
			// The hourly rate comes from the Tag of the hidden header text box, which the designer
			// sets to "96". If that control is missing or its Tag does not parse as a decimal, the
			// 96 above is kept. Parsing uses the current culture, so decimal and group separators
			// follow the machine's settings.
			if(CurrTextBox != null && decimal.TryParse(CurrTextBox.Tag as string, out decimal standerdSatz))
			{
			     // Example: a Tag of "96" gives 96, and a Tag of "abc" does not parse, so 96
			     // stays. With a culture that uses a comma for decimals, "96,50" gives 96.50.
			     iPauschaleProStunde = standerdSatz; 
			}
			// This default applies only when the header control is missing. Otherwise the
			// control's Tag replaces it, and the designer sets that Tag to "mit Auszahlung".
			string bezeichnerInterneTätigkeit = "mit Lohnauszahlung";			
			CurrTextBox = this.mDecorator.LiefereControl("BerichtKopf", "mTextBoxTätigkeitMitLohnauszahlung") as GrapeCity.ActiveReports.SectionReportModel.TextBox;
			if(CurrTextBox != null)
			{
			     bezeichnerInterneTätigkeit = CurrTextBox.Tag as string; 
			}			
			
			// Both values are assigned on the subreport type, not on an instance, so they must be
			// in place before the report runs. Every later use of that type sees the last values
			// set here.
			B1035_01_ZeitleistungenGruppiert.BezeichnerLohnauszahlung = bezeichnerInterneTätigkeit;
			// The rate stored here is the value the header label shows next, formatted with
			// #,##0.00. With a point as the decimal separator, 96 appears as "Pauschale pro Std.
			// Fr. 96.00" and 1234.5 as 1,234.50.
			B1035_01_ZeitleistungenGruppiert.Berichtsdaten.InternerStundensatz = iPauschaleProStunde;
			
			// Wert im Bericht auch übergeben
			
			this.mDecorator.SetzeControlText(
				"BerichtKopf",
				"mLabelPauschaleProStd",
				String.Format("Pauschale pro Std. Fr. {0}", iPauschaleProStunde.ToString("#,##0.00"))
				); 
		}
		
		public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// The report can be opened from an area or a project object.
			return pObjektTyp.Equals(typeof(IKunde)) || pObjektTyp.Equals(typeof(TProject));
		}

		#endregion

		#region Für das Vorschaufenster relevante Verhaltensweisen (IBericht)

		public bool IstVorschauVerfügbar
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

		/// <summary>
		/// The data source type is declared as object, so no element type is given to the
		/// framework. DatenquelleTypBasis returns this same type.
		/// </summary>
		public Type DatenquelleTyp
		{
			get { return typeof(object); }
		}

		public Type DatenquelleTypBasis
		{
			get { return DatenquelleTyp; }
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Starts from an empty filter set, which the defaults then fill with the range from
			// the start of the current year to today.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		/// <summary>
		/// Protected and virtual, so a derived report can change the defaults. With a null filter
		/// set nothing is added. Example: run on 1 January, both Von and Bis fall on that day,
		/// which gives a one-day range.
		/// </summary>
		protected virtual void ErgänzeFilterkriterienVorgaben(ref Filterkriterien pFilterkriterien)
		{
			if(pFilterkriterien != null)
			{
				pFilterkriterien.FügeHinzu(
					FilterkriteriumArt.Datum_Von,
					new Filterkriterium(new DateTime(DateTime.Today.Year, 1, 1)));
				pFilterkriterien.FügeHinzu(
					FilterkriteriumArt.Datum_Bis,
					new Filterkriterium(DateTime.Today));
			}
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// Pre-fills the range from 1 January of the current year to today. Both dates are in
			// the same year, so the defaults pass PrüfeFilterkriterien.
			ErgänzeFilterkriterienVorgaben(ref pFilterkriterien);
			// The filters must be on the decorator before the filter logic is built, because
			// FilterControlsStandardLogik is handed mDecorator.Filterkriterien.
			mDecorator.Filterkriterien = pFilterkriterien;

			// The dialog is disposed when the using block ends, after ShowDialog returns.
			using (FilterDialogBasis tFilterdialog = new FilterDialogKundeProjektOptionalVonBis())
			{
				tFilterdialog.Bericht = this;
				tFilterdialog.Vorschaufenster = pVorschaufenster;

				IFilterControlsLogik tFilterLogik =
					new FilterControlsStandardLogik(mDecorator.Kontext, tFilterdialog.FilterControls,
					                                mDecorator.Filterkriterien);
				// The customer combo box is fetched through this logic and relabelled "Bereich:",
				// so the logic must be assigned before that lookup.
				tFilterdialog.FilterControlsLogik = tFilterLogik;

				(tFilterLogik.LiefereFilterControl(FilterkriteriumArt.Kunde) as FilterControlComboBoxKunde)._LabelText =
					"Bereich:";

				// Data is loaded only after the logic and the relabelled control are in place. The
				// dialog is shown after that.
				tFilterdialog.LadeDaten();
				tFilterdialog.ShowDialog();
			}
		}

		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}

		public virtual bool HatBenutzerGenügendRechte
		{	get {
			// Administrators always pass. Anyone else passes only if they are a project manager of
			// some project, counting employees of every status.
			if (this.mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator)
					return true;
			else
				return BcMitarbeiter.LiefereProjektleiter(this.mDecorator.Kontext, MitarbeiterStatus.Konstanten.Alle).Contains(this.mDecorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten);
				
		}}
		
		
		public BerichtTyp Typ
		{
			get
			{
				return new BerichtTyp(BerichtTyp.Konstanten.Standard);
			}
		}

		public bool IstIndividuell
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Both explicit interface members forward to the ActiveReports base Run, so callers that
		/// hold an IBericht get the normal report run.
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

		#region Ereignisse

		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			// The current record is cleared at the start of each run, so no data row carries over
			// from an earlier run.
			this.mDecorator.AktuellerDatensatz = null;

			// The logo and the footer text are read from the decorator's context on every run, so
			// a change in the system settings shows on the next run.
			this.mDecorator.SetzeBild("BerichtKopf", mKundenlogo.Name, this.mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
			this.mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(this.mDecorator.Kontext));

			// A missing area or project filter is shown as the "all" text in the header.
			IKunde tBereich = (this.mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Kunde, (IKunde)null));
			if (tBereich == null)
			{
				this.mReport.Decorator.SetzeControlText("BerichtKopf", this.mTextBoxFilterKunde.Name, Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ComboBoxAlle);
			}
			else
			{
				this.mReport.Decorator.SetzeControlText("BerichtKopf", this.mTextBoxFilterKunde.Name, tBereich.KundenName);
			}
			int? tProjektID = (this.mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Projekt, (int?)null));
			if (tProjektID != null)
			{
				// Loads the project only to show its name in the header.
				TProject tProjekt = BcProjekt.Liefere(this.mDecorator.Kontext, tProjektID.Value);
				this.mReport.Decorator.SetzeControlText("BerichtKopf", this.mTextBoxFilterProjekt.Name, tProjekt.StrProjectName);
			}
			else
			{
				this.mReport.Decorator.SetzeControlText("BerichtKopf", this.mTextBoxFilterProjekt.Name, Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ComboBoxAlle);
			}

			// Unterberichte (B1035_01): Zeit je Projekt und Auflistung nach Tätigkeit je Projekt und Mitarbeiter; laden ihre Zeilen aus den Filterkriterien.
			foreach (var lUnterbericht in new[] { Tuple.Create(mSubReportControlZeitGruppiert, BerichtGruppierung.Konstanten.Projekt), Tuple.Create(mSubReportControlZeitNachTätigkeit, BerichtGruppierung.Konstanten.Projektmitarbeiter) })
			{
				// Both subreport controls get the same report name, the class name of
				// B1035_01_ZeitleistungenGruppiert, before ErzeugeUnterbericht receives the
				// control.
				lUnterbericht.Item1.ReportName = typeof(B1035_01_ZeitleistungenGruppiert).Name;
				// If the decorator returns anything other than that subreport type, including
				// null, the subreport gets no grouping and no data source.
				if (this.mDecorator.ErzeugeUnterbericht(lUnterbericht.Item1) is B1035_01_ZeitleistungenGruppiert lBericht)
				{
					// The grouping is assigned before SetzeDatenquelle is called on the subreport.
					// It is Projekt for the grouped control and Projektmitarbeiter for the
					// by-activity control.
					lBericht.GruppierungNach = lUnterbericht.Item2;
					lBericht.SetzeDatenquelle(this.mDecorator.Filterkriterien);
				}
			}
		}

		/// <summary>
		/// These format handlers are empty, so the sections are laid out only as set in
		/// InitializeComponent.
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{

		}
		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		public void BerichtEreignis_GruppenFussUnterbericht_Format()
		{
		}

		public void BerichtEreignis_GruppenKopfUnterbericht_Format()
		{
		}
		
		public void BerichtEreignis_DetailFormat()
		{

		}
		
		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// Record fetching is handled entirely by the decorator.
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// Nothing is done here when the report has no data: no message is shown and no state
		/// changes.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
		}
		
		#endregion

		#region Designer generierter Code

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. The header holds the logo, the title, the filter texts and the two
		/// hidden text boxes whose Tags carry the rate and the payout label. The grouped subreport
		/// sits in a group header that repeats on each page. The by-activity subreport sits in a
		/// second group header, and the detail section has zero height. The order in which sections
		/// are added to Sections sets how the group headers and footers nest. The page is A4
		/// portrait.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1035_Projektabrechnung));
			this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelFilterProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxFilterProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mSubReportControlZeitGruppiert = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.mLabelFilterBereich = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxFilterKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mSubReportControlZeitNachTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxPauschaleProStunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelPauschaleProStd = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxTätigkeitMitLohnauszahlung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.GruppierungKopfZeitleistungenGruppiert = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppierungFussZeitleistungenGruppiert = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfAuflistungNachTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussAuflistungNachTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFilterProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFilterBereich)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschaleProStunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelPauschaleProStd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeitMitLohnauszahlung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mKundenlogo
			// 
			resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
			this.mKundenlogo.ImageBytes = null;
			this.mKundenlogo.Name = "mKundenlogo";
			this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
			// 
			// mLabelReportTitel
			// 
			resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
			this.mLabelReportTitel.Name = "mLabelReportTitel";
			// 
			// mLineBerichtKopf
			// 
			resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
			this.mLineBerichtKopf.LineWeight = 1F;
			this.mLineBerichtKopf.Name = "mLineBerichtKopf";
			this.mLineBerichtKopf.X1 = 0F;
			this.mLineBerichtKopf.X2 = 6.919685F;
			this.mLineBerichtKopf.Y1 = 1.282677F;
			this.mLineBerichtKopf.Y2 = 1.282677F;
			// 
			// mLabelFilterProjekt
			// 
			resources.ApplyResources(this.mLabelFilterProjekt, "mLabelFilterProjekt");
			this.mLabelFilterProjekt.Name = "mLabelFilterProjekt";
			// 
			// mTextBoxFilterProjekt
			// 
			resources.ApplyResources(this.mTextBoxFilterProjekt, "mTextBoxFilterProjekt");
			this.mTextBoxFilterProjekt.Name = "mTextBoxFilterProjekt";
			// 
			// mReportInfoFuss
			// 
			this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
			resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
			this.mReportInfoFuss.Name = "mReportInfoFuss";
			// 
			// mLabelFuss
			// 
			resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
			this.mLabelFuss.Name = "mLabelFuss";
			// 
			// mLineSeitenFuss
			// 
			resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
			this.mLineSeitenFuss.LineWeight = 1F;
			this.mLineSeitenFuss.Name = "mLineSeitenFuss";
			this.mLineSeitenFuss.X1 = 0F;
			this.mLineSeitenFuss.X2 = 6.919685F;
			this.mLineSeitenFuss.Y1 = 0.06259843F;
			this.mLineSeitenFuss.Y2 = 0.06259843F;
			// 
			// mSubReportControlZeitGruppiert
			// 
			this.mSubReportControlZeitGruppiert.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlZeitGruppiert, "mSubReportControlZeitGruppiert");
			this.mSubReportControlZeitGruppiert.Name = "mSubReportControlZeitGruppiert";
			this.mSubReportControlZeitGruppiert.Report = null;
			// 
			// mLabelFilterBereich
			// 
			resources.ApplyResources(this.mLabelFilterBereich, "mLabelFilterBereich");
			this.mLabelFilterBereich.Name = "mLabelFilterBereich";
			// 
			// mTextBoxFilterKunde
			// 
			resources.ApplyResources(this.mTextBoxFilterKunde, "mTextBoxFilterKunde");
			this.mTextBoxFilterKunde.Name = "mTextBoxFilterKunde";
			// 
			// mSubReportControlZeitNachTätigkeit
			// 
			this.mSubReportControlZeitNachTätigkeit.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlZeitNachTätigkeit, "mSubReportControlZeitNachTätigkeit");
			this.mSubReportControlZeitNachTätigkeit.Name = "mSubReportControlZeitNachTätigkeit";
			this.mSubReportControlZeitNachTätigkeit.Report = null;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// mTextBoxPauschaleProStunde
			// 
			resources.ApplyResources(this.mTextBoxPauschaleProStunde, "mTextBoxPauschaleProStunde");
			this.mTextBoxPauschaleProStunde.Name = "mTextBoxPauschaleProStunde";
			this.mTextBoxPauschaleProStunde.Tag = "96";
			this.mTextBoxPauschaleProStunde.Visible = false;
			// 
			// mLabelPauschaleProStd
			// 
			resources.ApplyResources(this.mLabelPauschaleProStd, "mLabelPauschaleProStd");
			this.mLabelPauschaleProStd.Name = "mLabelPauschaleProStd";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// line1
			// 
			resources.ApplyResources(this.line1, "line1");
			this.line1.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dotted;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.X1 = 1.364961F;
			this.line1.X2 = 4.305119F;
			this.line1.Y1 = 0.4291339F;
			this.line1.Y2 = 0.4291339F;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// line2
			// 
			resources.ApplyResources(this.line2, "line2");
			this.line2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dotted;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.X1 = 6.237008F;
			this.line2.X2 = 7.865355F;
			this.line2.Y1 = 0.4291339F;
			this.line2.Y2 = 0.4291339F;
			// 
			// mTextBoxTätigkeitMitLohnauszahlung
			// 
			resources.ApplyResources(this.mTextBoxTätigkeitMitLohnauszahlung, "mTextBoxTätigkeitMitLohnauszahlung");
			this.mTextBoxTätigkeitMitLohnauszahlung.Name = "mTextBoxTätigkeitMitLohnauszahlung";
			this.mTextBoxTätigkeitMitLohnauszahlung.Tag = "mit Auszahlung";
			this.mTextBoxTätigkeitMitLohnauszahlung.Visible = false;
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Height = 0F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLineBerichtKopf,
            this.mLabelFilterProjekt,
            this.mTextBoxFilterProjekt,
            this.mLabelFilterBereich,
            this.mTextBoxFilterKunde,
            this.mTextBoxPauschaleProStunde,
            this.mLabelPauschaleProStd,
            this.label3,
            this.mTextBoxTätigkeitMitLohnauszahlung});
			this.BerichtKopf.Height = 1.482972F;
			this.BerichtKopf.Name = "BerichtKopf";
			// 
			// BerichtFuss
			// 
			this.BerichtFuss.CanShrink = true;
			this.BerichtFuss.Height = 0F;
			this.BerichtFuss.Name = "BerichtFuss";
			// 
			// SeitenKopf
			// 
			this.SeitenKopf.Height = 0F;
			this.SeitenKopf.Name = "SeitenKopf";
			// 
			// SeitenFuss
			// 
			this.SeitenFuss.CanShrink = true;
			this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mReportInfoFuss,
            this.mLabelFuss,
            this.mLineSeitenFuss});
			this.SeitenFuss.Height = 0.3893701F;
			this.SeitenFuss.Name = "SeitenFuss";
			// 
			// GruppierungKopfZeitleistungenGruppiert
			// 
			this.GruppierungKopfZeitleistungenGruppiert.CanShrink = true;
			this.GruppierungKopfZeitleistungenGruppiert.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlZeitGruppiert});
			this.GruppierungKopfZeitleistungenGruppiert.Height = 0.3956693F;
			this.GruppierungKopfZeitleistungenGruppiert.Name = "GruppierungKopfZeitleistungenGruppiert";
			this.GruppierungKopfZeitleistungenGruppiert.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
			// 
			// GruppierungFussZeitleistungenGruppiert
			// 
			this.GruppierungFussZeitleistungenGruppiert.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label2,
            this.line1,
            this.label4,
            this.line2});
			this.GruppierungFussZeitleistungenGruppiert.Height = 0.6041667F;
			this.GruppierungFussZeitleistungenGruppiert.KeepTogether = true;
			this.GruppierungFussZeitleistungenGruppiert.Name = "GruppierungFussZeitleistungenGruppiert";
			this.GruppierungFussZeitleistungenGruppiert.PrintAtBottom = true;
			// 
			// GruppenKopfAuflistungNachTätigkeit
			// 
			this.GruppenKopfAuflistungNachTätigkeit.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlZeitNachTätigkeit,
            this.label1});
			this.GruppenKopfAuflistungNachTätigkeit.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.GruppenKopfAuflistungNachTätigkeit.Height = 0.8956693F;
			this.GruppenKopfAuflistungNachTätigkeit.Name = "GruppenKopfAuflistungNachTätigkeit";
			// 
			// GruppenFussAuflistungNachTätigkeit
			// 
			this.GruppenFussAuflistungNachTätigkeit.Height = 0F;
			this.GruppenFussAuflistungNachTätigkeit.Name = "GruppenFussAuflistungNachTätigkeit";
			// 
			// B1035_Projektabrechnung
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 10F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.GruppierungKopfZeitleistungenGruppiert);
			this.Sections.Add(this.GruppenKopfAuflistungNachTätigkeit);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussAuflistungNachTätigkeit);
			this.Sections.Add(this.GruppierungFussZeitleistungenGruppiert);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
							"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
							"ze: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
							"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
							"ze: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
							"ze: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
							"ze: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
							"ze: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
							"ze: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
							"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
							"ze: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
							"ze: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
							"ze: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFilterProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFilterBereich)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschaleProStunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelPauschaleProStd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeitMitLohnauszahlung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppierungKopfZeitleistungenGruppiert;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppierungFussZeitleistungenGruppiert;
		/// <summary>
		/// Both subreport controls start with no report. BerichtEreignis_ReportStart creates and
		/// fills their reports on each run.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlZeitGruppiert;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterBereich;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterKunde;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfAuflistungNachTätigkeit;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussAuflistungNachTätigkeit;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlZeitNachTätigkeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		/// <summary>
		/// SetzeDatenquelle finds these hidden text boxes by name through the decorator. If either
		/// is renamed, the lookup finds nothing and the value falls back to its default in code.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPauschaleProStunde;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPauschaleProStd;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		private GrapeCity.ActiveReports.SectionReportModel.Line line2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeitMitLohnauszahlung;

		#endregion
	}
}
