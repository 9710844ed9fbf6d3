/*
 * Builds a sub-report of worked and billable time per activity designation.
 * SetzeDatenquelle(Filterkriterien) stores the criteria on the decorator and reads the grouping,
 * summation and sort modes from them. ErzeugeBerichtsdaten then loads the matching time entries
 * and wraps each in a Tätigkeitsdaten row. It merges rows by designation, optionally keyed by sort
 * index and by a group object such as employee or cost center, then sums times and amounts and
 * orders the result. While the report renders, the decorator supplies each row as the current
 * record; the detail event adds it to a group and a grand-total accumulator, and the footer events
 * write those sums. ErzeugeDecorator must run before Initialisiere, SetzeDatenquelle and
 * rendering; a direct call to ZeigeAnMitFilter only shows an info message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
    /// Zusammenfassung für B0016_01_ZeitGeleistetVerrechenbarProTätigkeit.
    /// </summary>
    public class B0016_01_ZeitGeleistetVerrechenbarProTätigkeit : SectionReport, IBericht, IBerichtEreignisse
    {
		#region GENERIERTER DESIGNERCODE FÜR SERIELLISIERUNG

        // Felder für die Designersteuerung
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		/// <summary>
		/// Section with the column captions; its RepeatStyle is OnPage and OnColumn, so the
		/// captions are printed again on every page and column.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		/// <summary>
		/// Section after all rows. The grand-total event writes the time totals, the averages and
		/// both note texts into it.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBezeichnung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit;
		/// <summary>
		/// Breaks on each row's GruppeID field and prints the Gruppe text. Report start hides it
		/// when GruppierungNach is tKeineGruppierung.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppierungKopf;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextGruppe;
		/// <summary>
		/// Group footer, filled from mSummeGruppe by BerichtEreignis_GruppierungFuss_Format and
		/// hidden together with the group header when there is no grouping.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppierungFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSubtotal1;
		/// <summary>
		/// Bound to the row's Aufwand field through DataField; no event method writes it, so it
		/// shows the bound value as it is.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwand;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragNetto;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechenbar;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGeleistet;
		/// <summary>
		/// Has a group SubTotal summary on ZeitGeleistetInSekunden in the designer, but the group
		/// footer event also sets its text from mSummeGruppe.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeGeleistet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeVerrechenbar;
		/// <summary>
		/// No event writes this box, so it shows the report engine's SubTotal of ErtragNetto, which
		/// restarts with each group.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeErtragNetto;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeAufwand;
		/// <summary>
		/// Not written by any event method. It shows the engine's GrandTotal of the bound Aufwand
		/// field over all rows, unlike the time totals, which come from mSummeTotal.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeAufwand;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeErtragNetto;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeVerrechenbar;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeGeleistet;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalGruppe;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSubtotal2;
		/// <summary>
		/// Bound to SortierIndex. That value is filled only by the row constructors that take a
		/// sort index, which are the tSummierungLSortIndex branches.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSortierIndex;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftSortierung;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTätigkeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAufwand;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftIntSatz;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftExtSatz;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftGeleisteteZeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDauer;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVerrechenbareZeitProzent;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErtrag;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVerrechenbareZeitSatz;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVerrechenbareZeit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIntSatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxExtSatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeExtSatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeIntSatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeExtSatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeIntSatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechenbarSatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechenbarProzent;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeVerrechenbarSatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeVerrechenbarProzent;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeVerrechenbarSatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenSummeVerrechenbarProzent;
		/// <summary>
		/// Caption above the two note boxes in the grand-total footer.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelHinweise;
		/// <summary>
		/// Text set in the grand-total event from the localized note string; it has no data
		/// binding.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisProzentwerte;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisVerrechenbareZeit;

		#region Felder
		/// <summary>
		/// Grouping mode. It decides which object joins the designation in the group key, and at
		/// report start whether the group header and footer are visible. It starts at the enum's
		/// default value unless the criteria set it.
		/// </summary>
		public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtGruppierung.Konstanten GruppierungNach;
		/// <summary>
		/// Summation mode. The default tSummierung merges rows by designation only;
		/// tSummierungLSortIndex also separates rows by sort index.
		/// </summary>
		public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtSummierung.Konstanten SummierungAufgrund = Daten.BerichtSummierung.Konstanten.tSummierung;
		/// <summary>
		/// Sort mode. The default Bezeichnung is not one of the cases in ErzeugeBerichtsdaten's
		/// sort switch, so when the criteria set no sort, no ordering step runs on the grouped
		/// rows.
		/// </summary>
		public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtSortierung.Konstanten SortiertNach = Daten.BerichtSortierung.Konstanten.Bezeichnung;

		/// <summary>
		/// Self-reference used by the data and event methods; always equals this instance, set in
		/// the constructor.
		/// </summary>
		public B0016_01_ZeitGeleistetVerrechenbarProTätigkeit mReport;
		/// <summary>
		/// Null until ErzeugeDecorator runs. It then carries the context, the filter criteria, the
		/// currency converter and the current record that the event methods read.
		/// </summary>
		protected BerichtDecorator mDecorator;

		/// <summary>
		/// Running grand total built row by row in the detail event; reset only at report start, so
		/// it spans all groups.
		/// </summary>
		private Tätigkeitsdaten mSummeTotal = new Tätigkeitsdaten();
		/// <summary>
		/// Running subtotal for the current group; reset at report start and again after each group
		/// footer is written.
		/// </summary>
		private Tätigkeitsdaten mSummeGruppe = new Tätigkeitsdaten();


		#endregion

		#endregion

		//------------------------------------------------------------------------------
		public B0016_01_ZeitGeleistetVerrechenbarProTätigkeit()
        {
            // Benötigt für die Unterstützung des Designers
            InitializeComponent();

			// Must run after InitializeComponent; SetzeDatenquelle and the event handlers read the
			// decorator through this field.
			mReport = this;
        }

		//------------------------------------------------------------------------------
		#region IBericht-Members

		//-----------------------------------------------------
		public Bitmap SymbolKlein
		{
			get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_16; }
		}

		//-----------------------------------------------------
		public Bitmap SymbolGross
		{
			get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_32; }
		}

		//--------------------------------------------------
		public bool ExcelExportIstMöglich
		{
			// Always false, so callers that check this flag do not offer an Excel export for this
			// report.
			get { return false; }
		}

		//-------------------------------------------------------------------------
		public void ExportiereInExcel()
		{
			throw new NotImplementedException();
		}

		//-----------------------------------------------------
		public IBerichtDecorator Decorator
		{
			// Returns null before ErzeugeDecorator has been called; SetzeDatenquelle and all event
			// handlers go through this decorator.
			get { return mDecorator; }
		}


		//--------------------------------------------------
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			// Each call replaces the decorator. Criteria or a current record stored on an earlier
			// one are no longer seen by this report.
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

			return mDecorator;
		}


		//--------------------------------------------------
		public void Initialisiere()
		{
			if (mDecorator == null)
			{
				// Initialisiere requires ErzeugeDecorator to have been called first, because every
				// later step goes through the decorator.
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}

			// The decorator gets this report instance so that its own initialisation works on this
			// report's sections and controls.
			mDecorator.Initialisiere(this);		
		}

		//--------------------------------------------------
		public void ReInitialisiere()
		{
			// Unlike Initialisiere there is no null check here, so calling this before
			// ErzeugeDecorator throws a NullReferenceException.
			mDecorator.Reinitialisiere();
		}

		//--------------------------------------------------
		/// <summary>
		/// ruft Methode auf, um Filterkriterien zu prüfen
		/// </summary>
		/// <param name="pFilterkriterien">zu übergebende Filterkriterien</param>
		/// <returns>Filterkriterien Ok</returns>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{			
			// Always returns true, so every filter set passes. Absent grouping, summation or sort
			// criteria simply leave the field defaults in place.
			return true;
		}


		//--------------------------------------------------
		/// <summary>
		/// Benutzer Berechtigung aus den Filterkriterien ableiten
		/// </summary>
		/// <param name="pFilterkriterien">Filterkriterien</param>
		/// <returns>Berechtigung beim Benutzer vorhanden?</returns>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{						
			// Always true, so no filter criterion limits the user's access to this report.
			return true;
		}

		//----------------------------------------------------------------------------
		public IList DatenQuelle
		{	
			// Requires the current DataSource to be an IList of Tätigkeitsdaten; any other source
			// set through the generic setters makes this cast throw.
			get { return (IList)(IList<Tätigkeitsdaten>)(this.DataSource); }
			// The setter stores any IList without checking its element type; only the getter
			// casts.
			set { this.DataSource = value; }				
		}
				
		//----------------------------------------------------------------------------
		public void SetzeDatenquelle<T>(T pElement)
		{
			// The element is stored as the data source itself, not wrapped in a one-element list
			// as B0015_05_ProjektBudgetierung does.
			this.DataSource = pElement;
		}

		//----------------------------------------------------------------------------
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			// SetzeDatenquelle(Filterkriterien) calls this with a List<Tätigkeitsdaten>, which is
			// the element type the DatenQuelle getter expects.
			this.DataSource = pElemente;
		}
		//----------------------------------------------------------------------------
		#region Komplexer Bericht: SetzeDatenquelle
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// The filter criteria must be stored before the lookups below, because they read them
			// back through the decorator.
			mDecorator.Filterkriterien = pFilterkriterien;

			// Each of the three settings is optional; when its criterion is absent the field keeps
			// its current value, which for grouping is the enum default.
			if (mReport.Decorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Gruppierung))
			{
				// The indexer is read only after ContainsKey has confirmed the entry, so a missing
				// criterion never reaches this lookup.
				Filterkriterium lFilterkriteriumGruppierung = mReport.Decorator.Filterkriterien[FilterkriteriumArt.Gruppierung];
				// The numeric value is cast straight to the enum; a number outside the defined
				// values matches no case below and leaves the data empty.
				this.GruppierungNach = (Daten.BerichtGruppierung.Konstanten) lFilterkriteriumGruppierung.Zahl;
			}

			// As with grouping, a number that matches neither summation case leaves lDaten empty
			// in ErzeugeBerichtsdaten.
			if (mReport.Decorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Summierung))
			{
				Filterkriterium lFilterkriteriumSummierung = mReport.Decorator.Filterkriterien[FilterkriteriumArt.Summierung];
				// The number is cast straight to the enum, with no range check.
				this.SummierungAufgrund = (Daten.BerichtSummierung.Konstanten) lFilterkriteriumSummierung.Zahl;
			}

			// A sort value outside the six handled cases skips the ordering step; the rows are
			// still returned.
			if (mReport.Decorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Sortierung))
			{
				Filterkriterium lFilterkriteriumSortierung = mReport.Decorator.Filterkriterien[FilterkriteriumArt.Sortierung];
				// Cast without validation, like the two settings above.
				this.SortiertNach = (Daten.BerichtSortierung.Konstanten) lFilterkriteriumSortierung.Zahl;
			}
			// Grouping, summation and sort mode must all be set before this call, since the data
			// is built and ordered from them.
			List<Tätigkeitsdaten> lBerichtsdaten = this.ErzeugeBerichtsdaten();
			// With the explicit type argument, only the IList<T> overload applies, because a list
			// is not a Tätigkeitsdaten.
			SetzeDatenquelle<Tätigkeitsdaten>(lBerichtsdaten);
		}

		/// <summary>
		/// Builds the report rows in three steps: project the filtered time entries into rows,
		/// merge them with the GroupBy chosen by summation and grouping mode, then order them by
		/// SortiertNach. Each merged row sums six values: worked, billable and billed seconds, net
		/// and gross revenue, and expense.
		/// </summary>
		private List<Tätigkeitsdaten> ErzeugeBerichtsdaten()
		{
			// The converter and the base currency are handed to every row constructor, so all
			// summed amounts share one currency.
			IWährungsrechner lRechner = mReport.Decorator.Währungsrechner;
			// The projection is lazy, so the time entries are loaded and converted once per
			// grouping pass when a GroupBy below enumerates it.
			var lZeitDaten = BcZeiteintrag.Liefere(mDecorator.Kontext,mDecorator.Filterkriterien,IncludeTabelle.ALLE)
				.Select(lLeistung => new Tätigkeitsdaten(mDecorator.Kontext,lLeistung,mReport.Decorator.Kontext.SystemEinstellungen.Stammwährung, lRechner));

			// Stays empty when the summation or grouping mode matches no case, so the report then
			// gets no rows and the no-data event cancels it.
			IEnumerable<Tätigkeitsdaten> lDaten = new List<Tätigkeitsdaten>();

			// The outer switch picks the key shape by summation mode; the inner switches add the
			// group object.
			switch (SummierungAufgrund)
			{
				// Keys here hold no sort index, so rows with equal designation and group are
				// merged even if their sort indexes differ.
				case BerichtSummierung.Konstanten.tSummierung:
					switch (GruppierungNach)
					{
						case BerichtGruppierung.Konstanten.tKeineGruppierung:
							// Without grouping, rows are merged only by activity designation;
							// entries of different activities with the same designation end up in
							// one row.
							lDaten = lZeitDaten
								.GroupBy(lDatensatz => new {lDatensatz.Zeiteintrag.TActivity.StrDesignation,})
								.Select(lGruppe => new Tätigkeitsdaten(
									lGruppe.Key.StrDesignation,
									lGruppe.Sum(l=>l.ZeitGeleistetInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechenbarInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechnetInSekunden),
									lGruppe.Sum(l=>l.ErtragNetto),
									lGruppe.Sum(l=>l.ErtragBrutto),
									lGruppe.Sum(l=>l.Aufwand)
									));
							break;
						// Example: employee A books Design for 3600 s and Test for 1800 s, and
						// employee B books Design for 7200 s. That gives three rows: A/Design
						// 3600, A/Test 1800, B/Design 7200.
						case BerichtGruppierung.Konstanten.Mitarbeiter:
							// The key pairs the group object with the activity designation, so
							// each group gets one row per designation. The anonymous-type key
							// compares the group member by its own equality.
							lDaten = lZeitDaten
								.GroupBy(lDatensatz => new {Mitarbeiter = lDatensatz.Zeiteintrag.TEmployee,lDatensatz.Zeiteintrag.TActivity.StrDesignation })
								.Select(lGruppe => new Tätigkeitsdaten(
									lGruppe.Key.Mitarbeiter,
									lGruppe.Key.StrDesignation,
									lGruppe.Sum(l=>l.ZeitGeleistetInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechenbarInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechnetInSekunden),
									lGruppe.Sum(l=>l.ErtragNetto),
									lGruppe.Sum(l=>l.ErtragBrutto),
									lGruppe.Sum(l=>l.Aufwand)
									));
							break;
						// The organisational unit is taken from the employee on the entry
						// (TEmployee.TDepartment), not from the project.
						case BerichtGruppierung.Konstanten.Organisationseinheit:
							lDaten = lZeitDaten
								.GroupBy(lDatensatz => new {Organisationseinheit = lDatensatz.Zeiteintrag.TEmployee.TDepartment,lDatensatz.Zeiteintrag.TActivity.StrDesignation })
								.Select(lGruppe => new Tätigkeitsdaten(
									lGruppe.Key.Organisationseinheit,
									lGruppe.Key.StrDesignation,
									lGruppe.Sum(l=>l.ZeitGeleistetInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechenbarInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechnetInSekunden),
									lGruppe.Sum(l=>l.ErtragNetto),
									lGruppe.Sum(l=>l.ErtragBrutto),
									lGruppe.Sum(l=>l.Aufwand)
									));
							break;
						// The cost unit is taken from the entry's project, so entries of different
						// employees on one project land in the same group.
						case BerichtGruppierung.Konstanten.Kostenträger:
							lDaten = lZeitDaten
								.GroupBy(lDatensatz => new {Kostenträger = lDatensatz.Zeiteintrag.TProject.TCostUnit,lDatensatz.Zeiteintrag.TActivity.StrDesignation })
								.Select(lGruppe => new Tätigkeitsdaten(							
									lGruppe.Key.Kostenträger,
									lGruppe.Key.StrDesignation,
									lGruppe.Sum(l=>l.ZeitGeleistetInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechenbarInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechnetInSekunden),
									lGruppe.Sum(l=>l.ErtragNetto),
									lGruppe.Sum(l=>l.ErtragBrutto),
									lGruppe.Sum(l=>l.Aufwand)
									));
							break;
						// The project type also comes from the entry's project.
						case BerichtGruppierung.Konstanten.Projekttyp:
							lDaten = lZeitDaten
								.GroupBy(lDatensatz => new {Projekttyp = lDatensatz.Zeiteintrag.TProject.TProjectType,lDatensatz.Zeiteintrag.TActivity.StrDesignation })
								.Select(lGruppe => new Tätigkeitsdaten(
									lGruppe.Key.Projekttyp,
									lGruppe.Key.StrDesignation,
									lGruppe.Sum(l=>l.ZeitGeleistetInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechenbarInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechnetInSekunden),
									lGruppe.Sum(l=>l.ErtragNetto),
									lGruppe.Sum(l=>l.ErtragBrutto),
									lGruppe.Sum(l=>l.Aufwand)
									));
							break;
						// The cost center comes from the employee on the entry, like the
						// organisational unit.
						case BerichtGruppierung.Konstanten.Kostenstelle:
							lDaten = lZeitDaten
								.GroupBy(lDatensatz => new {Kostenstelle = lDatensatz.Zeiteintrag.TEmployee.TCostCenter,lDatensatz.Zeiteintrag.TActivity.StrDesignation })
								.Select(lGruppe => new Tätigkeitsdaten(
									lGruppe.Key.Kostenstelle,
									lGruppe.Key.StrDesignation,
									lGruppe.Sum(l=>l.ZeitGeleistetInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechenbarInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechnetInSekunden),
									lGruppe.Sum(l=>l.ErtragNetto),
									lGruppe.Sum(l=>l.ErtragBrutto),
									lGruppe.Sum(l=>l.Aufwand)
									));
							break;
						// The revenue account is read directly from the entry's TMasterAccount,
						// not through employee or project.
						case BerichtGruppierung.Konstanten.Ertragskonto:
							lDaten = lZeitDaten
								.GroupBy(lDatensatz => new {Ertragskonto = lDatensatz.Zeiteintrag.TMasterAccount,lDatensatz.Zeiteintrag.TActivity.StrDesignation })
								.Select(lGruppe => new Tätigkeitsdaten(
									lGruppe.Key.Ertragskonto,
									lGruppe.Key.StrDesignation,
									lGruppe.Sum(l=>l.ZeitGeleistetInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechenbarInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechnetInSekunden),
									lGruppe.Sum(l=>l.ErtragNetto),
									lGruppe.Sum(l=>l.ErtragBrutto),
									lGruppe.Sum(l=>l.Aufwand)
									));
							break;
					}
					// Leaves the outer switch; a grouping mode matched by no inner case keeps
					// lDaten as the empty list.
					break;
				// Same groupings as above, but the sort index is part of the key, so one
				// designation with two sort indexes gives two separate rows.
				case BerichtSummierung.Konstanten.tSummierungLSortIndex:
					switch (GruppierungNach)
					{
						case BerichtGruppierung.Konstanten.tKeineGruppierung:
							// The sort-index constructor overload is used here so that
							// SortierIndex is filled for the sort-index column and sort order.
							lDaten = lZeitDaten
								.GroupBy(lDatensatz => new {lDatensatz.Zeiteintrag.TActivity.LSortIndex, lDatensatz.Zeiteintrag.TActivity.StrDesignation,})
								.Select(lGruppe => new Tätigkeitsdaten(
									lGruppe.Key.LSortIndex,
									lGruppe.Key.StrDesignation,
									lGruppe.Sum(l=>l.ZeitGeleistetInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechenbarInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechnetInSekunden),
									lGruppe.Sum(l=>l.ErtragNetto),
									lGruppe.Sum(l=>l.ErtragBrutto),
									lGruppe.Sum(l=>l.Aufwand)
									));
							break;
						// The employee, sort index and designation all form the key. The
						// constructor takes the group object first and the sort index second.
						case BerichtGruppierung.Konstanten.Mitarbeiter:
							lDaten = lZeitDaten
								.GroupBy(lDatensatz => new {Mitarbeiter = lDatensatz.Zeiteintrag.TEmployee,lDatensatz.Zeiteintrag.TActivity.LSortIndex,lDatensatz.Zeiteintrag.TActivity.StrDesignation })
								.Select(lGruppe => new Tätigkeitsdaten(
									lGruppe.Key.Mitarbeiter,
									lGruppe.Key.LSortIndex,
									lGruppe.Key.StrDesignation,
									lGruppe.Sum(l=>l.ZeitGeleistetInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechenbarInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechnetInSekunden),
									lGruppe.Sum(l=>l.ErtragNetto),
									lGruppe.Sum(l=>l.ErtragBrutto),
									lGruppe.Sum(l=>l.Aufwand)
									));
							break;
						// Same department key as in the plain summation, with the sort index
						// added.
						case BerichtGruppierung.Konstanten.Organisationseinheit:
							lDaten = lZeitDaten
								.GroupBy(lDatensatz => new {Organisationseinheit = lDatensatz.Zeiteintrag.TEmployee.TDepartment,lDatensatz.Zeiteintrag.TActivity.LSortIndex,lDatensatz.Zeiteintrag.TActivity.StrDesignation })
								.Select(lGruppe => new Tätigkeitsdaten(
									lGruppe.Key.Organisationseinheit,
									lGruppe.Key.LSortIndex,
									lGruppe.Key.StrDesignation,
									lGruppe.Sum(l=>l.ZeitGeleistetInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechenbarInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechnetInSekunden),
									lGruppe.Sum(l=>l.ErtragNetto),
									lGruppe.Sum(l=>l.ErtragBrutto),
									lGruppe.Sum(l=>l.Aufwand)
									));
							break;
						// Same cost unit key via the project, with the sort index added.
						case BerichtGruppierung.Konstanten.Kostenträger:
							lDaten = lZeitDaten
								.GroupBy(lDatensatz => new {Kostenträger = lDatensatz.Zeiteintrag.TProject.TCostUnit,lDatensatz.Zeiteintrag.TActivity.LSortIndex,lDatensatz.Zeiteintrag.TActivity.StrDesignation })
								.Select(lGruppe => new Tätigkeitsdaten(							
									lGruppe.Key.Kostenträger,
									lGruppe.Key.LSortIndex,
									lGruppe.Key.StrDesignation,
									lGruppe.Sum(l=>l.ZeitGeleistetInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechenbarInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechnetInSekunden),
									lGruppe.Sum(l=>l.ErtragNetto),
									lGruppe.Sum(l=>l.ErtragBrutto),
									lGruppe.Sum(l=>l.Aufwand)
									));
							break;
						// Same project type key, with the sort index added.
						case BerichtGruppierung.Konstanten.Projekttyp:
							lDaten = lZeitDaten
								.GroupBy(lDatensatz => new {Projekttyp = lDatensatz.Zeiteintrag.TProject.TProjectType,lDatensatz.Zeiteintrag.TActivity.LSortIndex,lDatensatz.Zeiteintrag.TActivity.StrDesignation })
								.Select(lGruppe => new Tätigkeitsdaten(
									lGruppe.Key.Projekttyp,
									lGruppe.Key.LSortIndex,
									lGruppe.Key.StrDesignation,
									lGruppe.Sum(l=>l.ZeitGeleistetInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechenbarInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechnetInSekunden),
									lGruppe.Sum(l=>l.ErtragNetto),
									lGruppe.Sum(l=>l.ErtragBrutto),
									lGruppe.Sum(l=>l.Aufwand)
									));
							break;
						// Same cost center key via the employee, with the sort index added.
						case BerichtGruppierung.Konstanten.Kostenstelle:
							lDaten = lZeitDaten
								.GroupBy(lDatensatz => new {Kostenstelle = lDatensatz.Zeiteintrag.TEmployee.TCostCenter,lDatensatz.Zeiteintrag.TActivity.LSortIndex,lDatensatz.Zeiteintrag.TActivity.StrDesignation })
								.Select(lGruppe => new Tätigkeitsdaten(
									lGruppe.Key.Kostenstelle,
									lGruppe.Key.LSortIndex,
									lGruppe.Key.StrDesignation,
									lGruppe.Sum(l=>l.ZeitGeleistetInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechenbarInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechnetInSekunden),
									lGruppe.Sum(l=>l.ErtragNetto),
									lGruppe.Sum(l=>l.ErtragBrutto),
									lGruppe.Sum(l=>l.Aufwand)
									));
							break;
						// Same revenue account key, with the sort index added.
						case BerichtGruppierung.Konstanten.Ertragskonto:
							lDaten = lZeitDaten
								.GroupBy(lDatensatz => new {Ertragskonto = lDatensatz.Zeiteintrag.TMasterAccount,lDatensatz.Zeiteintrag.TActivity.LSortIndex,lDatensatz.Zeiteintrag.TActivity.StrDesignation })
								.Select(lGruppe => new Tätigkeitsdaten(
									lGruppe.Key.Ertragskonto,
									lGruppe.Key.LSortIndex,
									lGruppe.Key.StrDesignation,
									lGruppe.Sum(l=>l.ZeitGeleistetInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechenbarInSekunden),
									lGruppe.Sum(l=>l.ZeitVerrechnetInSekunden),
									lGruppe.Sum(l=>l.ErtragNetto),
									lGruppe.Sum(l=>l.ErtragBrutto),
									lGruppe.Sum(l=>l.Aufwand)
									));
							break;
					}
					// Leaves the outer switch; the sort below runs on whatever rows the selected
					// branch produced.
					break;
			}
			// Every sort starts with GruppeSortierung so rows of one group stay together; the
			// group header breaks on GruppeID and would split a group whose rows were scattered.
			switch (SortiertNach)
			{
				// Within a group, rows are ordered by ascending sort index and then by
				// designation. For example, indexes 2, 1, 1 with designations B, C, A come out as
				// 1 A, 1 C, 2 B.
				case Daten.BerichtSortierung.Konstanten.LSortIndex:
					lDaten = lDaten.OrderBy(lDatensatz => lDatensatz.GruppeSortierung)
						.ThenBy(lDatensatz => lDatensatz.SortierIndex)
						.ThenBy(lDatensatz => lDatensatz.Bezeichnung)
						.ThenBy(lDatensatz => lDatensatz.GruppeSortierung);
					break;
				// Sorting by designation orders the rows within each group by designation.
				case Daten.BerichtSortierung.Konstanten.StrActivityDesignation:
					lDaten = lDaten.OrderBy(lDatensatz => lDatensatz.GruppeSortierung)
						.ThenBy(lDatensatz => lDatensatz.Bezeichnung);
					break;
				case Daten.BerichtSortierung.Konstanten.ZeitGeleistetinSekunden:
					// The amount sorts are descending, so the largest value comes first in each
					// group; designation only breaks ties.
					lDaten = lDaten.OrderBy(lDatensatz => lDatensatz.GruppeSortierung)
						.ThenByDescending(lDatensatz => lDatensatz.ZeitGeleistetInSekunden)
						.ThenBy(lDatensatz => lDatensatz.Bezeichnung)
						.ThenBy(lDatensatz => lDatensatz.GruppeSortierung);
					break;
				// Ranks by billable seconds instead of worked seconds; otherwise the same as the
				// case above. Example: 7200 s, 3600 s and 5400 s in one group come out as 7200,
				// 5400, 3600.
				case Daten.BerichtSortierung.Konstanten.ZeitVerrechenbarinSekunden:
					lDaten = lDaten.OrderBy(lDatensatz => lDatensatz.GruppeSortierung)
						.ThenByDescending(lDatensatz => lDatensatz.ZeitVerrechenbarInSekunden)
						.ThenBy(lDatensatz => lDatensatz.Bezeichnung)
						.ThenBy(lDatensatz => lDatensatz.GruppeSortierung);
					break;
				// The amount is compared through its type's own ordering, largest first within
				// each group.
				case Daten.BerichtSortierung.Konstanten.ErtragNetto:
					lDaten = lDaten.OrderBy(lDatensatz => lDatensatz.GruppeSortierung)
						.ThenByDescending(lDatensatz => lDatensatz.ErtragNetto)
						.ThenBy(lDatensatz => lDatensatz.Bezeichnung)
						.ThenBy(lDatensatz => lDatensatz.GruppeSortierung);
					break;
				// Expense ranked largest first within each group, with designation breaking ties.
				case Daten.BerichtSortierung.Konstanten.Aufwand:
					lDaten = lDaten.OrderBy(lDatensatz => lDatensatz.GruppeSortierung)
						.ThenByDescending(lDatensatz => lDatensatz.Aufwand)
						.ThenBy(lDatensatz => lDatensatz.Bezeichnung)
						.ThenBy(lDatensatz => lDatensatz.GruppeSortierung);
					// Any SortiertNach not listed above, including the default Bezeichnung, falls
					// through here and leaves lDaten in its grouped order.
					break;
			}
			// Materialised here so the report reads a fixed list and the grouping query is not run
			// again on each enumeration.
			return lDaten.ToList();
		}
		#endregion

		//--------------------------------------------------
		virtual public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// Always false, so this report is never offered for a selected object; being virtual,
			// a derived class can override it.
			return false;
		}


		//--------------------------------------------------
		public bool IstVorschauVerfügbar
		{
			// No preview is offered for this report.
			get{ return false;}
		}

		//--------------------------------------------------
		public bool LayoutImportExportMöglich
		{
			// The layout of this report may be imported and exported.
			get{ return true;}
		}

		//--------------------------------------------------
		public bool IstHauptbericht
		{
			// Marks this report as a sub-report. This matches ZeigeAnMitFilter, which refuses to
			// render it on its own.
			get{ return false;}
		}

		//------------------------------------------------------------------------------
		public System.Type DatenquelleTyp
		{
			// Matches the row type that ErzeugeBerichtsdaten builds and that the DatenQuelle
			// getter casts to.
			get { return typeof(Tätigkeitsdaten); }
		}

		//------------------------------------------------------------------------------
		public System.Type DatenquelleTypBasis
		{
			// TActivity is given as base type, since every row is keyed by an activity's
			// designation.
			get { return typeof(TActivity); }
		}

		//------------------------------------------------------------------------------
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// The empty criteria have no effect, because the two-argument overload ignores them
			// and only shows the message.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		//------------------------------------------------------------------------------
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// This report only shows a message and never renders when called on its own; it has to
			// be shown as part of another report.
			Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
		}

		//------------------------------------------------------------------------------
		public bool IstFürProgammVarianteVerfügbar
		{
			// Available in every program variant.
			get { return true; }
		}

		/// <summary>
		/// Always true; being virtual, a derived report can tighten this.
		/// </summary>
		public virtual bool HatBenutzerGenügendRechte => true;

		/// <summary>
		/// den individuell abfragbaren Berichttyp liefern
		/// </summary>
		public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp Typ
		{
			// A new BerichtTyp is built on each read, with the Leistungserfassung constant.
			get { return new BerichtTyp(BerichtTyp.Konstanten.Leistungserfassung); }
		}

		/// <summary>
		/// prüft, ob der Report für Cockpits individualisierbar ist
		/// </summary>
		public bool IstIndividuell
		{
			// Not offered for individual cockpit reports.
			get { return false; }
		}

		//------------------------------------------------------------------------------
		#region IBerichtEreignisse

		//-----------------------------------------------------
		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			// Clears the current record so no row from an earlier run carries over into the first
			// detail event.
			mDecorator.AktuellerDatensatz = null;

			#region Summierungsfelder initialisieren
		
			// Both accumulators are zeroed at every report start, so running the same instance
			// again does not add to the old totals.
			mSummeGruppe.ZeitGeleistetInSekunden = 0;
			mSummeGruppe.ZeitVerrechenbarInSekunden = 0;
			mSummeGruppe.ZeitVerrechnetInSekunden = 0;
			mSummeGruppe.ErtragNetto = 0;
			mSummeGruppe.ErtragBrutto = 0;
			mSummeGruppe.Aufwand = 0;

			// mSummeTotal is zeroed only here, so the grand total spans every group of the run.
			mSummeTotal.ZeitGeleistetInSekunden = 0;
			mSummeTotal.ZeitVerrechenbarInSekunden = 0;
			mSummeTotal.ZeitVerrechnetInSekunden = 0;
			mSummeTotal.ErtragNetto = 0;
			mSummeTotal.ErtragBrutto = 0;
			mSummeTotal.Aufwand = 0;
		
			#endregion

			// Gruppierungssections einblenden / ausblenden
			mReport.Decorator.SetzeSectionSichtbar(GruppierungKopf.Name,(GruppierungNach != Daten.BerichtGruppierung.Konstanten.tKeineGruppierung));
			// Group header and footer are hidden only when there is no grouping; the group footer
			// event still runs its reset either way.
			mReport.Decorator.SetzeSectionSichtbar(GruppierungFuss.Name, (GruppierungNach != Daten.BerichtGruppierung.Konstanten.tKeineGruppierung));
		}

		//--------------------------------------------------
		public void BerichtEreignis_BerichtKopf_Format()
		{
			// hier Inhalte setzen, die nur einmal pro Bericht geschrieben werden
		}


		//--------------------------------------------------
		public void BerichtEreignis_SeitenKopf_Format()
		{
			// hier Inhalte setzen, die bei jedem Seitenaufruf einmalig geschrieben werden
		}

		//--------------------------------------------------
		public void BerichtEreignis_GruppenKopfDatum_Format()
		{
		}

		//--------------------------------------------------
		public void BerichtEreignis_DetailFormat()
		{
			// The decorator fills the current record in the fetch-data event, which must run
			// before this detail event.
			Tätigkeitsdaten lAktuelleZeile = (Tätigkeitsdaten) mDecorator.AktuellerDatensatz;

			// Aufsummieren für Gruppenfuss
			mSummeGruppe.ZeitGeleistetInSekunden += lAktuelleZeile.ZeitGeleistetInSekunden;
			// Time values are plain seconds and are added with +=. Example: rows of 5400 s and
			// 1800 s give a group sum of 7200 s.
			mSummeGruppe.ZeitVerrechenbarInSekunden += lAktuelleZeile.ZeitVerrechenbarInSekunden;
			mSummeGruppe.ZeitVerrechnetInSekunden += lAktuelleZeile.ZeitVerrechnetInSekunden;
			// Amounts are combined with Addiere rather than +, so their own addition rules apply
			// to the sums.
			mSummeGruppe.ErtragNetto = mSummeGruppe.ErtragNetto.Addiere(lAktuelleZeile.ErtragNetto);
			// Gross revenue and expense follow the same Addiere rule as net revenue.
			mSummeGruppe.ErtragBrutto = mSummeGruppe.ErtragBrutto.Addiere(lAktuelleZeile.ErtragBrutto);
			mSummeGruppe.Aufwand = mSummeGruppe.Aufwand.Addiere(lAktuelleZeile.Aufwand);

			// Aufsummieren für Total
			mSummeTotal.ZeitGeleistetInSekunden += lAktuelleZeile.ZeitGeleistetInSekunden;
			// Each row also goes into the grand total, so the grand total equals the sum of all
			// group subtotals.
			mSummeTotal.ZeitVerrechenbarInSekunden += lAktuelleZeile.ZeitVerrechenbarInSekunden;
			mSummeTotal.ZeitVerrechnetInSekunden += lAktuelleZeile.ZeitVerrechnetInSekunden;
			mSummeTotal.ErtragNetto = mSummeTotal.ErtragNetto.Addiere(lAktuelleZeile.ErtragNetto);
			mSummeTotal.ErtragBrutto = mSummeTotal.ErtragBrutto.Addiere(lAktuelleZeile.ErtragBrutto);
			mSummeTotal.Aufwand = mSummeTotal.Aufwand.Addiere(lAktuelleZeile.Aufwand);

			// The time fields are set as text from the raw seconds, so the decorator formats the
			// values instead of the bound data field.
			mDecorator.SetzeControlText(Detail.Name, mTextBoxGeleistet.Name, lAktuelleZeile.ZeitGeleistetInSekunden);
			// Only the two time boxes are written here. The other detail boxes, such as Aufwand or
			// the rates, show their bound DataField values.
			mDecorator.SetzeControlText(Detail.Name, mTextBoxVerrechenbar.Name, lAktuelleZeile.ZeitVerrechenbarInSekunden);
		}

		//--------------------------------------------------
		public void BerichtEreignis_GruppierungKopf_Format()
		{
		}

		//--------------------------------------------------
		public void BerichtEreignis_GruppierungFuss_Format()
		{
			// The averages and percentage below are read from the summed accumulator, not added up
			// per row, so they are weighted by the group's totals.
			mDecorator.SetzeControlText(GruppierungFuss.Name, mTextBoxGruppenSummeGeleistet.Name, mSummeGruppe.ZeitGeleistetInSekunden);
			// Like the worked time above, the billable seconds come from the group accumulator,
			// not from the designer's SubTotal.
			mDecorator.SetzeControlText(GruppierungFuss.Name, mTextBoxGruppenSummeVerrechenbar.Name, mSummeGruppe.ZeitVerrechenbarInSekunden);
			mDecorator.SetzeControlWert(GruppierungFuss.Name, mTextBoxGruppenSummeIntSatz.Name, mSummeGruppe.DurchschnittlicherInternerSatz);
			mDecorator.SetzeControlWert(GruppierungFuss.Name, mTextBoxGruppenSummeExtSatz.Name, mSummeGruppe.DurchschnittlicherExternerSatz);
			mDecorator.SetzeControlWert(GruppierungFuss.Name, mTextBoxGruppenSummeVerrechenbarProzent.Name, mSummeGruppe.ZeitVerrechenbarInProzent);
			mDecorator.SetzeControlWert(GruppierungFuss.Name, mTextBoxGruppenSummeVerrechenbarSatz.Name, mSummeGruppe.ZeitVerrechenbarDurchschnittlicherStundensatz);

			// Summenfelder zurücksetzen
			mSummeGruppe.ZeitGeleistetInSekunden = 0;
			// Reset right after writing, so the next group's rows start from zero. Expense and
			// revenue are reset here too, even though their group boxes show the engine's
			// SubTotal.
			mSummeGruppe.ZeitVerrechenbarInSekunden = 0;
			mSummeGruppe.ZeitVerrechnetInSekunden = 0;
			mSummeGruppe.ErtragNetto = 0;
			mSummeGruppe.ErtragBrutto = 0;
			mSummeGruppe.Aufwand = 0;
		}

		//--------------------------------------------------
		public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
		{
			// Shows the grand totals from mSummeTotal, which is never reset between groups, so it
			// covers every row of the report.
			mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxSummeGeleistet.Name, mSummeTotal.ZeitGeleistetInSekunden);
			// Written from mSummeTotal, like the worked total above.
			mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxSummeVerrechenbar.Name, mSummeTotal.ZeitVerrechenbarInSekunden);
			// The average rates come from the total accumulator's properties, not from the
			// designer's GrandTotal summary on the same field.
			mDecorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxSummeIntSatz.Name, mSummeTotal.DurchschnittlicherInternerSatz);
			mDecorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxSummeExtSatz.Name, mSummeTotal.DurchschnittlicherExternerSatz);
			mDecorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxSummeVerrechenbarProzent.Name, mSummeTotal.ZeitVerrechenbarInProzent);
			mDecorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxSummeVerrechenbarSatz.Name, mSummeTotal.ZeitVerrechenbarDurchschnittlicherStundensatz);
			// A fixed localized note with no placeholders, unlike the billable-time note below.
			mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxHinweisProzentwerte.Name, Strings.B0014_01HinweisProzentwerte);
			// The note is formatted with the base currency code, so the currency shown always
			// matches the one the amounts were converted to.
			string lHinweisVerrechenbareZeit = string.Format(Strings.B0014_01HinweisVerrechenbareZeit, mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);
			// Written last, after the totals, into the same footer section.
			mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxHinweisVerrechenbareZeit.Name, lHinweisVerrechenbareZeit);
		}

		//--------------------------------------------------
		public void BerichtEreignis_SeitenFuss_Format()
		{
			// hier Inhalte setzen, die bei jedem Seitenaufruf einmalig geschrieben werden
		}

		//--------------------------------------------------
		public void BerichtEreignis_BerichtFuss_Format()
		{
		}
 
		//--------------------------------------------------
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// The decorator advances the data source and stores the row as AktuellerDatensatz,
			// which BerichtEreignis_DetailFormat then reads.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		//--------------------------------------------------
		public void BerichtEreignis_NoData()
		{
			// With no rows the report is cancelled instead of printing empty headers and zero
			// totals.
			mDecorator.Report.Cancel();
		}

		//------------------------------------------------------------------------------
		#endregion

		#endregion

		//------------------------------------------------------------------------------
		protected override void Dispose( bool disposing )
		{
			// Adds no cleanup of its own; disposal is left to the base report.
			base.Dispose( disposing );
		}

		//------------------------------------------------------------------------------
		#region ActiveReports Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0016_01_ZeitGeleistetVerrechenbarProTätigkeit));
			this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAufwand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxErtragNetto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxGeleistet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSortierIndex = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxIntSatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxExtSatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxVerrechenbarSatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxVerrechenbarProzent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSummeExtSatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSummeIntSatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSummeAufwand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSummeErtragNetto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSummeVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSummeGeleistet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxSummeVerrechenbarSatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSummeVerrechenbarProzent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelSpaltenüberschriftBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftSortierung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftAufwand = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftIntSatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftExtSatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftGeleisteteZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftDauer = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftVerrechenbareZeitProzent = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftErtrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftVerrechenbareZeitSatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftVerrechenbareZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelHinweise = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxHinweisProzentwerte = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxHinweisVerrechenbareZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxGruppenSummeExtSatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxGruppenSummeIntSatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxGruppenSummeAufwand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxGruppenSummeErtragNetto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxGruppenSummeVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxGruppenSummeGeleistet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotalGruppe = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineSubtotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineSubtotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxGruppenSummeVerrechenbarSatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxGruppenSummeVerrechenbarProzent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppierungKopf = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppierungFuss = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragNetto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGeleistet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSortierIndex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntSatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxExtSatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbarSatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbarProzent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeExtSatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeIntSatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeAufwand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeErtragNetto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeVerrechenbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeGeleistet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeVerrechenbarSatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeVerrechenbarProzent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSortierung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTätigkeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAufwand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntSatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftExtSatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGeleisteteZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareZeitProzent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErtrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareZeitSatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelHinweise)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisProzentwerte)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisVerrechenbareZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextGruppe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeExtSatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeIntSatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeAufwand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeErtragNetto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeVerrechenbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeGeleistet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalGruppe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeVerrechenbarSatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeVerrechenbarProzent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mTextBoxTätigkeit
			// 
			this.mTextBoxTätigkeit.CanShrink = true;
			this.mTextBoxTätigkeit.DataField = "Bezeichnung";
			resources.ApplyResources(this.mTextBoxTätigkeit, "mTextBoxTätigkeit");
			this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
			// 
			// mTextBoxAufwand
			// 
			this.mTextBoxAufwand.CanShrink = true;
			this.mTextBoxAufwand.DataField = "Aufwand";
			resources.ApplyResources(this.mTextBoxAufwand, "mTextBoxAufwand");
			this.mTextBoxAufwand.Name = "mTextBoxAufwand";
			// 
			// mTextBoxErtragNetto
			// 
			this.mTextBoxErtragNetto.CanShrink = true;
			this.mTextBoxErtragNetto.DataField = "ErtragNetto";
			resources.ApplyResources(this.mTextBoxErtragNetto, "mTextBoxErtragNetto");
			this.mTextBoxErtragNetto.Name = "mTextBoxErtragNetto";
			// 
			// mTextBoxVerrechenbar
			// 
			this.mTextBoxVerrechenbar.CanShrink = true;
			this.mTextBoxVerrechenbar.DataField = "ZeitVerrechenbarInSekunden";
			resources.ApplyResources(this.mTextBoxVerrechenbar, "mTextBoxVerrechenbar");
			this.mTextBoxVerrechenbar.Name = "mTextBoxVerrechenbar";
			// 
			// mTextBoxGeleistet
			// 
			this.mTextBoxGeleistet.CanShrink = true;
			this.mTextBoxGeleistet.DataField = "ZeitGeleistetInSekunden";
			resources.ApplyResources(this.mTextBoxGeleistet, "mTextBoxGeleistet");
			this.mTextBoxGeleistet.Name = "mTextBoxGeleistet";
			// 
			// mTextBoxSortierIndex
			// 
			this.mTextBoxSortierIndex.CanShrink = true;
			this.mTextBoxSortierIndex.DataField = "SortierIndex";
			resources.ApplyResources(this.mTextBoxSortierIndex, "mTextBoxSortierIndex");
			this.mTextBoxSortierIndex.Name = "mTextBoxSortierIndex";
			// 
			// mTextBoxIntSatz
			// 
			this.mTextBoxIntSatz.CanShrink = true;
			this.mTextBoxIntSatz.DataField = "DurchschnittlicherInternerSatz";
			resources.ApplyResources(this.mTextBoxIntSatz, "mTextBoxIntSatz");
			this.mTextBoxIntSatz.Name = "mTextBoxIntSatz";
			// 
			// mTextBoxExtSatz
			// 
			this.mTextBoxExtSatz.CanShrink = true;
			this.mTextBoxExtSatz.DataField = "DurchschnittlicherExternerSatz";
			resources.ApplyResources(this.mTextBoxExtSatz, "mTextBoxExtSatz");
			this.mTextBoxExtSatz.Name = "mTextBoxExtSatz";
			// 
			// mTextBoxVerrechenbarSatz
			// 
			this.mTextBoxVerrechenbarSatz.CanShrink = true;
			this.mTextBoxVerrechenbarSatz.DataField = "ZeitVerrechenbarDurchschnittlicherStundensatz";
			resources.ApplyResources(this.mTextBoxVerrechenbarSatz, "mTextBoxVerrechenbarSatz");
			this.mTextBoxVerrechenbarSatz.Name = "mTextBoxVerrechenbarSatz";
			// 
			// mTextBoxVerrechenbarProzent
			// 
			this.mTextBoxVerrechenbarProzent.CanShrink = true;
			this.mTextBoxVerrechenbarProzent.DataField = "ZeitVerrechenbarInProzent";
			resources.ApplyResources(this.mTextBoxVerrechenbarProzent, "mTextBoxVerrechenbarProzent");
			this.mTextBoxVerrechenbarProzent.Name = "mTextBoxVerrechenbarProzent";
			// 
			// mTextBoxSummeExtSatz
			// 
			this.mTextBoxSummeExtSatz.CanShrink = true;
			resources.ApplyResources(this.mTextBoxSummeExtSatz, "mTextBoxSummeExtSatz");
			this.mTextBoxSummeExtSatz.DataField = "DurchschnittlicherExternerSatz";
			this.mTextBoxSummeExtSatz.Name = "mTextBoxSummeExtSatz";
			this.mTextBoxSummeExtSatz.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxSummeExtSatz.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxSummeIntSatz
			// 
			this.mTextBoxSummeIntSatz.CanShrink = true;
			resources.ApplyResources(this.mTextBoxSummeIntSatz, "mTextBoxSummeIntSatz");
			this.mTextBoxSummeIntSatz.DataField = "DurchschnittlicherInternerSatz";
			this.mTextBoxSummeIntSatz.Name = "mTextBoxSummeIntSatz";
			this.mTextBoxSummeIntSatz.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxSummeIntSatz.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxSummeAufwand
			// 
			this.mTextBoxSummeAufwand.CanShrink = true;
			resources.ApplyResources(this.mTextBoxSummeAufwand, "mTextBoxSummeAufwand");
			this.mTextBoxSummeAufwand.DataField = "Aufwand";
			this.mTextBoxSummeAufwand.Name = "mTextBoxSummeAufwand";
			this.mTextBoxSummeAufwand.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxSummeAufwand.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxSummeErtragNetto
			// 
			this.mTextBoxSummeErtragNetto.CanShrink = true;
			resources.ApplyResources(this.mTextBoxSummeErtragNetto, "mTextBoxSummeErtragNetto");
			this.mTextBoxSummeErtragNetto.DataField = "ErtragNetto";
			this.mTextBoxSummeErtragNetto.Name = "mTextBoxSummeErtragNetto";
			this.mTextBoxSummeErtragNetto.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxSummeErtragNetto.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxSummeVerrechenbar
			// 
			this.mTextBoxSummeVerrechenbar.CanShrink = true;
			resources.ApplyResources(this.mTextBoxSummeVerrechenbar, "mTextBoxSummeVerrechenbar");
			this.mTextBoxSummeVerrechenbar.DataField = "ZeitVerrechenbarInSekunden";
			this.mTextBoxSummeVerrechenbar.Name = "mTextBoxSummeVerrechenbar";
			this.mTextBoxSummeVerrechenbar.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxSummeVerrechenbar.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxSummeGeleistet
			// 
			this.mTextBoxSummeGeleistet.CanShrink = true;
			resources.ApplyResources(this.mTextBoxSummeGeleistet, "mTextBoxSummeGeleistet");
			this.mTextBoxSummeGeleistet.DataField = "ZeitGeleistetInSekunden";
			this.mTextBoxSummeGeleistet.Name = "mTextBoxSummeGeleistet";
			this.mTextBoxSummeGeleistet.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxSummeGeleistet.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mLabelTotal
			// 
			resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
			this.mLabelTotal.Name = "mLabelTotal";
			// 
			// mLineTotal2
			// 
			resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
			this.mLineTotal2.LineWeight = 1F;
			this.mLineTotal2.Name = "mLineTotal2";
			this.mLineTotal2.X1 = 0F;
			this.mLineTotal2.X2 = 6.919685F;
			this.mLineTotal2.Y1 = 0.3019685F;
			this.mLineTotal2.Y2 = 0.3019685F;
			// 
			// mLineTotal1
			// 
			resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
			this.mLineTotal1.LineWeight = 1F;
			this.mLineTotal1.Name = "mLineTotal1";
			this.mLineTotal1.X1 = 0F;
			this.mLineTotal1.X2 = 6.919685F;
			this.mLineTotal1.Y1 = 0.1019685F;
			this.mLineTotal1.Y2 = 0.1019685F;
			// 
			// mTextBoxSummeVerrechenbarSatz
			// 
			this.mTextBoxSummeVerrechenbarSatz.CanShrink = true;
			resources.ApplyResources(this.mTextBoxSummeVerrechenbarSatz, "mTextBoxSummeVerrechenbarSatz");
			this.mTextBoxSummeVerrechenbarSatz.DataField = "ZeitVerrechenbarDurchschnittlicherStundensatz";
			this.mTextBoxSummeVerrechenbarSatz.Name = "mTextBoxSummeVerrechenbarSatz";
			this.mTextBoxSummeVerrechenbarSatz.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxSummeVerrechenbarSatz.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxSummeVerrechenbarProzent
			// 
			this.mTextBoxSummeVerrechenbarProzent.CanShrink = true;
			resources.ApplyResources(this.mTextBoxSummeVerrechenbarProzent, "mTextBoxSummeVerrechenbarProzent");
			this.mTextBoxSummeVerrechenbarProzent.DataField = "ZeitVerrechenbarInProzent";
			this.mTextBoxSummeVerrechenbarProzent.Name = "mTextBoxSummeVerrechenbarProzent";
			this.mTextBoxSummeVerrechenbarProzent.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxSummeVerrechenbarProzent.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mLabelSpaltenüberschriftBezeichnung
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftBezeichnung, "mLabelSpaltenüberschriftBezeichnung");
			this.mLabelSpaltenüberschriftBezeichnung.Name = "mLabelSpaltenüberschriftBezeichnung";
			// 
			// mLabelSpaltenüberschriftSortierung
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftSortierung, "mLabelSpaltenüberschriftSortierung");
			this.mLabelSpaltenüberschriftSortierung.Name = "mLabelSpaltenüberschriftSortierung";
			// 
			// mLabelTätigkeit
			// 
			resources.ApplyResources(this.mLabelTätigkeit, "mLabelTätigkeit");
			this.mLabelTätigkeit.Name = "mLabelTätigkeit";
			// 
			// mLabelSpaltenüberschriftTotal
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftTotal, "mLabelSpaltenüberschriftTotal");
			this.mLabelSpaltenüberschriftTotal.Name = "mLabelSpaltenüberschriftTotal";
			// 
			// mLabelSpaltenüberschriftAufwand
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftAufwand, "mLabelSpaltenüberschriftAufwand");
			this.mLabelSpaltenüberschriftAufwand.Name = "mLabelSpaltenüberschriftAufwand";
			// 
			// mLabelSpaltenüberschriftIntSatz
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftIntSatz, "mLabelSpaltenüberschriftIntSatz");
			this.mLabelSpaltenüberschriftIntSatz.Name = "mLabelSpaltenüberschriftIntSatz";
			// 
			// mLabelSpaltenüberschriftExtSatz
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftExtSatz, "mLabelSpaltenüberschriftExtSatz");
			this.mLabelSpaltenüberschriftExtSatz.Name = "mLabelSpaltenüberschriftExtSatz";
			// 
			// mLabelSpaltenüberschriftGeleisteteZeit
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftGeleisteteZeit, "mLabelSpaltenüberschriftGeleisteteZeit");
			this.mLabelSpaltenüberschriftGeleisteteZeit.Name = "mLabelSpaltenüberschriftGeleisteteZeit";
			// 
			// mLabelSpaltenüberschriftDauer
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftDauer, "mLabelSpaltenüberschriftDauer");
			this.mLabelSpaltenüberschriftDauer.Name = "mLabelSpaltenüberschriftDauer";
			// 
			// mLabelSpaltenüberschriftVerrechenbareZeitProzent
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftVerrechenbareZeitProzent, "mLabelSpaltenüberschriftVerrechenbareZeitProzent");
			this.mLabelSpaltenüberschriftVerrechenbareZeitProzent.Name = "mLabelSpaltenüberschriftVerrechenbareZeitProzent";
			// 
			// mLabelSpaltenüberschriftErtrag
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftErtrag, "mLabelSpaltenüberschriftErtrag");
			this.mLabelSpaltenüberschriftErtrag.Name = "mLabelSpaltenüberschriftErtrag";
			// 
			// mLabelSpaltenüberschriftVerrechenbareZeitSatz
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftVerrechenbareZeitSatz, "mLabelSpaltenüberschriftVerrechenbareZeitSatz");
			this.mLabelSpaltenüberschriftVerrechenbareZeitSatz.Name = "mLabelSpaltenüberschriftVerrechenbareZeitSatz";
			// 
			// mLabelSpaltenüberschriftVerrechenbareZeit
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftVerrechenbareZeit, "mLabelSpaltenüberschriftVerrechenbareZeit");
			this.mLabelSpaltenüberschriftVerrechenbareZeit.Name = "mLabelSpaltenüberschriftVerrechenbareZeit";
			// 
			// mLabelHinweise
			// 
			resources.ApplyResources(this.mLabelHinweise, "mLabelHinweise");
			this.mLabelHinweise.Name = "mLabelHinweise";
			// 
			// mTextBoxHinweisProzentwerte
			// 
			this.mTextBoxHinweisProzentwerte.CanShrink = true;
			resources.ApplyResources(this.mTextBoxHinweisProzentwerte, "mTextBoxHinweisProzentwerte");
			this.mTextBoxHinweisProzentwerte.Name = "mTextBoxHinweisProzentwerte";
			// 
			// mTextBoxHinweisVerrechenbareZeit
			// 
			this.mTextBoxHinweisVerrechenbareZeit.CanShrink = true;
			resources.ApplyResources(this.mTextBoxHinweisVerrechenbareZeit, "mTextBoxHinweisVerrechenbareZeit");
			this.mTextBoxHinweisVerrechenbareZeit.Name = "mTextBoxHinweisVerrechenbareZeit";
			// 
			// mTextGruppe
			// 
			this.mTextGruppe.CanShrink = true;
			resources.ApplyResources(this.mTextGruppe, "mTextGruppe");
			this.mTextGruppe.DataField = "Gruppe";
			this.mTextGruppe.Name = "mTextGruppe";
			// 
			// mTextBoxGruppenSummeExtSatz
			// 
			this.mTextBoxGruppenSummeExtSatz.CanShrink = true;
			resources.ApplyResources(this.mTextBoxGruppenSummeExtSatz, "mTextBoxGruppenSummeExtSatz");
			this.mTextBoxGruppenSummeExtSatz.DataField = "DurchschnittlicherExternerSatz";
			this.mTextBoxGruppenSummeExtSatz.Name = "mTextBoxGruppenSummeExtSatz";
			this.mTextBoxGruppenSummeExtSatz.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.mTextBoxGruppenSummeExtSatz.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxGruppenSummeIntSatz
			// 
			this.mTextBoxGruppenSummeIntSatz.CanShrink = true;
			resources.ApplyResources(this.mTextBoxGruppenSummeIntSatz, "mTextBoxGruppenSummeIntSatz");
			this.mTextBoxGruppenSummeIntSatz.DataField = "DurchschnittlicherInternerSatz";
			this.mTextBoxGruppenSummeIntSatz.Name = "mTextBoxGruppenSummeIntSatz";
			this.mTextBoxGruppenSummeIntSatz.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.mTextBoxGruppenSummeIntSatz.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxGruppenSummeAufwand
			// 
			this.mTextBoxGruppenSummeAufwand.CanShrink = true;
			resources.ApplyResources(this.mTextBoxGruppenSummeAufwand, "mTextBoxGruppenSummeAufwand");
			this.mTextBoxGruppenSummeAufwand.DataField = "Aufwand";
			this.mTextBoxGruppenSummeAufwand.Name = "mTextBoxGruppenSummeAufwand";
			this.mTextBoxGruppenSummeAufwand.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.mTextBoxGruppenSummeAufwand.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxGruppenSummeErtragNetto
			// 
			this.mTextBoxGruppenSummeErtragNetto.CanShrink = true;
			resources.ApplyResources(this.mTextBoxGruppenSummeErtragNetto, "mTextBoxGruppenSummeErtragNetto");
			this.mTextBoxGruppenSummeErtragNetto.DataField = "ErtragNetto";
			this.mTextBoxGruppenSummeErtragNetto.Name = "mTextBoxGruppenSummeErtragNetto";
			this.mTextBoxGruppenSummeErtragNetto.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.mTextBoxGruppenSummeErtragNetto.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxGruppenSummeVerrechenbar
			// 
			this.mTextBoxGruppenSummeVerrechenbar.CanShrink = true;
			resources.ApplyResources(this.mTextBoxGruppenSummeVerrechenbar, "mTextBoxGruppenSummeVerrechenbar");
			this.mTextBoxGruppenSummeVerrechenbar.DataField = "ZeitVerrechenbarInSekunden";
			this.mTextBoxGruppenSummeVerrechenbar.Name = "mTextBoxGruppenSummeVerrechenbar";
			this.mTextBoxGruppenSummeVerrechenbar.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.mTextBoxGruppenSummeVerrechenbar.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxGruppenSummeGeleistet
			// 
			this.mTextBoxGruppenSummeGeleistet.CanShrink = true;
			resources.ApplyResources(this.mTextBoxGruppenSummeGeleistet, "mTextBoxGruppenSummeGeleistet");
			this.mTextBoxGruppenSummeGeleistet.DataField = "ZeitGeleistetInSekunden";
			this.mTextBoxGruppenSummeGeleistet.Name = "mTextBoxGruppenSummeGeleistet";
			this.mTextBoxGruppenSummeGeleistet.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.mTextBoxGruppenSummeGeleistet.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mLabelTotalGruppe
			// 
			resources.ApplyResources(this.mLabelTotalGruppe, "mLabelTotalGruppe");
			this.mLabelTotalGruppe.Name = "mLabelTotalGruppe";
			// 
			// mLineSubtotal1
			// 
			resources.ApplyResources(this.mLineSubtotal1, "mLineSubtotal1");
			this.mLineSubtotal1.LineWeight = 1F;
			this.mLineSubtotal1.Name = "mLineSubtotal1";
			this.mLineSubtotal1.X1 = 0F;
			this.mLineSubtotal1.X2 = 6.919685F;
			this.mLineSubtotal1.Y1 = 0.07283465F;
			this.mLineSubtotal1.Y2 = 0.07283465F;
			// 
			// mLineSubtotal2
			// 
			resources.ApplyResources(this.mLineSubtotal2, "mLineSubtotal2");
			this.mLineSubtotal2.LineWeight = 1F;
			this.mLineSubtotal2.Name = "mLineSubtotal2";
			this.mLineSubtotal2.X1 = 0F;
			this.mLineSubtotal2.X2 = 6.919685F;
			this.mLineSubtotal2.Y1 = 0.2728347F;
			this.mLineSubtotal2.Y2 = 0.2728347F;
			// 
			// mTextBoxGruppenSummeVerrechenbarSatz
			// 
			this.mTextBoxGruppenSummeVerrechenbarSatz.CanShrink = true;
			resources.ApplyResources(this.mTextBoxGruppenSummeVerrechenbarSatz, "mTextBoxGruppenSummeVerrechenbarSatz");
			this.mTextBoxGruppenSummeVerrechenbarSatz.DataField = "ZeitVerrechenbarDurchschnittlicherStundensatz";
			this.mTextBoxGruppenSummeVerrechenbarSatz.Name = "mTextBoxGruppenSummeVerrechenbarSatz";
			this.mTextBoxGruppenSummeVerrechenbarSatz.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.mTextBoxGruppenSummeVerrechenbarSatz.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxGruppenSummeVerrechenbarProzent
			// 
			this.mTextBoxGruppenSummeVerrechenbarProzent.CanShrink = true;
			resources.ApplyResources(this.mTextBoxGruppenSummeVerrechenbarProzent, "mTextBoxGruppenSummeVerrechenbarProzent");
			this.mTextBoxGruppenSummeVerrechenbarProzent.DataField = "ZeitVerrechenbarInProzent";
			this.mTextBoxGruppenSummeVerrechenbarProzent.Name = "mTextBoxGruppenSummeVerrechenbarProzent";
			this.mTextBoxGruppenSummeVerrechenbarProzent.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.mTextBoxGruppenSummeVerrechenbarProzent.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxTätigkeit,
            this.mTextBoxAufwand,
            this.mTextBoxErtragNetto,
            this.mTextBoxVerrechenbar,
            this.mTextBoxGeleistet,
            this.mTextBoxSortierIndex,
            this.mTextBoxIntSatz,
            this.mTextBoxExtSatz,
            this.mTextBoxVerrechenbarSatz,
            this.mTextBoxVerrechenbarProzent});
			this.Detail.Height = 0.3083334F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftBezeichnung,
            this.mLabelSpaltenüberschriftSortierung,
            this.mLabelTätigkeit,
            this.mLabelSpaltenüberschriftTotal,
            this.mLabelSpaltenüberschriftAufwand,
            this.mLabelSpaltenüberschriftIntSatz,
            this.mLabelSpaltenüberschriftExtSatz,
            this.mLabelSpaltenüberschriftGeleisteteZeit,
            this.mLabelSpaltenüberschriftDauer,
            this.mLabelSpaltenüberschriftVerrechenbareZeitProzent,
            this.mLabelSpaltenüberschriftErtrag,
            this.mLabelSpaltenüberschriftVerrechenbareZeitSatz,
            this.mLabelSpaltenüberschriftVerrechenbareZeit});
			this.GruppenKopfSpaltenüberschriften.Height = 0.4479166F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = ((GrapeCity.ActiveReports.SectionReportModel.RepeatStyle)((GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage | GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnColumn)));
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.CanShrink = true;
			this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxSummeVerrechenbarProzent,
            this.mTextBoxSummeIntSatz,
            this.mTextBoxSummeAufwand,
            this.mTextBoxSummeErtragNetto,
            this.mTextBoxSummeVerrechenbar,
            this.mTextBoxSummeGeleistet,
            this.mLabelTotal,
            this.mLineTotal2,
            this.mLineTotal1,
            this.mTextBoxSummeVerrechenbarSatz,
            this.mTextBoxSummeExtSatz,
            this.mLabelHinweise,
            this.mTextBoxHinweisProzentwerte,
            this.mTextBoxHinweisVerrechenbareZeit});
			this.GruppenFussSpaltenüberschriften.Height = 1.364583F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// GruppierungKopf
			// 
			this.GruppierungKopf.CanShrink = true;
			this.GruppierungKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextGruppe});
			this.GruppierungKopf.DataField = "GruppeID";
			this.GruppierungKopf.Height = 0.2916667F;
			this.GruppierungKopf.Name = "GruppierungKopf";
			this.GruppierungKopf.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
			// 
			// GruppierungFuss
			// 
			this.GruppierungFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxGruppenSummeExtSatz,
            this.mTextBoxGruppenSummeIntSatz,
            this.mTextBoxGruppenSummeAufwand,
            this.mTextBoxGruppenSummeErtragNetto,
            this.mTextBoxGruppenSummeVerrechenbar,
            this.mTextBoxGruppenSummeGeleistet,
            this.mLabelTotalGruppe,
            this.mLineSubtotal1,
            this.mLineSubtotal2,
            this.mTextBoxGruppenSummeVerrechenbarSatz,
            this.mTextBoxGruppenSummeVerrechenbarProzent});
			this.GruppierungFuss.Height = 0.512336F;
			this.GruppierungFuss.Name = "GruppierungFuss";
			// 
			// B0016_01_ZeitGeleistetVerrechenbarProTätigkeit
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 10.15748F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.GruppierungKopf);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppierungFuss);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
			"bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
			"nt-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
			"bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
			"nt-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
			"nt-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
			"nt-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
			"nt-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
			"nt-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
			"bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
			"nt-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
			"nt-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
			"nt-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragNetto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGeleistet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSortierIndex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntSatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxExtSatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbarSatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbarProzent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeExtSatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeIntSatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeAufwand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeErtragNetto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeVerrechenbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeGeleistet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeVerrechenbarSatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeVerrechenbarProzent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSortierung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTätigkeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAufwand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntSatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftExtSatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGeleisteteZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareZeitProzent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErtrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareZeitSatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelHinweise)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisProzentwerte)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisVerrechenbareZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextGruppe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeExtSatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeIntSatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeAufwand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeErtragNetto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeVerrechenbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeGeleistet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalGruppe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeVerrechenbarSatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeVerrechenbarProzent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
    }
}
