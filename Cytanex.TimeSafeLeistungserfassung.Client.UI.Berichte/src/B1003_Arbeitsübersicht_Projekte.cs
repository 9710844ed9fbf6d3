/*
 * Builds a section report that sums time entries per activity, optionally split by employee and by
 * first project group, under customer and project headers. A caller first creates the decorator
 * with ErzeugeDecorator and then calls Initialisiere, because most members use the decorator
 * without a null check. ZeigeAnMitFilter adds default criteria and opens the filter dialog.
 * SetzeDatenquelle with criteria reads the sort and grouping options into the public fields, loads
 * the time entries, collapses them into BerichtsDaten rows, sorts them and assigns the list as
 * data source. At report start the same fields show or hide the project group and employee
 * headers, so the rows and the layout agree.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	using System;
	using System.Linq;
	using System.Collections;
	using System.Collections.Generic;
	using Cytanex.TimeSafeLeistungserfassung.Common;
	using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Daten;
	using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
	using GrapeCity.ActiveReports;
	using GrapeCity.ActiveReports.SectionReportModel;
	using System.Drawing;
	using TFilterkriterium = Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterium;
	using TTimeService = Cytanex.TimeSafeLeistungserfassung.Daten.TTimeService;

	/// <summary> 
	/// Arbeitsübersicht nach Kunden, Projekten und Tätigkeiten. 
	/// </summary>
	public class B1003_Arbeitsübersicht_Projekte : SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Set only by SetzeDatenquelle from the criteria and false until then. It decides both how
		/// each row fills ErsteProjektgruppe and whether the project group header is visible.
		/// </summary>
		public bool BerichtFilterOptionGruppiertNachProjektgruppen;
		/// <summary>
		/// Chooses the grouping key in ErzeugeBerichtsdaten and the visibility of the employee
		/// header. It is false unless the criteria set it.
		/// </summary>
		public bool BerichtFilterOptionGruppiertNachMitarbeiter;
		/// <summary>
		/// Kept when the criteria carry no sort option.
		/// </summary>
		public BerichtSortierung.Konstanten BerichtFilterOptionSortiertNach = BerichtSortierung.Konstanten.Alphabetisch;

		/// <summary>
		/// One report row and the data source type. Group headers bind by name to the ID properties
		/// and text boxes bind to the name properties, so the DataField strings in
		/// InitializeComponent must match these property names. Everything except Anteil is fixed
		/// once the constructor has run.
		/// </summary>
		public class BerichtsDaten
		{
			private int? mKundeID;
			private string mKunde = " ";
			private int?  mProjektID;
			private string mProjekt = " ";
			private int? mErsteProjektgruppeID;
			/// <summary>
			/// Has no initializer; every path of the public constructor sets it, either to the
			/// group designation or to a single space.
			/// </summary>
			private string mErsteProjektgruppe;
			private int? mMitarbeiterID;
			private string mMitarbeiter = string.Empty;
			private int? mTätigkeitID;
			private string mTätigkeit = string.Empty;
			/// <summary>
			/// Summed duration of the grouped time entries; the unit is that of the entries'
			/// duration values.
			/// </summary>
			private long mDauer;
			/// <summary>
			/// Stays 0 unless a caller sets Anteil.
			/// </summary>
			private decimal mAnteil;
			
			/// <summary>
			/// Only sets the duration; the public constructors fill the other fields.
			/// </summary>
			private BerichtsDaten(long pDauer)
			{
				mDauer = pDauer;
			}
			
			/// <summary>
			/// Passes a null employee, so the row gets a null employee ID and a blank name.
			/// </summary>
			public BerichtsDaten(TActivity pTätigkeit, long pDauer, bool pGruppiereNachProjekgruppen) 
				: this((TEmployee)null, pTätigkeit, pDauer, pGruppiereNachProjekgruppen)
			{}	

			/// <summary>
			/// Null employee stands for the ungrouped case; the name becomes a single space,
			/// matching the blank customer and project defaults, so sorting and group headers see a
			/// non-empty placeholder.
			/// </summary>
			public BerichtsDaten(TEmployee pMitarbeiter, TActivity pTätigkeit, long pDauer, bool pGruppiereNachProjekgruppen)
				: this(pDauer)
			{
				if (pMitarbeiter == null)
				{
					mMitarbeiter = " ";
					mMitarbeiterID = null;
				}
				else
				{
					mMitarbeiter = pMitarbeiter.GanzerName;
					mMitarbeiterID = pMitarbeiter.ID;
				}

				// The customer and project names and IDs come from the activity's own project, not
				// from the time entry fields used in the grouping key.
				mKundeID = pTätigkeit.TProject().Kunde.KundenID;
				mKunde = pTätigkeit.TProject().Kunde.KundenName;

				mProjektID = pTätigkeit.TProject().ID;
				mProjekt = pTätigkeit.TProject().Name;

				// Full label including its groups; it is shortened below when the row gets a first
				// group.
				mTätigkeitID = pTätigkeit.ID;
				mTätigkeit = pTätigkeit.Struktur().BezeichnungMitGruppen;		

				if (pGruppiereNachProjekgruppen)
				{
					// Group splitting applies only when the activity's direct parent is a task;
					// otherwise the row falls into the blank group, so activities hanging directly
					// under a group or project share one unnamed group.
					if (pTätigkeit.Struktur().TStructureParent.ArtDerStruktur == TStructure.ArtDerStrukturWert.Task)
					{
						var lErsteGruppe = LiefereErsteGruppe(pTätigkeit.Struktur());
						mErsteProjektgruppeID = lErsteGruppe.ID;
						// Its length drives the cut below: with a 6-character designation and a
						// 3-character separator, the first 9 characters of the label are removed
						// and the rest is trimmed.
						mErsteProjektgruppe = lErsteGruppe.StrDesignation;

						// The activity label starts with the first group's designation followed by
						// the separator; both are cut off so the group name, already shown in the
						// group header, is not repeated. If the label does not start that way, the
						// cut is wrong or Substring throws when the label is shorter.
						mTätigkeit = mTätigkeit.Substring(mErsteProjektgruppe.Length + TStructure.Trennzeichen.Length).Trim();
					}
					else
					{
						// A null ID with a blank name puts all rows without a first group into one
						// group keyed by null.
						mErsteProjektgruppeID = null;
						mErsteProjektgruppe = " ";
					}
				}
				else
				{
					// Without project group grouping every row has the same null key, so the
					// hidden project group header sees one group per project.
					mErsteProjektgruppeID = null;
					mErsteProjektgruppe = " ";
				}
			}
			
			/// <summary>
			/// Walks up the structure until the node whose parent is a project group and returns
			/// that node, so the top-most level below the project group is taken. Recursion follows
			/// parents only and expects a project group above; a chain without one ends in a null
			/// parent.
			/// </summary>
			private TStructure LiefereErsteGruppe(TStructure pStruktureintrag)
			{
				TStructure lRückgabe;
				// The parent of the parent is checked, so the entry passed in must have at least
				// two ancestors.
				if (pStruktureintrag.TStructureParent.TStructureParent.ArtDerStruktur == TStructure.ArtDerStrukturWert.ProjectGroup)
				{
					lRückgabe = pStruktureintrag.TStructureParent;
				}
				else
				{
					// Example: for ProjectGroup P > G > T > activity X, the call with X finds G
					// two levels up, which is not a ProjectGroup, so it recurses with T. The
					// grandparent of T is P, so G is returned.
					lRückgabe = LiefereErsteGruppe(pStruktureintrag.TStructureParent);
				}
				
				return lRückgabe;
			}

			/// <summary>
			/// Returns the row itself.
			/// </summary>
			public B1003_Arbeitsübersicht_Projekte.BerichtsDaten Instanz
			{
				get { return this; }
			}

			/// <summary>
			/// Group key of the customer header (DataField "KundeID"); renaming this property
			/// breaks the grouping.
			/// </summary>
			public int? KundeID
			{
				get { return mKundeID; }
			}

			/// <summary>
			/// Shown in the customer header and used as the first sort key.
			/// </summary>
			public string Kunde
			{
				get { return mKunde; }
			}

			/// <summary>
			/// Group key of the project header.
			/// </summary>
			public int? ProjektID
			{
				get { return mProjektID; }
			}

			public string Projekt
			{
				get { return mProjekt; }
			}

			/// <summary>
			/// Group key of the project group header; null collects every row without a first
			/// group.
			/// </summary>
			public int? ErsteProjektgruppeID
			{
				get { return mErsteProjektgruppeID; }
			}

			public string ErsteProjektgruppe
			{
				get { return mErsteProjektgruppe; }
			}

			/// <summary>
			/// Group key of the employee header; null when rows are not split by employee.
			/// </summary>
			public int? MitarbeiterID
			{
				get { return mMitarbeiterID; }
			}
			
			public string Mitarbeiter
			{
				get { return mMitarbeiter; }
			}
			
			public int? TätigkeitID
			{
				get { return mTätigkeitID; }
			}
			
			/// <summary>
			/// Bound to the detail activity text box.
			/// </summary>
			public string Tätigkeit
			{
				get { return mTätigkeit; }
			}

			/// <summary>
			/// Bound to the detail duration text box.
			/// </summary>
			public long Dauer
			{
				get { return mDauer; }
			}

			/// <summary>
			/// Writable, unlike the other values, and never set in this class.
			/// </summary>
			public decimal Anteil
			{
				get { return mAnteil; }
				set { mAnteil = value; }
			}
		}
		
		/// <summary>
		/// Initialisierung
		/// </summary>
		public B1003_Arbeitsübersicht_Projekte()
		{
			// Creates the sections and controls that the report event handlers refer to, so it
			// runs before anything else.
			InitializeComponent();
			// mReport points to this same instance; reading options through it or through this
			// gives the same values.
			mReport = this;
		}

		public virtual Bitmap SymbolKlein
		{
			get { return Properties.Resources.bericht_projekt_16; }
		}

		public virtual Bitmap SymbolGross
		{
			get { return Properties.Resources.bericht_projekt_32; }
		}

		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		public void ExportiereInExcel()
		{
		}

		/// <summary>
		/// Public and writable. SetzeDatenquelle and the report start read options and criteria
		/// through it, so assigning another report here would make them read that report's values.
		/// </summary>
		public B1003_Arbeitsübersicht_Projekte mReport;
		/// <summary>
		/// Null until ErzeugeDecorator runs; only Initialisiere checks for that.
		/// </summary>
		protected BerichtDecorator mDecorator;
		public Common.Interfaces.IBerichtDecorator Decorator
		{
			get { return this.mDecorator; }
		}

		public Common.Interfaces.IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			// Each call replaces the decorator, so criteria held by the earlier one are no longer
			// seen by this report.
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}
		public virtual void Initialisiere()
		{
			// The decorator is created by ErzeugeDecorator; initialising without it fails here
			// instead of with a null reference later.
			if (this.mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}			
			
			this.mDecorator.Initialisiere(this);
		}
		
		/// <summary> Neuinitialisierung
		/// </summary>
		public void ReInitialisiere()
		{
			// Uses the decorator without a check, so ErzeugeDecorator must have run first.
			mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// Accepts every set of criteria without inspecting it, the same as PrüfeBerechtigung
		/// below.
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// The getter returns null whenever DataSource is not an IList, for example after a single
		/// object was passed to SetzeDatenquelle&lt;T&gt;(T).
		/// </summary>
		public IList DatenQuelle
		{
			get { return this.DataSource as IList; }
			set { this.DataSource = value; }
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			// Direkte Zuweisung der Daten, modul ist nicht zuständig für Datenbeschaffung!!!
			this.DataSource = pElement;
		}

		/// <summary>
		/// Both generic overloads assign DataSource in the same way. For a
		/// List&lt;BerichtsDaten&gt; argument C# picks the single-element overload, because an
		/// identity conversion beats the conversion to IList, and the result is the same.
		/// </summary>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			// Direkte Zuweisung der Daten, modul ist nicht zuständig für Datenbeschaffung!!!
			this.DataSource = pElemente;
		}		

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;

			// Options absent from the filter criteria keep their current values, by default
			// alphabetical and no extra grouping. The options must be read before the data is
			// built, because grouping and order depend on them.
			if (this.mReport.Decorator.Filterkriterien.ContainsKey(FilterkriteriumArt.BerichtOptionSortieren))
			{
				var lFilter = this.mReport.Decorator.Filterkriterien[FilterkriteriumArt.BerichtOptionSortieren];
				// The stored number is cast to the sort enum unchecked; a value matching neither
				// case leaves the grouped rows in the order they were produced.
				this.BerichtFilterOptionSortiertNach = (BerichtSortierung.Konstanten)lFilter.Zahl;
			}

			if (this.mReport.Decorator.Filterkriterien.ContainsKey(FilterkriteriumArt.BerichtOptionGruppiertNachProjektgruppen))
			{
				var lFilter = this.mReport.Decorator.Filterkriterien[FilterkriteriumArt.BerichtOptionGruppiertNachProjektgruppen];
				// JaNein is copied whether it is true or false, so the criteria can also switch
				// off an option that was set earlier.
				this.BerichtFilterOptionGruppiertNachProjektgruppen = lFilter.JaNein;
			}

			if (this.mReport.Decorator.Filterkriterien.ContainsKey(FilterkriteriumArt.BerichtOptionGruppiertNachMitarbeiter))
			{
				var lFilter = this.mReport.Decorator.Filterkriterien[FilterkriteriumArt.BerichtOptionGruppiertNachMitarbeiter];
				this.BerichtFilterOptionGruppiertNachMitarbeiter = lFilter.JaNein;
			}

			// The time entries come from the decorator's context and filter criteria that were
			// assigned just above.
			List<TTimeService> lZeiteinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.KEINE);

			// The rows depend on the three options read just above.
			List<BerichtsDaten> lBerichtsdaten = this.ErzeugeBerichtsdaten(lZeiteinträge);
			
			// Direkte Zuweisung der Daten, modul ist nicht zuständig für Datenbeschaffung!!!
			this.SetzeDatenquelle(lBerichtsdaten);
		}

		/// <summary>
		/// Grouping, summing and sorting are built as deferred LINQ and run only at the ToList at
		/// the end. Constructor failures, such as the Substring cut, therefore surface there. Empty
		/// input yields an empty list.
		/// </summary>
		private List<BerichtsDaten> ErzeugeBerichtsdaten(List<TTimeService> pZeiteinträge)
		{
			IEnumerable<BerichtsDaten> lEnumerable;
			
			// With employee grouping, rows are keyed by customer, project, employee and activity,
			// so one activity booked by three employees yields three rows. Without it, all entries
			// of one activity are summed into one row regardless of employee.
			if (this.BerichtFilterOptionGruppiertNachMitarbeiter)
			{
				// The anonymous key compares member by member with each value's own Equals.
				// Summing long values through Enumerable.Sum is checked, so an overflowing total
				// throws OverflowException.
				lEnumerable = 
					from lZeiteintrag in pZeiteinträge
					group lZeiteintrag by new {lZeiteintrag.Kunde, lZeiteintrag.TProject, lZeiteintrag.TEmployee, lZeiteintrag.TActivity} into lGruppierteListe
					select new BerichtsDaten(lGruppierteListe.Key.TEmployee, lGruppierteListe.Key.TActivity, lGruppierteListe.Sum(x => x.LDuration), this.BerichtFilterOptionGruppiertNachProjektgruppen);
			}
			else
			{
				// Example: entries of employee A on activity X with 30 and 45 and of employee B on
				// X with 60 give rows A/X 75 and B/X 60 with employee grouping, or one row X 135
				// without it.
				lEnumerable = 
					from lZeiteintrag in pZeiteinträge
					group lZeiteintrag by new {lZeiteintrag.TActivity} into lGruppierteListe
					select new BerichtsDaten(lGruppierteListe.Key.TActivity, lGruppierteListe.Sum(x => x.LDuration), this.BerichtFilterOptionGruppiertNachProjektgruppen);
			}
			
			// OrderBy is stable, so rows that tie on every key keep the order in which the
			// grouping produced them.
			switch (this.BerichtFilterOptionSortiertNach)
			{
				case BerichtSortierung.Konstanten.Alphabetisch:
					// Names sort first and IDs break ties, so two customers, projects or
					// activities with the same name stay apart and each gets its own group header,
					// which groups by ID. Duration descending only orders rows that tie on every
					// other key.
					lEnumerable = 
						from lDatensatz in lEnumerable 
						orderby lDatensatz.Kunde, lDatensatz.KundeID, lDatensatz.Projekt, lDatensatz.ProjektID, lDatensatz.ErsteProjektgruppe, lDatensatz.ErsteProjektgruppeID, lDatensatz.Mitarbeiter, lDatensatz.MitarbeiterID, lDatensatz.Tätigkeit, lDatensatz.TätigkeitID, lDatensatz.Dauer descending
						select lDatensatz;
					break;
				
				case BerichtSortierung.Konstanten.NachDauer:
					// Same keys as the alphabetical order, but duration descending comes before
					// the activity name, so within each customer, project, group and employee the
					// longest activities come first.
					lEnumerable = 
						from lDatensatz in lEnumerable 
						orderby lDatensatz.Kunde, lDatensatz.KundeID, lDatensatz.Projekt, lDatensatz.ProjektID, lDatensatz.ErsteProjektgruppe, lDatensatz.ErsteProjektgruppeID, lDatensatz.Mitarbeiter, lDatensatz.MitarbeiterID, lDatensatz.Dauer descending, lDatensatz.Tätigkeit, lDatensatz.TätigkeitID
						select lDatensatz;
					break;
			}
			
			// Executes the whole query: the grouping, the row constructors and the sort run here.
			return lEnumerable.ToList();
		}

		/// <summary> Liefert, ob der Bericht für den angegebenen Objekttyp aufrufbar ist.
		/// </summary>
		/// <param name="pObjektTyp">Der Objekttyp, auf den geprüft wird.</param>
		/// <returns>Wahr, wenn der Bericht für den Objekttyp aufrufbar ist.</returns>
		public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// Compares exact types, so a subclass of TEmployee or TDepartment gives false.
			return typeof(TEmployee).Equals(pObjektTyp) || typeof(TDepartment).Equals(pObjektTyp);
		}

		/// <summary>Fordert den Bericht auf festzustellen, ob seine Vorschaufunktion
		/// für die aktuellen Daten sinnvoll verfügbar ist.
		/// </summary>
		public bool IstVorschauVerfügbar        // IBericht.IstVorschauVerfügbar
		{
			get { return true; }
		}

		/// <summary>Fordert den Bericht auf festzustellen, ob er es zulässt, dass
		/// seine Layouts mit den Befehlen des Kontextmenüs "Layout importieren und exportieren" verwaltet
		/// (importiert und exportiert) werden darf.
		/// </summary>
		public bool LayoutImportExportMöglich      // IBericht.LayoutImportExportMöglich
		{
			get { return true; }
		}

		/// <summary>Liefert, ob der Bericht ein Hauptbericht ist.
		/// </summary>
		public bool IstHauptbericht
		{
			get { return true; }
		}

		/// <summary>
		/// The row type whose property names the DataField strings refer to; the base type is the
		/// same.
		/// </summary>
		public Type DatenquelleTyp
		{
			get { return typeof(BerichtsDaten); }
		}
		
		public Type DatenquelleTypBasis
		{
			get { return this.DatenquelleTyp; }
		}

		/// <summary>Zeigt das Vorschaufenster mit dem Bericht an.
		/// </summary>
		/// <param name="pVorschaufenster">Vorschaufenster, in dem er angezeigt werden soll.</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Starts from an empty set of criteria, which the other overload then fills with its
			// defaults.
			ZeigeAnMitFilter(pVorschaufenster, new Common.Filterkriterien());
		}
		
		/// <summary>
		/// Taken by ref, so an override can replace the criteria object, and ZeigeAnMitFilter then
		/// hands the replacement to the decorator.
		/// </summary>
		protected virtual void ErgänzeFilterkriterienVorgaben(ref Common.Filterkriterien pFilterkriterien)
		{
			if (pFilterkriterien != null)
			{
				pFilterkriterien.FügeHinzu(FilterkriteriumArt.BerichtMitarbeiter, new TFilterkriterium(this.mDecorator.Kontext.AngemeldeterBenutzer.ID));
				pFilterkriterien.FügeHinzu(FilterkriteriumArt.BerichtZeitraumVon, new TFilterkriterium(DateTime.Today.ErsterTagDesMonats()));
				pFilterkriterien.FügeHinzu(FilterkriteriumArt.BerichtZeitraumBis, new TFilterkriterium(DateTime.Today));		
			}	
		}

		/// <summary> Zeigt das Vorschaufenster mit dem Bericht an.
		/// </summary>
		/// <param name="pVorschaufenster">Vorschaufenster, in dem er angezeigt werden soll.</param>
		/// <param name="pFilterkriterien">Filterkriterien.</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Common.Filterkriterien pFilterkriterien)
		{
			// Defaults for the logged-in employee and the range from the first of the current
			// month to today are added before the dialog sees the criteria. With null criteria
			// nothing is added.
			this.ErgänzeFilterkriterienVorgaben(ref pFilterkriterien);
			// The decorator and the filter control logic below share this same criteria object.
			this.mDecorator.Filterkriterien = pFilterkriterien;
			// The using block disposes the dialog once ShowDialog returns.
			using (FilterDialogBasis lFilterForm = new FilterDialogB1003())
			{
				lFilterForm.Bericht = this;
				lFilterForm.Vorschaufenster = pVorschaufenster;
				IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(this.mDecorator.Kontext, lFilterForm.FilterControls, this.mDecorator.Filterkriterien);
				lFilterForm.FilterControlsLogik = lFilterControlsLogik;
				
				// Built anew on each call. The numbers are the enum values that SetzeDatenquelle
				// casts back from the sort criterion.
				List<BerichtSortierung> lSortierungsListe = new List<BerichtSortierung>();
				
				// French gets fixed sort labels here; every other language takes the labels from
				// the sort constants.
				if (this.mDecorator.KulturAdapter.Sprache == Konstanten.Sprachen.Französisch)
				{
					lSortierungsListe.Add(new BerichtSortierung("Alphabétique", (int)BerichtSortierung.Konstanten.Alphabetisch));
					lSortierungsListe.Add(new BerichtSortierung("Durée", (int)BerichtSortierung.Konstanten.NachDauer));
				}
				else
				{
					lSortierungsListe.Add(new BerichtSortierung(BerichtSortierung.Konstanten.Alphabetisch));
					lSortierungsListe.Add(new BerichtSortierung(BerichtSortierung.Konstanten.NachDauer));
				}
				
				((FilterControlComboBox)lFilterForm[FilterkriteriumArt.BerichtOptionSortieren])._Datenquelle = lSortierungsListe;
				
				// Fills the filter controls, including the sort list just assigned, before the
				// dialog is shown.
				lFilterForm.LadeDaten();
				// The dialog is disposed when it closes, so everything needed for the preview must
				// happen while it is shown.
				lFilterForm.ShowDialog();
			}
		}

		/// <summary>Fordert den Bericht auf festzustellen, ob er auch noch mit den gegebenen Filterkriterien
		/// verfügbar gemacht werden darf. Dies kann gerade bei der TimeService-Produktvariante nützlich sein.
		/// </summary>
		/// <returns>True, wenn die aktuell eingestellte Filterung gedruckt werden kann.</returns>
		public bool IstFürProgammVarianteVerfügbar
		{
			get
			{
				// True only for these two product variants.
				return this.mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVarianten.LeistungserfassungNurEigeneDaten
					|| this.mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVarianten.LeistungserfassungIntern;
			}
		}
		
		/// <summary> Prüft, ob der angemeldete Benutzer diesen Bericht ausdrucken oder anzeigen darf.
		/// </summary>
		public virtual bool HatBenutzerGenügendRechte
		{
			get { return true; }
		}

		/// <summary> Stellt fest, ob der angemeldete Benutzer die Daten von anderen Mitarbeitern ansehen darf.
		/// </summary>
		protected virtual bool DarfDatenAndererMitarbeiterSehen
		{
			// Reads the logged-in user's right to read other people's data and needs the
			// decorator.
			get { return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten; }
		}

		/// <summary> Liefert den Typ des Berichtes.
		/// </summary>
		/// <value>Ein Typ gemäss Aufzählung BerichtTyp.</value>
		/// <returns>Der Berichtstyp.</returns>
		public BerichtTyp Typ
		{
			// Returns a new BerichtTyp on each call.
			get { return new BerichtTyp(BerichtTyp.Konstanten.TAIP); }
		}

		public bool IstIndividuell
		{
			get { return true; }
		}

		//--->
		// Berichtsereignisse
		//--->

		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			// Clears the decorator's current row at the start of every run.
			mDecorator.AktuellerDatensatz = null;

			// The section and control are passed by name, so the Name values set in
			// InitializeComponent must stay unchanged.
			mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
			mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
			
			// Header visibility follows the options read from the filter criteria, so
			// SetzeDatenquelle must run before the report starts.
			GruppierungKopfProjektgruppe.Visible = this.mReport.BerichtFilterOptionGruppiertNachProjektgruppen;
			GruppierungKopfMitarbeiter.Visible = this.mReport.BerichtFilterOptionGruppiertNachMitarbeiter;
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

		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// Row fetching during the run is handled entirely by the decorator.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{

		}

		/// <summary>
		/// Explicit implementations, so calls through IBericht reach SectionReport.Run.
		/// </summary>
		void IBericht.Run()
		{
			base.Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}

		/// <summary>
		/// Only forwards to the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}		

		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		/// <summary>
		/// BerichtKopf and mKundenlogo are looked up by name at report start to set the logo.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		/// <summary>
		/// SeitenFuss and mLabelFuss are looked up by name at report start to set the footer text.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerwendet;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauer;
		/// <summary>
		/// Groups on ErsteProjektgruppeID; its visibility is set at each report start.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppierungKopfProjektgruppe;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektgruppe;
		/// <summary>
		/// Starts hidden and is never shown by the event handlers.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppierungFussProjektgruppe;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeGruppe;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterKunde;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppierungKopfKunde;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppierungFussKunde;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppierungKopfProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppierungFussProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeKunde;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeProjekt;
		/// <summary>
		/// Groups on MitarbeiterID; its visibility is set at each report start.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppierungKopfMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppierungFussMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschrift;

		/// <summary>
		/// Creates the controls, binds the text boxes and group headers to BerichtsDaten
		/// properties, and takes sizes, texts and the script from resources. The group headers nest
		/// in the order they are added: customer, project, project group, employee.
		/// ErzeugeBerichtsdaten sorts in that same order, so each group appears once. The column
		/// heading group has no DataField and repeats on every page.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1003_Arbeitsübersicht_Projekte));
			this.mTextBoxDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelTitelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxFilterKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelVerwendet = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxProjektgruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSummeGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSummeKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSummeMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelSpaltenüberschrift = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppierungKopfProjektgruppe = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppierungFussProjektgruppe = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppierungKopfKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppierungFussKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppierungKopfProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppierungFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppierungKopfMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppierungFussMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelVerwendet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektgruppe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeGruppe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschrift)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mTextBoxDauer
			// 
			this.mTextBoxDauer.CanShrink = true;
			this.mTextBoxDauer.DataField = "Dauer";
			resources.ApplyResources(this.mTextBoxDauer, "mTextBoxDauer");
			this.mTextBoxDauer.Name = "mTextBoxDauer";
			// 
			// mTextBoxTätigkeit
			// 
			this.mTextBoxTätigkeit.CanShrink = true;
			this.mTextBoxTätigkeit.DataField = "Tätigkeit";
			resources.ApplyResources(this.mTextBoxTätigkeit, "mTextBoxTätigkeit");
			this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
			// 
			// mKundenlogo
			// 
			resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
			this.mKundenlogo.ImageBytes = null;
			this.mKundenlogo.Name = "mKundenlogo";
			this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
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
			this.mLineBerichtKopf.X2 = 6.596851F;
			this.mLineBerichtKopf.Y1 = 1.407874F;
			this.mLineBerichtKopf.Y2 = 1.407874F;
			// 
			// mLabelTitelZeitraum
			// 
			resources.ApplyResources(this.mLabelTitelZeitraum, "mLabelTitelZeitraum");
			this.mLabelTitelZeitraum.Name = "mLabelTitelZeitraum";
			// 
			// mTextBoxZeitraum
			// 
			resources.ApplyResources(this.mTextBoxZeitraum, "mTextBoxZeitraum");
			this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
			// 
			// mLabelKunde
			// 
			resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
			this.mLabelKunde.Name = "mLabelKunde";
			// 
			// mTextBoxFilterKunde
			// 
			resources.ApplyResources(this.mTextBoxFilterKunde, "mTextBoxFilterKunde");
			this.mTextBoxFilterKunde.Name = "mTextBoxFilterKunde";
			// 
			// mLabelTotal
			// 
			resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
			this.mLabelTotal.Name = "mLabelTotal";
			// 
			// mTextBoxSummeTotal
			// 
			this.mTextBoxSummeTotal.CanShrink = true;
			resources.ApplyResources(this.mTextBoxSummeTotal, "mTextBoxSummeTotal");
			this.mTextBoxSummeTotal.Name = "mTextBoxSummeTotal";
			// 
			// mLineTotal1
			// 
			resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
			this.mLineTotal1.LineWeight = 1F;
			this.mLineTotal1.Name = "mLineTotal1";
			this.mLineTotal1.X1 = 0F;
			this.mLineTotal1.X2 = 6.692914F;
			this.mLineTotal1.Y1 = 0F;
			this.mLineTotal1.Y2 = 0F;
			// 
			// mLineTotal2
			// 
			resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
			this.mLineTotal2.LineWeight = 1F;
			this.mLineTotal2.Name = "mLineTotal2";
			this.mLineTotal2.X1 = 0F;
			this.mLineTotal2.X2 = 6.692914F;
			this.mLineTotal2.Y1 = 0.2F;
			this.mLineTotal2.Y2 = 0.2F;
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
			this.mLineSeitenFuss.X2 = 6.692914F;
			this.mLineSeitenFuss.Y1 = 0.06259843F;
			this.mLineSeitenFuss.Y2 = 0.06259843F;
			// 
			// mLabelVerwendet
			// 
			resources.ApplyResources(this.mLabelVerwendet, "mLabelVerwendet");
			this.mLabelVerwendet.Name = "mLabelVerwendet";
			// 
			// mLineSpaltenüberschriften
			// 
			resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
			this.mLineSpaltenüberschriften.LineWeight = 1F;
			this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
			this.mLineSpaltenüberschriften.X1 = 0F;
			this.mLineSpaltenüberschriften.X2 = 6.692914F;
			this.mLineSpaltenüberschriften.Y1 = 0.2625985F;
			this.mLineSpaltenüberschriften.Y2 = 0.2625985F;
			// 
			// mTextBoxProjektgruppe
			// 
			this.mTextBoxProjektgruppe.CanShrink = true;
			resources.ApplyResources(this.mTextBoxProjektgruppe, "mTextBoxProjektgruppe");
			this.mTextBoxProjektgruppe.DataField = "ErsteProjektgruppe";
			this.mTextBoxProjektgruppe.Name = "mTextBoxProjektgruppe";
			// 
			// mTextBoxSummeGruppe
			// 
			this.mTextBoxSummeGruppe.CanShrink = true;
			resources.ApplyResources(this.mTextBoxSummeGruppe, "mTextBoxSummeGruppe");
			this.mTextBoxSummeGruppe.Name = "mTextBoxSummeGruppe";
			// 
			// mTextBoxKunde
			// 
			this.mTextBoxKunde.CanShrink = true;
			resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
			this.mTextBoxKunde.DataField = "Kunde";
			this.mTextBoxKunde.Name = "mTextBoxKunde";
			// 
			// mTextBoxProjekt
			// 
			this.mTextBoxProjekt.CanShrink = true;
			resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
			this.mTextBoxProjekt.DataField = "Projekt";
			this.mTextBoxProjekt.Name = "mTextBoxProjekt";
			// 
			// mTextBoxSummeKunde
			// 
			this.mTextBoxSummeKunde.CanShrink = true;
			resources.ApplyResources(this.mTextBoxSummeKunde, "mTextBoxSummeKunde");
			this.mTextBoxSummeKunde.Name = "mTextBoxSummeKunde";
			// 
			// mTextBoxSummeProjekt
			// 
			this.mTextBoxSummeProjekt.CanShrink = true;
			resources.ApplyResources(this.mTextBoxSummeProjekt, "mTextBoxSummeProjekt");
			this.mTextBoxSummeProjekt.Name = "mTextBoxSummeProjekt";
			// 
			// mTextBoxMitarbeiter
			// 
			this.mTextBoxMitarbeiter.CanShrink = true;
			resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
			this.mTextBoxMitarbeiter.DataField = "Mitarbeiter";
			this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
			// 
			// mTextBoxSummeMitarbeiter
			// 
			this.mTextBoxSummeMitarbeiter.CanShrink = true;
			resources.ApplyResources(this.mTextBoxSummeMitarbeiter, "mTextBoxSummeMitarbeiter");
			this.mTextBoxSummeMitarbeiter.Name = "mTextBoxSummeMitarbeiter";
			// 
			// mLabelSpaltenüberschrift
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschrift, "mLabelSpaltenüberschrift");
			this.mLabelSpaltenüberschrift.Name = "mLabelSpaltenüberschrift";
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mTextBoxDauer,
				this.mTextBoxTätigkeit});
			this.Detail.Height = 0.2632874F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mKundenlogo,
				this.mLabelReportTitel,
				this.mLineBerichtKopf,
				this.mLabelTitelZeitraum,
				this.mTextBoxZeitraum,
				this.mLabelKunde,
				this.mTextBoxFilterKunde});
			this.BerichtKopf.Height = 1.491437F;
			this.BerichtKopf.Name = "BerichtKopf";
			// 
			// BerichtFuss
			// 
			this.BerichtFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mLabelTotal,
				this.mTextBoxSummeTotal,
				this.mLineTotal1,
				this.mLineTotal2});
			this.BerichtFuss.Height = 0.3958333F;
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
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mLabelVerwendet,
				this.mLineSpaltenüberschriften,
				this.mLabelSpaltenüberschrift});
			this.GruppenKopfSpaltenüberschriften.Height = 0.3541665F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.Height = 0F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// GruppierungKopfProjektgruppe
			// 
			this.GruppierungKopfProjektgruppe.CanShrink = true;
			this.GruppierungKopfProjektgruppe.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mTextBoxProjektgruppe,
				this.mTextBoxSummeGruppe});
			this.GruppierungKopfProjektgruppe.DataField = "ErsteProjektgruppeID";
			this.GruppierungKopfProjektgruppe.Height = 0.2916667F;
			this.GruppierungKopfProjektgruppe.Name = "GruppierungKopfProjektgruppe";
			// 
			// GruppierungFussProjektgruppe
			// 
			this.GruppierungFussProjektgruppe.CanShrink = true;
			this.GruppierungFussProjektgruppe.Height = 0.07291666F;
			this.GruppierungFussProjektgruppe.Name = "GruppierungFussProjektgruppe";
			this.GruppierungFussProjektgruppe.Visible = false;
			// 
			// GruppierungKopfKunde
			// 
			this.GruppierungKopfKunde.BackColor = System.Drawing.Color.Gainsboro;
			this.GruppierungKopfKunde.CanShrink = true;
			this.GruppierungKopfKunde.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mTextBoxKunde,
				this.mTextBoxSummeKunde});
			this.GruppierungKopfKunde.DataField = "KundeID";
			this.GruppierungKopfKunde.Height = 0.2917323F;
			this.GruppierungKopfKunde.Name = "GruppierungKopfKunde";
			// 
			// GruppierungFussKunde
			// 
			this.GruppierungFussKunde.CanShrink = true;
			this.GruppierungFussKunde.Height = 0F;
			this.GruppierungFussKunde.Name = "GruppierungFussKunde";
			// 
			// GruppierungKopfProjekt
			// 
			this.GruppierungKopfProjekt.CanShrink = true;
			this.GruppierungKopfProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mTextBoxProjekt,
				this.mTextBoxSummeProjekt});
			this.GruppierungKopfProjekt.DataField = "ProjektID";
			this.GruppierungKopfProjekt.Name = "GruppierungKopfProjekt";
			// 
			// GruppierungFussProjekt
			// 
			this.GruppierungFussProjekt.Height = 0.1041667F;
			this.GruppierungFussProjekt.Name = "GruppierungFussProjekt";
			// 
			// GruppierungKopfMitarbeiter
			// 
			this.GruppierungKopfMitarbeiter.CanShrink = true;
			this.GruppierungKopfMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mTextBoxMitarbeiter,
				this.mTextBoxSummeMitarbeiter});
			this.GruppierungKopfMitarbeiter.DataField = "MitarbeiterID";
			this.GruppierungKopfMitarbeiter.Name = "GruppierungKopfMitarbeiter";
			// 
			// GruppierungFussMitarbeiter
			// 
			this.GruppierungFussMitarbeiter.CanShrink = true;
			this.GruppierungFussMitarbeiter.Height = 0.07291667F;
			this.GruppierungFussMitarbeiter.Name = "GruppierungFussMitarbeiter";
			// 
			// B1003_Arbeitsübersicht_Projekte
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 7.4595F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.GruppierungKopfKunde);
			this.Sections.Add(this.GruppierungKopfProjekt);
			this.Sections.Add(this.GruppierungKopfProjektgruppe);
			this.Sections.Add(this.GruppierungKopfMitarbeiter);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppierungFussMitarbeiter);
			this.Sections.Add(this.GruppierungFussProjektgruppe);
			this.Sections.Add(this.GruppierungFussProjekt);
			this.Sections.Add(this.GruppierungFussKunde);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelVerwendet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektgruppe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeGruppe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschrift)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
