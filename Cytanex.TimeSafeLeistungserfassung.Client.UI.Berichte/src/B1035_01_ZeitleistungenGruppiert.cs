/*
 * Builds a landscape A4 section report of time entries for one calendar year, grouped either by
 * project or by project, employee and payout flag. Each row shows time in industrial minutes and
 * internal cost for the chosen Von–Bis period and for each of the four quarters. ErzeugeDecorator
 * has to run before Initialisiere, SetzeDatenquelle and the event handlers, because all of them
 * use mDecorator. SetzeDatenquelle(Filterkriterien) stores the filter, reads the grouping kind,
 * builds the rows in ErzeugeBerichtsdaten and hands the list to the report engine. The layout
 * binds text boxes by name to Berichtsdaten properties and totals them per project and for the
 * whole report.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// The rows are nested Berichtsdaten objects. GruppierungKopf starts a new project block
	/// whenever ProjektID changes, so the rows must arrive sorted by project, which
	/// ErzeugeBerichtsdaten ensures.
	/// </summary>
	public class B1035_01_ZeitleistungenGruppiert
		: GrapeCity.ActiveReports.SectionReport
		, IBericht
		, IBerichtEreignisse
	{

		#region public member

		/// <summary>
		/// Set from the Zahl of the BerichtKriterium filter in SetzeDatenquelle. If that filter is
		/// absent, the field keeps its current value. ErzeugeBerichtsdaten throws
		/// NotSupportedException for any value other than Projekt or Projektmitarbeiter.
		/// </summary>
		public BerichtGruppierung.Konstanten GruppierungNach;

		/// <summary>
		/// An entry counts as a payout entry when its activity name contains this text, compared
		/// after lower-casing both sides. The field is static and public, so changing it affects
		/// every instance of the report.
		/// </summary>
		public static string BezeichnerLohnauszahlung = "mit Lohnauszahlung";

		/// <summary>
		/// Always refers to this instance (set in the constructor), so mReport.Decorator in
		/// SetzeDatenquelle reads the same mDecorator.
		/// </summary>
		public B1035_01_ZeitleistungenGruppiert mReport;

		#endregion

		#region protected member

		/// <summary>
		/// Null until ErzeugeDecorator runs. Only Initialisiere checks for null; ReInitialisiere,
		/// SetzeDatenquelle and the event handlers dereference it directly.
		/// </summary>
		protected BerichtDecorator mDecorator;

		#endregion

		#region private member

		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppierungKopf;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppierungFuss;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitInZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalZeitInZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelGruppierung;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftGeleisteteZeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftOE;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitLohnauszahlung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrganisationseinheit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKostenInZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalKostenInZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektZeitInZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektKostenInZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;
		private GrapeCity.ActiveReports.SectionReportModel.Label label8;
		private GrapeCity.ActiveReports.SectionReportModel.Label label9;
		private GrapeCity.ActiveReports.SectionReportModel.Label label10;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftKostenQuartal4;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftQuartal1;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftQuartal2;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftQuartal3;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftQuartal4;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine1;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine2;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine3;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektZeitQuartal1Industrieminuten;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektKostenInQuartal1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektZeitQuartal2Industrieminuten;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektKostenInQuartal2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektZeitQuartal3Industrieminuten;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektKostenInQuartal3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektZeitQuartal4Industrieminuten;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektKostenInQuartal4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitQuartal1Industrieminuten;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKostenInQuartal1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitQuartal2Industrieminuten;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKostenInQuartal2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitQuartal3Industrieminuten;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitQuartal4Industrieminuten;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKostenInQuartal3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKostenInQuartal4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalZeitQuartal1Industrieminuten;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalKostenInQuartal1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalKostenInQuartal2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalKostenInQuartal3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalKostenInQuartal4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalZeitQuartal2Industrieminuten;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalZeitQuartal3Industrieminuten;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalZeitQuartal4Industrieminuten;

		#endregion

		#region constructor

		/// <summary>
		/// InitializeComponent creates all controls and sections before anything else can touch
		/// them. mReport is set afterwards so that it points at this instance.
		/// </summary>
		public B1035_01_ZeitleistungenGruppiert()
		{
			InitializeComponent();
			mReport = this;
		}

		#endregion

		#region public property & method

		public Bitmap SymbolKlein
		{
			get { return Properties.Resources.bericht_statistik_16; }
		}

		public Bitmap SymbolGross
		{
			get { return Properties.Resources.bericht_statistik_32; }
		}

		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		public void ExportiereInExcel()
		{
			throw new NotImplementedException();
		}

		public IBerichtDecorator Decorator
		{
			get
			{
				return mDecorator;
			}
		}

		/// <summary>
		/// Each call replaces the previous decorator, so filters stored on an earlier one are no
		/// longer seen.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		/// <summary>
		/// Throws rather than passing on a null decorator, because ErzeugeDecorator must have run
		/// first.
		/// </summary>
		public void Initialisiere()
		{
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			mDecorator.Initialisiere(this);
		}

		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();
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
			// DataSource is cast to IList<Berichtsdaten> first. A data source of any other element
			// type throws InvalidCastException here, and a null DataSource yields null.
			get { return (IList)(IList<Berichtsdaten>)base.DataSource; }
			set { base.DataSource = value; }
		}

		/// <summary>
		/// This overload and the IList&lt;T&gt; one both store their argument unchanged as
		/// DataSource. Which one the compiler picks for the List passed in
		/// SetzeDatenquelle(Filterkriterien) therefore does not change the result.
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			base.DataSource = pElement;
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			base.DataSource = pElemente;
		}

		/// <summary>
		/// The filter must be stored on the decorator before ErzeugeBerichtsdaten runs, because
		/// that method reads its dates and visibility rules from Decorator.Filterkriterien.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;
			if (mReport.Decorator.Filterkriterien.ContainsKey(FilterkriteriumArt.BerichtKriterium))
			{
				Common.Filterkriterium lGruppierungKriterium = mReport.Decorator.Filterkriterien[FilterkriteriumArt.BerichtKriterium];
				// The filter's numeric value is cast directly to the grouping enum. A number with
				// no matching constant ends up in the default branch of ErzeugeBerichtsdaten and
				// throws.
				GruppierungNach = (BerichtGruppierung.Konstanten)lGruppierungKriterium.Zahl;
			}

			var lDaten = ErzeugeBerichtsdaten();

			SetzeDatenquelle(lDaten);
		}

		/// <summary>
		/// Fetches the whole year's entries, turns each into a per-entry row with its seconds
		/// assigned to the period and quarter fields, and sums them by the chosen grouping key. It
		/// then drops projects the user does not lead (unless a lead filter is set or the user is
		/// an administrator), sorts the rows and materialises them.
		/// </summary>
		private List<Berichtsdaten> ErzeugeBerichtsdaten()
		{
			// Statics für vereinfachten Zugriff aus den Gruppierungsklassen setzen (wenn sie im Konstruktor gesetzt werden, dann ist der Filter noch nicht gesetzt)
			Berichtsdaten.Decorator = this.Decorator;
			Berichtsdaten.ZeitraumVon = Decorator.Filterkriterien[FilterkriteriumArt.Von].Datum;
			Berichtsdaten.ZeitraumBis = Decorator.Filterkriterien[FilterkriteriumArt.Bis].Datum;
			// For example, Von in November and Bis in February of the following year throws here.
			// The quarter columns cover only the year of Von, so both dates must share one year.
			if(Berichtsdaten.ZeitraumVon.Year != Berichtsdaten.ZeitraumBis.Year) {
				throw new NotSupportedException("Der Filter 'Von' und 'Bis' muss in demselben Jahr sein!");
			}

			// Da Quartal 1, 2, 3 und 4 Liefern sollen, sind die Filter auf das jeweilige Jahr festzulegen. 
			Filterkriterien lFilterkriterienZeitleistungen = new Filterkriterien(Decorator.Filterkriterien);
			// If Von is 1 March and Bis is 30 April, the query still fetches 1 January to 31
			// December of that year. The quarter columns then cover whole quarters, while the
			// period column counts only entries inside Von–Bis, filtered in the Berichtsdaten
			// constructor.
			lFilterkriterienZeitleistungen.Ändere(FilterkriteriumArt.Von, new Filterkriterium(new DateTime(Berichtsdaten.Jahr, 1, 1)));
			lFilterkriterienZeitleistungen.Ändere(FilterkriteriumArt.Bis, new Filterkriterium(new DateTime(Berichtsdaten.Jahr, 12, 31)));

			// Select is deferred, so the Berichtsdaten constructor, which reads the static
			// ZeitraumVon, ZeitraumBis and Jahr, only runs when ToList enumerates the query. Those
			// statics must not change before then.
			var lZeitleistungenGruppiert = BcZeiteintrag.Liefere(mDecorator.Kontext, lFilterkriterienZeitleistungen).Select(lLeistung => new Berichtsdaten(lLeistung, lLeistung.TätigkeitName.ToLower().Contains(BezeichnerLohnauszahlung.ToLower())));

			IEnumerable<Berichtsdaten> lDaten = new List<Berichtsdaten>();
			switch(GruppierungNach) {
				// One row per project, with Mitarbeiter null and MitLohnauszahlung false. For
				// example, two Q1 entries of 3600 s and 1800 s give ZeitQuartal1InSekunden 5400.
				// The sums are taken over long values.
				case BerichtGruppierung.Konstanten.Projekt: {
					lDaten = lZeitleistungenGruppiert
						.GroupBy(lDatensatz => new { Projekt = lDatensatz.Zeiteintrag.TProject })
						.Select(
							lGruppe => new Berichtsdaten(
								lGruppe.Key.Projekt,
								lGruppe.Sum(l => l.ZeitZeitraumInSekunden),   // uint.Max ist für die gelieferte Summe nicht genügend!
								lGruppe.Sum(l => l.ZeitQuartal1InSekunden),
								lGruppe.Sum(l => l.ZeitQuartal2InSekunden),
								lGruppe.Sum(l => l.ZeitQuartal3InSekunden),
								lGruppe.Sum(l => l.ZeitQuartal4InSekunden)
							)
						);
				} break;

				// The key includes MitLohnauszahlung, so one employee on one project yields two
				// rows when some of their entries are payout entries and others are not.
				case BerichtGruppierung.Konstanten.Projektmitarbeiter: {
					lDaten = lZeitleistungenGruppiert
						.GroupBy(lDatensatz => new { Projekt = lDatensatz.Zeiteintrag.TProject, Mitarbeiter = lDatensatz.Zeiteintrag.TEmployee, lDatensatz.MitLohnauszahlung })
						.Select(
							lGruppe => new Berichtsdaten(
								lGruppe.Key.Projekt,
								lGruppe.Key.Mitarbeiter,
								lGruppe.Sum(l => l.ZeitZeitraumInSekunden),   // uint.Max ist für die gelieferte Summe nicht genügend!
								lGruppe.Sum(l => l.ZeitQuartal1InSekunden),
								lGruppe.Sum(l => l.ZeitQuartal2InSekunden),
								lGruppe.Sum(l => l.ZeitQuartal3InSekunden),
								lGruppe.Sum(l => l.ZeitQuartal4InSekunden),
								lGruppe.Key.MitLohnauszahlung
							)
						);
				} break;

				// No rows are built for other groupings; the report cannot run with them.
				default:
					throw new NotSupportedException($"Die Gruppierung nach '{GruppierungNach}' wird nicht unterstützt!");
			}

			// Es dürfen nur Projektleiter sichtbar sein, wenn kein Filter auf den/die Projektleiter gesetzt ist und der angemeldete Benutzer kein Administrator ist:
			if(!Decorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Projektleiter) && !mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator) {
				lDaten = lDaten.Where(lDatensatz => mDecorator.Kontext.AngemeldeterBenutzer.IstProjektleiter(lDatensatz.Projekt));
			}
			
			// Sortieren 
			lDaten = lDaten.OrderBy(lDatensatz => lDatensatz.ProjektName).ThenBy(lDatensatz => lDatensatz.ProjektID).ThenBy(lDatensatz => lDatensatz.MitarbeiterName);

			// Grouping, the visibility filter and sorting all run here in one pass over the
			// fetched entries.
			return lDaten.ToList();
		}

		public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return false;
		}

		public bool IstVorschauVerfügbar
		{
			get { return false; }
		}

		public bool LayoutImportExportMöglich
		{
			get { return true; }
		}

		public bool IstHauptbericht
		{
			get { return false; }
		}

		public Type DatenquelleTyp
		{
			get { return typeof(Berichtsdaten); }
		}

		public Type DatenquelleTypBasis
		{
			get { return this.DatenquelleTyp; }
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Passes an empty filter set on, which ends in the same info message as the other
			// overload.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// wird nicht mehr benoetigt, da der Hauptbericht die Unterberichte direkt stapelt!
			Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
		}

		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}

		public virtual bool HatBenutzerGenügendRechte
		{
			get
			{
				return true;
			}
		}

		public BerichtTyp Typ
		{
			get { return new BerichtTyp(BerichtTyp.Konstanten.Liste); }
		}

		public bool IstIndividuell
		{
			get { return true; }
		}

		void IBericht.Run()
		{
			base.Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}

		#endregion

		#region Berichtsdaten

		/// <summary>
		/// Serves two roles: one row per fetched entry, with its duration placed in the period and
		/// quarter fields, and one summed row per group, which the layout binds to. The static
		/// members are shared by all rows and all report instances. Every cost property multiplies
		/// by the static InternerStundensatz, so while it holds its default 0 every cost is 0.
		/// </summary>
		public class Berichtsdaten
		{
			public static DateTime ZeitraumVon { get; set; }
			public static DateTime ZeitraumBis { get; set; }
			/// <summary>
			/// Derived from ZeitraumVon only. The same-year check in ErzeugeBerichtsdaten makes it
			/// match ZeitraumBis too.
			/// </summary>
			public static int Jahr { get { return ZeitraumVon.Year; } }
			public static IBerichtDecorator Decorator { get; set; }
			public static decimal InternerStundensatz { get; set; }

			public Berichtsdaten()
			{
			}

			/// <summary>
			/// One entry adds its LDuration to the period field only if its date lies within
			/// Von–Bis, both ends inclusive. It also adds it to exactly one quarter, chosen by its
			/// date. For example, an entry in mid-May with 7200 s gets ZeitQuartal2InSekunden 7200,
			/// and ZeitZeitraumInSekunden 7200 if May is within Von–Bis; the other fields stay 0.
			/// </summary>
			public Berichtsdaten(TTimeService pZeiteintrag, bool pMitLohnauszahlung)
			{
				mZeiteintrag = pZeiteintrag;

				ZeitZeitraumInSekunden = 0;
				ZeitQuartal1InSekunden = 0;
				ZeitQuartal2InSekunden = 0;
				ZeitQuartal3InSekunden = 0;
				ZeitQuartal4InSekunden = 0;
				MitLohnauszahlung = pMitLohnauszahlung;

				// eine Zeitleistung kann in mehrere Quartale gehören:
				if(pZeiteintrag.DatumOhneZeit >= ZeitraumVon && pZeiteintrag.DatumOhneZeit <= ZeitraumBis) {
					ZeitZeitraumInSekunden = pZeiteintrag.LDuration;
				}
				// Q1 has no lower bound, and anything after Q3 falls into Q4. Because the fetch is
				// limited to the year of Jahr, each entry still lands in one of its quarters.
				if(pZeiteintrag.DatumOhneZeit <= new DateTime(Jahr, 3, 31)) {
					ZeitQuartal1InSekunden = pZeiteintrag.LDuration;
				}
				else if(pZeiteintrag.DatumOhneZeit >= new DateTime(Jahr, 4, 1) && pZeiteintrag.DatumOhneZeit <= new DateTime(Jahr, 6, 30)) {
					ZeitQuartal2InSekunden = pZeiteintrag.LDuration;
				}
				else if(pZeiteintrag.DatumOhneZeit >= new DateTime(Jahr, 7, 1) && pZeiteintrag.DatumOhneZeit <= new DateTime(Jahr, 9, 30)) {
					ZeitQuartal3InSekunden = pZeiteintrag.LDuration;
				}
				else {
					ZeitQuartal4InSekunden = pZeiteintrag.LDuration;
				}
			}

			/// <summary>
			/// Used for project-only grouping. It chains to the full constructor with no employee
			/// and MitLohnauszahlung false, so the employee-based text properties return empty
			/// strings.
			/// </summary>
			public Berichtsdaten(TProject pProjekt, long pZeitZeitraumInSekunden, long pZeitQuartal1InSekunden, long pZeitQuartal2InSekunden, long pZeitQuartal3InSekunden, long pZeitQuartal4InSekunden)
				: this(pProjekt, null, pZeitZeitraumInSekunden, pZeitQuartal1InSekunden, pZeitQuartal2InSekunden, pZeitQuartal3InSekunden, pZeitQuartal4InSekunden, false) { }

			public Berichtsdaten(TProject pProjekt, TEmployee pMitarbeiter, long pZeitZeitraumInSekunden, long pZeitQuartal1InSekunden, long pZeitQuartal2InSekunden, long pZeitQuartal3InSekunden, long pZeitQuartal4InSekunden, bool pMitLohnauszahlung)
			{
				Projekt = pProjekt;
				Mitarbeiter = pMitarbeiter;
				MitLohnauszahlung = pMitLohnauszahlung;

				ZeitZeitraumInSekunden = pZeitZeitraumInSekunden;
				ZeitQuartal1InSekunden = pZeitQuartal1InSekunden;
				ZeitQuartal2InSekunden = pZeitQuartal2InSekunden;
				ZeitQuartal3InSekunden = pZeitQuartal3InSekunden;
				ZeitQuartal4InSekunden = pZeitQuartal4InSekunden;
			}

			// Zeiterfassung
			public TTimeService Zeiteintrag => mZeiteintrag;
			TTimeService mZeiteintrag;

			// Projekt
			public TProject Projekt { get; private set; }
			/// <summary>
			/// Null when Projekt is null. The ProjektID sort key and the group header then treat
			/// all such rows as one block.
			/// </summary>
			public int? ProjektID => Projekt?.ID;
			public string ProjektName => Projekt == null ? string.Empty : Projekt.StrProjectName;

			// Mitarbeiter
			public TEmployee Mitarbeiter { get; private set; }
			public string MitarbeiterName => Mitarbeiter == null ? string.Empty : Mitarbeiter.GanzerName;
			/// <summary>
			/// Appends " (Auszahlung)" to the full name for payout rows; it returns empty without
			/// an employee.
			/// </summary>
			public string MitarbeiterNameZusatzLohnauszahlung => Mitarbeiter == null ? string.Empty : (MitLohnauszahlung ? Mitarbeiter.GanzerName + " (Auszahlung)" : Mitarbeiter.GanzerName);
			public string MitLohnauszahlungAlsText => (MitLohnauszahlung ? "Auszahlung" : string.Empty);
			/// <summary>
			/// Empty when the employee or its cost center is missing, so the layout never
			/// dereferences a null.
			/// </summary>
			public string KostenstellenNr => (Mitarbeiter == null || Mitarbeiter.TCostCenter == null) ? string.Empty : Mitarbeiter.TCostCenter.StrCostCenterNo;
			public string OrganisationseinheitBezeichnung => (Mitarbeiter == null || Mitarbeiter.TDepartment == null) ? string.Empty : Mitarbeiter.TDepartment.StrDesignation;


			// Instanz 
			public Berichtsdaten Instanz => this;

			// Zeit
			public long ZeitZeitraumInSekunden { get; private set; }
			public long ZeitQuartal1InSekunden { get; private set; }
			public long ZeitQuartal2InSekunden { get; private set; }
			public long ZeitQuartal3InSekunden { get; private set; }
			public long ZeitQuartal4InSekunden { get; private set; }
			public double ZeitZeitraumIndustrieminuten => KonvertierFunktionen.IndustrieMinutenAusSekunden(ZeitZeitraumInSekunden);
			public double ZeitQuartal1Industrieminuten => KonvertierFunktionen.IndustrieMinutenAusSekunden(ZeitQuartal1InSekunden);
			public double ZeitQuartal2Industrieminuten => KonvertierFunktionen.IndustrieMinutenAusSekunden(ZeitQuartal2InSekunden);
			public double ZeitQuartal3Industrieminuten => KonvertierFunktionen.IndustrieMinutenAusSekunden(ZeitQuartal3InSekunden);
			public double ZeitQuartal4Industrieminuten => KonvertierFunktionen.IndustrieMinutenAusSekunden(ZeitQuartal4InSekunden);

			// Lohnauszahlung
			public bool MitLohnauszahlung { get; private set; }

			// Kosten
			public decimal InterneKostenZeitraum => LiefereKosten(ZeitZeitraumInSekunden, InternerStundensatz);
			public decimal InterneKostenQuartal1 => LiefereKosten(ZeitQuartal1InSekunden, InternerStundensatz);
			public decimal InterneKostenQuartal2 => LiefereKosten(ZeitQuartal2InSekunden, InternerStundensatz);
			public decimal InterneKostenQuartal3 => LiefereKosten(ZeitQuartal3InSekunden, InternerStundensatz);
			public decimal InterneKostenQuartal4 => LiefereKosten(ZeitQuartal4InSekunden, InternerStundensatz);

			/// <summary>
			/// The rate is multiplied by the seconds before dividing by 3600. For example, a rate
			/// of 90 and 5400 s gives 90 × 5400 / 3600 = 135. decimal keeps fractional hours such
			/// as 1800 s → 0.5 h exact.
			/// </summary>
			private decimal LiefereKosten(long pDauerInSekunden, decimal pInternerStundensatz)
			{
				return (pInternerStundensatz * pDauerInSekunden) / (decimal)3600; // eine Stunde = 60 Minuten = 3600 Sekunden
			}
		}

		#endregion

		#region Formatereignisse

		/// <summary>
		/// Clears the decorator's current row before the engine starts fetching, so a run never
		/// begins with a row left over from an earlier run.
		/// </summary>
		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			mDecorator.AktuellerDatensatz = null;
		}

		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		public void BerichtEreignis_GruppenKopfDatum_Format()
		{
		}

		public void BerichtEreignis_DetailFormat()
		{
		}

		public void BerichtEreignis_GruppierungKopf_Format()
		{
		}

		public void BerichtEreignis_GruppierungFuss_Format()
		{
		}

		public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
		{
		}

		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		#endregion

		#region Berichtsereignisse

		/// <summary>
		/// Record fetching is delegated to the decorator, which tracks the current row.
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// With no rows, the run is cancelled through the decorator's report reference instead of
		/// producing an empty report.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
			mDecorator.Report.Cancel();
		}

		#endregion // Berichtsereignisse

		#region Designer-Code

		/// <summary>
		/// Adds nothing beyond the base report's cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each DataField string must match a Berichtsdaten property name, since the engine binds
		/// by name. Sections print in the order added: the column-header group, the project header
		/// (grouped on ProjektID, with SubTotal boxes summing that project's rows), the Detail
		/// rows, a hidden project footer, and the outer footer whose GrandTotal boxes with
		/// SummaryRunning.All total every row. The header repeats on each page, including pages
		/// with no detail.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1035_01_ZeitleistungenGruppiert));
			this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxZeitInZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTotalZeitInZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelGruppierung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftGeleisteteZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelSpaltenüberschriftZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftOE = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxMitLohnauszahlung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxKostenInZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTotalKostenInZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektZeitInZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektKostenInZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftKostenQuartal4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftQuartal1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftQuartal2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftQuartal3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftQuartal4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
			this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
			this.crossSectionLine3 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
			this.crossSectionLine4 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
			this.mTextBoxProjektZeitQuartal1Industrieminuten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektKostenInQuartal1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektZeitQuartal2Industrieminuten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektKostenInQuartal2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektZeitQuartal3Industrieminuten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektKostenInQuartal3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektZeitQuartal4Industrieminuten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektKostenInQuartal4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxZeitQuartal1Industrieminuten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKostenInQuartal1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxZeitQuartal2Industrieminuten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKostenInQuartal2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxZeitQuartal3Industrieminuten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxZeitQuartal4Industrieminuten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKostenInQuartal3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKostenInQuartal4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTotalZeitQuartal1Industrieminuten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTotalKostenInQuartal1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTotalKostenInQuartal2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTotalKostenInQuartal3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTotalKostenInQuartal4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTotalZeitQuartal2Industrieminuten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTotalZeitQuartal3Industrieminuten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTotalZeitQuartal4Industrieminuten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppierungKopf = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppierungFuss = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitInZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalZeitInZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelGruppierung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGeleisteteZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitLohnauszahlung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationseinheit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenInZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalKostenInZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektZeitInZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektKostenInZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKostenQuartal4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftQuartal1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftQuartal2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftQuartal3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftQuartal4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektZeitQuartal1Industrieminuten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektKostenInQuartal1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektZeitQuartal2Industrieminuten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektKostenInQuartal2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektZeitQuartal3Industrieminuten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektKostenInQuartal3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektZeitQuartal4Industrieminuten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektKostenInQuartal4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitQuartal1Industrieminuten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenInQuartal1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitQuartal2Industrieminuten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenInQuartal2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitQuartal3Industrieminuten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitQuartal4Industrieminuten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenInQuartal3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenInQuartal4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalZeitQuartal1Industrieminuten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalKostenInQuartal1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalKostenInQuartal2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalKostenInQuartal3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalKostenInQuartal4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalZeitQuartal2Industrieminuten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalZeitQuartal3Industrieminuten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalZeitQuartal4Industrieminuten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mTextBoxMitarbeiter
			// 
			this.mTextBoxMitarbeiter.CanShrink = true;
			this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
			resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
			this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
			// 
			// mTextBoxZeitInZeitraum
			// 
			this.mTextBoxZeitInZeitraum.CanShrink = true;
			this.mTextBoxZeitInZeitraum.DataField = "ZeitZeitraumIndustrieminuten";
			resources.ApplyResources(this.mTextBoxZeitInZeitraum, "mTextBoxZeitInZeitraum");
			this.mTextBoxZeitInZeitraum.Name = "mTextBoxZeitInZeitraum";
			// 
			// mTextBoxTotalZeitInZeitraum
			// 
			this.mTextBoxTotalZeitInZeitraum.CanShrink = true;
			resources.ApplyResources(this.mTextBoxTotalZeitInZeitraum, "mTextBoxTotalZeitInZeitraum");
			this.mTextBoxTotalZeitInZeitraum.DataField = "ZeitZeitraumIndustrieminuten";
			this.mTextBoxTotalZeitInZeitraum.Name = "mTextBoxTotalZeitInZeitraum";
			this.mTextBoxTotalZeitInZeitraum.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxTotalZeitInZeitraum.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mLabelTotal
			// 
			resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
			this.mLabelTotal.Name = "mLabelTotal";
			// 
			// mLabelGruppierung
			// 
			resources.ApplyResources(this.mLabelGruppierung, "mLabelGruppierung");
			this.mLabelGruppierung.Name = "mLabelGruppierung";
			// 
			// mLabelSpaltenüberschriftGeleisteteZeit
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftGeleisteteZeit, "mLabelSpaltenüberschriftGeleisteteZeit");
			this.mLabelSpaltenüberschriftGeleisteteZeit.Name = "mLabelSpaltenüberschriftGeleisteteZeit";
			// 
			// mTextBoxProjekt
			// 
			this.mTextBoxProjekt.CanShrink = true;
			resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
			this.mTextBoxProjekt.DataField = "ProjektName";
			this.mTextBoxProjekt.Name = "mTextBoxProjekt";
			// 
			// mLabelSpaltenüberschriftZeitraum
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftZeitraum, "mLabelSpaltenüberschriftZeitraum");
			this.mLabelSpaltenüberschriftZeitraum.Name = "mLabelSpaltenüberschriftZeitraum";
			// 
			// mLabelSpaltenüberschriftOE
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftOE, "mLabelSpaltenüberschriftOE");
			this.mLabelSpaltenüberschriftOE.Name = "mLabelSpaltenüberschriftOE";
			// 
			// mTextBoxMitLohnauszahlung
			// 
			this.mTextBoxMitLohnauszahlung.CanShrink = true;
			this.mTextBoxMitLohnauszahlung.DataField = "MitLohnauszahlungAlsText";
			resources.ApplyResources(this.mTextBoxMitLohnauszahlung, "mTextBoxMitLohnauszahlung");
			this.mTextBoxMitLohnauszahlung.Name = "mTextBoxMitLohnauszahlung";
			this.mTextBoxMitLohnauszahlung.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 5, 0);
			// 
			// mTextBoxOrganisationseinheit
			// 
			this.mTextBoxOrganisationseinheit.CanShrink = true;
			this.mTextBoxOrganisationseinheit.DataField = "OrganisationseinheitBezeichnung";
			resources.ApplyResources(this.mTextBoxOrganisationseinheit, "mTextBoxOrganisationseinheit");
			this.mTextBoxOrganisationseinheit.Name = "mTextBoxOrganisationseinheit";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			this.label3.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 3, 0);
			// 
			// mTextBoxKostenInZeitraum
			// 
			this.mTextBoxKostenInZeitraum.CanShrink = true;
			this.mTextBoxKostenInZeitraum.DataField = "InterneKostenZeitraum";
			resources.ApplyResources(this.mTextBoxKostenInZeitraum, "mTextBoxKostenInZeitraum");
			this.mTextBoxKostenInZeitraum.Name = "mTextBoxKostenInZeitraum";
			this.mTextBoxKostenInZeitraum.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 3, 0);
			// 
			// mTextBoxTotalKostenInZeitraum
			// 
			this.mTextBoxTotalKostenInZeitraum.CanShrink = true;
			resources.ApplyResources(this.mTextBoxTotalKostenInZeitraum, "mTextBoxTotalKostenInZeitraum");
			this.mTextBoxTotalKostenInZeitraum.DataField = "InterneKostenZeitraum";
			this.mTextBoxTotalKostenInZeitraum.Name = "mTextBoxTotalKostenInZeitraum";
			this.mTextBoxTotalKostenInZeitraum.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 3, 0);
			this.mTextBoxTotalKostenInZeitraum.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxTotalKostenInZeitraum.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxProjektZeitInZeitraum
			// 
			this.mTextBoxProjektZeitInZeitraum.CanShrink = true;
			resources.ApplyResources(this.mTextBoxProjektZeitInZeitraum, "mTextBoxProjektZeitInZeitraum");
			this.mTextBoxProjektZeitInZeitraum.DataField = "ZeitZeitraumIndustrieminuten";
			this.mTextBoxProjektZeitInZeitraum.Name = "mTextBoxProjektZeitInZeitraum";
			this.mTextBoxProjektZeitInZeitraum.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxProjektKostenInZeitraum
			// 
			this.mTextBoxProjektKostenInZeitraum.CanShrink = true;
			resources.ApplyResources(this.mTextBoxProjektKostenInZeitraum, "mTextBoxProjektKostenInZeitraum");
			this.mTextBoxProjektKostenInZeitraum.DataField = "InterneKostenZeitraum";
			this.mTextBoxProjektKostenInZeitraum.Name = "mTextBoxProjektKostenInZeitraum";
			this.mTextBoxProjektKostenInZeitraum.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 3, 0);
			this.mTextBoxProjektKostenInZeitraum.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 3, 0);
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			this.label7.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 3, 0);
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			this.label9.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 3, 0);
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// mLabelSpaltenüberschriftKostenQuartal4
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftKostenQuartal4, "mLabelSpaltenüberschriftKostenQuartal4");
			this.mLabelSpaltenüberschriftKostenQuartal4.Name = "mLabelSpaltenüberschriftKostenQuartal4";
			// 
			// mLabelSpaltenüberschriftQuartal1
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftQuartal1, "mLabelSpaltenüberschriftQuartal1");
			this.mLabelSpaltenüberschriftQuartal1.Name = "mLabelSpaltenüberschriftQuartal1";
			// 
			// mLabelSpaltenüberschriftQuartal2
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftQuartal2, "mLabelSpaltenüberschriftQuartal2");
			this.mLabelSpaltenüberschriftQuartal2.Name = "mLabelSpaltenüberschriftQuartal2";
			// 
			// mLabelSpaltenüberschriftQuartal3
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftQuartal3, "mLabelSpaltenüberschriftQuartal3");
			this.mLabelSpaltenüberschriftQuartal3.Name = "mLabelSpaltenüberschriftQuartal3";
			// 
			// mLabelSpaltenüberschriftQuartal4
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftQuartal4, "mLabelSpaltenüberschriftQuartal4");
			this.mLabelSpaltenüberschriftQuartal4.Name = "mLabelSpaltenüberschriftQuartal4";
			// 
			// crossSectionLine1
			// 
			this.crossSectionLine1.Bottom = 0.2F;
			resources.ApplyResources(this.crossSectionLine1, "crossSectionLine1");
			this.crossSectionLine1.LineColor = System.Drawing.Color.DarkGray;
			this.crossSectionLine1.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
			this.crossSectionLine1.LineWeight = 1F;
			this.crossSectionLine1.Name = "crossSectionLine1";
			// 
			// crossSectionLine2
			// 
			this.crossSectionLine2.Bottom = 0.2F;
			resources.ApplyResources(this.crossSectionLine2, "crossSectionLine2");
			this.crossSectionLine2.LineColor = System.Drawing.Color.DarkGray;
			this.crossSectionLine2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
			this.crossSectionLine2.LineWeight = 1F;
			this.crossSectionLine2.Name = "crossSectionLine2";
			// 
			// crossSectionLine3
			// 
			this.crossSectionLine3.Bottom = 0.2F;
			resources.ApplyResources(this.crossSectionLine3, "crossSectionLine3");
			this.crossSectionLine3.LineColor = System.Drawing.Color.DarkGray;
			this.crossSectionLine3.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
			this.crossSectionLine3.LineWeight = 1F;
			this.crossSectionLine3.Name = "crossSectionLine3";
			// 
			// crossSectionLine4
			// 
			this.crossSectionLine4.Bottom = 0.2F;
			resources.ApplyResources(this.crossSectionLine4, "crossSectionLine4");
			this.crossSectionLine4.LineColor = System.Drawing.Color.DarkGray;
			this.crossSectionLine4.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
			this.crossSectionLine4.LineWeight = 1F;
			this.crossSectionLine4.Name = "crossSectionLine4";
			// 
			// mTextBoxProjektZeitQuartal1Industrieminuten
			// 
			this.mTextBoxProjektZeitQuartal1Industrieminuten.CanShrink = true;
			resources.ApplyResources(this.mTextBoxProjektZeitQuartal1Industrieminuten, "mTextBoxProjektZeitQuartal1Industrieminuten");
			this.mTextBoxProjektZeitQuartal1Industrieminuten.DataField = "ZeitQuartal1Industrieminuten";
			this.mTextBoxProjektZeitQuartal1Industrieminuten.Name = "mTextBoxProjektZeitQuartal1Industrieminuten";
			this.mTextBoxProjektZeitQuartal1Industrieminuten.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxProjektKostenInQuartal1
			// 
			this.mTextBoxProjektKostenInQuartal1.CanShrink = true;
			resources.ApplyResources(this.mTextBoxProjektKostenInQuartal1, "mTextBoxProjektKostenInQuartal1");
			this.mTextBoxProjektKostenInQuartal1.DataField = "InterneKostenQuartal1";
			this.mTextBoxProjektKostenInQuartal1.Name = "mTextBoxProjektKostenInQuartal1";
			this.mTextBoxProjektKostenInQuartal1.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 3, 0);
			this.mTextBoxProjektKostenInQuartal1.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxProjektZeitQuartal2Industrieminuten
			// 
			this.mTextBoxProjektZeitQuartal2Industrieminuten.CanShrink = true;
			resources.ApplyResources(this.mTextBoxProjektZeitQuartal2Industrieminuten, "mTextBoxProjektZeitQuartal2Industrieminuten");
			this.mTextBoxProjektZeitQuartal2Industrieminuten.DataField = "ZeitQuartal2Industrieminuten";
			this.mTextBoxProjektZeitQuartal2Industrieminuten.Name = "mTextBoxProjektZeitQuartal2Industrieminuten";
			this.mTextBoxProjektZeitQuartal2Industrieminuten.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxProjektKostenInQuartal2
			// 
			this.mTextBoxProjektKostenInQuartal2.CanShrink = true;
			resources.ApplyResources(this.mTextBoxProjektKostenInQuartal2, "mTextBoxProjektKostenInQuartal2");
			this.mTextBoxProjektKostenInQuartal2.DataField = "InterneKostenQuartal2";
			this.mTextBoxProjektKostenInQuartal2.Name = "mTextBoxProjektKostenInQuartal2";
			this.mTextBoxProjektKostenInQuartal2.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 3, 0);
			this.mTextBoxProjektKostenInQuartal2.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxProjektZeitQuartal3Industrieminuten
			// 
			this.mTextBoxProjektZeitQuartal3Industrieminuten.CanShrink = true;
			resources.ApplyResources(this.mTextBoxProjektZeitQuartal3Industrieminuten, "mTextBoxProjektZeitQuartal3Industrieminuten");
			this.mTextBoxProjektZeitQuartal3Industrieminuten.DataField = "ZeitQuartal3Industrieminuten";
			this.mTextBoxProjektZeitQuartal3Industrieminuten.Name = "mTextBoxProjektZeitQuartal3Industrieminuten";
			this.mTextBoxProjektZeitQuartal3Industrieminuten.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxProjektKostenInQuartal3
			// 
			this.mTextBoxProjektKostenInQuartal3.CanShrink = true;
			resources.ApplyResources(this.mTextBoxProjektKostenInQuartal3, "mTextBoxProjektKostenInQuartal3");
			this.mTextBoxProjektKostenInQuartal3.DataField = "InterneKostenQuartal3";
			this.mTextBoxProjektKostenInQuartal3.Name = "mTextBoxProjektKostenInQuartal3";
			this.mTextBoxProjektKostenInQuartal3.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 3, 0);
			this.mTextBoxProjektKostenInQuartal3.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxProjektZeitQuartal4Industrieminuten
			// 
			this.mTextBoxProjektZeitQuartal4Industrieminuten.CanShrink = true;
			resources.ApplyResources(this.mTextBoxProjektZeitQuartal4Industrieminuten, "mTextBoxProjektZeitQuartal4Industrieminuten");
			this.mTextBoxProjektZeitQuartal4Industrieminuten.DataField = "ZeitQuartal4Industrieminuten";
			this.mTextBoxProjektZeitQuartal4Industrieminuten.Name = "mTextBoxProjektZeitQuartal4Industrieminuten";
			this.mTextBoxProjektZeitQuartal4Industrieminuten.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxProjektKostenInQuartal4
			// 
			this.mTextBoxProjektKostenInQuartal4.CanShrink = true;
			resources.ApplyResources(this.mTextBoxProjektKostenInQuartal4, "mTextBoxProjektKostenInQuartal4");
			this.mTextBoxProjektKostenInQuartal4.DataField = "InterneKostenQuartal4";
			this.mTextBoxProjektKostenInQuartal4.Name = "mTextBoxProjektKostenInQuartal4";
			this.mTextBoxProjektKostenInQuartal4.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxZeitQuartal1Industrieminuten
			// 
			this.mTextBoxZeitQuartal1Industrieminuten.CanShrink = true;
			this.mTextBoxZeitQuartal1Industrieminuten.DataField = "ZeitQuartal1Industrieminuten";
			resources.ApplyResources(this.mTextBoxZeitQuartal1Industrieminuten, "mTextBoxZeitQuartal1Industrieminuten");
			this.mTextBoxZeitQuartal1Industrieminuten.Name = "mTextBoxZeitQuartal1Industrieminuten";
			// 
			// mTextBoxKostenInQuartal1
			// 
			this.mTextBoxKostenInQuartal1.CanShrink = true;
			this.mTextBoxKostenInQuartal1.DataField = "InterneKostenQuartal1";
			resources.ApplyResources(this.mTextBoxKostenInQuartal1, "mTextBoxKostenInQuartal1");
			this.mTextBoxKostenInQuartal1.Name = "mTextBoxKostenInQuartal1";
			this.mTextBoxKostenInQuartal1.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 3, 0);
			// 
			// mTextBoxZeitQuartal2Industrieminuten
			// 
			this.mTextBoxZeitQuartal2Industrieminuten.CanShrink = true;
			this.mTextBoxZeitQuartal2Industrieminuten.DataField = "ZeitQuartal2Industrieminuten";
			resources.ApplyResources(this.mTextBoxZeitQuartal2Industrieminuten, "mTextBoxZeitQuartal2Industrieminuten");
			this.mTextBoxZeitQuartal2Industrieminuten.Name = "mTextBoxZeitQuartal2Industrieminuten";
			// 
			// mTextBoxKostenInQuartal2
			// 
			this.mTextBoxKostenInQuartal2.CanShrink = true;
			this.mTextBoxKostenInQuartal2.DataField = "InterneKostenQuartal2";
			resources.ApplyResources(this.mTextBoxKostenInQuartal2, "mTextBoxKostenInQuartal2");
			this.mTextBoxKostenInQuartal2.Name = "mTextBoxKostenInQuartal2";
			this.mTextBoxKostenInQuartal2.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 3, 0);
			// 
			// mTextBoxZeitQuartal3Industrieminuten
			// 
			this.mTextBoxZeitQuartal3Industrieminuten.CanShrink = true;
			this.mTextBoxZeitQuartal3Industrieminuten.DataField = "ZeitQuartal3Industrieminuten";
			resources.ApplyResources(this.mTextBoxZeitQuartal3Industrieminuten, "mTextBoxZeitQuartal3Industrieminuten");
			this.mTextBoxZeitQuartal3Industrieminuten.Name = "mTextBoxZeitQuartal3Industrieminuten";
			// 
			// mTextBoxZeitQuartal4Industrieminuten
			// 
			this.mTextBoxZeitQuartal4Industrieminuten.CanShrink = true;
			this.mTextBoxZeitQuartal4Industrieminuten.DataField = "ZeitQuartal4Industrieminuten";
			resources.ApplyResources(this.mTextBoxZeitQuartal4Industrieminuten, "mTextBoxZeitQuartal4Industrieminuten");
			this.mTextBoxZeitQuartal4Industrieminuten.Name = "mTextBoxZeitQuartal4Industrieminuten";
			// 
			// mTextBoxKostenInQuartal3
			// 
			this.mTextBoxKostenInQuartal3.CanShrink = true;
			this.mTextBoxKostenInQuartal3.DataField = "InterneKostenQuartal3";
			resources.ApplyResources(this.mTextBoxKostenInQuartal3, "mTextBoxKostenInQuartal3");
			this.mTextBoxKostenInQuartal3.Name = "mTextBoxKostenInQuartal3";
			this.mTextBoxKostenInQuartal3.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 3, 0);
			// 
			// mTextBoxKostenInQuartal4
			// 
			this.mTextBoxKostenInQuartal4.CanShrink = true;
			this.mTextBoxKostenInQuartal4.DataField = "InterneKostenQuartal4";
			resources.ApplyResources(this.mTextBoxKostenInQuartal4, "mTextBoxKostenInQuartal4");
			this.mTextBoxKostenInQuartal4.Name = "mTextBoxKostenInQuartal4";
			// 
			// mTextBoxTotalZeitQuartal1Industrieminuten
			// 
			this.mTextBoxTotalZeitQuartal1Industrieminuten.CanShrink = true;
			resources.ApplyResources(this.mTextBoxTotalZeitQuartal1Industrieminuten, "mTextBoxTotalZeitQuartal1Industrieminuten");
			this.mTextBoxTotalZeitQuartal1Industrieminuten.DataField = "ZeitQuartal1Industrieminuten";
			this.mTextBoxTotalZeitQuartal1Industrieminuten.Name = "mTextBoxTotalZeitQuartal1Industrieminuten";
			this.mTextBoxTotalZeitQuartal1Industrieminuten.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxTotalZeitQuartal1Industrieminuten.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxTotalKostenInQuartal1
			// 
			this.mTextBoxTotalKostenInQuartal1.CanShrink = true;
			resources.ApplyResources(this.mTextBoxTotalKostenInQuartal1, "mTextBoxTotalKostenInQuartal1");
			this.mTextBoxTotalKostenInQuartal1.DataField = "InterneKostenQuartal1";
			this.mTextBoxTotalKostenInQuartal1.Name = "mTextBoxTotalKostenInQuartal1";
			this.mTextBoxTotalKostenInQuartal1.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 3, 0);
			this.mTextBoxTotalKostenInQuartal1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxTotalKostenInQuartal1.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxTotalKostenInQuartal2
			// 
			this.mTextBoxTotalKostenInQuartal2.CanShrink = true;
			resources.ApplyResources(this.mTextBoxTotalKostenInQuartal2, "mTextBoxTotalKostenInQuartal2");
			this.mTextBoxTotalKostenInQuartal2.DataField = "InterneKostenQuartal2";
			this.mTextBoxTotalKostenInQuartal2.Name = "mTextBoxTotalKostenInQuartal2";
			this.mTextBoxTotalKostenInQuartal2.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 3, 0);
			this.mTextBoxTotalKostenInQuartal2.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxTotalKostenInQuartal2.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxTotalKostenInQuartal3
			// 
			this.mTextBoxTotalKostenInQuartal3.CanShrink = true;
			resources.ApplyResources(this.mTextBoxTotalKostenInQuartal3, "mTextBoxTotalKostenInQuartal3");
			this.mTextBoxTotalKostenInQuartal3.DataField = "InterneKostenQuartal3";
			this.mTextBoxTotalKostenInQuartal3.Name = "mTextBoxTotalKostenInQuartal3";
			this.mTextBoxTotalKostenInQuartal3.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 3, 0);
			this.mTextBoxTotalKostenInQuartal3.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxTotalKostenInQuartal3.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxTotalKostenInQuartal4
			// 
			this.mTextBoxTotalKostenInQuartal4.CanShrink = true;
			resources.ApplyResources(this.mTextBoxTotalKostenInQuartal4, "mTextBoxTotalKostenInQuartal4");
			this.mTextBoxTotalKostenInQuartal4.DataField = "InterneKostenQuartal4";
			this.mTextBoxTotalKostenInQuartal4.Name = "mTextBoxTotalKostenInQuartal4";
			this.mTextBoxTotalKostenInQuartal4.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxTotalKostenInQuartal4.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxTotalZeitQuartal2Industrieminuten
			// 
			this.mTextBoxTotalZeitQuartal2Industrieminuten.CanShrink = true;
			resources.ApplyResources(this.mTextBoxTotalZeitQuartal2Industrieminuten, "mTextBoxTotalZeitQuartal2Industrieminuten");
			this.mTextBoxTotalZeitQuartal2Industrieminuten.DataField = "ZeitQuartal2Industrieminuten";
			this.mTextBoxTotalZeitQuartal2Industrieminuten.Name = "mTextBoxTotalZeitQuartal2Industrieminuten";
			this.mTextBoxTotalZeitQuartal2Industrieminuten.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxTotalZeitQuartal2Industrieminuten.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxTotalZeitQuartal3Industrieminuten
			// 
			this.mTextBoxTotalZeitQuartal3Industrieminuten.CanShrink = true;
			resources.ApplyResources(this.mTextBoxTotalZeitQuartal3Industrieminuten, "mTextBoxTotalZeitQuartal3Industrieminuten");
			this.mTextBoxTotalZeitQuartal3Industrieminuten.DataField = "ZeitQuartal3Industrieminuten";
			this.mTextBoxTotalZeitQuartal3Industrieminuten.Name = "mTextBoxTotalZeitQuartal3Industrieminuten";
			this.mTextBoxTotalZeitQuartal3Industrieminuten.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxTotalZeitQuartal3Industrieminuten.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxTotalZeitQuartal4Industrieminuten
			// 
			this.mTextBoxTotalZeitQuartal4Industrieminuten.CanShrink = true;
			resources.ApplyResources(this.mTextBoxTotalZeitQuartal4Industrieminuten, "mTextBoxTotalZeitQuartal4Industrieminuten");
			this.mTextBoxTotalZeitQuartal4Industrieminuten.DataField = "ZeitQuartal4Industrieminuten";
			this.mTextBoxTotalZeitQuartal4Industrieminuten.Name = "mTextBoxTotalZeitQuartal4Industrieminuten";
			this.mTextBoxTotalZeitQuartal4Industrieminuten.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxTotalZeitQuartal4Industrieminuten.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mTextBoxMitarbeiter,
				this.mTextBoxZeitInZeitraum,
				this.mTextBoxMitLohnauszahlung,
				this.mTextBoxOrganisationseinheit,
				this.mTextBoxKostenInZeitraum,
				this.mTextBoxZeitQuartal1Industrieminuten,
				this.mTextBoxKostenInQuartal1,
				this.mTextBoxZeitQuartal2Industrieminuten,
				this.mTextBoxKostenInQuartal2,
				this.mTextBoxZeitQuartal3Industrieminuten,
				this.mTextBoxZeitQuartal4Industrieminuten,
				this.mTextBoxKostenInQuartal3,
				this.mTextBoxKostenInQuartal4});
			this.Detail.Height = 0.3083334F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.CanShrink = true;
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mLabelGruppierung,
				this.mLabelSpaltenüberschriftGeleisteteZeit,
				this.mLabelSpaltenüberschriftZeitraum,
				this.mLabelSpaltenüberschriftOE,
				this.label3,
				this.label4,
				this.label5,
				this.label6,
				this.label7,
				this.label8,
				this.label9,
				this.label10,
				this.mLabelSpaltenüberschriftKostenQuartal4,
				this.mLabelSpaltenüberschriftQuartal1,
				this.mLabelSpaltenüberschriftQuartal2,
				this.mLabelSpaltenüberschriftQuartal3,
				this.mLabelSpaltenüberschriftQuartal4,
				this.crossSectionLine3,
				this.crossSectionLine4,
				this.crossSectionLine2,
				this.crossSectionLine1});
			this.GruppenKopfSpaltenüberschriften.Height = 0.5729166F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.CanShrink = true;
			this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mTextBoxTotalKostenInZeitraum,
				this.mTextBoxTotalZeitInZeitraum,
				this.mLabelTotal,
				this.mTextBoxTotalZeitQuartal1Industrieminuten,
				this.mTextBoxTotalKostenInQuartal1,
				this.mTextBoxTotalKostenInQuartal2,
				this.mTextBoxTotalKostenInQuartal3,
				this.mTextBoxTotalKostenInQuartal4,
				this.mTextBoxTotalZeitQuartal2Industrieminuten,
				this.mTextBoxTotalZeitQuartal3Industrieminuten,
				this.mTextBoxTotalZeitQuartal4Industrieminuten});
			this.GruppenFussSpaltenüberschriften.Height = 0.427083F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// GruppierungKopf
			// 
			this.GruppierungKopf.CanShrink = true;
			this.GruppierungKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mTextBoxProjekt,
				this.mTextBoxProjektZeitInZeitraum,
				this.mTextBoxProjektKostenInZeitraum,
				this.mTextBoxProjektZeitQuartal1Industrieminuten,
				this.mTextBoxProjektKostenInQuartal1,
				this.mTextBoxProjektZeitQuartal2Industrieminuten,
				this.mTextBoxProjektKostenInQuartal2,
				this.mTextBoxProjektZeitQuartal3Industrieminuten,
				this.mTextBoxProjektKostenInQuartal3,
				this.mTextBoxProjektZeitQuartal4Industrieminuten,
				this.mTextBoxProjektKostenInQuartal4});
			this.GruppierungKopf.DataField = "ProjektID";
			this.GruppierungKopf.Height = 0.2F;
			this.GruppierungKopf.Name = "GruppierungKopf";
			this.GruppierungKopf.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
			// 
			// GruppierungFuss
			// 
			this.GruppierungFuss.Height = 0.1269193F;
			this.GruppierungFuss.Name = "GruppierungFuss";
			this.GruppierungFuss.Visible = false;
			// 
			// B1035_01_ZeitleistungenGruppiert
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 10.53125F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.GruppierungKopf);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppierungFuss);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitInZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalZeitInZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelGruppierung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGeleisteteZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitLohnauszahlung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationseinheit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenInZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalKostenInZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektZeitInZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektKostenInZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKostenQuartal4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftQuartal1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftQuartal2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftQuartal3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftQuartal4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektZeitQuartal1Industrieminuten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektKostenInQuartal1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektZeitQuartal2Industrieminuten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektKostenInQuartal2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektZeitQuartal3Industrieminuten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektKostenInQuartal3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektZeitQuartal4Industrieminuten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektKostenInQuartal4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitQuartal1Industrieminuten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenInQuartal1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitQuartal2Industrieminuten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenInQuartal2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitQuartal3Industrieminuten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitQuartal4Industrieminuten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenInQuartal3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenInQuartal4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalZeitQuartal1Industrieminuten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalKostenInQuartal1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalKostenInQuartal2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalKostenInQuartal3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalKostenInQuartal4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalZeitQuartal2Industrieminuten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalZeitQuartal3Industrieminuten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalZeitQuartal4Industrieminuten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion
	}
}
