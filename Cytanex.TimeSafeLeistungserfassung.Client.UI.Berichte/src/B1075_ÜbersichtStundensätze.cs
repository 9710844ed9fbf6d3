/*
 * Builds a section report that shows, for each project matching the filter and each currently
 * active employee, the hourly rate that applies, grouped by project.
 * SetzeDatenquelle(Filterkriterien) loads the projects and the active employees and pairs every
 * project with every employee as a BerichtsDaten row. It then sorts the rows and binds them as the
 * data source. ErzeugeDecorator has to run before Initialisiere and before any member that reads
 * mDecorator. ZeigeAnMitFilter preselects project states and opens the filter dialog. The report
 * events hand their work to the decorator, which fills the header and footer texts and cancels the
 * run when no data arrives.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using DDCssLib;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Standard ActiveReports Bericht
	/// </summary>
	public class B1075_ÜbersichtStundensätze : SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// ActiveReports 10 läßt selbst keinen Zugriff vom Berichtscode zu den einzelnen Elementen des Berichts zu.
		/// Entsprechend referenzieren wir uns hier selbst.
		/// </summary>
		public B1075_ÜbersichtStundensätze mReport;

		/// <summary>
		/// Der Berichtsdecorator erweitert um zusätzliche Funktionalität.
		/// </summary>
		private BerichtDecorator mDecorator;

		/// <summary>
		/// Section and control fields created in InitializeComponent; the decorator addresses some
		/// of them by their Name strings, so renaming a control changes what ReportStart can find.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektstatus;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektName;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelStundensatz;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiterName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundensatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjekt;

		#region Aktuelle Filterkriterien

		/// <summary>
		/// Liefert den aktuellen Filter Projektstatus als Text (Bezeichner der einzelnen ausgewählten Projektstati, getrennt durch Kommas) <see cref="Filterkriterium"/>
		/// </summary>
		private string FilterProjektStatus { get; set; }

		#endregion

		public B1075_ÜbersichtStundensätze()
		{
			InitializeComponent();

			mReport = this; //HACK
		}

		#region Datenmember aus Interface IBericht

		public Bitmap SymbolKlein
		{
			get { return Properties.Resources.bericht_16; }
		}

		public Bitmap SymbolGross
		{
			get { return Properties.Resources.bericht_32; }
		}

		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		/// <summary>
		/// ExcelExportIstMöglich returns false for this report, and this method throws
		/// NotSupportedException on every call.
		/// </summary>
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
		/// Each call replaces the stored decorator, so a later call discards any criteria or state
		/// held by the previous one.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			// Guards the order of calls: without a prior ErzeugeDecorator there is no decorator to
			// initialise.
			if (mDecorator == null) throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			mDecorator.Initialisiere(this);
		}

		public void ReInitialisiere()
		{
			// Uses the decorator from ErzeugeDecorator without a check of its own.
			mDecorator.Reinitialisiere();
		}

		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			// Accepts any criteria; this report has no additional checks.
			return true;
		}

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			// Standard: In den Berechtigungen für die Objekttypen werden auch Sonderberechtigungen wie Berichte usw. geführt
			return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffProjekte.Lesen;
		}

		/// <summary>
		/// Liefert die in <see cref="SetzeDatenquelle(Filterkriterien)"/> gesetzte Datenquelle bzw. setzt sie
		/// </summary>
		public IList DatenQuelle
		{
			get
			{
				// Yields null when the current DataSource is not an IList.
				return DataSource as IList;
			}
			set
			{
				DataSource = value;
			}
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			List<T> lDatenquelle = new List<T>();
			// A null element produces an empty list, so the report runs with no rows and the
			// NoData handler cancels it.
			if (pElement != null) lDatenquelle.Add(pElement);	// Füge nur vorhandene Elemente in die Datenquelle
			DataSource = lDatenquelle;
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			// The caller's list is bound as given, without copying or sorting.
			DataSource = pElemente;
		}


		/// <summary>
		/// Rows are the cross product of the two lists; for example, 2 projects and 3 active
		/// employees give 6 rows, each holding its own project/employee pair.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;

			// The customer is loaded with each project because KundenProjektName reads
			// Projekt.Kunde.
			List<TProject> lProjekte = BcProjekt.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.Kunde);
			List<TEmployee> lAktiveMitarbeiter = LiefereAktiveMitarbeiter();
			List<BerichtsDaten> lBerichtsDaten = ErzeugeBerichtsDaten(lProjekte, lAktiveMitarbeiter);

			// The project group breaks whenever ProjektID changes between consecutive rows, so
			// each project's rows must be contiguous; ordering by ProjektID after the name keeps
			// two projects with the same customer and project name from interleaving.
			lBerichtsDaten = lBerichtsDaten.OrderBy(x => x.KundenProjektName).ThenBy(x => x.ProjektID).ThenBy(x => x.Mitarbeiter.GanzerName).ToList();

			SetzeDatenquelle<BerichtsDaten>(lBerichtsDaten);
		}

		#region BerichtsDaten

		/// <summary>
		/// Berichtsdaten
		/// Wir nutzen eine eigene Klasse für die Berichtsdaten, um die Berichtsfelder noch einmal nach unseren Ansprüchen zu realisieren.
		/// Dazu werden die Properties der Bereichtsklasse an die Bedürfnisse angepasst und das Datenbankobjekt selbst nicht direkt verwendet.
		/// </summary>
		public class BerichtsDaten
		{
			#region Öffentliche Member

			public TEmployee Mitarbeiter { get; private set; }

			public TProject Projekt { get; private set; }

			#endregion

			#region Konstruktor

			public BerichtsDaten(TEmployee pMitarbeiter, TProject pProjekt, IKontext pKontext)

			{
				Mitarbeiter = pMitarbeiter;
				Projekt = pProjekt;
				mKontext = pKontext;
			}

			#endregion

			public BerichtsDaten Instanz { get { return this; } }

			public int ProjektID
			{
				get
				{
					return Projekt.ID;
				}
			}

			public string KundenProjektName
			{
				get
				{
					// For customer "A" and project "Web" this gives "A - Web", the text shown in
					// the project group header and the first sort key.
					return Projekt.Kunde.KundenName + " - " + Projekt.Name;
				}
			}

			/// <summary>
			/// Takes the first rate found in this order: the employee's team entry on the project,
			/// the project's rate, the employee's external rate if BUseHourlyRateAlways is set, and
			/// finally the rate of an active activity; otherwise null.
			/// </summary>
			public decimal? Stundensatz
			{
				get
				{
					TProjectTeam lProjektTeam = Projekt.ProjektTeam.FirstOrDefault(x => x.TEmployee == Mitarbeiter);
					// A missing team entry and a team entry without a rate both fall through to
					// the project rate.
					if (lProjektTeam?.DecHourlyRate != null)
					{
						return lProjektTeam.DecHourlyRate;
					}

					if (Projekt.DecHourlyRate != null)
					{
						return Projekt.DecHourlyRate;
					}

					if (Mitarbeiter.BUseHourlyRateAlways)
					{
						// The converter is built for the project's currency and receives the
						// system's Stammwährung and the project's rounding type along with the
						// employee's external rate.
						return new BcWährungsrechner(mKontext, Projekt.TMasterCurrency).Umrechnen(Mitarbeiter.DecExternallyHourlyRate, mKontext.SystemEinstellungen.Stammwährung, null, Projekt.Rundungsart);
					}

					IEnumerable<TActivity> lTätigkeiten = Projekt._Tätigkeiten().Where(x => x.BActive);
					if (!lTätigkeiten.Any())
					{
						// No active activity on the project leaves the rate empty in the detail
						// line.
						return null;
					}
					// With active activities "Design" (90) and "Beratung" (120), "Beratung" sorts
					// first and 120 is returned; that activity's rate may itself be null.
					return lTätigkeiten.OrderBy(x => x.StrDesignation).First().DecHourlyRate;
				}
			}

			public string Währung
			{
				get
				{
					// Shown once per project in the group header, next to the project name, not on
					// each detail line.
					return Projekt.TMasterCurrency.StrCurrency;
				}
			}

			/// <summary>
			/// Context passed in from the decorator; only the currency conversion in Stundensatz
			/// uses it.
			/// </summary>
			private IKontext mKontext;
		}

		#endregion

		#region Datenfunktionen für die Datenquelle

		/// <summary>
		/// Erzeuge pro Projekt/Mitarbeiter BerichtsDaten
		/// </summary>
		/// <param name="pProjekte"></param>
		/// <param name="pAktiveMitarbeiter"></param>
		/// <returns></returns>
		private List<BerichtsDaten> ErzeugeBerichtsDaten(List<TProject> pProjekte, List<TEmployee> pAktiveMitarbeiter)
		{
			List<BerichtsDaten> lBerichtsDatenListe = new List<BerichtsDaten>();
			// Rows come out project by project, each with all employees; an empty project or
			// employee list yields an empty result.
			foreach (TProject lProjekt in pProjekte)
			{
				foreach (TEmployee lMitarbeiter in pAktiveMitarbeiter)
				{
					lBerichtsDatenListe.Add(new BerichtsDaten(lMitarbeiter, lProjekt, mDecorator.Kontext));
				}
			}
			return lBerichtsDatenListe;
		}

		/// <summary>
		/// Liefert alle aktiven Mitarbeiter aus der Datenbank
		/// </summary>
		/// <returns></returns>
		private List<TEmployee> LiefereAktiveMitarbeiter()
		{
			Filterkriterien lFilter = Filterkriterien.LeereListe;
			// Restricts the employee query to today's date and to active records.
			lFilter.FügeHinzu(FilterkriteriumArt.DatumAn, DateTime.Today);
			lFilter.FügeHinzu(FilterkriteriumArt.AktiveDatenliefern, true);
			return BcMitarbeiter.Liefere(mDecorator.Kontext, lFilter);
		}

		#endregion

		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// The report is offered only for project objects.
			return typeof(TProject).Equals(pObjektTyp);
		}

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
			get
			{
				return true;
			}
		}

		public Type DatenquelleTyp
		{
			get
			{
				return typeof(BerichtsDaten);
			}
		}

		public Type DatenquelleTypBasis
		{
			get
			{
				return DatenquelleTyp;
			}
		}

		/// <summary>
		/// Standard-Berichtssteuerung mit leeren Filterkriterien
		/// </summary>
		/// <param name="pVorschaufenster"></param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Starts from a new, empty set of criteria.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		/// <summary>
		/// Standardfilter für Bericht anzeigen
		/// </summary>
		/// <param name="pVorschaufenster"></param>
		/// <param name="pFilterkriterien"></param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;
			// Filterkriterium zurücksetzen
			mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.FilterProjektStatus);

			// Preselects only the IDs of the project states Verkauft and Offen.
			IEnumerable<int> lProjektStati = ProjektStatusListe.Instanz.Where(x => x.Wert == Daten.ProjektStatus.Konstanten.Verkauft || x.Wert == Daten.ProjektStatus.Konstanten.Offen).Select(x => x.ID);
			mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.FilterProjektStatus, Filterkriterium.Erzeuge(lProjektStati));

			using (FilterDialogBasis lFilter = new FilterDialogB1075())
			{
				lFilter.Bericht = this;
				lFilter.Vorschaufenster = pVorschaufenster;

				// The dialog's control logic receives the decorator's criteria object, so both
				// work on the same criteria.
				FilterControlsStandardLogik lLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilter.FilterControls, mDecorator.Filterkriterien);
				lFilter.FilterControlsLogik = lLogik;
				// Runs after FilterControlsLogik is assigned; the dialog is shown modally and
				// disposed once ShowDialog returns.
				lFilter.LadeDaten();

				lFilter.ShowDialog();
			}
		}

		/// <summary>
		/// Prüft die Verfügbarkeit für bestimmte Programmvariationen. Bericht wird Programmvariationsabhängig verfügbar oder nicht verfügbar gesetzt.
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar
		{
			get
			{
				// verfügbar
				return true;
			}
		}

		public bool HatBenutzerGenügendRechte
		{
			get
			{
				// genügend Rechte
				if (mDecorator.Kontext.AngemeldeterBenutzer.ZugriffProjekte.Lesen)
				{
					return true;
				}
				// zu wenig Rechte
				return false;
			}
		}

		public BerichtTyp Typ
		{
			get
			{
				// Files the report among the special reports.
				return new BerichtTyp(BerichtTyp.Konstanten.Sonderberichte);
			}
		}

		public bool IstIndividuell
		{
			get { return true; }
		}

		#endregion

		#region Berichtsereignishandler

		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			// Clears the decorator's current record before rows are fetched.
			mDecorator.AktuellerDatensatz = null;

			// Status names are joined with ", ", and the localized "all" text is passed along as
			// the alternative wording.
			string lFilterProjektStatus = mDecorator.BildeProjektStatusFilterAusgabe(", ", Properties.Strings.ComboBoxAlle);
			mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektstatus.Name, lFilterProjektStatus);

			mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
		}

		/// <summary>
		/// Vor der Ausgabe des BerichtKopfes
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		/// <summary>
		/// Vor der Ausgabe des SeitenKopfes
		/// </summary>
		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		/// <summary>
		/// Vor der Ausgabe des GruppenKopfes
		/// </summary>
		public void BerichtEreignis_GruppenKopfDatum_Format()
		{
		}

		/// <summary>
		/// Detailzeilen im Bericht
		/// </summary>
		public void BerichtEreignis_DetailFormat()
		{
		}

		/// <summary>
		/// Vor der Ausgabe des GruppenFußes
		/// </summary>
		public void BerichtEreignis_GruppenFussDatum_Format()
		{
		}

		/// <summary>
		/// Vor der Ausgabe des SeitenFußes
		/// </summary>
		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		/// <summary>
		/// Vor der Ausgabe des BerichtFußes
		/// </summary>
		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// Wenn Daten geliefert werden
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// Row handling and end-of-data handling are left to the decorator.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// Wenn keine Daten geliefert werden
		/// </summary>
		public void BerichtEreignis_NoData()
		{
			// Cancels the run, for example when no project or no active employee matched.
			mDecorator.Report.Cancel();
		}

		#endregion

		#region ActiveReports Designer generated code
		protected override void Dispose(bool disposing)
		{
			// Only base disposal; the report holds no resources of its own here.
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// The order of sections sets the nesting. The column-heading group has no DataField and
		/// RepeatStyle.All, so its headings repeat on every page. The project group breaks on
		/// ProjektID and shows name and currency. The detail line shows the employee name and the
		/// rate.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1075_ÜbersichtStundensätze));
            this.mTextBoxProjektName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelStundensatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxMitarbeiterName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundensatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxProjektName
            // 
            this.mTextBoxProjektName.CanShrink = true;
            this.mTextBoxProjektName.DataField = "KundenProjektName";
            resources.ApplyResources(this.mTextBoxProjektName, "mTextBoxProjektName");
            this.mTextBoxProjektName.Name = "mTextBoxProjektName";
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLabelKunde
            // 
            resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
            this.mLabelKunde.Name = "mLabelKunde";
            // 
            // mTextBoxProjektstatus
            // 
            resources.ApplyResources(this.mTextBoxProjektstatus, "mTextBoxProjektstatus");
            this.mTextBoxProjektstatus.Name = "mTextBoxProjektstatus";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 2F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 6.597F;
            this.mLineBerichtKopf.Y1 = 0.6440001F;
            this.mLineBerichtKopf.Y2 = 0.6440001F;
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
            this.mLineSeitenFuss.X2 = 6.597F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.063F;
            // 
            // mLabelMitarbeiter
            // 
            resources.ApplyResources(this.mLabelMitarbeiter, "mLabelMitarbeiter");
            this.mLabelMitarbeiter.Name = "mLabelMitarbeiter";
            // 
            // mLabelWährung
            // 
            resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
            this.mLabelWährung.Name = "mLabelWährung";
            // 
            // mLabelStundensatz
            // 
            resources.ApplyResources(this.mLabelStundensatz, "mLabelStundensatz");
            this.mLabelStundensatz.Name = "mLabelStundensatz";
            // 
            // mLinieSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften");
            this.mLinieSpaltenüberschriften.LineWeight = 1F;
            this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            this.mLinieSpaltenüberschriften.X1 = 0F;
            this.mLinieSpaltenüberschriften.X2 = 6.597F;
            this.mLinieSpaltenüberschriften.Y1 = 0.25F;
            this.mLinieSpaltenüberschriften.Y2 = 0.25F;
            // 
            // mTextBoxMitarbeiterName
            // 
            this.mTextBoxMitarbeiterName.DataField = "Mitarbeiter.GanzerName";
            resources.ApplyResources(this.mTextBoxMitarbeiterName, "mTextBoxMitarbeiterName");
            this.mTextBoxMitarbeiterName.Name = "mTextBoxMitarbeiterName";
            // 
            // mTextBoxStundensatz
            // 
            this.mTextBoxStundensatz.DataField = "Stundensatz";
            resources.ApplyResources(this.mTextBoxStundensatz, "mTextBoxStundensatz");
            this.mTextBoxStundensatz.Name = "mTextBoxStundensatz";
            // 
            // mTextBoxWährung
            // 
            this.mTextBoxWährung.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
            this.mTextBoxWährung.Name = "mTextBoxWährung";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxMitarbeiterName,
            this.mTextBoxStundensatz});
            this.Detail.Height = 0.2424541F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLabelKunde,
            this.mTextBoxProjektstatus,
            this.mLineBerichtKopf});
            this.BerichtKopf.Height = 0.6866791F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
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
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3893701F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelMitarbeiter,
            this.mLabelWährung,
            this.mLabelStundensatz,
            this.mLinieSpaltenüberschriften});
            this.GruppenKopfSpaltenüberschriften.Height = 0.2808333F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.All;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            this.GruppenFussSpaltenüberschriften.Visible = false;
            // 
            // GruppenKopfProjekt
            // 
            this.GruppenKopfProjekt.BackColor = System.Drawing.Color.LightGray;
            this.GruppenKopfProjekt.CanShrink = true;
            this.GruppenKopfProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektName,
            this.mTextBoxWährung});
            this.GruppenKopfProjekt.DataField = "ProjektID";
            this.GruppenKopfProjekt.Height = 0.2F;
            this.GruppenKopfProjekt.KeepTogether = true;
            this.GruppenKopfProjekt.Name = "GruppenKopfProjekt";
            // 
            // GruppenFussProjekt
            // 
            this.GruppenFussProjekt.Height = 0.07291666F;
            this.GruppenFussProjekt.KeepTogether = true;
            this.GruppenFussProjekt.Name = "GruppenFussProjekt";
            // 
            // B1075_ÜbersichtStundensätze
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.744993F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfProjekt);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussProjekt);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-famil" +
                        "y: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color" +
                        ": Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-famil" +
                        "y: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color" +
                        ": Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color" +
                        ": Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color" +
                        ": Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color" +
                        ": Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color" +
                        ": Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-famil" +
                        "y: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color" +
                        ": Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color" +
                        ": Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color" +
                        ": Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		void Common.Interfaces.IBericht.Run()
		{
			// Explicit interface members forward to SectionReport.Run, so callers typed as
			// IBericht run the ActiveReports engine directly.
			base.Run();
		}
		void Common.Interfaces.IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}
	}
}
