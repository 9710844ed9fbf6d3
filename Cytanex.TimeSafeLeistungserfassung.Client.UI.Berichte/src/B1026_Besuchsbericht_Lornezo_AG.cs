/*
 * Builds a sectioned ActiveReports visit report for one project over a date range. The header is
 * filled from the project and its customer organisation, followed by two subreports: one lists
 * work entries and one lists tasks. ZeigeAnMitFilter presets the filter criteria, either from a
 * single work entry passed in or to today's date, hooks the project picker so it refills the
 * activity combo box, and opens the filter dialog. SetzeDatenquelle(Filterkriterien) runs two
 * queries and packs both result lists into one BerichtsDaten record as the data source. During the
 * run, ReportStart writes the header and footer texts, and the two group-header events pass that
 * record's sorted lists to the subreports. The fields mIstZeiteintragBerichtQuelle and
 * mZeiteintragAlsBerichtQuelle carry state from ZeigeAnMitFilter into the project-selection
 * handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using IBericht = Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// The same instance serves as the report layout and as its IBericht adapter, so its fields
	/// live across the dialog, the data build and the run.
	/// </summary>
	public class B1026_Besuchsbericht_Lornezo_AG : SectionReport, IBericht, IBerichtEreignisse
	{
		// Interne Konstanten.
		private const string mSchlüsselProjektControl = "mProjektSelektion";

		// Innere Klassen.
		private class TätigkeitListenEintrag : IListenObjekt
		{
			// Innere Felder.
			private string mBezeichnung;
			/// <summary>
			/// One entry of the activity combo box: ValueMember holds an activity ID, or
			/// Konstanten.AlleID for the leading "all" entry, and DisplayMember holds its label.
			/// The constructor always overwrites this initial value.
			/// </summary>
			private int    mListenEintragID = Int32.MinValue;

			// Konstruktoren.
			internal TätigkeitListenEintrag(Int32 pListenEintragID, string pBezeichnung)
			{
				mBezeichnung  = pBezeichnung;
				mListenEintragID = pListenEintragID;
			}

			// Darstellungs- und Wert-Eigenschaften.
			public string DisplayMember
			{
				get
				{
					return mBezeichnung;
				}
				set
				{
					mBezeichnung = value;
				}
			}

			public IListenObjekt Instanz
			{
				get
				{
					return this;
				}
			}

			public int ValueMember
			{
				get
				{
					return mListenEintragID;
				}
				set
				{
					mListenEintragID = value;
				}
			}
		}

		/// <summary>
		/// Holds both result sets of one report record; each subreport receives one of the two
		/// sorted views below.
		/// </summary>
		public class BerichtsDaten
		{
			// Innere Felder.
			private readonly IEnumerable<Zeiteintrag> mZeiteinträge;
			private readonly IEnumerable<Aufgabe>     mAufgaben;

			//Konstruktoren
			public BerichtsDaten(IEnumerable<Zeiteintrag> pZeiteinträge, IEnumerable<Aufgabe> pAufgaben)
			{
				// The sequences are stored by reference as given; sorting happens only when a
				// property is read.
				mZeiteinträge = pZeiteinträge;
				mAufgaben     = pAufgaben;
			}

			// Eigenschaften.
			public BerichtsDaten Instanz
			{
				get
				{
					return this;
				}
			}
			public List<Zeiteintrag> Zeiteinträge
			{
				get
				{
					// A new sorted list is built on each read, ordered by date, then activity,
					// then employee.
					return mZeiteinträge.OrderBy(lZeiteintrag => lZeiteintrag.Datum).ThenBy(lZeiteintrag => lZeiteintrag.TätigkeitName).ThenBy(lZeiteintrag => lZeiteintrag.MitarbeiterName).ToList();
				}
			}
			public List<Aufgabe> Aufgaben
			{
				get
				{
					// FälligAm is a formatted "dd.MM.yyyy" string, so it is read back as a date for
					// sorting; "<Nicht definiert>" sorts after all dates.
					return mAufgaben.OrderBy(lAufgabe => LiefereFälligkeit(lAufgabe)).ThenBy(lAufgabe => lAufgabe.Zuständig).ThenBy(lAufgabe => lAufgabe.Betreff).ToList();
				}
			}

			/// <summary>
			/// Parses FälligAm back with the same fixed pattern that Aufgabe.FälligAm formats with.
			/// "&lt;Nicht definiert&gt;" fails to parse and becomes DateTime.MaxValue.
			/// </summary>
			private static DateTime LiefereFälligkeit(Aufgabe pAufgabe)
			{
				DateTime lDatum;
				// Undated tasks all get MaxValue and tie with each other, so among them the order
				// is decided by Zuständig and then Betreff.
				return DateTime.TryParseExact(pAufgabe.FälligAm, "dd.MM.yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out lDatum) ? lDatum : DateTime.MaxValue;
			}
		}

		/// <summary>
		/// Read-only view of one TTimeService; each property reads through to the wrapped entry
		/// whenever it is accessed.
		/// </summary>
		public class Zeiteintrag
		{
			// Innere Felder.
			private readonly TTimeService mZeiteintrag;

			//Konstruktoren
			public Zeiteintrag(TTimeService pZeiteintrag)
			{
				mZeiteintrag = pZeiteintrag;
			}

			// Eigenschaften.
			public Zeiteintrag Instanz
			{
				get
				{
					return this;
				}
			}
			public DateTime Datum
			{
				get
				{
					// The date without time is used, so entries from the same day are ordered by
					// activity and employee rather than by time of day.
					return mZeiteintrag.DatumOhneZeit;
				}
			}

			public string MitarbeiterName
			{
				get
				{
					return mZeiteintrag.MitarbeiterName;
				}
			}
			public Int32 TätigkeitID
			{
				get
				{
					return mZeiteintrag.TätigkeitsID;
				}
			}
			public string TätigkeitName
			{
				get
				{
					return mZeiteintrag.TätigkeitName;
				}
			}
			public string ExternerText
			{
				get
				{
					return mZeiteintrag.ExternerText;
				}
			}
			public string InternerText
			{
				get
				{
					return mZeiteintrag.InternerText;
				}
			}
		}

		/// <summary>
		/// Display wrapper over one TTask; every text property except Betreff shows "&lt;Nicht
		/// definiert&gt;" in place of a missing reference or due date.
		/// </summary>
		public class Aufgabe
		{
			// Konstanten.
			private const string mNichtDefiniert = "<Nicht definiert>";

			// Innere Felder.
			private readonly TTask  mAufgabe;

			//Konstruktoren
			public Aufgabe(TTask pAufgabe)
			{
				mAufgabe = pAufgabe;
			}

			// Eigenschaften.
			public Aufgabe Instanz
			{
				get
				{
					return this;
				}
			}
			public string Betreff
			{
				get
				{
					return mAufgabe.StrSubject;
				}
			}
			public string OrganisationOderKontakt
			{
				get
				{
					// Falls back to the contact when no organisation is set; if both are missing
					// the result is "<Nicht definiert>".
					return mAufgabe.TOrganization != null ? Organisation : Kontakt;
				}
			}
			public string Organisation
			{
				get
				{
					return mAufgabe.TOrganization != null ? mAufgabe.TOrganization.KundenNameInklOptionalerKundenNr : mNichtDefiniert;
				}
			}
			public string Kontakt
			{
				get
				{
					return mAufgabe.TContact != null ? mAufgabe.TContact.GanzerNameInvers : mNichtDefiniert;
				}
			}
			public string Zuständig
			{
				get
				{
					return mAufgabe.Zuständig != null ? mAufgabe.Zuständig.GanzerName : mNichtDefiniert;
				}
			}
			public string FälligAm
			{
				get
				{
					// The '.' separators are literal in this custom pattern, and LiefereFälligkeit
					// parses the same pattern back. Changing one side without the other makes
					// every task sort as undated.
					return mAufgabe.DtDueDate.HasValue ? mAufgabe.DtDueDate.Value.ToString("dd.MM.yyyy") : mNichtDefiniert;
				}
			}
		}
		// Innere Felder.
		// Anzeige-Elemente.
		private FilterControlComboBox mFilterControlTätigkeiten;
		/// <summary>
		/// Set by ZeigeAnMitFilter when the ZeitproID criterion holds a TTimeService; the
		/// project-selection handler reads it to preselect that entry's activity.
		/// </summary>
		private bool mIstZeiteintragBerichtQuelle;
		/// <summary>
		/// The work entry the report was opened from; it is only read while
		/// mIstZeiteintragBerichtQuelle is true.
		/// </summary>
		private TTimeService mZeiteintragAlsBerichtQuelle;
		/// <summary>
		/// Assigned to this instance in the constructor; the attribute code in ReportStart reaches
		/// the decorator through it.
		/// </summary>
		private B1026_Besuchsbericht_Lornezo_AG mReport;		// Lokale Referenz zum Bericht.
		/// <summary>
		/// Stays null until ErzeugeDecorator is called.
		/// </summary>
		protected BerichtDecorator mDecorator;					// Interne Referenz zum Berichtsdecorator.

		private System.ComponentModel.IContainer components;
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekttyp;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOrganisation;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekttyp;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrganisationName;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOrganisationAdresse;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrgansiationAdresse;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPLZOrt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPLZOrt;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTelefon;
		private GrapeCity.ActiveReports.SectionReportModel.Picture mLogo;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFax;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWebseite;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTelefon;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFax;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWebseite;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektSeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfZeitleistungen;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussZeitleistungen;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfAufgaben;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussAufgaben;
		/// <summary>
		/// Both subreport controls start with no Report; in the group-header events they are handed
		/// to mDecorator.ErzeugeUnterbericht, and ReportName names their layouts.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlZeitleistungen;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlAufgaben;
		/// <summary>
		/// The four check boxes show up to four yes/no organisation attributes; ReportStart fills
		/// only the slots whose attribute exists, and the others keep their designer text.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox mCheckBoxFreiesJaNeinFeldOrganisation2;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox mCheckBoxFreiesJaNeinFeldOrganisation1;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox mCheckBoxFreiesJaNeinFeldOrganisation3;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox mCheckBoxFreiesJaNeinFeldOrganisation4;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKontaktperson;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKontaktperson;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBesuchsdatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtkopf;

		#region TimeSafe Berichtsfelder

		/// <summary>
		/// Filled from the UserDef8 criterion in ErzeugeBerichtsDaten; it starts as true, so a run
		/// without that step shows internal texts.
		/// </summary>
		public bool InternenTextBeiLeistungenAnzeigen { get { return mInternenTextBeiLeistungenAnzeigen; } }
		private bool mInternenTextBeiLeistungenAnzeigen = true;

		#endregion TimeSafe Berichtsfelder

		#region Konstruktoren
		public B1026_Besuchsbericht_Lornezo_AG()
		{
			//
			// Needed for Windows Forms Designer support
			//
			InitializeComponent();
			// Set after InitializeComponent; mReport always refers to this instance.
			mReport = this;
		}
		#endregion

		#region IBericht-Implementation

		/// <summary>
		/// Returns null until ErzeugeDecorator has run.
		/// </summary>
		public IBerichtDecorator Decorator
		{
			get
			{
				return mDecorator;
			}
		}

		public virtual Bitmap SymbolKlein
		{
			get
			{
				return Resources.bericht_projekt_16;
			}
		}

		public virtual Bitmap SymbolGross
		{
			get
			{
				return Resources.bericht_projekt_32;
			}
		}

		/// <summary>
		/// Because this returns false, callers that check it first never reach the
		/// NotSupportedException in ExportiereInExcel.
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
			throw new NotSupportedException();
		}

		/// <summary>
		/// The getter returns null when DataSource is not an IList, for example after
		/// SetzeDatenquelle&lt;T&gt;(T) was given a single non-list object.
		/// </summary>
		public System.Collections.IList DatenQuelle
		{
			get
			{
				return this.DataSource as System.Collections.IList;
			}
			set
			{
				this.DataSource = value;
			}
		}

		public virtual bool HatBenutzerGenügendRechte
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Each call replaces mDecorator, so the next Initialisiere binds the newest decorator to
		/// this report.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			// ErzeugeDecorator must run before Initialisiere; nearly every other member uses
			// mDecorator without a check.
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

		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// The report can be opened from a project or from a single work entry; the latter
			// prefills the filter dialog.
			return (pObjektTyp.Equals(typeof(TProject)) || pObjektTyp.Equals(typeof(TTimeService)));
		}

		public bool IstFürProgammVarianteVerfügbar
		{
			get
			{
				return true;
			}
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
				return true;
			}
		}

		public bool IstIndividuell
		{
			get
			{
				return true;
			}
		}

		public bool IstVorschauVerfügbar
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// The data source element type is BerichtsDaten; DatenquelleTypBasis reports the same
		/// type.
		/// </summary>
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

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			 // All three of project, start date and end date are required; the activity and status
			 // filters are optional.
			 return (pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projekt) != null
			      && pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumVon) != null
			      && pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumBis) != null);
		}

		/// <summary>
		/// Both generic overloads assign DataSource unchanged, so it does not matter which one the
		/// compiler picks for a list argument.
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			this.DataSource = pElement;
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			this.DataSource = pElemente;
		}

		/// <summary>
		/// The criteria are stored in the decorator first, because ReportStart later reads the
		/// header texts from this same set.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;

			// The data is built from the criteria as stored in the decorator, not from the
			// parameter itself.
			var lBerichtsDatenListe = this.ErzeugeBerichtsDaten(mDecorator.Filterkriterien);

			SetzeDatenquelle(lBerichtsDatenListe);
		}

		/// <summary>
		/// Always returns a list with exactly one BerichtsDaten element, which feeds both
		/// subreports; an empty period gives empty lists, not an empty data source.
		/// </summary>
		private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
		{
			var lBerichtsDatenListe = new List<BerichtsDaten>();

			var lDatumVon = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumVon);
			var lDatumBis = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumBis);
			// UserDef8 carries the yes/no option for internal text; true is used when the
			// criterion is missing.
			mInternenTextBeiLeistungenAnzeigen = pFilterkriterien.LiefereWert(FilterkriteriumArt.UserDef8, true);
			// The work-entry query receives the whole criteria set. Only the activity choice held
			// in UserDef9 is applied afterwards, in memory.
			var lZeiteinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, pFilterkriterien);

			// Example: a UserDef9 value of 17 keeps only entries whose TätigkeitsID is 17; no
			// value, or AlleID, keeps all entries.
			var lProjekBesuchsberichtTätigkeit = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.UserDef9);
			if (lProjekBesuchsberichtTätigkeit != null)
			{
				// Konstanten.AlleID is the "all activities" entry of the combo box; it filters
				// nothing, the same as a missing UserDef9 value.
				if (lProjekBesuchsberichtTätigkeit != Konstanten.AlleID)
				{
					// The filter value is read inside the lambda, so it is applied lazily when the
					// sequence is enumerated by AddRange below.
					lZeiteinträge = lZeiteinträge.Where(lZeiteintrag => lZeiteintrag.TätigkeitsID == lProjekBesuchsberichtTätigkeit.Value).ToList();
				}
			}

			// ToList in the activity filter above has already produced the filtered list, so the
			// wrappers below are built from that finished list.
			var lZeiterfassungenListe = new List<Zeiteintrag>();
			// Each TTimeService is wrapped in a Zeiteintrag; sorting is left to BerichtsDaten.
			lZeiterfassungenListe.AddRange(lZeiteinträge.Select(x => new Zeiteintrag(x)));

			var lProjektID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projekt);
			var lStatusID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.AufgabenStatus);
			// The open-task cut-off reuses the period start (DatumVon), not DatumBis, so tasks
			// still open at the beginning of the visit period are listed; DatumBis is never passed
			// to the task query.
			var lDatumNichterledigtBis = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumVon);

			// The task query gets its own criteria set holding only project, status and the
			// open-by date; the activity, period and UserDef8 criteria never reach
			// BcAktivität.Liefere.
			Filterkriterien lAktivitätenFilterkriterien = Filterkriterien.LeereListe;
			if (lProjektID != null)
			{
				lAktivitätenFilterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, lProjektID.Value);
			}
			// AlleID means no status restriction, so no status criterion is added for it.
			if (lStatusID != null && lStatusID.Value != Konstanten.AlleID)
			{
				lAktivitätenFilterkriterien.FügeHinzu(FilterkriteriumArt.AufgabenStatus, lStatusID.Value);
			}
			if (lDatumNichterledigtBis != null)
			{
				lAktivitätenFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumNichterledigtBis, lDatumNichterledigtBis.Value);
			}
			var lAktivitäten = BcAktivität.Liefere(mDecorator.Kontext, lAktivitätenFilterkriterien);

			var lAufgabenListe = new List<Aufgabe>();
			// Each TTask is wrapped in an Aufgabe; BerichtsDaten sorts them by due date,
			// Zuständig, then Betreff.
			lAufgabenListe.AddRange(lAktivitäten.Select(x => new Aufgabe(x)));

			// Detail has zero height, so this single record only drives the two group headers that
			// hold the subreports.
			var lBerichtsDaten = new BerichtsDaten(lZeiterfassungenListe, lAufgabenListe);
			lBerichtsDatenListe.Add(lBerichtsDaten);

			return lBerichtsDatenListe;
		}

		public BerichtTyp Typ
		{
			get
			{
				return new BerichtTyp(BerichtTyp.Konstanten.In_Arbeit);
			}
		}

		/// <summary>
		/// An empty criteria set has no ZeitproID, so it takes the branch below that sets the
		/// period to today.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;

			// Example: when the report is opened from a work entry, the dialog shows that entry's
			// project and activity, with DatumVon and DatumBis both set to the entry's day.
			bool lZeiteintragIDVorhanden = mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.ZeitproID);
			if (lZeiteintragIDVorhanden)
			{
				var lZeiteintrag = mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.ZeitproID).ListenObjekt as TTimeService;
				// If ZeitproID is present but holds no TTimeService, the flag is cleared and the
				// criteria stay as passed; the today preset below is not applied then.
				if (lZeiteintrag == null)
				{
					mIstZeiteintragBerichtQuelle = false;
				}
				else
				{
					mIstZeiteintragBerichtQuelle = true;
					mZeiteintragAlsBerichtQuelle = lZeiteintrag;

					//Folgende Felder im Filteringdialog vererben:
					mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Projekt);
					// Each criterion is removed before it is added again, so the entry's value
					// replaces whatever value the caller passed.
					mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, new Filterkriterium(lZeiteintrag.ProjektID));
					mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.UserDef9);
					mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.UserDef9, new Filterkriterium(lZeiteintrag.TätigkeitsID));
					mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumVon);
					mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(lZeiteintrag.DatumOhneZeit));
					mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumBis);
					mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(lZeiteintrag.DatumOhneZeit));
				}
			}
			else
			{
				// Without a ZeitproID, the period is reset to today on every opening and
				// overwrites any period the caller supplied.
				mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumVon);
				mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(DateTime.Today));
				mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumBis);
				mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(DateTime.Today));
			}

			// The using block disposes the dialog once the modal ShowDialog call returns.
			using (var lFilterDialog = new FilterDialogB1026())
			{
				lFilterDialog.Bericht = this;
				lFilterDialog.Vorschaufenster = pVorschaufenster;
				// The control logic works on the decorator's criteria instance, so values picked
				// in the dialog land in mDecorator.Filterkriterien.
				var lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
				lFilterDialog.FilterControlsLogik = lFilterControlsLogik;

				// The cast yields null when the dialog has no project control. In that case no
				// handler is attached and mFilterControlTätigkeiten is not assigned here.
				var lFilterControlProjekt = lFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.Projekt) as FilterControlProjekt;
				if (lFilterControlProjekt != null)
				{
					// The nested Projektselektion is found inside the project filter control by
					// the key in mSchlüsselProjektControl.
					var lProjektselektion = lFilterControlProjekt.Controls[mSchlüsselProjektControl] as Projektselektion;
					// The handler fills the activity combo box whenever a project is picked;
					// mFilterControlTätigkeiten is only assigned when the project control exists,
					// so the handler must not run without it.
					lProjektselektion._ProjektSelektiert += new Projektselektion.ProjektSelektiertEventHandler(lProjektselektion__ProjektSelektiert);

					// The activity control is looked up here because the project selection handler
					// writes its data source and selection.
					mFilterControlTätigkeiten = lFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.UserDef9) as FilterControlComboBox;
				}

				// UserDef8 is the yes/no option that ErzeugeBerichtsDaten turns into
				// mInternenTextBeiLeistungenAnzeigen.
				var lFilterControlBesuchsbericht = lFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.UserDef8);
				if (lFilterControlBesuchsbericht != null)
				{
					// The flag for showing internal text is preset to true each time the dialog
					// opens; ErzeugeBerichtsDaten also defaults it to true when absent.
					lFilterControlBesuchsbericht._Filterkriterium = new Filterkriterium(true);
				}

				// The list is copied before the "Offen" status is added, so the shared
				// AufgabenStatusListe instance is left unchanged.
				var lAktivitätenStatus = new List<AufgabenStatus>(AufgabenStatusListe.Instanz);
				// "Offen" is added to the copied list, so it appears among the choices alongside
				// the shared status entries.
				var lOffen = new AufgabenStatus(AufgabenStatus.Konstanten.Offen);
				lAktivitätenStatus.Add(lOffen);
				// Sorting happens before "Alle" is inserted, so "Alle" always stays the first
				// entry regardless of its text.
				lAktivitätenStatus = lAktivitätenStatus.OrderBy(x => x.Bezeichnung).ToList();
				// Example: entries labelled "C", "A" and "B" end up as "Alle", "A", "B", "C";
				// selecting "Alle" passes AlleID, which ErzeugeBerichtsDaten ignores.
				lAktivitätenStatus.Insert(0, new AufgabenStatus(Strings.ComboBoxAlle, Konstanten.AlleID));

				var lFilterControlStatus = lFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.AufgabenStatus) as FilterControlComboBox;
				if (lFilterControlStatus != null)
				{
					// The status list is attached only when the dialog offers a status control.
					lFilterControlStatus._Datenquelle = lAktivitätenStatus;
				}

				// Data must be loaded after all control data sources are set, otherwise the combo
				// boxes show the defaults.
				lFilterDialog.LadeDaten();
				lFilterDialog.ShowDialog();
			}
		}
		private void lProjektselektion__ProjektSelektiert(object sender, Projektselektion.ProjektSelektiertEventArgs e)
		{
			var lProjekt = e.Projekt;
			// Only the project's active activities are listed, in the order that
			// BcProjekt.Sortiere returns.
			var lTätigkeiten = BcProjekt.LiefereAktiveTätigkeiten(mDecorator.Kontext, lProjekt);
			lTätigkeiten = BcProjekt.Sortiere(lTätigkeiten); 

			// Each entry takes its value from TActivity.ID, matching TätigkeitsID in the work
			// entries, and its label from StrDesignation.
			var lTätigkeitenListe = lTätigkeiten.Select(x => new TätigkeitListenEintrag(x.TActivity.ID, x.StrDesignation)).ToList();
			// "Alle" is placed at index 0 after the project's activities have been sorted, so it
			// always comes first.
			lTätigkeitenListe.Insert(0, new TätigkeitListenEintrag(Konstanten.AlleID, Strings.ComboBoxAlle));
			mFilterControlTätigkeiten._Datenquelle = lTätigkeitenListe;

			if (mIstZeiteintragBerichtQuelle)
			{
				// The activity list is rebuilt on every project selection; the source entry's
				// activity is only preselected when the newly chosen project still offers it as
				// active, otherwise the combo box keeps its previous selection.
				var lTätigkeitDerBerichtquelle = lTätigkeitenListe.FirstOrDefault(x => x.ValueMember == mZeiteintragAlsBerichtQuelle.TätigkeitsID);
				if (lTätigkeitDerBerichtquelle != null)
				{
					// The criterion wraps the list entry itself, so the control can match it
					// against the new data source.
					var lFilterkriterium = new Filterkriterium(lTätigkeitDerBerichtquelle);
					// The criterion is updated in the decorator and in the control, so the stored
					// filter and the visible selection stay in step.
					mDecorator.Filterkriterien.Ändere(FilterkriteriumArt.UserDef9, lFilterkriterium);
					mFilterControlTätigkeiten._Filterkriterium = lFilterkriterium;
				}
			}
			// Aktualisiere runs last so the control shows the new list and selection together.
			mFilterControlTätigkeiten.Aktualisiere();
		}
		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			// The current record is cleared so data fetching starts from the first record on each
			// run.
			mDecorator.AktuellerDatensatz = null;
			// Both group headers that hold the subreports are set visible at the start of each
			// run.
			mDecorator.SetzeSectionSichtbar(GruppenKopfZeitleistungen.Name, true);
			mDecorator.SetzeSectionSichtbar(GruppenKopfAufgaben.Name, true);

            // The header is only filled when the project criterion holds a TProject; otherwise the
            // designer sample texts remain, except the page footer text set below.
            var lProjekt = mDecorator.Filterkriterien.LiefereWert<TProject>(FilterkriteriumArt.Projekt, null);
            if (lProjekt != null)
            {
                // Example: project number "123" and name "Test" give "123 / Test", which is
                // written to both the header and the page footer.
                string lProjektText = String.Format("{0} / {1}", lProjekt.StrProjectNo, lProjekt.StrProjectName);
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, lProjektText);
                mDecorator.SetzeControlText(SeitenFuss.Name, mTextBoxProjektSeitenFuss.Name, lProjektText);

                // A project without a contact person shows "-" rather than the designer sample
                // name.
                if (lProjekt.TContact == null)
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKontaktperson.Name, "-");
                }
                else
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKontaktperson.Name, lProjekt.TContact.KundenName);
                }
                
                // TProjectType is read without a null check, so a project without a type fails
                // here.
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekttyp.Name, lProjekt.TProjectType.StrDesignation);

                // The period text is built from the stored criteria with " - " between the two
                // bounds, the same shape as the designer sample.
                string lZeitraumText = mDecorator.Filterkriterien.BildeZeitraumText(" - ");
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, lZeitraumText);

                // If Kunde is not a TOrganization, the name, address, phone, fax, website and the
                // four check boxes keep their designer texts.
                var lOrganisation = lProjekt.Kunde as TOrganization;
                if (lOrganisation != null)
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationName.Name, lOrganisation.KundenName);

                    string lAdress1Text = string.Empty;
                    // Address line 1 is preferred; line 2 is used only when line 1 is blank, and
                    // an empty string is shown when both are blank.
                    if (String.IsNullOrWhiteSpace(lOrganisation.StrAddress1))
                    {
                        if (!String.IsNullOrWhiteSpace(lOrganisation.StrAddress2))
                        {
                            lAdress1Text = lOrganisation.StrAddress2;
                        }
                    }
                    else
                    {
                        lAdress1Text = lOrganisation.StrAddress1;
                    }
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrgansiationAdresse.Name, lAdress1Text);

                    // Example: PLZ "8000" and Ort "Zürich" give "8000 Zürich"; with both empty the
                    // text is a single space.
                    string lOrtText = String.Format("{0} {1}", lOrganisation.PLZ, lOrganisation.Ort);
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxPLZOrt.Name, lOrtText);
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxTelefon.Name, lOrganisation.StrPhone);
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFax.Name, lOrganisation.StrFax);
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxWebseite.Name, lOrganisation.Webseite);

                    //Belege Attribute dynamisch:
                    List<Attribut> lAttributListe = BcAttribut.Liefere(mDecorator.Kontext, AttributKlasse.Entität.Organisation, AttributDatentyp.Datentyp.B);
                    // Slot n (1 to 4) is matched by the ID that LiefereAttributIDFreiesFeldV433
                    // yields for n among the organisation's type-B attributes; a matched attribute
                    // sets both the check box label and its value from the organisation.
                    var lAttribut = lAttributListe.FirstOrDefault(x => x.AttributID == TOrganization.LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.B));
                    if (lAttribut != null)
                    {
                        // mReport.Decorator returns mDecorator, because mReport is this report.
                        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mCheckBoxFreiesJaNeinFeldOrganisation1.Name, lAttribut.Bezeichnung);
                        mReport.Decorator.SetzeControlWert(BerichtKopf.Name, mCheckBoxFreiesJaNeinFeldOrganisation1.Name, lOrganisation.LiefereAttributWert(lAttribut.AttributID).Wert);
                    }

                    lAttribut = lAttributListe.FirstOrDefault(x => x.AttributID == TOrganization.LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.B));
                    if (lAttribut != null)
                    {
                        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mCheckBoxFreiesJaNeinFeldOrganisation2.Name, lAttribut.Bezeichnung);
                        mReport.Decorator.SetzeControlWert(BerichtKopf.Name, mCheckBoxFreiesJaNeinFeldOrganisation2.Name, lOrganisation.LiefereAttributWert(lAttribut.AttributID).Wert);
                    }

                    lAttribut = lAttributListe.FirstOrDefault(x => x.AttributID == TOrganization.LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.B));
                    if (lAttribut != null)
                    {
                        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mCheckBoxFreiesJaNeinFeldOrganisation3.Name, lAttribut.Bezeichnung);
                        mReport.Decorator.SetzeControlWert(BerichtKopf.Name, mCheckBoxFreiesJaNeinFeldOrganisation3.Name, lOrganisation.LiefereAttributWert(lAttribut.AttributID).Wert);
                    }

                    lAttribut = lAttributListe.FirstOrDefault(x => x.AttributID == TOrganization.LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.B));
                    if (lAttribut != null)
                    {
                        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mCheckBoxFreiesJaNeinFeldOrganisation4.Name, lAttribut.Bezeichnung);
                        mReport.Decorator.SetzeControlWert(BerichtKopf.Name, mCheckBoxFreiesJaNeinFeldOrganisation4.Name, lOrganisation.LiefereAttributWert(lAttribut.AttributID).Wert);
                    }
                }
            }
			// The footer text depends only on the context, so it is set even when no project was
			// found.
			mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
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

		// Unterberichte Zeitleistungen und Aufgaben: die Listen des einen Datensatzes.
		public void BerichtEreignis_GruppenKopfZeitleistungen_Format()
		{
			// If ErzeugeUnterbericht returns null, nothing is set. If the current record is not a
			// BerichtsDaten, the subreport receives a null list. Otherwise it receives a freshly
			// sorted copy.
			mDecorator.ErzeugeUnterbericht(mSubReportControlZeitleistungen)?.SetzeDatenquelle<Zeiteintrag>((mDecorator.AktuellerDatensatz as BerichtsDaten)?.Zeiteinträge);
		}

		public void BerichtEreignis_GruppenKopfAufgaben_Format()
		{
			// Same pattern as for the work entries, here with the task list sorted by due date,
			// Zuständig, then Betreff.
			mDecorator.ErzeugeUnterbericht(mSubReportControlAufgaben)?.SetzeDatenquelle<Aufgabe>((mDecorator.AktuellerDatensatz as BerichtsDaten)?.Aufgaben);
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

		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// Record fetching and end-of-data handling are left entirely to the decorator.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{
		}

		/// <summary>
		/// The explicit interface members forward to SectionReport.Run, so IBericht callers start
		/// the ActiveReports run.
		/// </summary>
		void IBericht.Run()
		{
			base.Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}

		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit dispose and only if it
			// exists; the base class then releases the report itself.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion // IBericht-Implementation

		// Methoden.
		#region Windows Forms Designer generated code
		private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1026_Besuchsbericht_Lornezo_AG));
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelOrganisation = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxOrganisationName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelOrganisationAdresse = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxOrgansiationAdresse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelPLZOrt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxPLZOrt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTelefon = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.mLabelFax = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelWebseite = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxTelefon = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxFax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxWebseite = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mCheckBoxFreiesJaNeinFeldOrganisation2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.mCheckBoxFreiesJaNeinFeldOrganisation1 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.mCheckBoxFreiesJaNeinFeldOrganisation3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.mCheckBoxFreiesJaNeinFeldOrganisation4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.mLabelKontaktperson = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxKontaktperson = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelBesuchsdatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieBerichtkopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjektSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mSubReportControlZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.GruppenFussZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfAufgaben = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mSubReportControlAufgaben = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.GruppenFussAufgaben = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisationAdresse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrgansiationAdresse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelPLZOrt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxPLZOrt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTelefon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWebseite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTelefon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWebseite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKontaktperson)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontaktperson)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelBesuchsdatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektSeitenFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLabelProjekttyp,
            this.mLabelOrganisation,
            this.mTextBoxProjekttyp,
            this.mTextBoxOrganisationName,
            this.mLabelOrganisationAdresse,
            this.mTextBoxOrgansiationAdresse,
            this.mLabelPLZOrt,
            this.mTextBoxPLZOrt,
            this.mLabelTelefon,
            this.mLogo,
            this.mLabelFax,
            this.mLabelWebseite,
            this.mTextBoxTelefon,
            this.mTextBoxFax,
            this.mTextBoxWebseite,
            this.mLabelProjekt,
            this.mTextBoxProjekt,
            this.mCheckBoxFreiesJaNeinFeldOrganisation2,
            this.mCheckBoxFreiesJaNeinFeldOrganisation1,
            this.mCheckBoxFreiesJaNeinFeldOrganisation3,
            this.mCheckBoxFreiesJaNeinFeldOrganisation4,
            this.mLabelKontaktperson,
            this.mTextBoxKontaktperson,
            this.mLabelBesuchsdatum,
            this.mTextBoxZeitraum,
            this.mLinieBerichtkopf});
			this.BerichtKopf.Height = 3.129511F;
			this.BerichtKopf.Name = "BerichtKopf";
			// 
			// mLabelReportTitel
			// 
			this.mLabelReportTitel.ClassName = "Titel";
			this.mLabelReportTitel.Height = 0.4397638F;
			this.mLabelReportTitel.HyperLink = null;
			this.mLabelReportTitel.Left = 0F;
			this.mLabelReportTitel.Name = "mLabelReportTitel";
			this.mLabelReportTitel.Style = "font-family: Arial; font-size: 15.75pt; vertical-align: middle";
			this.mLabelReportTitel.Text = "Rapport";
			this.mLabelReportTitel.Top = 0F;
			this.mLabelReportTitel.Width = 4.760237F;
			// 
			// mLabelProjekttyp
			// 
			this.mLabelProjekttyp.Height = 0.2F;
			this.mLabelProjekttyp.HyperLink = null;
			this.mLabelProjekttyp.Left = 3.576279E-07F;
			this.mLabelProjekttyp.Name = "mLabelProjekttyp";
			this.mLabelProjekttyp.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mLabelProjekttyp.Text = "Projekttyp:";
			this.mLabelProjekttyp.Top = 2.344095F;
			this.mLabelProjekttyp.Width = 1.177165F;
			// 
			// mLabelOrganisation
			// 
			this.mLabelOrganisation.Height = 0.2F;
			this.mLabelOrganisation.HyperLink = null;
			this.mLabelOrganisation.Left = 0F;
			this.mLabelOrganisation.Name = "mLabelOrganisation";
			this.mLabelOrganisation.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mLabelOrganisation.Text = "Organisation:";
			this.mLabelOrganisation.Top = 0.5732284F;
			this.mLabelOrganisation.Width = 1.177165F;
			// 
			// mTextBoxProjekttyp
			// 
			this.mTextBoxProjekttyp.Height = 0.2F;
			this.mTextBoxProjekttyp.Left = 1.177165F;
			this.mTextBoxProjekttyp.Name = "mTextBoxProjekttyp";
			this.mTextBoxProjekttyp.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mTextBoxProjekttyp.Text = "Typ";
			this.mTextBoxProjekttyp.Top = 2.344095F;
			this.mTextBoxProjekttyp.Width = 2.853937F;
			// 
			// mTextBoxOrganisationName
			// 
			this.mTextBoxOrganisationName.Height = 0.2F;
			this.mTextBoxOrganisationName.Left = 1.177166F;
			this.mTextBoxOrganisationName.Name = "mTextBoxOrganisationName";
			this.mTextBoxOrganisationName.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mTextBoxOrganisationName.Text = "Musterorganisation";
			this.mTextBoxOrganisationName.Top = 0.5732284F;
			this.mTextBoxOrganisationName.Width = 2.853936F;
			// 
			// mLabelOrganisationAdresse
			// 
			this.mLabelOrganisationAdresse.Height = 0.2F;
			this.mLabelOrganisationAdresse.HyperLink = null;
			this.mLabelOrganisationAdresse.Left = 0F;
			this.mLabelOrganisationAdresse.Name = "mLabelOrganisationAdresse";
			this.mLabelOrganisationAdresse.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mLabelOrganisationAdresse.Text = "Adresse:";
			this.mLabelOrganisationAdresse.Top = 0.7732284F;
			this.mLabelOrganisationAdresse.Width = 1.177165F;
			// 
			// mTextBoxOrgansiationAdresse
			// 
			this.mTextBoxOrgansiationAdresse.Height = 0.2F;
			this.mTextBoxOrgansiationAdresse.Left = 1.177165F;
			this.mTextBoxOrgansiationAdresse.Name = "mTextBoxOrgansiationAdresse";
			this.mTextBoxOrgansiationAdresse.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mTextBoxOrgansiationAdresse.Text = "Musterstrasse 123";
			this.mTextBoxOrgansiationAdresse.Top = 0.7732284F;
			this.mTextBoxOrgansiationAdresse.Width = 2.853936F;
			// 
			// mLabelPLZOrt
			// 
			this.mLabelPLZOrt.Height = 0.2F;
			this.mLabelPLZOrt.HyperLink = null;
			this.mLabelPLZOrt.Left = 0F;
			this.mLabelPLZOrt.Name = "mLabelPLZOrt";
			this.mLabelPLZOrt.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mLabelPLZOrt.Text = "PLZ / Ort:";
			this.mLabelPLZOrt.Top = 0.9732284F;
			this.mLabelPLZOrt.Width = 1.177165F;
			// 
			// mTextBoxPLZOrt
			// 
			this.mTextBoxPLZOrt.Height = 0.2F;
			this.mTextBoxPLZOrt.Left = 1.177165F;
			this.mTextBoxPLZOrt.Name = "mTextBoxPLZOrt";
			this.mTextBoxPLZOrt.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mTextBoxPLZOrt.Text = "9999 Musterhausen";
			this.mTextBoxPLZOrt.Top = 0.9732284F;
			this.mTextBoxPLZOrt.Width = 2.853936F;
			// 
			// mLabelTelefon
			// 
			this.mLabelTelefon.Height = 0.2F;
			this.mLabelTelefon.HyperLink = null;
			this.mLabelTelefon.Left = 4.333465F;
			this.mLabelTelefon.Name = "mLabelTelefon";
			this.mLabelTelefon.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mLabelTelefon.Text = "Telefon:";
			this.mLabelTelefon.Top = 0.5732284F;
			this.mLabelTelefon.Width = 1.177165F;
			// 
			// mLogo
			// 
			this.mLogo.Height = 0.4397638F;
			this.mLogo.ImageBytes = ((byte[])(resources.GetObject("mLogo.ImageBytes")));
			this.mLogo.Left = 4.760237F;
			this.mLogo.Name = "mLogo";
			this.mLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			this.mLogo.Top = 0F;
			this.mLogo.Width = 2.343701F;
			// 
			// mLabelFax
			// 
			this.mLabelFax.Height = 0.2F;
			this.mLabelFax.HyperLink = null;
			this.mLabelFax.Left = 4.333465F;
			this.mLabelFax.Name = "mLabelFax";
			this.mLabelFax.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mLabelFax.Text = "Fax:";
			this.mLabelFax.Top = 0.7732282F;
			this.mLabelFax.Width = 1.177165F;
			// 
			// mLabelWebseite
			// 
			this.mLabelWebseite.Height = 0.2F;
			this.mLabelWebseite.HyperLink = null;
			this.mLabelWebseite.Left = 4.333465F;
			this.mLabelWebseite.Name = "mLabelWebseite";
			this.mLabelWebseite.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mLabelWebseite.Text = "Webseite:";
			this.mLabelWebseite.Top = 0.9732282F;
			this.mLabelWebseite.Width = 1.177165F;
			// 
			// mTextBoxTelefon
			// 
			this.mTextBoxTelefon.Height = 0.2F;
			this.mTextBoxTelefon.Left = 5.51063F;
			this.mTextBoxTelefon.Name = "mTextBoxTelefon";
			this.mTextBoxTelefon.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
			this.mTextBoxTelefon.Text = "0190 0190 0190";
			this.mTextBoxTelefon.Top = 0.5732284F;
			this.mTextBoxTelefon.Width = 1.593308F;
			// 
			// mTextBoxFax
			// 
			this.mTextBoxFax.Height = 0.2F;
			this.mTextBoxFax.Left = 5.51063F;
			this.mTextBoxFax.Name = "mTextBoxFax";
			this.mTextBoxFax.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
			this.mTextBoxFax.Text = "0190 0190 0191";
			this.mTextBoxFax.Top = 0.7732284F;
			this.mTextBoxFax.Width = 1.593307F;
			// 
			// mTextBoxWebseite
			// 
			this.mTextBoxWebseite.Height = 0.2F;
			this.mTextBoxWebseite.Left = 5.51063F;
			this.mTextBoxWebseite.Name = "mTextBoxWebseite";
			this.mTextBoxWebseite.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
			this.mTextBoxWebseite.Text = "www.muster.ch";
			this.mTextBoxWebseite.Top = 0.9732284F;
			this.mTextBoxWebseite.Width = 1.593307F;
			// 
			// mLabelProjekt
			// 
			this.mLabelProjekt.Height = 0.2F;
			this.mLabelProjekt.HyperLink = null;
			this.mLabelProjekt.Left = 3.576279E-07F;
			this.mLabelProjekt.Name = "mLabelProjekt";
			this.mLabelProjekt.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; vertical-align: top";
			this.mLabelProjekt.Text = "Projekt:";
			this.mLabelProjekt.Top = 2.144094F;
			this.mLabelProjekt.Width = 1.177165F;
			// 
			// mTextBoxProjekt
			// 
			this.mTextBoxProjekt.Height = 0.2F;
			this.mTextBoxProjekt.Left = 1.177165F;
			this.mTextBoxProjekt.Name = "mTextBoxProjekt";
			this.mTextBoxProjekt.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; vertical-align: top";
			this.mTextBoxProjekt.Text = "9999 / Testprojekt";
			this.mTextBoxProjekt.Top = 2.144094F;
			this.mTextBoxProjekt.Width = 2.853937F;
			// 
			// mCheckBoxFreiesJaNeinFeldOrganisation2
			// 
			this.mCheckBoxFreiesJaNeinFeldOrganisation2.Height = 0.2F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation2.Left = 0F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation2.Name = "mCheckBoxFreiesJaNeinFeldOrganisation2";
			this.mCheckBoxFreiesJaNeinFeldOrganisation2.Padding = new GrapeCity.ActiveReports.PaddingEx(10, 0, 0, 0);
			this.mCheckBoxFreiesJaNeinFeldOrganisation2.Style = "font-family: Arial; font-size: 9.75pt";
			this.mCheckBoxFreiesJaNeinFeldOrganisation2.Text = "BeschriftungFreiesJaNeinFeldOrganisation2";
			this.mCheckBoxFreiesJaNeinFeldOrganisation2.Top = 1.456693F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation2.Width = 4.031102F;
			// 
			// mCheckBoxFreiesJaNeinFeldOrganisation1
			// 
			this.mCheckBoxFreiesJaNeinFeldOrganisation1.Height = 0.2F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation1.Left = 0F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation1.Name = "mCheckBoxFreiesJaNeinFeldOrganisation1";
			this.mCheckBoxFreiesJaNeinFeldOrganisation1.Padding = new GrapeCity.ActiveReports.PaddingEx(10, 0, 0, 0);
			this.mCheckBoxFreiesJaNeinFeldOrganisation1.Style = "font-family: Arial; font-size: 9.75pt";
			this.mCheckBoxFreiesJaNeinFeldOrganisation1.Text = "BeschriftungFreiesJaNeinFeldOrganisation1";
			this.mCheckBoxFreiesJaNeinFeldOrganisation1.Top = 1.256693F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation1.Width = 4.031102F;
			// 
			// mCheckBoxFreiesJaNeinFeldOrganisation3
			// 
			this.mCheckBoxFreiesJaNeinFeldOrganisation3.Height = 0.2F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation3.Left = 0F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation3.Name = "mCheckBoxFreiesJaNeinFeldOrganisation3";
			this.mCheckBoxFreiesJaNeinFeldOrganisation3.Padding = new GrapeCity.ActiveReports.PaddingEx(10, 0, 0, 0);
			this.mCheckBoxFreiesJaNeinFeldOrganisation3.Style = "font-family: Arial; font-size: 9.75pt";
			this.mCheckBoxFreiesJaNeinFeldOrganisation3.Text = "BeschriftungFreiesJaNeinFeldOrganisation3";
			this.mCheckBoxFreiesJaNeinFeldOrganisation3.Top = 1.656693F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation3.Width = 4.031102F;
			// 
			// mCheckBoxFreiesJaNeinFeldOrganisation4
			// 
			this.mCheckBoxFreiesJaNeinFeldOrganisation4.Height = 0.2F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation4.Left = 0F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation4.Name = "mCheckBoxFreiesJaNeinFeldOrganisation4";
			this.mCheckBoxFreiesJaNeinFeldOrganisation4.Padding = new GrapeCity.ActiveReports.PaddingEx(10, 0, 0, 0);
			this.mCheckBoxFreiesJaNeinFeldOrganisation4.Style = "font-family: Arial; font-size: 9.75pt";
			this.mCheckBoxFreiesJaNeinFeldOrganisation4.Text = "BeschriftungFreiesJaNeinFeldOrganisation4";
			this.mCheckBoxFreiesJaNeinFeldOrganisation4.Top = 1.856693F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation4.Width = 4.031102F;
			// 
			// mLabelKontaktperson
			// 
			this.mLabelKontaktperson.Height = 0.2F;
			this.mLabelKontaktperson.HyperLink = null;
			this.mLabelKontaktperson.Left = 4.333465F;
			this.mLabelKontaktperson.Name = "mLabelKontaktperson";
			this.mLabelKontaktperson.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; vertical-align: middle";
			this.mLabelKontaktperson.Text = "Kontaktperson:";
			this.mLabelKontaktperson.Top = 2.144094F;
			this.mLabelKontaktperson.Width = 1.177165F;
			// 
			// mTextBoxKontaktperson
			// 
			this.mTextBoxKontaktperson.Height = 0.2F;
			this.mTextBoxKontaktperson.Left = 5.51063F;
			this.mTextBoxKontaktperson.Name = "mTextBoxKontaktperson";
			this.mTextBoxKontaktperson.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; vertical-align: middle";
			this.mTextBoxKontaktperson.Text = "Peter Muster";
			this.mTextBoxKontaktperson.Top = 2.144094F;
			this.mTextBoxKontaktperson.Width = 1.593307F;
			// 
			// mLabelBesuchsdatum
			// 
			this.mLabelBesuchsdatum.Height = 0.2F;
			this.mLabelBesuchsdatum.HyperLink = null;
			this.mLabelBesuchsdatum.Left = 0F;
			this.mLabelBesuchsdatum.Name = "mLabelBesuchsdatum";
			this.mLabelBesuchsdatum.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mLabelBesuchsdatum.Text = "Datum:";
			this.mLabelBesuchsdatum.Top = 2.544095F;
			this.mLabelBesuchsdatum.Width = 1.177165F;
			// 
			// mTextBoxZeitraum
			// 
			this.mTextBoxZeitraum.Height = 0.2F;
			this.mTextBoxZeitraum.Left = 1.177165F;
			this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
			this.mTextBoxZeitraum.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mTextBoxZeitraum.Text = "01.01.1900 - 31.12.9999";
			this.mTextBoxZeitraum.Top = 2.544095F;
			this.mTextBoxZeitraum.Width = 2.853937F;
			// 
			// mLinieBerichtkopf
			// 
			this.mLinieBerichtkopf.Height = 0F;
			this.mLinieBerichtkopf.Left = 0F;
			this.mLinieBerichtkopf.LineWeight = 1F;
			this.mLinieBerichtkopf.Name = "mLinieBerichtkopf";
			this.mLinieBerichtkopf.Top = 2.937795F;
			this.mLinieBerichtkopf.Width = 7.103937F;
			this.mLinieBerichtkopf.X1 = 0F;
			this.mLinieBerichtkopf.X2 = 7.103937F;
			this.mLinieBerichtkopf.Y1 = 2.937795F;
			this.mLinieBerichtkopf.Y2 = 2.937795F;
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
            this.mTextBoxProjektSeitenFuss,
            this.mReportInfoFuss,
            this.mLinieSeitenFuss});
			this.SeitenFuss.Height = 0.314452F;
			this.SeitenFuss.Name = "SeitenFuss";
			// 
			// mLabelFuss
			// 
			this.mLabelFuss.ClassName = "SeitenFuss";
			this.mLabelFuss.Height = 0.2F;
			this.mLabelFuss.HyperLink = null;
			this.mLabelFuss.Left = 0F;
			this.mLabelFuss.Name = "mLabelFuss";
			this.mLabelFuss.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.mLabelFuss.Text = "Firma, User, Datum";
			this.mLabelFuss.Top = 0.07165357F;
			this.mLabelFuss.Width = 2.651575F;
			// 
			// mTextBoxProjektSeitenFuss
			// 
			this.mTextBoxProjektSeitenFuss.ClassName = "FilterkriteriumWert";
			this.mTextBoxProjektSeitenFuss.Height = 0.2F;
			this.mTextBoxProjektSeitenFuss.Left = 2.651575F;
			this.mTextBoxProjektSeitenFuss.Name = "mTextBoxProjektSeitenFuss";
			this.mTextBoxProjektSeitenFuss.Style = "font-family: Arial; font-size: 8pt; text-align: left; vertical-align: top";
			this.mTextBoxProjektSeitenFuss.Text = "123 / Testprojekt";
			this.mTextBoxProjektSeitenFuss.Top = 0.07165354F;
			this.mTextBoxProjektSeitenFuss.Width = 2.572441F;
			// 
			// mReportInfoFuss
			// 
			this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
			this.mReportInfoFuss.Height = 0.2F;
			this.mReportInfoFuss.Left = 5.224016F;
			this.mReportInfoFuss.Name = "mReportInfoFuss";
			this.mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
			this.mReportInfoFuss.Top = 0.07165354F;
			this.mReportInfoFuss.Width = 1.935433F;
			// 
			// mLinieSeitenFuss
			// 
			this.mLinieSeitenFuss.Height = 2.235174E-08F;
			this.mLinieSeitenFuss.Left = 0F;
			this.mLinieSeitenFuss.LineWeight = 1F;
			this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
			this.mLinieSeitenFuss.Top = 0F;
			this.mLinieSeitenFuss.Width = 7.159451F;
			this.mLinieSeitenFuss.X1 = 0F;
			this.mLinieSeitenFuss.X2 = 7.159451F;
			this.mLinieSeitenFuss.Y1 = 0F;
			this.mLinieSeitenFuss.Y2 = 2.235174E-08F;
			// 
			// Detail
			// 
			this.Detail.Height = 0F;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfZeitleistungen
			// 
			this.GruppenKopfZeitleistungen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlZeitleistungen});
			this.GruppenKopfZeitleistungen.Height = 0.3541667F;
			this.GruppenKopfZeitleistungen.Name = "GruppenKopfZeitleistungen";
			// 
			// mSubReportControlZeitleistungen
			// 
			this.mSubReportControlZeitleistungen.CloseBorder = false;
			this.mSubReportControlZeitleistungen.Height = 0.2397638F;
			this.mSubReportControlZeitleistungen.Left = 0F;
			this.mSubReportControlZeitleistungen.Name = "mSubReportControlZeitleistungen";
			this.mSubReportControlZeitleistungen.Report = null;
			this.mSubReportControlZeitleistungen.ReportName = "B1026_01_ZeitleistungenZuBesuchsbericht";
			this.mSubReportControlZeitleistungen.Top = 0F;
			this.mSubReportControlZeitleistungen.Width = 7.103938F;
			// 
			// GruppenFussZeitleistungen
			// 
			this.GruppenFussZeitleistungen.Height = 0F;
			this.GruppenFussZeitleistungen.Name = "GruppenFussZeitleistungen";
			// 
			// GruppenKopfAufgaben
			// 
			this.GruppenKopfAufgaben.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlAufgaben});
			this.GruppenKopfAufgaben.Height = 0.3543307F;
			this.GruppenKopfAufgaben.Name = "GruppenKopfAufgaben";
			// 
			// mSubReportControlAufgaben
			// 
			this.mSubReportControlAufgaben.CloseBorder = false;
			this.mSubReportControlAufgaben.Height = 0.25F;
			this.mSubReportControlAufgaben.Left = 0F;
			this.mSubReportControlAufgaben.Name = "mSubReportControlAufgaben";
			this.mSubReportControlAufgaben.Report = null;
			this.mSubReportControlAufgaben.ReportName = "B1026_02_AufgabenZuBesuchsbericht";
			this.mSubReportControlAufgaben.Top = 0F;
			this.mSubReportControlAufgaben.Width = 7.103938F;
			// 
			// GruppenFussAufgaben
			// 
			this.GruppenFussAufgaben.Height = 0F;
			this.GruppenFussAufgaben.Name = "GruppenFussAufgaben";
			// 
			// B1026_Besuchsbericht_Lornezo_AG
			// 
			this.MasterReport = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.245143F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.GruppenKopfZeitleistungen);
			this.Sections.Add(this.GruppenKopfAufgaben);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussAufgaben);
			this.Sections.Add(this.GruppenFussZeitleistungen);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; verti" +
                        "cal-align: middle", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold; verti" +
                        "cal-align: middle", "GruppenFuss3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisationAdresse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrgansiationAdresse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelPLZOrt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxPLZOrt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTelefon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWebseite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTelefon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWebseite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKontaktperson)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontaktperson)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelBesuchsdatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektSeitenFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
