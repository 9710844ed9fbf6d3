/*
 * Builds a project cost overview for one project as an ActiveReports section report, made up of
 * subreports. ZeigeAnMitFilter adds a default end date, stores the criteria on the decorator and
 * opens the modal filter dialog. SetzeDatenquelle(Filterkriterien) then loads the project, fills
 * the header texts and calls ErzeugeBerichtsdaten. That method fills five member lists: services,
 * travel flat rates, other expenses, lump sums and unbilled internal work. It also returns a
 * one-row project total. Each list, the total and the separately queried invoices are bound to
 * their own subreport. ErzeugeDecorator must run before everything else, because nearly every
 * member goes through mDecorator for the context and the filter criteria.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;
	using GrapeCity.ActiveReports;
	using GrapeCity.ActiveReports.Document.Section;
	using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
	using Cytanex.TimeSafeLeistungserfassung.Common;
	using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Daten;
	using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
	using Properties;

	/// <summary>
	/// Projektkostenübersicht
	/// </summary>
	/// <classification>Bericht</classification>
	public class B1012_Projektkostenübersicht : SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Mein eigener Report
		/// </summary>
		public B1012_Projektkostenübersicht mReport;

		/// <summary>
		/// Matched case-insensitively as a substring of expense-type designations to tell travel
		/// flat-rate entries from other expenses. It is also used as heading text when no such
		/// entry exists, and in the validation message.
		/// </summary>
		private const string mSpesenartFahrpauschale = "Reisezeit und Spesen Pauschale";

		#region Variablen

		// Berichtsdecorator
		protected BerichtDecorator mDecorator;

		// Das Projekt, für welches die Auswertung erstellt wird.
		private TProject mProjekt = null;
		/// <summary>
		/// These lists start as null and are replaced by ErzeugeBerichtsdaten on each
		/// SetzeDatenquelle(Filterkriterien) call. They are read back through the public properties
		/// when the subreports are bound.
		/// </summary>
		private List<B1012_01_Leistungen.BerichtsDaten> mDienstleistungen = null;
		private List<B1012_01_Leistungen.BerichtsDaten> mFahrpauschalen = null;
		private List<B1012_01_Leistungen.BerichtsDaten> mSonstigeSpesen = null;
		private List<B1012_01_Leistungen.BerichtsDaten> mPauschalen = null;
		private List<B1012_01_Leistungen.BerichtsDaten> mInterneLeistungen = null;

		#endregion

		#region Von der Designer-Ansicht erzeugte Variablen

		/// <summary>
		/// Designer-created sections and controls. Their names are also passed as strings to
		/// mDecorator.SetzeControlText (for example "BerichtKopf", "mTextBoxFilterProjekt"), so
		/// renaming one here breaks those text assignments without a compile error.
		/// </summary>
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
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektleitung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterKunde;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfDienstleistungen;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussDienstleistungen;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlDienstleistungen;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfFahrpauschalen;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussFahrpauschalen;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlFahrpauschalen;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSonstigeSpesen;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlSonstigeSpesen;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSonstigeSpesen;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfPauschalen;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlPauschalen;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussPauschalen;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjektstand;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjektstand;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlProjektstand;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfInterneLeistungen;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlInterneLeistungen;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussInterneLeistungen;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfRechnungen;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlRechnungen;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussRechnungen;
		#endregion

		/// <summary>
		/// Konstruktor
		/// </summary>
		public B1012_Projektkostenübersicht()
			: base()
		{
			//
			// Erforderlich für die Unterstützung des Windows-Berichts-Designer.
			//
			InitializeComponent();
			//
			mReport = this;
		}

		#region IBericht-Implementierung

		/// <summary>
		/// Das Symbol für den Bericht (16x16)
		/// </summary>
		public System.Drawing.Bitmap SymbolKlein
		{
			get
			{
				return Resources.bericht_projekt_16;
			}
		}

		/// <summary>
		/// Das Symbol für den Bericht (32x32)
		///</summary>
		public System.Drawing.Bitmap SymbolGross
		{
			get
			{
				return Resources.bericht_projekt_32;
			}
		}

		/// <summary>
		/// Liefert, ob die Berichtsdaten in eine Exceldatei exportiert werden können.
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			get
			{
				// Reports that no Excel export exists, matching ExportiereInExcel, which throws.
				return false;
			}
		}

		/// <summary>
		/// Der Excel-Export wird für diesen Bericht nicht unterstützt.
		/// </summary>
		public void ExportiereInExcel()
		{
			throw new NotSupportedException("Der Excel-Export ist für diesen Bericht nicht möglich.");
		}

		/// <summary>
		/// Der Berichtsdecorator.
		/// </summary>
		public IBerichtDecorator Decorator
		{
			get
			{
				return mDecorator;
			}
		}

		/// <summary>
		/// Erzeugt den Bericht.
		/// </summary>
		/// <param name="pKontext">Verbindung mit der Datenbasis und dem Anwendungsmodell.</param> 
		/// <param name="pBerichtsDefinition">Die Definition des dem Bericht zugrundeliegenden Layouts.</param>
		/// <returns>Den für den Bericht zu verwendenden Decorator.</returns>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			// Every later member that touches mDecorator depends on this assignment, including
			// Initialisiere, filter checks and data loading.
			this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return this.mDecorator;
		}

		/// <summary>
		/// Initialisiert den Bericht.
		/// </summary>
		public void Initialisiere()
		{
			// Fails early with a clear message instead of a null reference when ErzeugeDecorator
			// was skipped.
			if (this.mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			this.mDecorator.Initialisiere(this);
		}

		/// <summary>
		/// Re-Initialisiert den Bericht
		/// </summary>
		public void ReInitialisiere()
		{
			// Has no null check of its own, so ErzeugeDecorator must already have run.
			this.mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// Prüft, ob die angegebenen Filterkriterien gültig sind.
		/// Es muss sichergestellt werden, dass es nicht mehrere Spesenarten gibt, auf denen Fahrpauschalen verbucht wurden.
		/// </summary>
		/// <param name="pFilterkriterien">Die zu prüfenden Filterkriterien</param>
		/// <returns>True, wenn gültig, false, wenn nicht.</returns>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			// WählbaresObjekt5 carries the project ID, which SetzeDatenquelle reads with the same
			// key. Without it the report cannot be built, so the user is asked to pick a project.
			if (pFilterkriterien.ContainsKey(FilterkriteriumArt.WählbaresObjekt5))
			{
				// Loads the expense entries for the criteria and keeps those whose expense type
				// designation contains the flat-rate text, ignoring case. It then projects to the
				// expense type and applies Distinct, so the list holds each matching expense type
				// once according to TMasterExpense equality.
				List<Cytanex.TimeSafeLeistungserfassung.Daten.TMasterExpense> lSpesenarten = BcSpeseneintrag.Liefere(this.mDecorator.Kontext, pFilterkriterien).Where(lSpeseneintrag => lSpeseneintrag.TMasterExpense.StrDesignation.ToLower().Contains(mSpesenartFahrpauschale.ToLower())).OrderBy(lSpeseneintrag => lSpeseneintrag.TMasterExpense.StrDesignation).Select(lSpeseneintrag => lSpeseneintrag.TMasterExpense).Distinct().ToList();

				// ErzeugeBerichtsdaten takes the unit price and heading from the first matching
				// entry only, so more than one matching expense type is refused. Example: entries
				// on two types whose names both contain the text produce a message listing both,
				// and the method returns false. Zero or one matching type passes.
				if (lSpesenarten.Count > 1)
				{
					// The message lists each conflicting designation on its own line, in the
					// alphabetical order produced by the query.
					string lBefehl = $"Der Bericht kann nicht aufgerufen werden, da für das selektierte Projekt Speseneinträge auf die folgenden Spesenarten erfasst wurden:\r\n";

					foreach (TMasterExpense lSpesenart in lSpesenarten)
					{
						lBefehl += $"\r\n- {lSpesenart.StrDesignation}";
					}

					lBefehl += $"\r\n\r\n" +
						$"Es dürfen nur Speseneinträge auf eine Spesenart mit der Bezeichnung '{mSpesenartFahrpauschale}' vorhanden sein!";

					Meldungen.ZeigeInfoMeldung(lBefehl);

					return false;
				}

				return true;
			}
			else
			{
				// The message is shown and false returned, so report generation does not continue
				// without a project.
				Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte ein Projekt!");
				return false;
			}
		}

		/// <summary>
		/// Prüft, ob der Benutzer diesen Bericht sehen darf.
		/// Dies hängt zum einen an den Filterkriterien, andererseits aber auch an der Einstellungen der jeweiligen Berichtsdefinition.
		/// </summary>
		/// <param name="pFilterkriterien">Die bisher spezifizierten Filterkriterien</param>
		/// <returns>True, wenn der Benutzer diesen Bericht sehen darf, false, falls nicht.</returns>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			// No restriction is applied; every caller is allowed to see the report.
			return true;
		}

		/// <summary>
		/// Liefert/setzt die Datenquelle des Berichts.
		/// </summary>
		public System.Collections.IList DatenQuelle
		{
			get
			{
				// The 'as' cast yields null when DataSource holds something other than an IList,
				// for example a single element set through SetzeDatenquelle<T>(T).
				return base.DataSource as System.Collections.IList;
			}
			set
			{
				base.DataSource = value;
			}
		}

		/// <summary>
		/// Setzt die Datenquelle auf das angegebene Element.
		/// </summary>
		/// <typeparam name="T">Der Datentyp des Elements</typeparam>
		/// <param name="pElement">Das Element</param>
		public void SetzeDatenquelle<T>(T pElement)
		{
			// Binds a single object, which makes DatenQuelle read back as null.
			base.DataSource = pElement;
		}

		/// <summary>
		/// Setzt die Datenquelle auf die angegebene Liste.
		/// </summary>
		/// <typeparam name="T">Der Datentyp der Liste</typeparam>
		/// <param name="pElemente">Die Liste</param>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			base.DataSource = pElemente;
		}

		/// <summary>
		/// Ermittelt die Daten aufgrund der angegebenen Filterkriterien.
		/// </summary>
		/// <param name="pFilterkriterien">Die zu berücksichtigenden Filterkriterien</param>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// Die Filterkriterien ablegen.
			//
			mDecorator.Filterkriterien = pFilterkriterien;

			// Projekt-ID ermitteln.
			//
			int lProjektID = ((Filterkriterium)mDecorator.Filterkriterien[FilterkriteriumArt.WählbaresObjekt5]).Zahl;
			// The indexer reads below assume the criteria contain WählbaresObjekt5, DatumBis,
			// Tri_State_0 and Tri_State_1. DatumBis is defaulted by
			// ErgänzeFilterkriterienVorgaben. PrüfeFilterkriterien only checks the project entry.
			this.mProjekt = BcProjekt.Liefere(this.mDecorator.Kontext, lProjektID);

			// DatumBis appears in the title and is handed to each lump-sum row as its cutoff date.
			// Tri_State_0 selects the customer view and Tri_State_1 the per-structure detail mode.
			System.DateTime lDatum = ((Filterkriterium)mDecorator.Filterkriterien[FilterkriteriumArt.DatumBis]).Datum;
			Boolean lKundensicht = ((Filterkriterium)mDecorator.Filterkriterien[FilterkriteriumArt.Tri_State_0]).JaNein;
			Boolean lDetailAnzeige = ((Filterkriterium)mDecorator.Filterkriterien[FilterkriteriumArt.Tri_State_1]).JaNein;

			// Setze die Berichtsparameter
			#region Berichtskopf-Texte

			String lUeberschrift = String.Format("Übersicht der Projektkosten vom {0}", lDatum.ToShortDateString());
			// Example: 31.12. with customer view gives "Übersicht der Projektkosten vom 31.12.…
			// (Kundensicht)". The date follows the current culture's short format.
			if (lKundensicht)
			{
				lUeberschrift = lUeberschrift + " (Kundensicht)";
			}
			else
			{
				lUeberschrift = lUeberschrift + " (Interne Sicht)";
			}
			// The control is addressed by section name and control name, so these strings must
			// match the designer names.
			mDecorator.SetzeControlText("BerichtKopf", "mLabelReportTitel", lUeberschrift);

			// Shows the project as "number: name".
			String lFilterProjekt = String.Format("{0}: {1}", this.mProjekt.StrProjectNo, this.mProjekt.StrProjectName);
			mDecorator.SetzeControlText("BerichtKopf", "mTextBoxFilterProjekt", lFilterProjekt);

			// Der Kunde des Projekts. Auftraggeber
			mDecorator.SetzeControlText("BerichtKopf", "mTextBoxFilterKunde", this.mProjekt._KundenName);

			// Project managers are joined with a comma. An empty or whitespace-only result is
			// replaced with "<undefiniert>" so the header line never ends blank.
			String lProjektleitung = BcProjekt.LiefereProjektleiterListeFormatiert(this.mProjekt, ",");
			if (string.IsNullOrWhiteSpace(lProjektleitung))
			{
				lProjektleitung = "<undefiniert>";
			}
			String lFilterProjektleitung = String.Format("Projektleitung: {0}", lProjektleitung);
			mDecorator.SetzeControlText("BerichtKopf", "mTextBoxProjektleitung", lFilterProjektleitung);

			// Besides returning the one-row total, this call fills the member lists read by the
			// Dienstleistungen…InterneLeistungen properties. It must therefore run before the
			// subreport loop below.
			List<B1012_01_Leistungen.BerichtsDaten> lErgebnisListe = ErzeugeBerichtsdaten(lDatum, lKundensicht, lDetailAnzeige);

			// The main report is bound to the one-element list holding the project total.
			this.SetzeDatenquelle(lErgebnisListe);

			// Unterberichte: die Listen der Leistungen und die Summenzeile (Projektstand) zeigt B1012_01, die Rechnungen B1012_02.
			foreach (var lUnterbericht in new[] { Tuple.Create(mSubReportControlDienstleistungen, (System.Collections.IList)Dienstleistungen), Tuple.Create(mSubReportControlFahrpauschalen, (System.Collections.IList)Fahrpauschalen),
				Tuple.Create(mSubReportControlSonstigeSpesen, (System.Collections.IList)SonstigeSpesen), Tuple.Create(mSubReportControlPauschalen, (System.Collections.IList)Pauschalen), Tuple.Create(mSubReportControlProjektstand, (System.Collections.IList)lErgebnisListe),
				Tuple.Create(mSubReportControlInterneLeistungen, (System.Collections.IList)InterneLeistungen), Tuple.Create(mSubReportControlRechnungen, (System.Collections.IList)Rechnungen) })
			{
				// Only the invoice subreport gets the B1012_02_Rechnungen layout; all others use
				// B1012_01_Leistungen. ReportName is set before ErzeugeUnterbericht is called for
				// the control. The Rechnungen property in the array above has already run its
				// database query while the array was being built.
				lUnterbericht.Item1.ReportName = lUnterbericht.Item1 == mSubReportControlRechnungen ? "B1012_02_Rechnungen" : "B1012_01_Leistungen";
				// When the decorator returns no subreport for a control, that control is left
				// without a data source.
				IBericht lBericht = mDecorator.ErzeugeUnterbericht(lUnterbericht.Item1);
				if (lBericht != null)
					lBericht.DatenQuelle = lUnterbericht.Item2;
			}
			#endregion
		}

		/// <summary>
		/// Read-only access to the loaded project and the lists built by ErzeugeBerichtsdaten. All
		/// are null until SetzeDatenquelle(Filterkriterien) has run.
		/// </summary>
		public Cytanex.TimeSafeLeistungserfassung.Daten.TProject Projekt { get { return mProjekt; } }
		public List<B1012_01_Leistungen.BerichtsDaten> Dienstleistungen { get { return mDienstleistungen; } }
		public List<B1012_01_Leistungen.BerichtsDaten> Fahrpauschalen { get { return mFahrpauschalen; } }
		public List<B1012_01_Leistungen.BerichtsDaten> SonstigeSpesen { get { return mSonstigeSpesen; } }
		public List<B1012_01_Leistungen.BerichtsDaten> Pauschalen { get { return mPauschalen; } }
		public List<B1012_01_Leistungen.BerichtsDaten> InterneLeistungen { get { return mInterneLeistungen; } }

		/// <summary>
		/// Computed on every read: it queries the invoices again and builds a new list each time.
		/// </summary>
		public List<B1012_02_Rechnungen.BerichtsDaten> Rechnungen
		{
			get
			{
				// Only the project criterion is copied, so invoices are not limited by DatumBis or
				// by any other criterion chosen in the dialog.
				Filterkriterien lFilterkriterien = new Filterkriterien();
				lFilterkriterien.Add(FilterkriteriumArt.WählbaresObjekt5, this.mDecorator.Filterkriterien[FilterkriteriumArt.WählbaresObjekt5]);
				
				List<TInvoice> lRechnungen = BcRechnung.Liefere(this.mDecorator.Kontext, lFilterkriterien, IncludeTabelle.ALLE);
				List<B1012_02_Rechnungen.BerichtsDaten> lRechnungsListe = new List<B1012_02_Rechnungen.BerichtsDaten>();
				
				foreach (TInvoice lRechnung in lRechnungen)
				{
					lRechnungsListe.Add(new B1012_02_Rechnungen.BerichtsDaten(this.mDecorator.Kontext, lRechnung));
				}
				// Die Rechnungen aufsteigend nach dem Rechnungsdatum sortieren.
				lRechnungsListe = lRechnungsListe.OrderBy(x => x.Rechnungsdatum).ToList();
				// OrderBy is stable, so invoices with the same date keep the order in which
				// BcRechnung.Liefere returned them.
				return lRechnungsListe;
			}
		}
		#region Private Methoden
		/// <summary>
		/// Liefert eine sortierte Liste der Strukturdaten eines Projekts. 
		/// </summary>
		/// <param name="pListe">Die unsortierte Liste</param>
		/// <returns>Sortierte Liste</returns>
		private List<TStructure> SortiereStrukturen(IList<TStructure> pListe)
		{
			// Sorts a copy so the caller's list keeps its order.
			List<TStructure> lListe = new List<TStructure>(pListe);

			//Sortieren
			lListe.Sort(delegate(TStructure p1, TStructure p2)
			{
				// Weighted sum of comparison results. Structure kind sorts descending (p2 compared
				// to p1, weight 100), then sort index ascending (weight 10), then designation
				// ascending. Example: if p1 has the higher kind, the first term is -100 and the
				// other two add at most ±11, so p1 comes first. This ranking holds only while each
				// CompareTo returns -1, 0 or 1.
				return 100 * p2.ArtDerStruktur.CompareTo(p1.ArtDerStruktur) + 10 * p1._LSortIndex.CompareTo(p2._LSortIndex) + p1.StrDesignation.CompareTo(p2.StrDesignation);
			});

			return lListe;
		}

		
		/// <summary>
		/// Ermittelt die Berichtsdaten des Projekts.
		/// </summary>
		/// <param name="pDatumBis">Das Datum, bis zu dem die Pauschalen berücksichtigt werden.</param>
		/// <param name="pKundensicht">True, wenn aus Sicht des Kunden ermittelt werden soll, false, falls nicht.</param>
		/// <param name="pDetaillierteAnzeige">True, wenn die Dienstleistungen je Strukturеintrag ermittelt werden sollen.</param>
		/// <returns>Berichtsdaten</returns>
		private List<B1012_01_Leistungen.BerichtsDaten> ErzeugeBerichtsdaten(DateTime pDatumBis, Boolean pKundensicht, Boolean pDetaillierteAnzeige)
		{
			//----------Dienstleistungen----------
			mDienstleistungen = new List<B1012_01_Leistungen.BerichtsDaten>();
			// Time entries for the full criteria set. They are later split per activity by
			// TätigkeitsID, both for the service rows and for the internal work.
			List<TTimeService> lZeiteinträge = BcZeiteintrag.Liefere(this.mDecorator.Kontext, mDecorator.Filterkriterien);

			// A copy of the project's structure entries. It is sorted only in detail mode and
			// reused further down for internal work.
			List<TStructure> lStrukturen = new List<TStructure>(mProjekt.Strukturen);

			// Detail mode gives one row per structure entry that is an activity, in
			// StrukturEintragSortierer order. Otherwise each top-level activity gets its own row,
			// followed by one summed row per subgroup.
			if (pDetaillierteAnzeige)
			{
				// Detaillierte Anzeige. Nach den Strukturen sortiert.
				Sortierungsfunktionen.StrukturEintragSortierer lStructureSorter = new Sortierungsfunktionen.StrukturEintragSortierer();
				lStrukturen.Sort(lStructureSorter);
				foreach (TStructure lStrukturEintrag in lStrukturen)
				{
					// Passing true also drops the non-billable and warranty activities, not only
					// the travel flat-rate ones.
					if (lStrukturEintrag.IstTätigkeit && (this.BerücksichtigeTätigkeit(lStrukturEintrag.TActivity, true)))
					{
						// ToList evaluates the filter at once, so each row gets a fixed list of
						// only this activity's entries.
						List<TTimeService> lZeiteintragsListe = lZeiteinträge.Where(lZeiteintrag => lZeiteintrag.TätigkeitsID == lStrukturEintrag.TActivity.ID).ToList();
						this.mDienstleistungen.Add(new B1012_01_Leistungen.BerichtsDaten(this.mDecorator.Kontext, lStrukturEintrag.TActivity, lZeiteintragsListe, mProjekt.TMasterCurrency, pKundensicht));
					}
				}
			}
			else
			{
				// Keine detaillierte Anzeige. Nach den Tätigkeiten sortieren.
				List<TActivity> lTätigkeitsListe = this.mProjekt._Tätigkeiten();
				Sortierungsfunktionen.TätigkeitsEintragSortierer lWorkSorter = new Sortierungsfunktionen.TätigkeitsEintragSortierer();
				lTätigkeitsListe.Sort(lWorkSorter);
				foreach (TActivity lTätigkeit in lTätigkeitsListe)
				{
					if (this.BerücksichtigeTätigkeit(lTätigkeit, true))
					{
						// Für alle Tätigkeiten die Ergebnisse einzeln ermitteln
						// Suchen der zu der Tätigkeit zugehörigen Zeiteinträge
						List<TTimeService> lZeiteintragsListe = lZeiteinträge.Where(lZeiteintrag => lZeiteintrag.TätigkeitsID == lTätigkeit.ID).ToList();
						this.mDienstleistungen.Add(new B1012_01_Leistungen.BerichtsDaten(this.mDecorator.Kontext, lTätigkeit, lZeiteintragsListe, mProjekt.TMasterCurrency, pKundensicht));
					}
				}
				// Dann über alle Gruppeneinträge gehen.
				List<IProjektGruppe> lUntergruppen = this.mProjekt._Untergruppen();
				Sortierungsfunktionen.ProjektgruppeSortierer lUntergruppenSortierer = new Sortierungsfunktionen.ProjektgruppeSortierer();
				lUntergruppen.Sort(lUntergruppenSortierer);
				foreach (IProjektGruppe lGruppeEintrag in lUntergruppen)
				{
					// Rolls the group's own activities and all nested subgroups into one entry.
					B1012_01_Leistungen.BerichtsDaten lErgebnisEintrag = LiefereBerichtsDatenEintragGruppe(lGruppeEintrag, lZeiteinträge, pKundensicht);
					// A group in which no activity at any depth passes BerücksichtigeTätigkeit
					// yields null and gets no row.
					if (lErgebnisEintrag != null)
					{
						// The combined entry is labelled with the group's designation rather than
						// keeping the label that came from the summed activities.
						lErgebnisEintrag.Bezeichnung = lGruppeEintrag.StrDesignation;
						mDienstleistungen.Add(lErgebnisEintrag);
					}
				}
			}

			//----------Fahrpauschalen----------
			mFahrpauschalen = new List<B1012_01_Leistungen.BerichtsDaten>();
			// Speseneinträge ermitteln
			List<TExpenseService> lSpeseneinträge = BcSpeseneintrag.Liefere(this.mDecorator.Kontext, mDecorator.Filterkriterien);
			// Counts matching travel flat-rate entries that carry an external cost on the entry
			// itself. Each such entry counts as one unit in the actual values below.
			int lAnzahl = lSpeseneinträge.Where(lSpeseneintrag => lSpeseneintrag.TMasterExpense.StrDesignation.ToLower().Contains(mSpesenartFahrpauschale.ToLower()) && lSpeseneintrag.DecExternallyCosts != null).Count();

			// Projektattribut "Vorgabe Reisezeit und Spesen Pauschalen"
			Guid lAttributIDZeiten = TProject.LiefereAttributIDFreiesFeldV433(1, Cytanex.TimeSafeLeistungserfassung.Daten.AttributDatentyp.Datentyp.Nummer);
			// Free field 1 holds the planned number of units. A missing value becomes 0. The
			// explicit conversion from decimal to long drops the fraction (12.7 becomes 12) and
			// throws OverflowException outside the long range.
			long lZeiten = (long?)((object)this.mProjekt.LiefereAttributWert(lAttributIDZeiten).Wert).KonvertiereInDezimal() ?? 0;

			// Projektattribut "Einzelpreis"
			Guid lAttributIDEinzelPreis = TProject.LiefereAttributIDFreiesFeldV433(3, Cytanex.TimeSafeLeistungserfassung.Daten.AttributDatentyp.Datentyp.Nummer);
			// Free field 3 holds the unit price, defaulting to 0 when unset.
			decimal lEinzelPreis = ((object)this.mProjekt.LiefereAttributWert(lAttributIDEinzelPreis).Wert).KonvertiereInDezimal() ?? decimal.Zero;
			// The planned amount always uses the attribute price, because it is computed before
			// lEinzelPreis may be replaced below. Example: 10 units × 150 = 1500.
			decimal lVorgabePauschal = Convert.ToDecimal(lZeiten) * lEinzelPreis;

			// Die Überschrift der Fahrpauschalen
			string lSpesenartFahrpauschale;

			// Gibt es geeignete Speseneinträge ...
			if (lAnzahl > 0)
			{
				// Betrag je Tag aus erstem Datensatz ermitteln
				lEinzelPreis = lSpeseneinträge.FirstOrDefault(x => x.TMasterExpense.StrDesignation.ToLower().Contains(mSpesenartFahrpauschale.ToLower())).TMasterExpense.DecExternallyCosts.Value;

				// Überschrift ermitteln
				lSpesenartFahrpauschale = lSpeseneinträge.FirstOrDefault(x => x.TMasterExpense.StrDesignation.ToLower().Contains(mSpesenartFahrpauschale.ToLower())).TMasterExpense.StrDesignation;
			}
			else // sonst ...
			{
				// Ermitteln der Überschrift aus den Parametern.
				lSpesenartFahrpauschale = $"{mSpesenartFahrpauschale}, {mProjekt.TMasterCurrency.StrCurrency} {lEinzelPreis.ToString("n2")}";
			}

			// Ermitteln der Projektwerte
			decimal lIstPauschal = Convert.ToDecimal(lAnzahl) * lEinzelPreis;

			// Projektattribut "Verwendet"
			Guid lAttributIDVerwendet = TProject.LiefereAttributIDFreiesFeldV433(2, Cytanex.TimeSafeLeistungserfassung.Daten.AttributDatentyp.Datentyp.Nummer);
			// Free field 2 overrides the used count. When it is empty the default is planned minus
			// actual, for example 10 − 4 = 6, which at 150 gives a used amount of 900.
			long lVerwendet = (long?)((object)this.mProjekt.LiefereAttributWert(lAttributIDVerwendet).Wert).KonvertiereInDezimal() ?? (lZeiten - lAnzahl);
			decimal lVerwendetPauschal = Convert.ToDecimal(lVerwendet) * lEinzelPreis;

			// Einträge in den Bericht übernehmen
			B1012_01_Leistungen.BerichtsDaten lFahrpauschalenEintrag = new B1012_01_Leistungen.BerichtsDaten(lSpesenartFahrpauschale,
				lZeiten,
				lVorgabePauschal,
				lAnzahl,
				lIstPauschal,
				lVerwendet,
				lVerwendetPauschal
				);
			mFahrpauschalen.Add(lFahrpauschalenEintrag);

			//----------Spesen----------
			mSonstigeSpesen = new List<B1012_01_Leistungen.BerichtsDaten>();

			// Every expense entry whose type does not contain the flat-rate text counts as another
			// expense. It is summed into one "Sonstige Spesen" row. With no such entries the list
			// stays empty and adds nothing to the totals.
			List<TExpenseService> lSpesenListe = lSpeseneinträge.Where(lSpeseneintrag => (lSpeseneintrag.TMasterExpense.StrDesignation.ToLower().Contains(mSpesenartFahrpauschale.ToLower()) == false)).ToList();
			if ((lSpesenListe.Count > 0))
			{
				// The net revenue is summed with the NICHT_VERRECHENBAR status passed to
				// BcLeistungen.BildeSummeNettoErtrag.
				var lStatus = Verrechnungsstatus.Konstanten.NICHT_VERRECHENBAR;
				decimal lWert = BcLeistungen.BildeSummeNettoErtrag(this.mDecorator.Kontext, new List<ILeistung>(lSpesenListe), this.mProjekt.TMasterCurrency, lStatus);
				B1012_01_Leistungen.BerichtsDaten lSpesenEintrag = new B1012_01_Leistungen.BerichtsDaten("Sonstige Spesen", lWert);
				this.mSonstigeSpesen.Add(lSpesenEintrag);
			}
			//----------Interne Leistungen----------
			mInterneLeistungen = new List<B1012_01_Leistungen.BerichtsDaten>();
			Int64 lInterneStunden = 0;
			Decimal lInterneWert = 0.0m;
			// Takes every structure entry that has an activity, without the IstTätigkeit check
			// used in detail mode.
			List<TActivity> lNichtVerrechnetListe = lStrukturen.Where(lStruktur => lStruktur.TActivity != null).Select(lStruktur => lStruktur.TActivity).ToList();
			foreach (TActivity lTätigkeit in lNichtVerrechnetListe)
			{
				// Passing false keeps non-billable and warranty activities here; only travel
				// flat-rate activities are skipped.
				if (this.BerücksichtigeTätigkeit(lTätigkeit, false))
				{
					List<TTimeService> lZeiteintragsListe = lZeiteinträge.Where(lZeiteintrag => lZeiteintrag.TätigkeitsID == lTätigkeit.ID).ToList();
					// Nicht verrechneter Leistungen
					if (lTätigkeit.BForInvoice)
					{
						foreach (TTimeService lZeiteintrag in lZeiteintragsListe)
						{
							if (lZeiteintrag.LDuration > lZeiteintrag.LDurationInvoiced)
							{
								Rundungsart lRundungsart = Cytanex.TimeSafeLeistungserfassung.Daten.Rundungsart.Liefere(lZeiteintrag);
								lInterneStunden = lInterneStunden + (lZeiteintrag.LDuration - lZeiteintrag.LDurationInvoiced);
								lInterneWert = lInterneWert + lRundungsart.Runde(lTätigkeit.DecHourlyRate * (lZeiteintrag.LDuration - lZeiteintrag.LDurationInvoiced) / (decimal)3600);
							}
						}
					}
					else
					{
						// Nicht verrechnete Aufwände
						Int64 lAufwbeDauerSumme = lZeiteintragsListe.Select(lZeiteintrag => lZeiteintrag.LDuration).Sum();
						Int64 lAufwbeDauerSummeVorgabe = (lTätigkeit.LTimeBudget ?? 0) * 60;
						if (lAufwbeDauerSumme > lAufwbeDauerSummeVorgabe)
						{
							// The rounding type of the first entry is applied to the activity's
							// whole excess.
							Rundungsart lRundungsart = Cytanex.TimeSafeLeistungserfassung.Daten.Rundungsart.Liefere(lZeiteintragsListe[0]);
							lInterneStunden = lInterneStunden + (lAufwbeDauerSumme - lAufwbeDauerSummeVorgabe);
							lInterneWert = lInterneWert + lRundungsart.Runde(lTätigkeit.DecHourlyRate * (lAufwbeDauerSumme - lAufwbeDauerSummeVorgabe) / (decimal)3600);
						}
					}
				}
			}
			// One internal row is always added, with zero hours and amount when nothing is
			// unbilled.
			B1012_01_Leistungen.BerichtsDaten lInterneEintrag = new B1012_01_Leistungen.BerichtsDaten("Nicht verrechnete Leistungen", lInterneStunden, lInterneWert);
			mInterneLeistungen.Add(lInterneEintrag);
			//----------Pauschalen----------
			mPauschalen = new List<B1012_01_Leistungen.BerichtsDaten>();
			// A copy of the criteria without DatumBis, so lump sums are loaded regardless of date.
			// The cutoff is handed to each row through pDatumBis instead.
			Filterkriterien lAnpassteFilterkriterien = new Filterkriterien(mDecorator.Filterkriterien);
			lAnpassteFilterkriterien.Entferne(FilterkriteriumArt.DatumBis);
			List<TLumpSum> lPauschalen = BcPauschale.Liefere(this.mDecorator.Kontext, lAnpassteFilterkriterien, IncludeTabelle.ALLE);
			foreach (TLumpSum lPauschale in lPauschalen)
			{
				B1012_01_Leistungen.BerichtsDaten lErgebnisEintrag = new B1012_01_Leistungen.BerichtsDaten(this.mDecorator.Kontext, lPauschale, pDatumBis);
				mPauschalen.Add(lErgebnisEintrag);
			}

			//----------Summen----------
			Int64 lVorgabeZeit = mDienstleistungen.Sum(lDiensleistung => lDiensleistung.VorgabeZeit);
			Int64 lVerwendetZeit = mDienstleistungen.Sum(lDiensleistung => lDiensleistung.VerwendetZeit);
			Int64 lRestaufwandZeit = mDienstleistungen.Sum(lDiensleistung => lDiensleistung.RestaufwandZeit);
			Int64 lErwTotalZeit = mDienstleistungen.Sum(lDiensleistung => lDiensleistung.ErwTotalZeit);

			Decimal lVorgabeBetrag = mDienstleistungen.Sum(lEintrag => lEintrag.VorgabeBetrag) +
				mFahrpauschalen.Sum(lEintrag => lEintrag.VorgabeBetrag) +
				mPauschalen.Sum(lEintrag => lEintrag.VorgabeBetrag);
			Decimal lVerwendetBetrag = mDienstleistungen.Sum(lEintrag => lEintrag.VerwendetBetrag) +
				mFahrpauschalen.Sum(lEintrag => lEintrag.VerwendetBetrag) +
				mSonstigeSpesen.Sum(lEintrag => lEintrag.VerwendetBetrag) +
				mPauschalen.Sum(lEintrag => lEintrag.VerwendetBetrag);
			Decimal lRestaufwandBetrag = mDienstleistungen.Sum(lEintrag => lEintrag.RestaufwandBetrag) +
				mFahrpauschalen.Sum(lEintrag => lEintrag.RestaufwandBetrag) +
				mPauschalen.Sum(lEintrag => lEintrag.RestaufwandBetrag);
			Decimal lErwTotalBetrag = mDienstleistungen.Sum(lEintrag => lEintrag.ErwTotalBetrag) +
				mFahrpauschalen.Sum(lEintrag => lEintrag.ErwTotalBetrag) +
				mPauschalen.Sum(lEintrag => lEintrag.ErwTotalBetrag);

			// The total row is labelled "Projektdaten". Its deviation is computed from the planned
			// total against the expected total amount.
			B1012_01_Leistungen.BerichtsDaten lGesamtErgebnis = new B1012_01_Leistungen.BerichtsDaten("Projektdaten", lVorgabeZeit, lVorgabeBetrag, lVerwendetZeit, lVerwendetBetrag, lRestaufwandZeit, lRestaufwandBetrag);
			lGesamtErgebnis.AbweichungProzent = B1012_01_Leistungen.BerichtsDaten.BerechneAbweichungInProzent(lVorgabeBetrag, lErwTotalBetrag);

			return new List<B1012_01_Leistungen.BerichtsDaten>() { lGesamtErgebnis };
		}

		/// <summary>
		/// Prüft, ob eine Tätigkeit im Bericht mit berücksichtigt werden soll.
		/// Die Tätigkeiten "Nicht verrechenbare Aufwände", "Garantiearbeiten", welche ohnehin immer als extern angegeben sind, sollen für Dienstleistungen nicht auftreten.
		/// </summary>
		/// <param name="pTätigkeit">Die zu prüfende Tätigkeit.</param>
		/// <returns>true genau dann, wenn die Tätigkeit im Bericht aufscheinen soll.</returns>
		private bool BerücksichtigeTätigkeit(TActivity pTätigkeit, bool pDienstleistungenExtern)
		{
			// Structure entries without an activity are excluded.
			if (pTätigkeit == null)
			{
				return false;
			}

			// Comparisons use ToLower. The two exact names are excluded only when
			// pDienstleistungenExtern is true. Designations starting with "fahrzeit pauschal" or
			// "fahrzeit (pauschal" are excluded in both modes.
			if ((pDienstleistungenExtern && pTätigkeit.StrDesignation.ToLower() == "nicht verrechenbare aufwände") ||
				(pDienstleistungenExtern && pTätigkeit.StrDesignation.ToLower() == "garantiearbeiten") ||
				(pTätigkeit.StrDesignation.ToLower().StartsWith("fahrzeit pauschal")) ||
				(pTätigkeit.StrDesignation.ToLower().StartsWith("fahrzeit (pauschal")))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Liefert die Berichtsdaten für eine Gruppe und ihre Untergruppen
		/// </summary>
		/// <param name="pGruppe">Die zu berücksichtigende Gruppe.</param>
		/// <param name="pZeiteinträge">Die ermittelten Zeiteinträge.</param>
		/// <param name="pKundensicht">True, wenn aus Sicht des Kunden ermittelt werden soll, false, falls nicht.</param>
		/// <returns>Daten dieser Gruppe (inkl. Untergruppen)</returns>
		public B1012_01_Leistungen.BerichtsDaten LiefereBerichtsDatenEintragGruppe(IProjektGruppe pGruppe, List<TTimeService> pZeiteinträge, Boolean pKundensicht)
		{
			// Stays null until a counted activity or a non-null subgroup result is found, so a
			// group with nothing to count returns null.
			B1012_01_Leistungen.BerichtsDaten lErgebnis = null;

			foreach (TActivity lTätigkeit in pGruppe._Tätigkeiten())
			{
				if (this.BerücksichtigeTätigkeit(lTätigkeit, true))
				{
					List<TTimeService> lZeiteintragsListe = pZeiteinträge.Where(lZeiteintrag => lZeiteintrag.TätigkeitsID == lTätigkeit.ID).ToList();
					if (lErgebnis == null)
					{
						lErgebnis = new B1012_01_Leistungen.BerichtsDaten(this.mDecorator.Kontext, lTätigkeit, lZeiteintragsListe, mProjekt.TMasterCurrency, pKundensicht);
					}
					else
					{
						// Entries are combined with the BerichtsDaten + operator, once per counted
						// activity.
						lErgebnis = lErgebnis + new B1012_01_Leistungen.BerichtsDaten(this.mDecorator.Kontext, lTätigkeit, lZeiteintragsListe, mProjekt.TMasterCurrency, pKundensicht);
					}
				}
			}
			foreach (IProjektGruppe lUntergruppe in pGruppe._Untergruppen())
			{
				// Recurses into each subgroup, so any nesting depth is folded into this one
				// result.
				B1012_01_Leistungen.BerichtsDaten lUntergruppenErgebnis = LiefereBerichtsDatenEintragGruppe(lUntergruppe, pZeiteinträge, pKundensicht);
				if (lErgebnis == null)
				{
					lErgebnis = lUntergruppenErgebnis;
				}
				else
				{
					lErgebnis = lErgebnis + lUntergruppenErgebnis;
				}
			}

			if (lErgebnis == null)
			{
				return null;
			}
			// The percentage is set from the combined planned and expected total amounts after all
			// parts have been added.
			lErgebnis.AbweichungProzent = B1012_01_Leistungen.BerichtsDaten.BerechneAbweichungInProzent(lErgebnis.VorgabeBetrag, lErgebnis.ErwTotalBetrag);
			return lErgebnis;
		}
		#endregion
		#region IBericht-Aufrufsteuerung

		/// <summary>
		/// Liefert true, falls der Bericht aus einem Objekt des angegebenen Typs sinnvoll aufgerufen werden kann.
		/// </summary>
		/// <param name="pObjektTyp">Der entsprechende Typ.</param>
		/// <returns>True falls der Aufruf sinnvoll ist, false falls nicht.</returns>
		public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// Type.Equals compares exact types, so only TProject itself qualifies and subtypes do
			// not.
			return pObjektTyp.Equals(typeof(TProject));
		}

		/// <summary>
		/// Liefert true, falls für diesen Berichtstyps eine Vorschau verfügbar ist.
		/// </summary>
		public bool IstVorschauVerfügbar
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Liefert true, falls einzelne Berichtslayouts als Datei exportiert/importiert werden können.
		/// </summary>
		public bool LayoutImportExportMöglich
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Liefert true, falls der Bericht in einer Vorschau anzeigt werden kann, d.h. die Eigenschaft IstVorschauVerfügbar true ist und man Formatierungsdaten spezifizieren kann.
		/// </summary>
		public bool IstHauptbericht
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Liefert den Datenquellentyp des Berichts.
		/// </summary>
		public Type DatenquelleTyp
		{
			get
			{
				return typeof(B1012_01_Leistungen.BerichtsDaten);
			}
		}

		/// <summary>
		/// Liefert den Typ der Basisdatenquelle des Berichts.
		/// </summary>
		public Type DatenquelleTypBasis
		{
			get
			{
				// The report has no separate base type; it returns the same row type.
				return DatenquelleTyp;
			}
		}

		/// <summary>
		/// Zeigt den Bericht ohne Filterkriterien an.
		/// </summary>
		/// <param name="pVorschaufenster">Das Vorschaufenster.</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Starts from empty criteria, so only the defaults added in the overload apply.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		/// <summary>
		/// Ergänzt die Filterkriterien um die Standardbelegungen.
		/// </summary>
		/// <param name="pFilterkriterien">Die Filterkriterien, die zu erweitern sind.</param>
		protected virtual void ErgänzeFilterkriterienVorgaben(ref Filterkriterien pFilterkriterien)
		{
			// With null criteria nothing is added, and the decorator receives null.
			if (pFilterkriterien != null)
			{
				// DatumBis defaults to today, which SetzeDatenquelle reads for the title and the
				// lump-sum cutoff.
				pFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(System.DateTime.Today));
			}
		}

		/// <summary>
		/// Startet ggf. einen Dialog zur Erfassung der Filterkriterien und zeigt dann den Bericht an.
		/// </summary>
		/// <param name="pVorschaufenster">Vorschaufenster</param>
		/// <param name="pFilterkriterien">Die Filterkriterien (Werden nur berücksichtigt, wenn nicht der Datenbankfilter aufgerufen werden soll.)</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// Vorbelegungen einstellen
			//
			ErgänzeFilterkriterienVorgaben(ref pFilterkriterien);
			// Must be set before FilterControlsStandardLogik is created below, because that object
			// reads mDecorator.Filterkriterien.
			mDecorator.Filterkriterien = pFilterkriterien;

			using (var lFilterdialog = new FilterDialogB1012())
			{
				lFilterdialog.Bericht = this;
				lFilterdialog.Vorschaufenster = pVorschaufenster;

				// Jetzt ein FilterControlsLogik-Objekt erzeugen
				IFilterControlsLogik lLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterdialog.FilterControls, mDecorator.Filterkriterien);
				lFilterdialog.FilterControlsLogik = lLogik;

				// Die Vorgabe ist die Kundensicht
				FilterControlJaNein lKontrollFilterControl = (FilterControlJaNein)lLogik.LiefereFilterControl(FilterkriteriumArt.Tri_State_0);
				// Presets the Tri_State_0 control to true, which SetzeDatenquelle reads as the
				// customer view.
				lKontrollFilterControl._Filterkriterium = new Filterkriterium(true);

				// Die Daten in die Komponenten laden.
				lFilterdialog.LadeDaten();

				// Der Dialog wird modal aufgerufen.
				lFilterdialog.ShowDialog();
			}
		}

		/// <summary>
		/// Dieser Bericht ist für alle Programmvarianten verfügbar.
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Liefert true, falls der Benutzer ausreichend Rechte zum Aufruf dieses
		/// Berichts hat, false, falls nicht.
		/// </summary>
		public virtual bool HatBenutzerGenügendRechte
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Liefert den Typ des Berichts.
		/// </summary>
		public BerichtTyp Typ { get { return new BerichtTyp(BerichtTyp.Konstanten.INDIVIDUELL); } }

		/// <summary>
		/// Liefert/setzt, ob es ein individueller Bericht ist, d.h. nicht allgemein bereitgestellt wird.
		/// Hinweis: Diese Eigenschaft ist momentan nicht bzw. nur eingeschränkt änderbar.
		/// </summary>
		public Boolean IstIndividuell { get { return true; } }

		#endregion

		#endregion

		/// <summary>
		/// Ereignisroutine für Beginn der Berichtserstellung durch Active Reports.
		/// </summary>
		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			// Clears the decorator's current record at the start of a run. It then sets the system
			// logo in the header and the footer text built from the context.
			mDecorator.AktuellerDatensatz = null;

			// Das Logo im Berichtskopf setzen
			this.mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, this.mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);

			// Den Text im Berichtsfuß setzen
			this.mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(this.mDecorator.Kontext));
		}

		#region Formatierungsmethoden

		/// <summary>
		/// Formatierungsroutine für den Berichtskopf. Vor der Formatierung aufzurufen.
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		/// <summary>
		/// Formatierungsroutine für den Seitenkopf. Vor der Formatierung aufzurufen.
		/// </summary>
		public void BerichtEreignis_SeitenKopf_Format()
		{
		}


		/// <summary>
		/// Formatierungsroutine für die Unterberichte des Gruppenfußes.
		/// </summary>
		public void BerichtEreignis_GruppenFussUnterbericht_Format()
		{
		}

		/// <summary>
		/// Formatierungsroutine für die Unterberichte des Gruppenkopfes.
		/// </summary>
		public void BerichtEreignis_GruppenKopfUnterbericht_Format()
		{
		}


		/// <summary>
		/// Formatierungsroutine für den Detailbereich. Vor der Formatierung alufzurufen.
		/// </summary>
		public void BerichtEreignis_DetailFormat()
		{
		}

		/// <summary>
		/// Formatierungsroutine für den Seitenfuß. Vor der Formatierung alufzurufen.
		/// </summary>
		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		/// <summary>
		/// Formatierungsroutine für den Berichtsfuß. Vor der Formatierung alufzurufen.
		/// </summary>
		public void BerichtEreignis_BerichtFuss_Format()
		{
		}


		#endregion

		#region Ereignisbehandlung

		/// <summary>
		/// Ereignisroutine für Fetch und EOF-Behandlung.
		/// </summary>
		/// <param name="pEOF">Das übergebene EOF-Flag.</param>
		public void BerichtEreignis_FetchData(Boolean pEOF)
		{
			// Fetching and end-of-data handling are delegated entirely to the decorator.
			this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// "Daten fehlen"-Routine für Ereignis-Behandlung.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
		}
		#endregion

		#region Vom Windows-Berichts-Designer generierter Code

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
		/// <summary>
		/// Headers follow the report header in order: services, travel flat rates, other expenses,
		/// lump sums, total, internal work, invoices. The footers are added in reverse order around
		/// Detail. Each header holds one subreport control, and each footer has zero height. The
		/// page size is set in inches (8.267716 × 11.69291), portrait.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1012_Projektkostenübersicht));
			this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxProjektleitung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxFilterKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mSubReportControlDienstleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.mTextBoxFilterProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mSubReportControlFahrpauschalen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.mSubReportControlSonstigeSpesen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.mSubReportControlPauschalen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.mSubReportControlProjektstand = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.mSubReportControlInterneLeistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.mSubReportControlRechnungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.GruppenKopfDienstleistungen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussDienstleistungen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfFahrpauschalen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussFahrpauschalen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfSonstigeSpesen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSonstigeSpesen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfPauschalen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussPauschalen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfProjektstand = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussProjektstand = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfInterneLeistungen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussInterneLeistungen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfRechnungen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussRechnungen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleitung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjekt)).BeginInit();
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
			this.mLineBerichtKopf.Visible = false;
			this.mLineBerichtKopf.X1 = 0F;
			this.mLineBerichtKopf.X2 = 6.919685F;
			this.mLineBerichtKopf.Y1 = 1.282677F;
			this.mLineBerichtKopf.Y2 = 1.282677F;
			// 
			// mTextBoxProjektleitung
			// 
			resources.ApplyResources(this.mTextBoxProjektleitung, "mTextBoxProjektleitung");
			this.mTextBoxProjektleitung.Name = "mTextBoxProjektleitung";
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
			// mTextBoxFilterKunde
			// 
			resources.ApplyResources(this.mTextBoxFilterKunde, "mTextBoxFilterKunde");
			this.mTextBoxFilterKunde.Name = "mTextBoxFilterKunde";
			// 
			// mSubReportControlDienstleistungen
			// 
			this.mSubReportControlDienstleistungen.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlDienstleistungen, "mSubReportControlDienstleistungen");
			this.mSubReportControlDienstleistungen.Name = "mSubReportControlDienstleistungen";
			this.mSubReportControlDienstleistungen.Report = null;
			// 
			// mTextBoxFilterProjekt
			// 
			resources.ApplyResources(this.mTextBoxFilterProjekt, "mTextBoxFilterProjekt");
			this.mTextBoxFilterProjekt.Name = "mTextBoxFilterProjekt";
			// 
			// mSubReportControlFahrpauschalen
			// 
			this.mSubReportControlFahrpauschalen.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlFahrpauschalen, "mSubReportControlFahrpauschalen");
			this.mSubReportControlFahrpauschalen.Name = "mSubReportControlFahrpauschalen";
			this.mSubReportControlFahrpauschalen.Report = null;
			// 
			// mSubReportControlSonstigeSpesen
			// 
			this.mSubReportControlSonstigeSpesen.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlSonstigeSpesen, "mSubReportControlSonstigeSpesen");
			this.mSubReportControlSonstigeSpesen.Name = "mSubReportControlSonstigeSpesen";
			this.mSubReportControlSonstigeSpesen.Report = null;
			// 
			// mSubReportControlPauschalen
			// 
			this.mSubReportControlPauschalen.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlPauschalen, "mSubReportControlPauschalen");
			this.mSubReportControlPauschalen.Name = "mSubReportControlPauschalen";
			this.mSubReportControlPauschalen.Report = null;
			// 
			// mSubReportControlProjektstand
			// 
			this.mSubReportControlProjektstand.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlProjektstand, "mSubReportControlProjektstand");
			this.mSubReportControlProjektstand.Name = "mSubReportControlProjektstand";
			this.mSubReportControlProjektstand.Report = null;
			// 
			// mSubReportControlInterneLeistungen
			// 
			this.mSubReportControlInterneLeistungen.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlInterneLeistungen, "mSubReportControlInterneLeistungen");
			this.mSubReportControlInterneLeistungen.Name = "mSubReportControlInterneLeistungen";
			this.mSubReportControlInterneLeistungen.Report = null;
			// 
			// mSubReportControlRechnungen
			// 
			this.mSubReportControlRechnungen.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlRechnungen, "mSubReportControlRechnungen");
			this.mSubReportControlRechnungen.Name = "mSubReportControlRechnungen";
			this.mSubReportControlRechnungen.Report = null;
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
            this.mTextBoxProjektleitung,
            this.mTextBoxFilterKunde,
            this.mTextBoxFilterProjekt});
			this.BerichtKopf.Height = 1.25589F;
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
			// GruppenKopfDienstleistungen
			// 
			this.GruppenKopfDienstleistungen.CanShrink = true;
			this.GruppenKopfDienstleistungen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlDienstleistungen});
			this.GruppenKopfDienstleistungen.Height = 0.562336F;
			this.GruppenKopfDienstleistungen.Name = "GruppenKopfDienstleistungen";
			// 
			// GruppenFussDienstleistungen
			// 
			this.GruppenFussDienstleistungen.CanShrink = true;
			this.GruppenFussDienstleistungen.Height = 0F;
			this.GruppenFussDienstleistungen.Name = "GruppenFussDienstleistungen";
			// 
			// GruppenKopfFahrpauschalen
			// 
			this.GruppenKopfFahrpauschalen.CanShrink = true;
			this.GruppenKopfFahrpauschalen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlFahrpauschalen});
			this.GruppenKopfFahrpauschalen.Height = 0.6663386F;
			this.GruppenKopfFahrpauschalen.KeepTogether = true;
			this.GruppenKopfFahrpauschalen.Name = "GruppenKopfFahrpauschalen";
			// 
			// GruppenFussFahrpauschalen
			// 
			this.GruppenFussFahrpauschalen.CanShrink = true;
			this.GruppenFussFahrpauschalen.Height = 0F;
			this.GruppenFussFahrpauschalen.Name = "GruppenFussFahrpauschalen";
			// 
			// GruppenKopfSonstigeSpesen
			// 
			this.GruppenKopfSonstigeSpesen.CanShrink = true;
			this.GruppenKopfSonstigeSpesen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlSonstigeSpesen});
			this.GruppenKopfSonstigeSpesen.Height = 0.6665354F;
			this.GruppenKopfSonstigeSpesen.KeepTogether = true;
			this.GruppenKopfSonstigeSpesen.Name = "GruppenKopfSonstigeSpesen";
			// 
			// GruppenFussSonstigeSpesen
			// 
			this.GruppenFussSonstigeSpesen.CanShrink = false;
			this.GruppenFussSonstigeSpesen.Height = 0F;
			this.GruppenFussSonstigeSpesen.Name = "GruppenFussSonstigeSpesen";
			// 
			// GruppenKopfPauschalen
			// 
			this.GruppenKopfPauschalen.CanShrink = true;
			this.GruppenKopfPauschalen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlPauschalen});
			this.GruppenKopfPauschalen.Height = 0.6665354F;
			this.GruppenKopfPauschalen.KeepTogether = true;
			this.GruppenKopfPauschalen.Name = "GruppenKopfPauschalen";
			// 
			// GruppenFussPauschalen
			// 
			this.GruppenFussPauschalen.CanShrink = false;
			this.GruppenFussPauschalen.Height = 0F;
			this.GruppenFussPauschalen.Name = "GruppenFussPauschalen";
			// 
			// GruppenKopfProjektstand
			// 
			this.GruppenKopfProjektstand.CanShrink = true;
			this.GruppenKopfProjektstand.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlProjektstand});
			this.GruppenKopfProjektstand.Height = 0.6665354F;
			this.GruppenKopfProjektstand.KeepTogether = true;
			this.GruppenKopfProjektstand.Name = "GruppenKopfProjektstand";
			// 
			// GruppenFussProjektstand
			// 
			this.GruppenFussProjektstand.CanShrink = false;
			this.GruppenFussProjektstand.Height = 0F;
			this.GruppenFussProjektstand.Name = "GruppenFussProjektstand";
			// 
			// GruppenKopfInterneLeistungen
			// 
			this.GruppenKopfInterneLeistungen.CanShrink = true;
			this.GruppenKopfInterneLeistungen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlInterneLeistungen});
			this.GruppenKopfInterneLeistungen.Height = 0.6665354F;
			this.GruppenKopfInterneLeistungen.KeepTogether = true;
			this.GruppenKopfInterneLeistungen.Name = "GruppenKopfInterneLeistungen";
			// 
			// GruppenFussInterneLeistungen
			// 
			this.GruppenFussInterneLeistungen.CanShrink = false;
			this.GruppenFussInterneLeistungen.Height = 0F;
			this.GruppenFussInterneLeistungen.Name = "GruppenFussInterneLeistungen";
			// 
			// GruppenKopfRechnungen
			// 
			this.GruppenKopfRechnungen.CanShrink = true;
			this.GruppenKopfRechnungen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlRechnungen});
			this.GruppenKopfRechnungen.Height = 0.6665354F;
			this.GruppenKopfRechnungen.KeepTogether = true;
			this.GruppenKopfRechnungen.Name = "GruppenKopfRechnungen";
			// 
			// GruppenFussRechnungen
			// 
			this.GruppenFussRechnungen.CanShrink = false;
			this.GruppenFussRechnungen.Height = 0F;
			this.GruppenFussRechnungen.Name = "GruppenFussRechnungen";
			// 
			// B1012_Projektkostenübersicht
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 7.951575F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.GruppenKopfDienstleistungen);
			this.Sections.Add(this.GruppenKopfFahrpauschalen);
			this.Sections.Add(this.GruppenKopfSonstigeSpesen);
			this.Sections.Add(this.GruppenKopfPauschalen);
			this.Sections.Add(this.GruppenKopfProjektstand);
			this.Sections.Add(this.GruppenKopfInterneLeistungen);
			this.Sections.Add(this.GruppenKopfRechnungen);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussRechnungen);
			this.Sections.Add(this.GruppenFussInterneLeistungen);
			this.Sections.Add(this.GruppenFussProjektstand);
			this.Sections.Add(this.GruppenFussPauschalen);
			this.Sections.Add(this.GruppenFussSonstigeSpesen);
			this.Sections.Add(this.GruppenFussFahrpauschalen);
			this.Sections.Add(this.GruppenFussDienstleistungen);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                    "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Cali" +
                    "bri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vert" +
                    "ical-align: middle", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                    "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Cali" +
                    "bri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle;" +
                    " ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Cali" +
                    "bri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vert" +
                    "ical-align: middle", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Cali" +
                    "bri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vert" +
                    "ical-align: middle", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Cali" +
                    "bri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vert" +
                    "ical-align: middle", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Cali" +
                    "bri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: norma" +
                    "l; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Cali" +
                    "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Cali" +
                    "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Cali" +
                    "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleitung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		#endregion

		#region "Explizite IBericht-Implementierungsteile"

		/// <summary>
		/// The explicit interface implementations route IBericht.Run calls to SectionReport.Run.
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
	}
}
