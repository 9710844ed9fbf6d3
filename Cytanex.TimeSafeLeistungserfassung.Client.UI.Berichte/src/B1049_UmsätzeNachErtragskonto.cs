/*
 * Builds a landscape revenue report that shows, per product, income account, year and month, the
 * amounts for time, expenses, material, lump sums, fees and advance payments. A caller first
 * creates the decorator with ErzeugeDecorator and initialises it. ZeigeAnMitFilter then builds the
 * product and income account selection list, fills the product list and opens the filter dialog.
 * SetzeDatenquelle(Filterkriterien) loads the six kinds of service entries and turns each into a
 * BerichtsDaten row converted into the report currency. It then filters those rows, groups and
 * sums them, sorts them in the order of the report's group sections and binds the result. While
 * the report runs, the ReportStart handler writes the chosen filter values into the header.
 * Several pieces of state are shared between these steps: the instance lists filled by the dialog
 * step, the static decorator and month flag on BerichtsDaten, and the static ID counter of the
 * selection entries.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Export.Excel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinForms = System.Windows.Forms;
using SectionModel = GrapeCity.ActiveReports.SectionReportModel;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Zusammenfassung für B1049_UmsätzeNachErtragskonto.
	/// </summary>
	public class B1049_UmsätzeNachErtragskonto : SectionReport, IBericht, IBerichtEreignisse
	{
		#region Metody

		/// <summary>
		/// Always holds this same instance, assigned in the constructor; the data and header code
		/// reach the decorator through it.
		/// </summary>
		public B1049_UmsätzeNachErtragskonto mReport;
    /// <summary>
    /// Starts as sorting by income account and is replaced by the number of the Sortierung
    /// criterion whenever SetzeDatenquelle receives one.
    /// </summary>
    public BerichtSortierung.Konstanten SortiertNach = BerichtSortierung.Konstanten.NachErtragskonto;
		/// <summary>
		/// The selection list of products and income accounts. ZeigeAnMitFilter rebuilds it, and
		/// both the data filter and the header resolve the selected ID against it, so they can only
		/// find an entry after the dialog has run on this instance.
		/// </summary>
		private List<ProduktErtragskonto> mProdukteUndErtragskontoListe = new List<ProduktErtragskonto>();
		/// <summary>
		/// Products that LiefereProdukt uses to attach a product to each service entry. It is empty
		/// until ZeigeAnMitFilter fills it, and it holds the same Produkt objects as the selection
		/// list.
		/// </summary>
		private List<Produkt> mProduktListe = new List<Produkt>();
		/// <summary>
		/// The single criterion key shared by the dialog combo box, the row filter and the header
		/// text, so all three refer to the same selection.
		/// </summary>
		private readonly FilterkriteriumArt mFilterkriteriumArtProduktErtragskonto = FilterkriteriumArt.B1049ProduktErtragskonto;

		#endregion
		#region Konstruktoren und Destruktoren
		/// <summary>
		/// InitializeComponent must run first because it creates every section and control that the
		/// event handlers later address by name.
		/// </summary>
		public B1049_UmsätzeNachErtragskonto()
		{
			InitializeComponent();
			mReport = this;
		}

		#endregion
		#region Bild

		///<summary>
		/// Liefert das kleine Symbol das den Bericht visualisiert.
		///</summary>
		public Bitmap SymbolKlein { get { return Resources.bericht_statistik_16; } }

		///<summary>
		/// Liefert das grosse Symbol das den Bericht visualisiert.
		///</summary>
		public Bitmap SymbolGross { get { return Resources.bericht_statistik_32; } }

		#endregion
		#region ExcelExport
		/// <summary>
		/// Returns false to mark the report as not exportable to Excel.
		/// </summary>
		public bool ExcelExportIstMöglich => false;

		public void ExportiereInExcel()
		{
			throw new NotImplementedException();
		}
		#endregion

		#region Decorator

    /// <summary>
    /// Set only by ErzeugeDecorator. Nearly every member dereferences it, so ErzeugeDecorator has
    /// to be called before Initialisiere, before the filter dialog opens and before data is built.
    /// </summary>
    protected BerichtDecorator mDecorator;

    public IBerichtDecorator Decorator
    { 
      get { return mDecorator; }
    }

    /// <summary>
    /// Each call replaces any earlier decorator. The new one is returned so the caller can keep
    /// working with it.
    /// </summary>
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
      return mDecorator;
    }

		///<summary>
		/// Initialisiert den Bericht
		///</summary>
		public void Initialisiere()
		{
			// This is the one explicit guard for a missing decorator; the other members simply
			// dereference the field.
			if (mDecorator == null) throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			mDecorator.Initialisiere(this);
		}

		///<summary>
		/// Initialisiert den Bericht
		///</summary>
		public void ReInitialisiere()
		{
			// Passes the call straight to the existing decorator without creating or checking it.
			mDecorator.Reinitialisiere();
		}

		#endregion
		#region Kontextprüfungen

		///<summary>
		/// Prüft ob die Filterkriterien einem Default entsprechen.
		/// Liefert <i>True</i> wenn ein Default-Filterkriterium ist, sonst <i>False</i>.
		///</summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// Accepts any filter criteria.
		/// </summary>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}
		#endregion

    #region DatenQuelle

    /// <summary>
    /// Liefert oder setzt die Liste mit den Daten, welche die Berichtsdatenquelle bildet.
    /// </summary>
    public IList DatenQuelle
    {
      // The `as` cast gives null whenever the data source is not a list, for example after a
      // single record was set with the generic single-element overload.
      get { return DataSource as IList; }
      set { DataSource = value; }
    }

    /// <summary>
    /// Setzt den Datenkontext des Berichts, anstelle der normalen Datenquelle SQL, auf einen Datensatz.
    /// </summary>
    /// <typeparam name="T">Der Typ des Datensatz.</typeparam>
    /// <param name="pElement">Der Datensatz.</param>
    public void SetzeDatenquelle<T>(T pElement)
    {
      // Binds one object as the whole data source. At the call in
      // SetzeDatenquelle(Filterkriterien) the explicit type argument BerichtsDaten makes this
      // overload inapplicable to a List<BerichtsDaten>, so the list overload below is chosen.
      DataSource = pElement;
    }

    /// <summary>
    /// Set a list of objects (records) as the report datasource ignoring the SQL datasource.
    /// </summary>
    /// <typeparam name="T">The type of items</typeparam>
    /// <param name="pElemente">List of records.</param>
    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      DataSource = pElemente;
    }

    /// <summary>
    /// Übernimmt die Filterkriterien, erzeugt die Berichtsdaten und setzt sie als Datenquelle.
    /// </summary>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      // mReport.Decorator is this same decorator, so the criteria stored here are the ones that
      // the sort lookup and ErzeugeBerichtsdaten read next.
      mDecorator.Filterkriterien = pFilterkriterien;
      // Only overwrites the sort order when a sort criterion was given; otherwise the field keeps
      // its previous value.
      if (mReport.Decorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Sortierung))
      {
        var lSortierung = mReport.Decorator.Filterkriterien[FilterkriteriumArt.Sortierung];
        // The criterion's number is cast directly to the sort enum.
        SortiertNach = (BerichtSortierung.Konstanten)lSortierung.Zahl;
      }
      // Building and binding happen together, so each call runs all the entry queries again with
      // the criteria just stored.
      var lBerichtsdaten = ErzeugeBerichtsdaten();
      SetzeDatenquelle<BerichtsDaten>(lBerichtsdaten);
    }

		/// <summary>
		/// Loads the entries of every kind for the current criteria and wraps each one in a
		/// BerichtsDaten row that holds the converted amount in the column for its kind. It then
		/// keeps only the rows matching the product or income account selection and sums them per
		/// product, income account, year and month. Finally it sorts the sums to match the group
		/// sections and sets the static month display flag.
		/// </summary>
		private List<BerichtsDaten> ErzeugeBerichtsdaten()
		{
      // Must come before building the rows, because the BerichtsDaten constructor reads the
      // decorator's currency converter.
      BerichtsDaten.BerichtDecorator = mReport.Decorator;

      // The net revenue flag defaults to false when the criterion is absent, so gross amounts are
      // used.
      var lBerechneNettoerträge = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.B1049Nettoerträge, false);

      // Select is deferred: the BerichtsDaten constructors run only when the grouping query is
      // enumerated, after the static decorator has been set above.
      var lZeit = BcZeiteintrag.Liefere(Decorator.Kontext, Decorator.Filterkriterien, IncludeTabelle.ALLE)
                               .Select<TTimeService, BerichtsDaten>(lLeistung => new BerichtsDaten(lLeistung, mProduktListe.LiefereProdukt(lLeistung), lBerechneNettoerträge));

      // Expense entries for the same context and criteria, mapped the same way as the time
      // entries.
      var lSpesen = BcSpeseneintrag.Liefere(Decorator.Kontext, Decorator.Filterkriterien, IncludeTabelle.ALLE);
			var lSpesenBerichtsdaten = lSpesen.Select<TExpenseService, BerichtsDaten>(lLeistung => new BerichtsDaten(lLeistung, mProduktListe.LiefereProdukt(lLeistung), lBerechneNettoerträge));

      // Material entries.
      var lMaterial = BcMaterialeintrag.Liefere(Decorator.Kontext, Decorator.Filterkriterien, IncludeTabelle.ALLE);
			var lMaterialBerichtsdaten = lMaterial.Select<TMaterialService, BerichtsDaten>(lLeistung => new BerichtsDaten(lLeistung, mProduktListe.LiefereProdukt(lLeistung), lBerechneNettoerträge));

      // Lump-sum entries.
      var lPauschalen = BcPauschale.Liefere(Decorator.Kontext, Decorator.Filterkriterien, IncludeTabelle.ALLE);
			var lPauschalenBerichtsdaten = lPauschalen.Select<TLumpSum, BerichtsDaten>(lLeistung => new BerichtsDaten(lLeistung, mProduktListe.LiefereProdukt(lLeistung), lBerechneNettoerträge));

      // AddRange below changes this returned list in place.
      var lHonorare = BcHonorar.Liefere(Decorator.Kontext, Decorator.Filterkriterien, IncludeTabelle.ALLE);
      // The planned fees come from fee orders and are read with the same criteria.
      var lGeplanteHonorare = BcHonorarauftrag.LiefereGeplanteHonorare(Decorator.Kontext, Decorator.Filterkriterien);
      // Planned fees are added to the booked fees so both fall into the fee column.
      lHonorare.AddRange(lGeplanteHonorare);
			var lHonorarBerichtsdaten = lHonorare.Select<TFee, BerichtsDaten>(lLeistung => new BerichtsDaten(lLeistung, mProduktListe.LiefereProdukt(lLeistung), lBerechneNettoerträge));

      // Advance payment entries. The BerichtsDaten constructor counts only those without a credit
      // note.
      var lAkonto = BcAkontoeintrag.Liefere(Decorator.Kontext, Decorator.Filterkriterien, IncludeTabelle.ALLE);
			var lAkontoBerichtsdaten = lAkonto.Select<TAccPayment, BerichtsDaten>(lLeistung => new BerichtsDaten(lLeistung, mProduktListe.LiefereProdukt(lLeistung), lBerechneNettoerträge));

			// The order of the concatenation does not matter, because the grouped rows are sorted
			// afterwards.
			var lAlleBerichtsdaten = lZeit.Concat(lSpesenBerichtsdaten)
																		.Concat(lMaterialBerichtsdaten)
																		.Concat(lPauschalenBerichtsdaten)
																		.Concat(lHonorarBerichtsdaten)
																		.Concat(lAkontoBerichtsdaten);

			// Filtering happens before grouping, so the sums contain only entries matching the
			// product or income account.
			lAlleBerichtsdaten = FiltereDatenNachProduktErtragskonto(lAlleBerichtsdaten, mReport.Decorator.Filterkriterien);

			// The anonymous-type key compares each member with its Equals. For example, two time
			// entries of March 2023 with 100 and 50 on the same product and income account become
			// one row with UmsatzZeit 150. lGruppiert stays a deferred query, so Any, Min, Max and
			// ToList below each run the grouping and the constructors again.
			var lGruppiert = from lDatensatz in lAlleBerichtsdaten
											 group lDatensatz by new { lDatensatz.Produkt, lDatensatz.Ertragskonto, lDatensatz.Jahr, lDatensatz.MonatsIndex } into lGruppe
											 select new BerichtsDaten(lGruppe.Key.Produkt, lGruppe.Key.Ertragskonto, lGruppe.Key.Jahr, lGruppe.Key.MonatsIndex, 
																								(lGruppe.Sum(l => l.mUmsatzZeit)),
																								(lGruppe.Sum(l => l.mUmsatzSpesen)),
																								(lGruppe.Sum(l => l.mUmsatzMaterial)),
																								(lGruppe.Sum(l => l.mUmsatzPauschalen)),
																								(lGruppe.Sum(l => l.mUmsatzHonorare)),
																								(lGruppe.Sum(l => l.mAkonto)));

			// Sorting by product number, then income account, must match the report's group
			// sections (product, then income account); otherwise group headers and subtotals would
			// repeat.
			lGruppiert = lGruppiert.OrderBy(lDatensatz => lDatensatz.ProduktNr).ThenBy(lDatensatz => lDatensatz.ErtragskontoNr).ThenBy(lDatensatz => lDatensatz.Jahr).ThenBy(lDatensatz=> lDatensatz.MonatsIndex);

			//Das 'Monat' wird nur mit dem Jahr angezeigt, falls sich der Bericht nicht auf ein einziges Jahr erstreckt!
			if (lGruppiert.Any()) BerichtsDaten.ZeigeMonatInklusiveJahr = (lGruppiert.Min(x => x.Jahr) != lGruppiert.Max(x => x.Jahr));

			// ToList produces the list that is bound as the data source.
			return lGruppiert.ToList();
		}

		/// <summary>
		/// Returns the input unchanged when no selection or the "all" entry is chosen. Otherwise it
		/// returns a lazy sequence of the rows whose income account belongs to the selected product
		/// or income account.
		/// </summary>
		private IEnumerable<BerichtsDaten> FiltereDatenNachProduktErtragskonto(IEnumerable<BerichtsDaten> pBerichtsdaten, Filterkriterien pFilterkriterien)
		{
			// Without this criterion all rows stay. With it, the selected entry must be in the
			// filter list, or the Where call fails on a null entry.
			if (pFilterkriterien.ContainsKey(mFilterkriteriumArtProduktErtragskonto) == false) return pBerichtsdaten;
			// Reads the ID from the decorator's criteria rather than from the parameter; in the
			// call shown the two are the same object.
			var lProduktErtragskontoID = mReport.Decorator.Filterkriterien[mFilterkriteriumArtProduktErtragskonto].Zahl;
			// The "all" ID means no filtering.
			if (lProduktErtragskontoID == Konstanten.AlleID) return pBerichtsdaten;
			// IDs are the ValueMember numbers assigned while the dialog built the list, so the
			// lookup matches only within the same build.
			var lProduktOderErtragskonto = mProdukteUndErtragskontoListe.FirstOrDefault(x => x.ValueMember == lProduktErtragskontoID);
      // Example: the income account entry "4012xx" keeps rows on accounts "4012" and "401203" when
      // their derived names also match. The product entry "xxxx03" keeps rows on every 6-digit
      // account ending in 03.
      var lGefilterteBerichtsdaten = pBerichtsdaten.Where(lDatensatz => lProduktOderErtragskonto.IstGrundmengeVon(lDatensatz.Ertragskonto));
			return lGefilterteBerichtsdaten;
		}
		#endregion

    #region Berechtigung

		/// <summary>
		/// Returns false for every object type.
		/// </summary>
		public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return false;
		}

    /// <summary>
    /// Liefert <i>True</i> falls der Bericht eine Druckvorschau verwendet, sonst <i>False</i>.
    /// </summary>
		public bool IstVorschauVerfügbar { get { return true; } }

    /// <summary>
    /// Liefert <i>True</i> falls der Bericht ein Layout im Import-/Export-Verzeichnis definieren kann, sonst <i>False</i>.
    /// </summary>
		public bool LayoutImportExportMöglich { get { return true; } }

    /// <summary>
    /// Liefert <i>True</i> falls der Bericht ein Hauptbericht ist, sonst <i>False</i>.
    /// </summary>
		public bool IstHauptbericht { get { return true; } }

    /// <summary>
    /// Liefert den Typ des Datensatzes.
    /// </summary>
    public Type DatenquelleTyp { get { return typeof(B1049_UmsätzeNachErtragskonto.BerichtsDaten); } }

    /// <summary>
    /// Liefert den allgemeinen Typ des Datensatzes.
    /// </summary>
    public Type DatenquelleTypBasis { get { return DatenquelleTyp; } }

    #endregion

		#region Berichtsanzeigung

		///<summary>
		/// Zeigt eine Vorschau des Berichts an, ohne besondere Filterkriterien.
		///</summary>
		///<param name="pVorschaufenster">Das Vorschaufenster.</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Starts from empty criteria; the default period is added before the dialog opens.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		/// <summary>
		/// Adds the default period to the given criteria. A null reference is left as it is.
		/// </summary>
		protected virtual void ErgänzeFilterkriterienVorgaben(ref Filterkriterien pFilterkriterien)
		{
			if (pFilterkriterien != null)
			{
        // Default period runs from 1 January of the current year to today.
        pFilterkriterien.FügeHinzu(FilterkriteriumArt.VonDatumzeitraum, new Filterkriterium(new DateTime(DateTime.Today.Year, 1, 1)));
				pFilterkriterien.FügeHinzu(FilterkriteriumArt.BisDatumzeitraum, new Filterkriterium(DateTime.Today));
			}
		}

		///<summary>
    /// Zeigt die Vorschau des Berichts an, und konfiguriert die Filter sowie den Vorschautyp (Drucken, Excel-Export)
    /// anhand der übergebenen Filterkriterien.
		///</summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// Defaults are added before the criteria reach the decorator, so the dialog opens with
			// the period already filled in.
			ErgänzeFilterkriterienVorgaben(ref pFilterkriterien);
			mDecorator.Filterkriterien = pFilterkriterien;
			// The using block disposes the dialog once ShowDialog returns.
			using (FilterDialogB1049 lFilterDialog = new FilterDialogB1049())
			{
				#region Filter Controls

				// The dialog gets this report and the preview window to work with.
				lFilterDialog.Bericht = this;
				lFilterDialog.Vorschaufenster = pVorschaufenster;
        // The standard filter logic binds the dialog's controls to the decorator's criteria
        // object, so changes made in the dialog land in that object.
        var filtercontrols = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);

        lFilterDialog.FilterControlsLogik = filtercontrols;

        // Adds the B1049GruppierNachKategorie criterion through the hidden-criterion call, with
        // the fixed value as it stands.
        filtercontrols.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.B1049GruppierNachKategorie, new Filterkriterium(7));

        // The filter list is rebuilt every time the dialog opens, and the ID counter is reset so
        // IDs are assigned again from 1.
        mProdukteUndErtragskontoListe.Clear();

        ProduktErtragskonto.ValueMemberInkrementer = 1;
        // Cleared together with the selection list so that reopening the dialog does not add
        // products twice.
        mProduktListe.Clear();

        //Alle Masterkonten laden
        List<TMasterAccount> lErtragskontoListe;
        // Loads the accounts of type Ertrag; both lists below are derived from this single result.
        lErtragskontoListe = BcKonto.Liefere(mDecorator.Kontext, Kontotyp.Konstanten.Ertrag, false, null);
        // Products come from the 6-digit accounts plus the main-accounts product, and they draw
        // their IDs from the counter before the income accounts do.
        var ProduktListe = Produkt.BildeProdukte(lErtragskontoListe);
        mProduktListe.AddRange(ProduktListe);
        // The same Produkt objects go into both lists, so a product selected in the combo box is
        // the same instance that LiefereProdukt assigns to the rows.
        mProdukteUndErtragskontoListe.AddRange(ProduktListe);

        // Income accounts are created after the products, so their IDs follow the products' IDs.
        var Listeertragskonto = Ertragskonto.BildeListe(lErtragskontoListe);
        mProdukteUndErtragskontoListe.AddRange(Listeertragskonto);

        // Products come before income accounts, each ordered by number and then name.
        mProdukteUndErtragskontoListe = mProdukteUndErtragskontoListe.OrderBy<ProduktErtragskonto, bool>(x => !x.IstProdukt).ThenBy(x => x.Nummer).ThenBy(x => x.Bezeichnung).ToList();

				// The "all" entry is put first after sorting so it stays at the top of the combo
				// box.
				mProdukteUndErtragskontoListe.Insert(0, new Produkt(Konstanten.AlleID.ToString(), Strings.ComboBoxAlle));
				(lFilterDialog[mFilterkriteriumArtProduktErtragskonto] as FilterControlComboBox)._Datenquelle = mProdukteUndErtragskontoListe;

				#endregion


        // Runs after every filter control and the combo box list have been set up.
        lFilterDialog.LadeDaten();


        // Modal: the call blocks until the user closes the dialog.
        lFilterDialog.ShowDialog();
			}
		}

    #endregion

    #region Allgemein

    /// <summary>
    /// Liefert oder setzt den Wert, der anzeigt ob der Bericht für das angemeldete Programm verfügbar ist.
    /// </summary>
    public bool IstFürProgammVarianteVerfügbar
    {
      get
      {
        // Only the two product variants listed here get this report.
        return (mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.TimeSafe706_9) || 
                (mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.TimeSafeF5_TL);
      }
    }

    /// <summary>
    /// Gets the value indicating if the current operator has the right to use the report.
    /// </summary>
    public virtual bool HatBenutzerGenügendRechte
    {
      // Requires the logged-in user to have the read right on statistics.
      get { return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen; }
    }

    #endregion

    #region Kategorisierung der Berichte
    /// <summary>
    /// Gibt die Kategorie des Berichts zurück. Hier: 'Auswertung'
    /// </summary>
    public BerichtTyp Typ
    {
      // Returns a new type object on every call.
      get { return new BerichtTyp(BerichtTyp.Konstanten.Auswertung); }
    }

    /// <summary>
    /// Liefert <i>True</i> falls der Bericht individuell ist, sonst <i>False</i>.
    /// </summary>
    public bool IstIndividuell
    {
      get
      {
        return false;
      }
    }

    #endregion

    #region Ereignisse

    ///<summary>
    /// Event wird nur ein- ganz zu Beginn.
    ///</summary>
    public void BerichtEreignis_ReportStart(SectionReport rpt)
    {
      // Clears the current record before the first record is fetched.
      mDecorator.AktuellerDatensatz = null;
      // Puts the logo from the system settings into the header picture control.
      mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
      // The footer text is built from the context and written into the page footer label.
      mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

			//Filterkriterien in den Header schreiben
			mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterZeitraum.Name, mReport.Decorator.Filterkriterien.BildeZeitraumText(" - "));
			// Shows the decorator's report currency, which is also the currency the amounts were
			// converted into.
			mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterWährung.Name, mReport.Decorator.Währung.StrCurrency);

			// Without a default argument this overload returns the flag directly; it selects the
			// "yes" or "no" text.
			if (mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.B1049Nettoerträge))
				mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterNettoErträge.Name, Strings.Ja);
			else
				mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterNettoErträge.Name, Strings.Nein);

			// Passing default(int?) makes a missing criterion come back as null, which is shown as
			// "all".
			int? lVerrechnungsstatusID = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Verrechnungsstatus, default(int?));
			if (lVerrechnungsstatusID == null)
				mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterVerrechnungsstatus.Name, Strings.ComboBoxAlle);
			else
			{
				// The stored number is cast to the status enum to get its display name.
				var lVerrechnungsstatus = new Verrechnungsstatus((Verrechnungsstatus.Konstanten)lVerrechnungsstatusID.Value);
				mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterVerrechnungsstatus.Name, lVerrechnungsstatus.Bezeichnung);
			}

			// The generic label and the "all" text are written first and are only replaced when a
			// specific entry is found below.
			mReport.Decorator.SetzeControlText(BerichtKopf.Name, mLabelFilterProduktErtragskonto.Name, "Produkt/Ertragskonto:");
			mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProduktErtragskonto.Name, Strings.ComboBoxAlle);
			var lProduktErtragskontoID = mReport.Decorator.Filterkriterien.LiefereWert(mFilterkriteriumArtProduktErtragskonto, default(int?));
			// A missing value or the "all" ID leaves the header at the "all" text set above.
			if (lProduktErtragskontoID.GetValueOrDefault(Konstanten.AlleID) != Konstanten.AlleID)
			{
				// The lookup uses the list built by the dialog. If nothing matches, the header
				// keeps the generic label and "all".
				var lProduktOderErtragskonto = mProdukteUndErtragskontoListe.FirstOrDefault(x => x.ValueMember == lProduktErtragskontoID.Value);
				if (lProduktOderErtragskonto != null)
				{
					// The label names the kind of entry that was selected.
					if (lProduktOderErtragskonto.IstProdukt)
					{
						mReport.Decorator.SetzeControlText(BerichtKopf.Name, mLabelFilterProduktErtragskonto.Name, "Produkt:");
					}
					else
					{
						mReport.Decorator.SetzeControlText(BerichtKopf.Name, mLabelFilterProduktErtragskonto.Name, "Ertragskonto:");
					}

					// DisplayMember gives the number and name, for example "4012xx - Name", or
					// only the name for the main-accounts entry.
					mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProduktErtragskonto.Name, lProduktOderErtragskonto.DisplayMember);
				}
			}
		}

		///<summary>
		/// Event des Report Headers.
		///</summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

    ///<summary>
    /// Event des Page Headers.
    ///</summary>
    public void BerichtEreignis_SeitenKopf_Format()
    {
    }

		#region DetailFormat

		///<summary>
		/// Event des Detailbereichs.
		///</summary>
		public void BerichtEreignis_DetailFormat()
    {
    }
    #endregion

    ///<summary>
    /// Event des Page Footers.
    ///</summary>
    public void BerichtEreignis_SeitenFuss_Format()
    {
    }

		///<summary>
		/// Event des Report Footers.
		///</summary>
		public void BerichtEreignis_BerichtFuss_Format()
    {
    }

    ///<summary>
    /// Event tritt nach jedem Datensatz auf und liefert True falls EOF.
    ///</summary>
    public void BerichtEreignis_FetchData(bool pEOF)
    {
      // The decorator handles each fetched record.
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    ///<summary>
    /// Event tritt auf wenn kein Datensatz vorhanden ist.
    ///</summary>
    public void BerichtEreignis_NoData()
    {
      // Cancels the report when there are no rows, instead of printing an empty page.
      mDecorator.Report.Cancel();
    }
    #endregion


    #region Dispose overriden

		///<summary>
		/// Free all allocated resources.
		///</summary>
    protected override void Dispose(bool disposing)
    {
      // No resources of its own are released; everything is left to the base report.
      base.Dispose(disposing);
    }
    #endregion

    #region IBericht

    /// <summary>
    /// Explicit interface implementations that hand straight to SectionReport.Run.
    /// </summary>
    void IBericht.Run()
    {
      base.Run();
    }

    void IBericht.Run(bool syncDocument)
    {
      // Passes the synchronous-document flag through unchanged.
      base.Run(syncDocument);
    }

    #endregion

		#region Designer

		/// <summary>
		/// The detail section shows one grouped row per month.
		/// </summary>
		private SectionModel.Detail Detail;
		private SectionModel.ReportHeader BerichtKopf;
		private SectionModel.Label mLabelReportTitel;
		private SectionModel.Picture mKundenlogo;
		private SectionModel.ReportFooter BerichtFuss;
		private SectionModel.PageHeader SeitenKopf;
		private SectionModel.PageFooter SeitenFuss;
		private SectionModel.Label mLabelFuss;
		private SectionModel.ReportInfo mReportInfoFuss;
		private SectionModel.Line mLineSeitenFuss;
		/// <summary>
		/// A group header without a DataField, so it never breaks; it repeats the column headings
		/// on every page.
		/// </summary>
		private SectionModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private SectionModel.GroupFooter GruppenFussSpaltenüberschriften;
		private SectionModel.Line mLineSpaltenüberschriften;
		private SectionModel.Line mLineBerichtKopf;
		private SectionModel.Label mLabelFilterZeitraum;
		private SectionModel.TextBox mTextBoxFilterZeitraum;
		private SectionModel.Label mLabelEintrag;
		private SectionModel.TextBox mTextBoxMonat;
		/// <summary>
		/// Bound to Total, the sum of all columns except advance payments.
		/// </summary>
		private SectionModel.TextBox mTextBoxTotalExklAkonto;
		/// <summary>
		/// Breaks on ErtragskontoNr and repeats on each page. It sits inside the product group,
		/// which is why the rows are sorted by product number first.
		/// </summary>
		private SectionModel.GroupHeader GruppenKopfErtragskonto;
		private SectionModel.TextBox mTextBoxErtragskonto;
		private SectionModel.GroupFooter GruppenFussErtragskonto;
		private SectionModel.Line mLineSubtotal1;
		private SectionModel.TextBox mTextBoxUmsatzAkonto;
		private SectionModel.TextBox mTextBoxUmsatzHonorare;
		private SectionModel.TextBox mTextBoxUmsatzPauschalen;
		private SectionModel.TextBox mTextBoxUmsatzMaterial;
		private SectionModel.TextBox mTextBoxUmsatzSpesen;
		private SectionModel.TextBox mTextBoxUmsatzZeit;
		/// <summary>
		/// The income account subtotals reset at each income account group break.
		/// </summary>
		private SectionModel.TextBox mTextBoxErtragskontoSummeZeit;
		private SectionModel.TextBox mTextBoxErtragskontoSummeSpesen;
		private SectionModel.TextBox mTextBoxErtragskontoSummeMaterial;
		private SectionModel.TextBox mTextBoxErtragskontoSummePauschalen;
		private SectionModel.TextBox mTextBoxErtragskontoSummeHonorare;
		private SectionModel.TextBox mTextBoxErtragskontoSummeAkonto;
		private SectionModel.TextBox mTextBoxErtragskontoSummeTotal;
		/// <summary>
		/// Grand totals in the report footer run over all rows.
		/// </summary>
		private SectionModel.TextBox mTextBoxSummeHonorare;
		private SectionModel.TextBox mTextBoxSummeTotal;
		private SectionModel.TextBox mTextBoxSummeAkonto;
		private SectionModel.TextBox mTextBoxSummePauschalen;
		private SectionModel.TextBox mTextBoxSummeMaterial;
		private SectionModel.TextBox mTextBoxSummeSpesen;
		private SectionModel.TextBox mTextBoxSummeZeit;
		private SectionModel.Line mLineTotal1;
		private SectionModel.Line mLineTotal2;
		private SectionModel.TextBox mTextBoxFilterWährung;
		private SectionModel.Label mLabelFilterWährung;
		private SectionModel.TextBox mTextBoxFilterProduktErtragskonto;
		private SectionModel.Label mLabelFilterProduktErtragskonto;
		private SectionModel.Label mLabelFilterNettoerträge;
		private SectionModel.TextBox mTextBoxFilterNettoErträge;
		private SectionModel.Label mLabelFilterVerrechnungsstatus;
		private SectionModel.TextBox mTextBoxFilterVerrechnungsstatus;
		private SectionModel.Label mLabelSpaltenüberschriftZeit;
		private SectionModel.Label mLabelSpaltenüberschriftSpesen;
		private SectionModel.Label mLabelSpaltenüberschriftMaterial;
		private SectionModel.Label mLabelSpaltenüberschriftPauschalen;
		private SectionModel.Label mLabelSpaltenüberschriftHonorare;
		private SectionModel.Label mLabelSpaltenüberschriftTotal;
		private SectionModel.Label mLabelSpaltenüberschriftAkonto;
		private SectionModel.Label mLabelTotalErtragskonto;
		private SectionModel.Label mLabelTotal;
		private SectionModel.Line mLineSubtotal2;
		/// <summary>
		/// Breaks on ProduktNr but is not visible; its footer still prints the product subtotals.
		/// </summary>
		private SectionModel.GroupHeader GruppenKopfProdukt;
		private SectionModel.GroupFooter GruppenFussProdukt;
		private SectionModel.TextBox mTextBoxProdukt;
		/// <summary>
		/// The product subtotals reset at each product group break.
		/// </summary>
		private SectionModel.TextBox mTextBoxProduktSummeTotal;
		private SectionModel.TextBox mTextBoxProduktSummeAkonto;
		private SectionModel.TextBox mTextBoxProduktSummeHonorare;
		private SectionModel.TextBox mTextBoxProduktSummePauschalen;
		private SectionModel.TextBox mTextBoxProduktSummeMaterial;
		private SectionModel.TextBox mTextBoxProduktSummeSpesen;
		private SectionModel.TextBox mTextBoxProduktSummeZeit;
		private SectionModel.Label mLabelTotalProdukt;
		private SectionModel.Line mLinieSubtotalProdukt1;
		private SectionModel.Line mLinieSubtotalProdukt2;

		/// <summary>
		/// Creates every control and section, then binds each text box by DataField name to a
		/// public BerichtsDaten property: Monat, the Umsatz columns, Akonto, Total and the number
		/// and name texts. Sections are added in the nesting order report header, page header,
		/// column headings, product group, income account group, detail, and then the matching
		/// footers. Group footers use SubTotal per group and the report footer uses GrandTotal.
		/// Positions, texts and the script come from the resource file, and the page is A4
		/// landscape.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1049_UmsätzeNachErtragskonto));
			mTextBoxMonat = new SectionModel.TextBox();
			mTextBoxTotalExklAkonto = new SectionModel.TextBox();
			mTextBoxUmsatzAkonto = new SectionModel.TextBox();
			mTextBoxUmsatzHonorare = new SectionModel.TextBox();
			mTextBoxUmsatzPauschalen = new SectionModel.TextBox();
			mTextBoxUmsatzMaterial = new SectionModel.TextBox();
			mTextBoxUmsatzSpesen = new SectionModel.TextBox();
			mTextBoxUmsatzZeit = new SectionModel.TextBox();
			mKundenlogo = new SectionModel.Picture();
			mLabelReportTitel = new SectionModel.Label();
			mLineBerichtKopf = new SectionModel.Line();
			mLabelFilterZeitraum = new SectionModel.Label();
			mTextBoxFilterZeitraum = new SectionModel.TextBox();
			mTextBoxFilterWährung = new SectionModel.TextBox();
			mLabelFilterWährung = new SectionModel.Label();
			mTextBoxFilterProduktErtragskonto = new SectionModel.TextBox();
			mLabelFilterProduktErtragskonto = new SectionModel.Label();
			mLabelFilterNettoerträge = new SectionModel.Label();
			mTextBoxFilterNettoErträge = new SectionModel.TextBox();
			mLabelFilterVerrechnungsstatus = new SectionModel.Label();
			mTextBoxFilterVerrechnungsstatus = new SectionModel.TextBox();
			mTextBoxSummeHonorare = new SectionModel.TextBox();
			mTextBoxSummeTotal = new SectionModel.TextBox();
			mTextBoxSummeAkonto = new SectionModel.TextBox();
			mTextBoxSummePauschalen = new SectionModel.TextBox();
			mTextBoxSummeMaterial = new SectionModel.TextBox();
			mTextBoxSummeSpesen = new SectionModel.TextBox();
			mTextBoxSummeZeit = new SectionModel.TextBox();
			mLabelTotal = new SectionModel.Label();
			mLineTotal2 = new SectionModel.Line();
			mLineTotal1 = new SectionModel.Line();
			mReportInfoFuss = new SectionModel.ReportInfo();
			mLabelFuss = new SectionModel.Label();
			mLineSeitenFuss = new SectionModel.Line();
			mLabelEintrag = new SectionModel.Label();
			mLabelSpaltenüberschriftZeit = new SectionModel.Label();
			mLabelSpaltenüberschriftSpesen = new SectionModel.Label();
			mLabelSpaltenüberschriftMaterial = new SectionModel.Label();
			mLabelSpaltenüberschriftPauschalen = new SectionModel.Label();
			mLabelSpaltenüberschriftHonorare = new SectionModel.Label();
			mLabelSpaltenüberschriftTotal = new SectionModel.Label();
			mLabelSpaltenüberschriftAkonto = new SectionModel.Label();
			mLineSpaltenüberschriften = new SectionModel.Line();
			mTextBoxErtragskonto = new SectionModel.TextBox();
			mTextBoxErtragskontoSummeTotal = new SectionModel.TextBox();
			mTextBoxErtragskontoSummeAkonto = new SectionModel.TextBox();
			mTextBoxErtragskontoSummeHonorare = new SectionModel.TextBox();
			mTextBoxErtragskontoSummePauschalen = new SectionModel.TextBox();
			mTextBoxErtragskontoSummeMaterial = new SectionModel.TextBox();
			mTextBoxErtragskontoSummeSpesen = new SectionModel.TextBox();
			mTextBoxErtragskontoSummeZeit = new SectionModel.TextBox();
			mLabelTotalErtragskonto = new SectionModel.Label();
			mLineSubtotal1 = new SectionModel.Line();
			mLineSubtotal2 = new SectionModel.Line();
			mTextBoxProdukt = new SectionModel.TextBox();
			mTextBoxProduktSummeTotal = new SectionModel.TextBox();
			mTextBoxProduktSummeAkonto = new SectionModel.TextBox();
			mTextBoxProduktSummeHonorare = new SectionModel.TextBox();
			mTextBoxProduktSummePauschalen = new SectionModel.TextBox();
			mTextBoxProduktSummeMaterial = new SectionModel.TextBox();
			mTextBoxProduktSummeSpesen = new SectionModel.TextBox();
			mTextBoxProduktSummeZeit = new SectionModel.TextBox();
			mLabelTotalProdukt = new SectionModel.Label();
			mLinieSubtotalProdukt1 = new SectionModel.Line();
			mLinieSubtotalProdukt2 = new SectionModel.Line();
			Detail = new SectionModel.Detail();
			BerichtKopf = new SectionModel.ReportHeader();
			BerichtFuss = new SectionModel.ReportFooter();
			SeitenKopf = new SectionModel.PageHeader();
			SeitenFuss = new SectionModel.PageFooter();
			GruppenKopfSpaltenüberschriften = new SectionModel.GroupHeader();
			GruppenFussSpaltenüberschriften = new SectionModel.GroupFooter();
			GruppenKopfErtragskonto = new SectionModel.GroupHeader();
			GruppenFussErtragskonto = new SectionModel.GroupFooter();
			GruppenKopfProdukt = new SectionModel.GroupHeader();
			GruppenFussProdukt = new SectionModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)mTextBoxMonat).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxTotalExklAkonto).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxUmsatzAkonto).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxUmsatzHonorare).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxUmsatzPauschalen).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxUmsatzMaterial).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxUmsatzSpesen).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxUmsatzZeit).BeginInit();
			((System.ComponentModel.ISupportInitialize)mKundenlogo).BeginInit();
			((System.ComponentModel.ISupportInitialize)mLabelReportTitel).BeginInit();
			((System.ComponentModel.ISupportInitialize)mLabelFilterZeitraum).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxFilterZeitraum).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxFilterWährung).BeginInit();
			((System.ComponentModel.ISupportInitialize)mLabelFilterWährung).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxFilterProduktErtragskonto).BeginInit();
			((System.ComponentModel.ISupportInitialize)mLabelFilterProduktErtragskonto).BeginInit();
			((System.ComponentModel.ISupportInitialize)mLabelFilterNettoerträge).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxFilterNettoErträge).BeginInit();
			((System.ComponentModel.ISupportInitialize)mLabelFilterVerrechnungsstatus).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxFilterVerrechnungsstatus).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxSummeHonorare).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxSummeTotal).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxSummeAkonto).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxSummePauschalen).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxSummeMaterial).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxSummeSpesen).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxSummeZeit).BeginInit();
			((System.ComponentModel.ISupportInitialize)mLabelTotal).BeginInit();
			((System.ComponentModel.ISupportInitialize)mReportInfoFuss).BeginInit();
			((System.ComponentModel.ISupportInitialize)mLabelFuss).BeginInit();
			((System.ComponentModel.ISupportInitialize)mLabelEintrag).BeginInit();
			((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftZeit).BeginInit();
			((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftSpesen).BeginInit();
			((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftMaterial).BeginInit();
			((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftPauschalen).BeginInit();
			((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftHonorare).BeginInit();
			((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftTotal).BeginInit();
			((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftAkonto).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxErtragskonto).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxErtragskontoSummeTotal).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxErtragskontoSummeAkonto).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxErtragskontoSummeHonorare).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxErtragskontoSummePauschalen).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxErtragskontoSummeMaterial).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxErtragskontoSummeSpesen).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxErtragskontoSummeZeit).BeginInit();
			((System.ComponentModel.ISupportInitialize)mLabelTotalErtragskonto).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxProdukt).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxProduktSummeTotal).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxProduktSummeAkonto).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxProduktSummeHonorare).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxProduktSummePauschalen).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxProduktSummeMaterial).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxProduktSummeSpesen).BeginInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxProduktSummeZeit).BeginInit();
			((System.ComponentModel.ISupportInitialize)mLabelTotalProdukt).BeginInit();
			((System.ComponentModel.ISupportInitialize)this).BeginInit();
			// 
			// mTextBoxMonat
			// 
			mTextBoxMonat.CanShrink = true;
			mTextBoxMonat.DataField = "Monat";
			resources.ApplyResources(mTextBoxMonat, "mTextBoxMonat");
			mTextBoxMonat.Name = "mTextBoxMonat";
			// 
			// mTextBoxTotalExklAkonto
			// 
			mTextBoxTotalExklAkonto.CanShrink = true;
			mTextBoxTotalExklAkonto.DataField = "Total";
			resources.ApplyResources(mTextBoxTotalExklAkonto, "mTextBoxTotalExklAkonto");
			mTextBoxTotalExklAkonto.Name = "mTextBoxTotalExklAkonto";
			// 
			// mTextBoxUmsatzAkonto
			// 
			mTextBoxUmsatzAkonto.CanShrink = true;
			mTextBoxUmsatzAkonto.DataField = "Akonto";
			resources.ApplyResources(mTextBoxUmsatzAkonto, "mTextBoxUmsatzAkonto");
			mTextBoxUmsatzAkonto.Name = "mTextBoxUmsatzAkonto";
			// 
			// mTextBoxUmsatzHonorare
			// 
			mTextBoxUmsatzHonorare.CanShrink = true;
			mTextBoxUmsatzHonorare.DataField = "UmsatzHonorare";
			resources.ApplyResources(mTextBoxUmsatzHonorare, "mTextBoxUmsatzHonorare");
			mTextBoxUmsatzHonorare.Name = "mTextBoxUmsatzHonorare";
			// 
			// mTextBoxUmsatzPauschalen
			// 
			mTextBoxUmsatzPauschalen.CanShrink = true;
			mTextBoxUmsatzPauschalen.DataField = "UmsatzPauschalen";
			resources.ApplyResources(mTextBoxUmsatzPauschalen, "mTextBoxUmsatzPauschalen");
			mTextBoxUmsatzPauschalen.Name = "mTextBoxUmsatzPauschalen";
			// 
			// mTextBoxUmsatzMaterial
			// 
			mTextBoxUmsatzMaterial.CanShrink = true;
			mTextBoxUmsatzMaterial.DataField = "UmsatzMaterial";
			resources.ApplyResources(mTextBoxUmsatzMaterial, "mTextBoxUmsatzMaterial");
			mTextBoxUmsatzMaterial.Name = "mTextBoxUmsatzMaterial";
			// 
			// mTextBoxUmsatzSpesen
			// 
			mTextBoxUmsatzSpesen.CanShrink = true;
			mTextBoxUmsatzSpesen.DataField = "UmsatzSpesen";
			resources.ApplyResources(mTextBoxUmsatzSpesen, "mTextBoxUmsatzSpesen");
			mTextBoxUmsatzSpesen.Name = "mTextBoxUmsatzSpesen";
			// 
			// mTextBoxUmsatzZeit
			// 
			mTextBoxUmsatzZeit.CanShrink = true;
			mTextBoxUmsatzZeit.DataField = "UmsatzZeit";
			resources.ApplyResources(mTextBoxUmsatzZeit, "mTextBoxUmsatzZeit");
			mTextBoxUmsatzZeit.Name = "mTextBoxUmsatzZeit";
			// 
			// mKundenlogo
			// 
			resources.ApplyResources(mKundenlogo, "mKundenlogo");
			mKundenlogo.ImageBytes = null;
			mKundenlogo.Name = "mKundenlogo";
			mKundenlogo.PictureAlignment = SectionModel.PictureAlignment.TopLeft;
			// 
			// mLabelReportTitel
			// 
			resources.ApplyResources(mLabelReportTitel, "mLabelReportTitel");
			mLabelReportTitel.Name = "mLabelReportTitel";
			// 
			// mLineBerichtKopf
			// 
			resources.ApplyResources(mLineBerichtKopf, "mLineBerichtKopf");
			mLineBerichtKopf.LineWeight = 1F;
			mLineBerichtKopf.Name = "mLineBerichtKopf";
			mLineBerichtKopf.X1 = 0F;
			mLineBerichtKopf.X2 = 9.84685F;
			mLineBerichtKopf.Y1 = 1.293307F;
			mLineBerichtKopf.Y2 = 1.293307F;
			// 
			// mLabelFilterZeitraum
			// 
			resources.ApplyResources(mLabelFilterZeitraum, "mLabelFilterZeitraum");
			mLabelFilterZeitraum.Name = "mLabelFilterZeitraum";
			// 
			// mTextBoxFilterZeitraum
			// 
			resources.ApplyResources(mTextBoxFilterZeitraum, "mTextBoxFilterZeitraum");
			mTextBoxFilterZeitraum.Name = "mTextBoxFilterZeitraum";
			// 
			// mTextBoxFilterWährung
			// 
			resources.ApplyResources(mTextBoxFilterWährung, "mTextBoxFilterWährung");
			mTextBoxFilterWährung.Name = "mTextBoxFilterWährung";
			// 
			// mLabelFilterWährung
			// 
			resources.ApplyResources(mLabelFilterWährung, "mLabelFilterWährung");
			mLabelFilterWährung.Name = "mLabelFilterWährung";
			// 
			// mTextBoxFilterProduktErtragskonto
			// 
			resources.ApplyResources(mTextBoxFilterProduktErtragskonto, "mTextBoxFilterProduktErtragskonto");
			mTextBoxFilterProduktErtragskonto.Name = "mTextBoxFilterProduktErtragskonto";
			// 
			// mLabelFilterProduktErtragskonto
			// 
			resources.ApplyResources(mLabelFilterProduktErtragskonto, "mLabelFilterProduktErtragskonto");
			mLabelFilterProduktErtragskonto.Name = "mLabelFilterProduktErtragskonto";
			// 
			// mLabelFilterNettoerträge
			// 
			resources.ApplyResources(mLabelFilterNettoerträge, "mLabelFilterNettoerträge");
			mLabelFilterNettoerträge.Name = "mLabelFilterNettoerträge";
			// 
			// mTextBoxFilterNettoErträge
			// 
			resources.ApplyResources(mTextBoxFilterNettoErträge, "mTextBoxFilterNettoErträge");
			mTextBoxFilterNettoErträge.Name = "mTextBoxFilterNettoErträge";
			// 
			// mLabelFilterVerrechnungsstatus
			// 
			resources.ApplyResources(mLabelFilterVerrechnungsstatus, "mLabelFilterVerrechnungsstatus");
			mLabelFilterVerrechnungsstatus.Name = "mLabelFilterVerrechnungsstatus";
			// 
			// mTextBoxFilterVerrechnungsstatus
			// 
			resources.ApplyResources(mTextBoxFilterVerrechnungsstatus, "mTextBoxFilterVerrechnungsstatus");
			mTextBoxFilterVerrechnungsstatus.Name = "mTextBoxFilterVerrechnungsstatus";
			// 
			// mTextBoxSummeHonorare
			// 
			mTextBoxSummeHonorare.CanShrink = true;
			resources.ApplyResources(mTextBoxSummeHonorare, "mTextBoxSummeHonorare");
			mTextBoxSummeHonorare.DataField = "UmsatzHonorare";
			mTextBoxSummeHonorare.Name = "mTextBoxSummeHonorare";
			mTextBoxSummeHonorare.SummaryRunning = SectionModel.SummaryRunning.All;
			mTextBoxSummeHonorare.SummaryType = SectionModel.SummaryType.GrandTotal;
			// 
			// mTextBoxSummeTotal
			// 
			mTextBoxSummeTotal.CanShrink = true;
			resources.ApplyResources(mTextBoxSummeTotal, "mTextBoxSummeTotal");
			mTextBoxSummeTotal.DataField = "Total";
			mTextBoxSummeTotal.Name = "mTextBoxSummeTotal";
			mTextBoxSummeTotal.SummaryRunning = SectionModel.SummaryRunning.All;
			mTextBoxSummeTotal.SummaryType = SectionModel.SummaryType.GrandTotal;
			// 
			// mTextBoxSummeAkonto
			// 
			mTextBoxSummeAkonto.CanShrink = true;
			resources.ApplyResources(mTextBoxSummeAkonto, "mTextBoxSummeAkonto");
			mTextBoxSummeAkonto.DataField = "Akonto";
			mTextBoxSummeAkonto.Name = "mTextBoxSummeAkonto";
			mTextBoxSummeAkonto.SummaryRunning = SectionModel.SummaryRunning.All;
			mTextBoxSummeAkonto.SummaryType = SectionModel.SummaryType.GrandTotal;
			// 
			// mTextBoxSummePauschalen
			// 
			mTextBoxSummePauschalen.CanShrink = true;
			resources.ApplyResources(mTextBoxSummePauschalen, "mTextBoxSummePauschalen");
			mTextBoxSummePauschalen.DataField = "UmsatzPauschalen";
			mTextBoxSummePauschalen.Name = "mTextBoxSummePauschalen";
			mTextBoxSummePauschalen.SummaryRunning = SectionModel.SummaryRunning.All;
			mTextBoxSummePauschalen.SummaryType = SectionModel.SummaryType.GrandTotal;
			// 
			// mTextBoxSummeMaterial
			// 
			mTextBoxSummeMaterial.CanShrink = true;
			resources.ApplyResources(mTextBoxSummeMaterial, "mTextBoxSummeMaterial");
			mTextBoxSummeMaterial.DataField = "UmsatzMaterial";
			mTextBoxSummeMaterial.Name = "mTextBoxSummeMaterial";
			mTextBoxSummeMaterial.SummaryRunning = SectionModel.SummaryRunning.All;
			mTextBoxSummeMaterial.SummaryType = SectionModel.SummaryType.GrandTotal;
			// 
			// mTextBoxSummeSpesen
			// 
			mTextBoxSummeSpesen.CanShrink = true;
			resources.ApplyResources(mTextBoxSummeSpesen, "mTextBoxSummeSpesen");
			mTextBoxSummeSpesen.DataField = "UmsatzSpesen";
			mTextBoxSummeSpesen.Name = "mTextBoxSummeSpesen";
			mTextBoxSummeSpesen.SummaryRunning = SectionModel.SummaryRunning.All;
			mTextBoxSummeSpesen.SummaryType = SectionModel.SummaryType.GrandTotal;
			// 
			// mTextBoxSummeZeit
			// 
			mTextBoxSummeZeit.CanShrink = true;
			resources.ApplyResources(mTextBoxSummeZeit, "mTextBoxSummeZeit");
			mTextBoxSummeZeit.DataField = "UmsatzZeit";
			mTextBoxSummeZeit.Name = "mTextBoxSummeZeit";
			mTextBoxSummeZeit.SummaryRunning = SectionModel.SummaryRunning.All;
			mTextBoxSummeZeit.SummaryType = SectionModel.SummaryType.GrandTotal;
			// 
			// mLabelTotal
			// 
			resources.ApplyResources(mLabelTotal, "mLabelTotal");
			mLabelTotal.Name = "mLabelTotal";
			// 
			// mLineTotal2
			// 
			resources.ApplyResources(mLineTotal2, "mLineTotal2");
			mLineTotal2.LineWeight = 1F;
			mLineTotal2.Name = "mLineTotal2";
			mLineTotal2.X1 = 0F;
			mLineTotal2.X2 = 9.84685F;
			mLineTotal2.Y1 = 0.2834646F;
			mLineTotal2.Y2 = 0.2834646F;
			// 
			// mLineTotal1
			// 
			resources.ApplyResources(mLineTotal1, "mLineTotal1");
			mLineTotal1.LineWeight = 1F;
			mLineTotal1.Name = "mLineTotal1";
			mLineTotal1.X1 = 0F;
			mLineTotal1.X2 = 9.84685F;
			mLineTotal1.Y1 = 0.08346456F;
			mLineTotal1.Y2 = 0.08346456F;
			// 
			// mReportInfoFuss
			// 
			mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
			resources.ApplyResources(mReportInfoFuss, "mReportInfoFuss");
			mReportInfoFuss.Name = "mReportInfoFuss";
			// 
			// mLabelFuss
			// 
			resources.ApplyResources(mLabelFuss, "mLabelFuss");
			mLabelFuss.Name = "mLabelFuss";
			// 
			// mLineSeitenFuss
			// 
			resources.ApplyResources(mLineSeitenFuss, "mLineSeitenFuss");
			mLineSeitenFuss.LineWeight = 1F;
			mLineSeitenFuss.Name = "mLineSeitenFuss";
			mLineSeitenFuss.X1 = 0F;
			mLineSeitenFuss.X2 = 9.84685F;
			mLineSeitenFuss.Y1 = 0.06259843F;
			mLineSeitenFuss.Y2 = 0.06259842F;
			// 
			// mLabelEintrag
			// 
			resources.ApplyResources(mLabelEintrag, "mLabelEintrag");
			mLabelEintrag.Name = "mLabelEintrag";
			// 
			// mLabelSpaltenüberschriftZeit
			// 
			resources.ApplyResources(mLabelSpaltenüberschriftZeit, "mLabelSpaltenüberschriftZeit");
			mLabelSpaltenüberschriftZeit.Name = "mLabelSpaltenüberschriftZeit";
			// 
			// mLabelSpaltenüberschriftSpesen
			// 
			resources.ApplyResources(mLabelSpaltenüberschriftSpesen, "mLabelSpaltenüberschriftSpesen");
			mLabelSpaltenüberschriftSpesen.Name = "mLabelSpaltenüberschriftSpesen";
			// 
			// mLabelSpaltenüberschriftMaterial
			// 
			resources.ApplyResources(mLabelSpaltenüberschriftMaterial, "mLabelSpaltenüberschriftMaterial");
			mLabelSpaltenüberschriftMaterial.Name = "mLabelSpaltenüberschriftMaterial";
			// 
			// mLabelSpaltenüberschriftPauschalen
			// 
			resources.ApplyResources(mLabelSpaltenüberschriftPauschalen, "mLabelSpaltenüberschriftPauschalen");
			mLabelSpaltenüberschriftPauschalen.Name = "mLabelSpaltenüberschriftPauschalen";
			// 
			// mLabelSpaltenüberschriftHonorare
			// 
			resources.ApplyResources(mLabelSpaltenüberschriftHonorare, "mLabelSpaltenüberschriftHonorare");
			mLabelSpaltenüberschriftHonorare.Name = "mLabelSpaltenüberschriftHonorare";
			// 
			// mLabelSpaltenüberschriftTotal
			// 
			resources.ApplyResources(mLabelSpaltenüberschriftTotal, "mLabelSpaltenüberschriftTotal");
			mLabelSpaltenüberschriftTotal.Name = "mLabelSpaltenüberschriftTotal";
			// 
			// mLabelSpaltenüberschriftAkonto
			// 
			resources.ApplyResources(mLabelSpaltenüberschriftAkonto, "mLabelSpaltenüberschriftAkonto");
			mLabelSpaltenüberschriftAkonto.Name = "mLabelSpaltenüberschriftAkonto";
			// 
			// mLineSpaltenüberschriften
			// 
			resources.ApplyResources(mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
			mLineSpaltenüberschriften.LineWeight = 1F;
			mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
			mLineSpaltenüberschriften.X1 = 0F;
			mLineSpaltenüberschriften.X2 = 9.84685F;
			mLineSpaltenüberschriften.Y1 = 0.3980315F;
			mLineSpaltenüberschriften.Y2 = 0.3980315F;
			// 
			// mTextBoxErtragskonto
			// 
			mTextBoxErtragskonto.CanShrink = true;
			resources.ApplyResources(mTextBoxErtragskonto, "mTextBoxErtragskonto");
			mTextBoxErtragskonto.DataField = "ErtragskontoNrBezeichnung";
			mTextBoxErtragskonto.Name = "mTextBoxErtragskonto";
			// 
			// mTextBoxErtragskontoSummeTotal
			// 
			mTextBoxErtragskontoSummeTotal.CanShrink = true;
			resources.ApplyResources(mTextBoxErtragskontoSummeTotal, "mTextBoxErtragskontoSummeTotal");
			mTextBoxErtragskontoSummeTotal.DataField = "Total";
			mTextBoxErtragskontoSummeTotal.Name = "mTextBoxErtragskontoSummeTotal";
			mTextBoxErtragskontoSummeTotal.SummaryRunning = SectionModel.SummaryRunning.Group;
			mTextBoxErtragskontoSummeTotal.SummaryType = SectionModel.SummaryType.SubTotal;
			// 
			// mTextBoxErtragskontoSummeAkonto
			// 
			mTextBoxErtragskontoSummeAkonto.CanShrink = true;
			resources.ApplyResources(mTextBoxErtragskontoSummeAkonto, "mTextBoxErtragskontoSummeAkonto");
			mTextBoxErtragskontoSummeAkonto.DataField = "Akonto";
			mTextBoxErtragskontoSummeAkonto.Name = "mTextBoxErtragskontoSummeAkonto";
			mTextBoxErtragskontoSummeAkonto.SummaryRunning = SectionModel.SummaryRunning.Group;
			mTextBoxErtragskontoSummeAkonto.SummaryType = SectionModel.SummaryType.SubTotal;
			// 
			// mTextBoxErtragskontoSummeHonorare
			// 
			mTextBoxErtragskontoSummeHonorare.CanShrink = true;
			resources.ApplyResources(mTextBoxErtragskontoSummeHonorare, "mTextBoxErtragskontoSummeHonorare");
			mTextBoxErtragskontoSummeHonorare.DataField = "UmsatzHonorare";
			mTextBoxErtragskontoSummeHonorare.Name = "mTextBoxErtragskontoSummeHonorare";
			mTextBoxErtragskontoSummeHonorare.SummaryRunning = SectionModel.SummaryRunning.Group;
			mTextBoxErtragskontoSummeHonorare.SummaryType = SectionModel.SummaryType.SubTotal;
			// 
			// mTextBoxErtragskontoSummePauschalen
			// 
			mTextBoxErtragskontoSummePauschalen.CanShrink = true;
			resources.ApplyResources(mTextBoxErtragskontoSummePauschalen, "mTextBoxErtragskontoSummePauschalen");
			mTextBoxErtragskontoSummePauschalen.DataField = "UmsatzPauschalen";
			mTextBoxErtragskontoSummePauschalen.Name = "mTextBoxErtragskontoSummePauschalen";
			mTextBoxErtragskontoSummePauschalen.SummaryRunning = SectionModel.SummaryRunning.Group;
			mTextBoxErtragskontoSummePauschalen.SummaryType = SectionModel.SummaryType.SubTotal;
			// 
			// mTextBoxErtragskontoSummeMaterial
			// 
			mTextBoxErtragskontoSummeMaterial.CanShrink = true;
			resources.ApplyResources(mTextBoxErtragskontoSummeMaterial, "mTextBoxErtragskontoSummeMaterial");
			mTextBoxErtragskontoSummeMaterial.DataField = "UmsatzMaterial";
			mTextBoxErtragskontoSummeMaterial.Name = "mTextBoxErtragskontoSummeMaterial";
			mTextBoxErtragskontoSummeMaterial.SummaryRunning = SectionModel.SummaryRunning.Group;
			mTextBoxErtragskontoSummeMaterial.SummaryType = SectionModel.SummaryType.SubTotal;
			// 
			// mTextBoxErtragskontoSummeSpesen
			// 
			mTextBoxErtragskontoSummeSpesen.CanShrink = true;
			resources.ApplyResources(mTextBoxErtragskontoSummeSpesen, "mTextBoxErtragskontoSummeSpesen");
			mTextBoxErtragskontoSummeSpesen.DataField = "UmsatzSpesen";
			mTextBoxErtragskontoSummeSpesen.Name = "mTextBoxErtragskontoSummeSpesen";
			mTextBoxErtragskontoSummeSpesen.SummaryRunning = SectionModel.SummaryRunning.Group;
			mTextBoxErtragskontoSummeSpesen.SummaryType = SectionModel.SummaryType.SubTotal;
			// 
			// mTextBoxErtragskontoSummeZeit
			// 
			mTextBoxErtragskontoSummeZeit.CanShrink = true;
			resources.ApplyResources(mTextBoxErtragskontoSummeZeit, "mTextBoxErtragskontoSummeZeit");
			mTextBoxErtragskontoSummeZeit.DataField = "UmsatzZeit";
			mTextBoxErtragskontoSummeZeit.Name = "mTextBoxErtragskontoSummeZeit";
			mTextBoxErtragskontoSummeZeit.SummaryRunning = SectionModel.SummaryRunning.Group;
			mTextBoxErtragskontoSummeZeit.SummaryType = SectionModel.SummaryType.SubTotal;
			// 
			// mLabelTotalErtragskonto
			// 
			resources.ApplyResources(mLabelTotalErtragskonto, "mLabelTotalErtragskonto");
			mLabelTotalErtragskonto.Name = "mLabelTotalErtragskonto";
			// 
			// mLineSubtotal1
			// 
			resources.ApplyResources(mLineSubtotal1, "mLineSubtotal1");
			mLineSubtotal1.LineWeight = 1F;
			mLineSubtotal1.Name = "mLineSubtotal1";
			mLineSubtotal1.X1 = 0F;
			mLineSubtotal1.X2 = 9.84685F;
			mLineSubtotal1.Y1 = 0.07283465F;
			mLineSubtotal1.Y2 = 0.07283465F;
			// 
			// mLineSubtotal2
			// 
			resources.ApplyResources(mLineSubtotal2, "mLineSubtotal2");
			mLineSubtotal2.LineWeight = 1F;
			mLineSubtotal2.Name = "mLineSubtotal2";
			mLineSubtotal2.X1 = 0F;
			mLineSubtotal2.X2 = 9.84685F;
			mLineSubtotal2.Y1 = 0.2728347F;
			mLineSubtotal2.Y2 = 0.2728347F;
			// 
			// mTextBoxProdukt
			// 
			mTextBoxProdukt.CanShrink = true;
			resources.ApplyResources(mTextBoxProdukt, "mTextBoxProdukt");
			mTextBoxProdukt.DataField = "ProduktNrBezeichnung";
			mTextBoxProdukt.Name = "mTextBoxProdukt";
			// 
			// mTextBoxProduktSummeTotal
			// 
			mTextBoxProduktSummeTotal.CanShrink = true;
			resources.ApplyResources(mTextBoxProduktSummeTotal, "mTextBoxProduktSummeTotal");
			mTextBoxProduktSummeTotal.DataField = "Total";
			mTextBoxProduktSummeTotal.Name = "mTextBoxProduktSummeTotal";
			mTextBoxProduktSummeTotal.SummaryRunning = SectionModel.SummaryRunning.Group;
			mTextBoxProduktSummeTotal.SummaryType = SectionModel.SummaryType.SubTotal;
			// 
			// mTextBoxProduktSummeAkonto
			// 
			mTextBoxProduktSummeAkonto.CanShrink = true;
			resources.ApplyResources(mTextBoxProduktSummeAkonto, "mTextBoxProduktSummeAkonto");
			mTextBoxProduktSummeAkonto.DataField = "Akonto";
			mTextBoxProduktSummeAkonto.Name = "mTextBoxProduktSummeAkonto";
			mTextBoxProduktSummeAkonto.SummaryRunning = SectionModel.SummaryRunning.Group;
			mTextBoxProduktSummeAkonto.SummaryType = SectionModel.SummaryType.SubTotal;
			// 
			// mTextBoxProduktSummeHonorare
			// 
			mTextBoxProduktSummeHonorare.CanShrink = true;
			resources.ApplyResources(mTextBoxProduktSummeHonorare, "mTextBoxProduktSummeHonorare");
			mTextBoxProduktSummeHonorare.DataField = "UmsatzHonorare";
			mTextBoxProduktSummeHonorare.Name = "mTextBoxProduktSummeHonorare";
			mTextBoxProduktSummeHonorare.SummaryRunning = SectionModel.SummaryRunning.Group;
			mTextBoxProduktSummeHonorare.SummaryType = SectionModel.SummaryType.SubTotal;
			// 
			// mTextBoxProduktSummePauschalen
			// 
			mTextBoxProduktSummePauschalen.CanShrink = true;
			resources.ApplyResources(mTextBoxProduktSummePauschalen, "mTextBoxProduktSummePauschalen");
			mTextBoxProduktSummePauschalen.DataField = "UmsatzPauschalen";
			mTextBoxProduktSummePauschalen.Name = "mTextBoxProduktSummePauschalen";
			mTextBoxProduktSummePauschalen.SummaryRunning = SectionModel.SummaryRunning.Group;
			mTextBoxProduktSummePauschalen.SummaryType = SectionModel.SummaryType.SubTotal;
			// 
			// mTextBoxProduktSummeMaterial
			// 
			mTextBoxProduktSummeMaterial.CanShrink = true;
			resources.ApplyResources(mTextBoxProduktSummeMaterial, "mTextBoxProduktSummeMaterial");
			mTextBoxProduktSummeMaterial.DataField = "UmsatzMaterial";
			mTextBoxProduktSummeMaterial.Name = "mTextBoxProduktSummeMaterial";
			mTextBoxProduktSummeMaterial.SummaryRunning = SectionModel.SummaryRunning.Group;
			mTextBoxProduktSummeMaterial.SummaryType = SectionModel.SummaryType.SubTotal;
			// 
			// mTextBoxProduktSummeSpesen
			// 
			mTextBoxProduktSummeSpesen.CanShrink = true;
			resources.ApplyResources(mTextBoxProduktSummeSpesen, "mTextBoxProduktSummeSpesen");
			mTextBoxProduktSummeSpesen.DataField = "UmsatzSpesen";
			mTextBoxProduktSummeSpesen.Name = "mTextBoxProduktSummeSpesen";
			mTextBoxProduktSummeSpesen.SummaryRunning = SectionModel.SummaryRunning.Group;
			mTextBoxProduktSummeSpesen.SummaryType = SectionModel.SummaryType.SubTotal;
			// 
			// mTextBoxProduktSummeZeit
			// 
			mTextBoxProduktSummeZeit.CanShrink = true;
			resources.ApplyResources(mTextBoxProduktSummeZeit, "mTextBoxProduktSummeZeit");
			mTextBoxProduktSummeZeit.DataField = "UmsatzZeit";
			mTextBoxProduktSummeZeit.Name = "mTextBoxProduktSummeZeit";
			mTextBoxProduktSummeZeit.SummaryRunning = SectionModel.SummaryRunning.Group;
			mTextBoxProduktSummeZeit.SummaryType = SectionModel.SummaryType.SubTotal;
			// 
			// mLabelTotalProdukt
			// 
			resources.ApplyResources(mLabelTotalProdukt, "mLabelTotalProdukt");
			mLabelTotalProdukt.Name = "mLabelTotalProdukt";
			// 
			// mLinieSubtotalProdukt1
			// 
			resources.ApplyResources(mLinieSubtotalProdukt1, "mLinieSubtotalProdukt1");
			mLinieSubtotalProdukt1.LineWeight = 1F;
			mLinieSubtotalProdukt1.Name = "mLinieSubtotalProdukt1";
			mLinieSubtotalProdukt1.X1 = 0F;
			mLinieSubtotalProdukt1.X2 = 9.890768F;
			mLinieSubtotalProdukt1.Y1 = 0.02499996F;
			mLinieSubtotalProdukt1.Y2 = 0.02499996F;
			// 
			// mLinieSubtotalProdukt2
			// 
			resources.ApplyResources(mLinieSubtotalProdukt2, "mLinieSubtotalProdukt2");
			mLinieSubtotalProdukt2.LineWeight = 1F;
			mLinieSubtotalProdukt2.Name = "mLinieSubtotalProdukt2";
			mLinieSubtotalProdukt2.X1 = 0F;
			mLinieSubtotalProdukt2.X2 = 9.890768F;
			mLinieSubtotalProdukt2.Y1 = 0.225F;
			mLinieSubtotalProdukt2.Y2 = 0.225F;
			// 
			// Detail
			// 
			Detail.CanShrink = true;
			Detail.Controls.AddRange(new SectionModel.ARControl[] {
				mTextBoxMonat,
				mTextBoxTotalExklAkonto,
				mTextBoxUmsatzAkonto,
				mTextBoxUmsatzHonorare,
				mTextBoxUmsatzPauschalen,
				mTextBoxUmsatzMaterial,
				mTextBoxUmsatzSpesen,
				mTextBoxUmsatzZeit});
			Detail.Height = 0.3083334F;
			Detail.KeepTogether = true;
			Detail.Name = "Detail";
			// 
			// BerichtKopf
			// 
			BerichtKopf.Controls.AddRange(new SectionModel.ARControl[] {
				mKundenlogo,
				mLabelReportTitel,
				mLineBerichtKopf,
				mLabelFilterZeitraum,
				mTextBoxFilterZeitraum,
				mTextBoxFilterWährung,
				mLabelFilterWährung,
				mTextBoxFilterProduktErtragskonto,
				mLabelFilterProduktErtragskonto,
				mLabelFilterNettoerträge,
				mTextBoxFilterNettoErträge,
				mLabelFilterVerrechnungsstatus,
				mTextBoxFilterVerrechnungsstatus});
			BerichtKopf.Height = 1.339223F;
			BerichtKopf.Name = "BerichtKopf";
			// 
			// BerichtFuss
			// 
			BerichtFuss.CanShrink = true;
			BerichtFuss.Controls.AddRange(new SectionModel.ARControl[] {
				mTextBoxSummeHonorare,
				mTextBoxSummeTotal,
				mTextBoxSummeAkonto,
				mTextBoxSummePauschalen,
				mTextBoxSummeMaterial,
				mTextBoxSummeSpesen,
				mTextBoxSummeZeit,
				mLabelTotal,
				mLineTotal2,
				mLineTotal1});
			BerichtFuss.Height = 0.3861111F;
			BerichtFuss.Name = "BerichtFuss";
			// 
			// SeitenKopf
			// 
			SeitenKopf.Height = 0F;
			SeitenKopf.Name = "SeitenKopf";
			// 
			// SeitenFuss
			// 
			SeitenFuss.CanShrink = true;
			SeitenFuss.Controls.AddRange(new SectionModel.ARControl[] {
				mReportInfoFuss,
				mLabelFuss,
				mLineSeitenFuss});
			SeitenFuss.Height = 0.3893701F;
			SeitenFuss.Name = "SeitenFuss";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			GruppenKopfSpaltenüberschriften.Controls.AddRange(new SectionModel.ARControl[] {
				mLabelEintrag,
				mLabelSpaltenüberschriftZeit,
				mLabelSpaltenüberschriftSpesen,
				mLabelSpaltenüberschriftMaterial,
				mLabelSpaltenüberschriftPauschalen,
				mLabelSpaltenüberschriftHonorare,
				mLabelSpaltenüberschriftTotal,
				mLabelSpaltenüberschriftAkonto,
				mLineSpaltenüberschriften});
			GruppenKopfSpaltenüberschriften.Height = 0.4687499F;
			GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			GruppenKopfSpaltenüberschriften.RepeatStyle = SectionModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			GruppenFussSpaltenüberschriften.Height = 0F;
			GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			GruppenFussSpaltenüberschriften.Visible = false;
			// 
			// GruppenKopfErtragskonto
			// 
			GruppenKopfErtragskonto.CanShrink = true;
			GruppenKopfErtragskonto.Controls.AddRange(new SectionModel.ARControl[] {
				mTextBoxErtragskonto});
			GruppenKopfErtragskonto.DataField = "ErtragskontoNr";
			GruppenKopfErtragskonto.GroupKeepTogether = SectionModel.GroupKeepTogether.FirstDetail;
			GruppenKopfErtragskonto.Height = 0.2916667F;
			GruppenKopfErtragskonto.Name = "GruppenKopfErtragskonto";
			GruppenKopfErtragskonto.RepeatStyle = SectionModel.RepeatStyle.OnPage;
			// 
			// GruppenFussErtragskonto
			// 
			GruppenFussErtragskonto.Controls.AddRange(new SectionModel.ARControl[] {
				mTextBoxErtragskontoSummeTotal,
				mTextBoxErtragskontoSummeAkonto,
				mTextBoxErtragskontoSummeHonorare,
				mTextBoxErtragskontoSummePauschalen,
				mTextBoxErtragskontoSummeMaterial,
				mTextBoxErtragskontoSummeSpesen,
				mTextBoxErtragskontoSummeZeit,
				mLabelTotalErtragskonto,
				mLineSubtotal1,
				mLineSubtotal2});
			GruppenFussErtragskonto.Height = 0.387336F;
			GruppenFussErtragskonto.Name = "GruppenFussErtragskonto";
			// 
			// GruppenKopfProdukt
			// 
			GruppenKopfProdukt.Controls.AddRange(new SectionModel.ARControl[] {
				mTextBoxProdukt});
			GruppenKopfProdukt.DataField = "ProduktNr";
			GruppenKopfProdukt.GroupKeepTogether = SectionModel.GroupKeepTogether.FirstDetail;
			GruppenKopfProdukt.Height = 0.2291667F;
			GruppenKopfProdukt.Name = "GruppenKopfProdukt";
			GruppenKopfProdukt.Visible = false;
			// 
			// GruppenFussProdukt
			// 
			GruppenFussProdukt.Controls.AddRange(new SectionModel.ARControl[] {
				mTextBoxProduktSummeTotal,
				mTextBoxProduktSummeAkonto,
				mTextBoxProduktSummeHonorare,
				mTextBoxProduktSummePauschalen,
				mTextBoxProduktSummeMaterial,
				mTextBoxProduktSummeSpesen,
				mTextBoxProduktSummeZeit,
				mLabelTotalProdukt,
				mLinieSubtotalProdukt1,
				mLinieSubtotalProdukt2});
			GruppenFussProdukt.Height = 0.375F;
			GruppenFussProdukt.Name = "GruppenFussProdukt";
			// 
			// B1049_UmsätzeNachErtragskonto
			// 
			MasterReport = false;
			PageSettings.DefaultPaperSize = false;
			PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			PageSettings.PaperHeight = 11.69291F;
			PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			PageSettings.PaperWidth = 8.267716F;
			PrintWidth = 9.934694F;
			Script = resources.GetString("$this.Script");
			Sections.Add(BerichtKopf);
			Sections.Add(SeitenKopf);
			Sections.Add(GruppenKopfSpaltenüberschriften);
			Sections.Add(GruppenKopfProdukt);
			Sections.Add(GruppenKopfErtragskonto);
			Sections.Add(Detail);
			Sections.Add(GruppenFussErtragskonto);
			Sections.Add(GruppenFussProdukt);
			Sections.Add(GruppenFussSpaltenüberschriften);
			Sections.Add(SeitenFuss);
			Sections.Add(BerichtFuss);
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf2", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss1", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss2", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)mTextBoxMonat).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxTotalExklAkonto).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxUmsatzAkonto).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxUmsatzHonorare).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxUmsatzPauschalen).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxUmsatzMaterial).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxUmsatzSpesen).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxUmsatzZeit).EndInit();
			((System.ComponentModel.ISupportInitialize)mKundenlogo).EndInit();
			((System.ComponentModel.ISupportInitialize)mLabelReportTitel).EndInit();
			((System.ComponentModel.ISupportInitialize)mLabelFilterZeitraum).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxFilterZeitraum).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxFilterWährung).EndInit();
			((System.ComponentModel.ISupportInitialize)mLabelFilterWährung).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxFilterProduktErtragskonto).EndInit();
			((System.ComponentModel.ISupportInitialize)mLabelFilterProduktErtragskonto).EndInit();
			((System.ComponentModel.ISupportInitialize)mLabelFilterNettoerträge).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxFilterNettoErträge).EndInit();
			((System.ComponentModel.ISupportInitialize)mLabelFilterVerrechnungsstatus).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxFilterVerrechnungsstatus).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxSummeHonorare).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxSummeTotal).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxSummeAkonto).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxSummePauschalen).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxSummeMaterial).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxSummeSpesen).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxSummeZeit).EndInit();
			((System.ComponentModel.ISupportInitialize)mLabelTotal).EndInit();
			((System.ComponentModel.ISupportInitialize)mReportInfoFuss).EndInit();
			((System.ComponentModel.ISupportInitialize)mLabelFuss).EndInit();
			((System.ComponentModel.ISupportInitialize)mLabelEintrag).EndInit();
			((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftZeit).EndInit();
			((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftSpesen).EndInit();
			((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftMaterial).EndInit();
			((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftPauschalen).EndInit();
			((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftHonorare).EndInit();
			((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftTotal).EndInit();
			((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftAkonto).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxErtragskonto).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxErtragskontoSummeTotal).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxErtragskontoSummeAkonto).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxErtragskontoSummeHonorare).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxErtragskontoSummePauschalen).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxErtragskontoSummeMaterial).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxErtragskontoSummeSpesen).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxErtragskontoSummeZeit).EndInit();
			((System.ComponentModel.ISupportInitialize)mLabelTotalErtragskonto).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxProdukt).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxProduktSummeTotal).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxProduktSummeAkonto).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxProduktSummeHonorare).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxProduktSummePauschalen).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxProduktSummeMaterial).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxProduktSummeSpesen).EndInit();
			((System.ComponentModel.ISupportInitialize)mTextBoxProduktSummeZeit).EndInit();
			((System.ComponentModel.ISupportInitialize)mLabelTotalProdukt).EndInit();
			((System.ComponentModel.ISupportInitialize)this).EndInit();
		}

		#endregion

		/// <summary>
		/// One row of the report. Built once per service entry, then once per group (product,
		/// income account, year, month) holding the summed amounts; the layout binds to its public
		/// properties by name.
		/// </summary>
		public class BerichtsDaten
		{
			/// <summary>
			/// Static and shared by every instance, so it must be set before any entry is
			/// converted; ErzeugeBerichtsdaten does this first.
			/// </summary>
			public static IBerichtDecorator BerichtDecorator { get; set; }

			/// <summary>
			/// Int32.MinValue marks an unset month. Both public constructors overwrite it, from the
			/// entry date or from the group key.
			/// </summary>
			private int mMonatsIndex = Int32.MinValue;
			/// <summary>
			/// Set only by the entry constructor, so it is null on grouped rows.
			/// </summary>
			private ILeistung mLeistung;
			private Produkt mProdukt;
			private TMasterAccount mErtragskonto;
			private int mJahr;
			/// <summary>
			/// Static, so the value set by the last data build applies to every row that formats a
			/// month afterwards.
			/// </summary>
			public static Boolean ZeigeMonatInklusiveJahr = false;

			/// <summary>
			/// Entry constructor: copies the income account and date parts, then converts the
			/// entry's amount into the single column that matches its kind.
			/// </summary>
			public BerichtsDaten(ILeistung pLeistung, Produkt pProdukt, bool pBerechneNettoerträge)
			{
				mLeistung = pLeistung;
				// The income account comes from the entry itself, while the product is supplied by
				// the caller.
				mErtragskonto = pLeistung.Ertragskonto;
				mProdukt = pProdukt;

        // Year and month come from the entry date and later form part of the grouping key.
        mJahr = mLeistung.Datum.Year;
        mMonatsIndex = mLeistung.Datum.Month;

        // Each amount is converted into the report currency per entry, before grouping, so that
        // the group sums add values in one currency.
        var lWährungsrechner = BerichtDecorator.Währungsrechner;
        // The rounding kind is looked up per entry and passed to every conversion.
        var lRundung = Rundungsart.Liefere(pLeistung);

        // Each entry fills exactly one amount field and leaves the others at 0. For example, a
        // material entry gives a Total equal to its material amount.
        switch (pLeistung.ArtDerLeistung)
        {
          case Leistungsart.Zeit:
            // Time entries are never reduced by cost, since BerechneErtragInOriginalwährung throws
            // for this kind when net revenue is selected.
            mUmsatzZeit = lWährungsrechner.Umrechnen(pLeistung.NettoBetrag, pLeistung.Währung, pLeistung.Rechnung, lRundung);
            break;

          case Leistungsart.Spesen:
            // With net revenue selected the cost is subtracted in the original currency first, and
            // only the difference is converted.
            mUmsatzSpesen = BerechneErtragInOriginalwährung(pLeistung, pBerechneNettoerträge);
            mUmsatzSpesen = lWährungsrechner.Umrechnen(mUmsatzSpesen, pLeistung.Währung, pLeistung.Rechnung, lRundung);
            break;

          // Handled the same way as expenses: the net amount in the original currency is converted
          // afterwards.
          case Leistungsart.Material:
            mUmsatzMaterial = BerechneErtragInOriginalwährung(pLeistung, pBerechneNettoerträge);
            mUmsatzMaterial = lWährungsrechner.Umrechnen(mUmsatzMaterial, pLeistung.Währung, pLeistung.Rechnung, lRundung);
            break;

          // Lump sums follow the same two steps.
          case Leistungsart.Pauschale:
            mUmsatzPauschalen = BerechneErtragInOriginalwährung(pLeistung, pBerechneNettoerträge);
            mUmsatzPauschalen = lWährungsrechner.Umrechnen(mUmsatzPauschalen, pLeistung.Währung, pLeistung.Rechnung, lRundung);
            break;

          // Planned and booked fees both fill the fee column.
          case Leistungsart.HonorarGEPLANT:
          case Leistungsart.Honorar:
            mUmsatzHonorare = BerechneErtragInOriginalwährung(pLeistung, pBerechneNettoerträge);
            mUmsatzHonorare = lWährungsrechner.Umrechnen(mUmsatzHonorare, pLeistung.Währung, pLeistung.Rechnung, lRundung);
            break;

          // Advance payments land only in the separate Akonto field, never in Total.
          case Leistungsart.Akonto:
            //Die Gutschrift wird wieder rückgängig gemacht, Akontobeträge die in der Rechnung verrechnet wurden bleiben bestehen (daher diese Abfrage)
            if (((TAccPayment)pLeistung).RechnungGutschrift == null)
            {
              // Only advance payments without a credit note are counted; all others keep an
              // advance value of 0 and so display as empty.
              mAkonto = lWährungsrechner.Umrechnen(pLeistung.NettoBetrag, pLeistung.Währung, pLeistung.Rechnung, lRundung);
            }
            break;

          default:
            // Any new kind of service must get a case here, or building the report throws for the
            // first entry of that kind.
            throw new NotImplementedException("Unbekannte Leistungsart: " + pLeistung.ArtDerLeistung);
        }
      }

			/// <summary>
			/// Returns the entry's net amount, reduced by its cost when net revenue is selected,
			/// still in the entry's own currency.
			/// </summary>
			private static decimal BerechneErtragInOriginalwährung(ILeistung pLeistung, bool pBerechneNettoerträge)
			{
				// Gross mode: the net amount is returned as is.
				if (!pBerechneNettoerträge) return (pLeistung.NettoBetrag);

				decimal? lAufwandInOriginalWährung;
				// Every kind except time reaches the cost lookup; time throws.
				switch (pLeistung.ArtDerLeistung)
				{
					case Leistungsart.Zeit:
            // Time entries have no cost here; the constructor never calls this method for them.
            throw new NotSupportedException(string.Format("Die Berechnung des Nettoertrags wird für Leistungen der Art '{0}' nicht unerstützt!", pLeistung.ArtDerLeistung));

					case Leistungsart.Spesen:
					case Leistungsart.Material:
					case Leistungsart.Pauschale:
					case Leistungsart.Honorar:
					case Leistungsart.HonorarGEPLANT:
					case Leistungsart.Akonto:
					default:
            // The second argument is passed as null; the result may be null.
            lAufwandInOriginalWährung = BcLeistungen.LiefereAufwand(pLeistung, null);
						break;
				}

        // A missing cost counts as 0, so the net equals the gross. Example: net 500, cost 120
        // gives 380; net 500, no cost gives 500.
        return pLeistung.NettoBetrag - (lAufwandInOriginalWährung ?? 0);
			}

			public ILeistung Leistung { get { return mLeistung; } }
			public Produkt Produkt { get { return mProdukt; } }

			/// <summary>
			/// Rows without a product give an empty number and sort before the others.
			/// </summary>
			public string ProduktNr { get { return mProdukt == null ? string.Empty : mProdukt.Nummer; } }

			/// <summary>
			/// The group header text for the product.
			/// </summary>
			public string ProduktNrBezeichnung
			{ 
				get 
				{
					if (mProdukt == null) return string.Empty;
          // The main-accounts product shows only its name, "Hauptkonten".
          if (mProdukt.GehörtZuHauptertragskonto) return mProdukt.Bezeichnung;

          // For example "xxxx03 - Name".
          return string.Format("{0} - {1}", mProdukt.Nummer, mProdukt.Bezeichnung);
        }
      }

			public TMasterAccount Ertragskonto { get { return mErtragskonto; } }

			/// <summary>
			/// The group break key of the income account section, which is why the rows are sorted
			/// by it.
			/// </summary>
			public string ErtragskontoNr { get { return mErtragskonto == null ? string.Empty : mErtragskonto.StrAccountNo; } }
			public string ErtragskontoNrBezeichnung
			{
				get
				{
					if (mErtragskonto == null) return string.Empty;
					// For example "4012 - Name".
					return string.Format("{0} - {1}", mErtragskonto.StrAccountNo, mErtragskonto.StrDesignation); 
				}
			}

			/// <summary>
			/// Liefert das 'Jahr', welches von der 'Datum'-Property, der ILeistung-Instanz, geliefert wird.
			/// </summary>
			public int Jahr { get { return mJahr; } }

			/// <summary>
			/// Liefert den Index auf dem anzuzeigenden Monatsnamen. 
			/// Der Index entspricht auch dem internen des Monatsnamens gemäss Windows C# Datetime.
			/// </summary>
			public int MonatsIndex { get { return mMonatsIndex; } }

			/// <summary>
			/// Liefert den Monat, welcher aus der 'MonatsIndex'-Property, gemäss der Konfiguration bzw. Lizenz, für die Anzeige geholt wird. 
			/// </summary>
			public string Monat
			{
				get
				{
					// Int32.MinValue marks a row whose month was never set; it shows an empty
					// month instead of throwing in DateTime.
					if (mMonatsIndex == Int32.MinValue) return string.Empty;

					if (ZeigeMonatInklusiveJahr)
					{ //Z.B. 'Januar 2016'
						// The fixed year only serves to build a valid date for the month name; the
						// real year is appended separately. Example: index 3, year 2023 gives
						// "März 2023" in a German culture.
						return new DateTime(2016, mMonatsIndex, 1).ToString("MMMM", BerichtDecorator.KulturAdapter.KulturInformation) + " " + Jahr.ToString("####"); //Monat mit Jahreszahl
					}
					else
					{ //Z.B. 'Januar'
						// The month name is formatted with the culture from the shared decorator.
						return new DateTime(2016, mMonatsIndex, 1).ToString("MMMM", BerichtDecorator.KulturAdapter.KulturInformation); //Monat ohne Jahreszahl
					}
				}
			}
			
      /// <summary>
      /// Constructor for a grouped row: the amounts are the group sums and there is no single
      /// service entry behind it.
      /// </summary>
      public BerichtsDaten(Produkt pProdukt, TMasterAccount pErtragskonto, int pJahr, int pMonatsIndex, decimal pUmsatzZeit, decimal pUmsatzSpesen, decimal pUmsatzMaterial, decimal pUmsatzPauschalen, decimal pUmsatzHonorare, decimal pAkonto)
        : this (pUmsatzZeit, pUmsatzSpesen, pUmsatzMaterial, pUmsatzPauschalen, pUmsatzHonorare, pAkonto)
      {
        // Product and income account are the key instances of the group, so the header texts come
        // from those objects.
        mProdukt = pProdukt;
        mErtragskonto = pErtragskonto;
        mJahr = pJahr;
        mMonatsIndex = pMonatsIndex;
      }

      /// <summary>
      /// Stores only the six summed amounts; the public constructor adds the key fields.
      /// </summary>
      private BerichtsDaten(decimal pUmsatzZeit, decimal pUmsatzSpesen, decimal pUmsatzMaterial, decimal pUmsatzPauschalen, decimal pUmsatzHonorare, decimal pAkonto)
      {
        this.mUmsatzZeit = pUmsatzZeit;
        this.mUmsatzSpesen = pUmsatzSpesen;
        this.mUmsatzMaterial = pUmsatzMaterial;
        this.mUmsatzPauschalen = pUmsatzPauschalen;
        this.mUmsatzHonorare = pUmsatzHonorare;
        this.mAkonto = pAkonto;
      }

      /// <summary>
      /// Returns the row itself, for binding that needs the whole object.
      /// </summary>
      public BerichtsDaten Instanz { get { return this; } }

      /// <summary>
      /// Internal raw values that the grouping sums read directly. The public properties turn 0
      /// into null and would not add up the same way.
      /// </summary>
      internal decimal mUmsatzZeit;
      internal decimal mUmsatzSpesen;
      internal decimal mUmsatzMaterial;
      internal decimal mUmsatzPauschalen;
      internal decimal mUmsatzHonorare;
      internal decimal mAkonto;


			/// <summary>
			/// Zero amounts are returned as null so the report shows an empty cell instead of 0.
			/// </summary>
			public decimal? UmsatzZeit { get { return Zero2Null(mUmsatzZeit); } }
			/// <summary>
			/// Same rule as UmsatzZeit: 0 shows as an empty cell.
			/// </summary>
			public decimal? UmsatzSpesen { get { return Zero2Null(mUmsatzSpesen); } }
			public decimal? UmsatzMaterial { get { return Zero2Null(mUmsatzMaterial); } }
			public decimal? UmsatzPauschalen { get { return Zero2Null(mUmsatzPauschalen); } }
			public decimal? UmsatzHonorare { get { return Zero2Null(mUmsatzHonorare); } }

			/// <summary>
			/// The total excludes advance payments, which are shown in their own column. Example:
			/// time 100, expenses 20, fees 30 give 150 whatever the advance amount.
			/// </summary>
			public decimal? Total { get { return Zero2Null(mUmsatzZeit + mUmsatzSpesen + mUmsatzMaterial + mUmsatzPauschalen + mUmsatzHonorare); } }

			/// <summary>
			/// Advance payments use the same zero-to-null rule.
			/// </summary>
			public decimal? Akonto { get { return Zero2Null(mAkonto); } }

			/// <summary>
			/// Any decimal equal to zero, including 0.00, becomes null; every other value is
			/// returned unchanged.
			/// </summary>
			private decimal? Zero2Null(decimal pWert)
			{
				if (pWert == 0.0M) return null;
				return pWert;
			}

		}

		/// <summary>
		/// Entry of the product/income account filter list. Products come from 6-digit account
		/// numbers, income accounts from 4-digit ones, and the group of main accounts has the
		/// number "0000".
		/// </summary>
		public abstract class ProduktErtragskonto : IListenObjekt
		{
			/// <summary>
			/// The number of the main-accounts product. DisplayMember and the matching logic both
			/// treat it specially.
			/// </summary>
			protected const string PRODUKTxNRxHAUPTKONTO = "0000";

			/// <summary>
			/// Derives the entry number from an account; Produkt and Ertragskonto use different
			/// digits.
			/// </summary>
			public abstract string BildeNummer(TMasterAccount pErtragskonto);

			/// <summary>
			/// Derives the entry name from the account designation.
			/// </summary>
			public abstract string BildeBezeichnung(TMasterAccount pErtragskonto);

			/// <summary>
			/// Stores the number, name and kind, then assigns the ID from the number.
			/// </summary>
			public ProduktErtragskonto(string pNummer, string pBezeichnung, bool pIstProdukt)
			{
				IstProdukt = pIstProdukt;
				Nummer = pNummer;
				Bezeichnung = pBezeichnung;
				if (IstEintragAlle)
				{
					// The "all" entry keeps the fixed ID so the filter can recognise it; every
					// other entry gets the next number from the shared counter.
					mValueMember = Konstanten.AlleID;
				}
				else
				{ //Falls der Eintrag Alle nicht vorhanden. Muss NAV oder defaultmässig den ersten Eintrag anwählen!
					// The counter is static and reset to 1 before the list is rebuilt, so IDs stay
					// stable only while the list is built in the same order.
					mValueMember = ValueMemberInkrementer++;
				}
			}
			
			/// <summary>
			/// Compares the number text with the text of AlleID; only the entry created with that
			/// text counts as "all".
			/// </summary>
			public bool IstEintragAlle { get { return Nummer == Konstanten.AlleID.ToString(); } }

			public bool IstProdukt { get; private set; }

			public string Nummer { get; private set; }

			public string Bezeichnung { get; private set; }
			
			/// <summary>
			/// The name alone for an empty number, the "all" entry and "0000"; otherwise, for
			/// example, "xxxx03 - Name".
			/// </summary>
			public string DisplayMember
			{
				get
				{
					if (string.IsNullOrWhiteSpace(Nummer) || IstEintragAlle || Nummer == PRODUKTxNRxHAUPTKONTO)
						return Bezeichnung;
					else
						return string.Format("{0} - {1}", Nummer, Bezeichnung);
				}
				// Assignments are ignored; the text is always derived.
				set
				{
				}
			}

			private int mValueMember;
			/// <summary>
			/// The ID stored as the filter value; assignments are ignored.
			/// </summary>
			public int ValueMember
			{
				get
				{
					return mValueMember;
				}
				set
				{
				}
			}

			public IListenObjekt Instanz { get { return this; } }

			/// <summary>
			/// True when the given account belongs to this entry. The main-accounts entry matches
			/// every 4-digit account; otherwise both the derived number and the derived name must
			/// be equal.
			/// </summary>
			public bool IstGrundmengeVon(TMasterAccount pErtragskonto)
			{
				// The main-accounts entry matches any account whose trimmed number has four
				// characters.
				if (GehörtZuHauptertragskonto) return B1049_UmsätzeNachErtragskonto.Ertragskonto.IstHauptkonto(pErtragskonto);
				// Uses this entry's own derivation rules, product or income account, to compare
				// both number and name.
				return BildeNummer(pErtragskonto) == Nummer && BildeBezeichnung(pErtragskonto) == Bezeichnung;
			}

			public bool GehörtZuHauptertragskonto { get { return Nummer == PRODUKTxNRxHAUPTKONTO; } }

      /// <summary>
      /// Shared by all entries; reset before each rebuild of the filter list in ZeigeAnMitFilter.
      /// </summary>
      public static int ValueMemberInkrementer = 1;
    }

		public class Produkt : ProduktErtragskonto
		{
			/// <summary>
			/// Used only to call BildeNummer/BildeBezeichnung; it also draws an ID from the shared
			/// counter the first time it is created.
			/// </summary>
			private static readonly Lazy<Produkt> mSingletonInstanz = new Lazy<Produkt>(() => new Produkt());

			/// <summary>
			/// The first access creates the instance and so takes one value from the counter. On
			/// the first list build this shifts the following IDs up by one compared with later
			/// builds.
			/// </summary>
			public static Produkt SingletonInstanz => mSingletonInstanz.Value;

			/// <summary>
			/// The empty number is not the "all" text, so this constructor draws a counter value.
			/// </summary>
			private Produkt() : this(string.Empty, string.Empty) { }
			public Produkt(string pNummer, string pBezeichnung) : base(pNummer, pBezeichnung, true)
			{
			}

			/// <summary>
			/// One product per distinct derived number from the 6-digit accounts; the first account
			/// found gives the name. The main-accounts product is always added at the end.
			/// </summary>
			public static List<Produkt> BildeProdukte(List<TMasterAccount> pErtragskontoListe)
			{
				List<Produkt> ProduktListe = new List<Produkt>();
				// Only accounts whose number is six characters long become products.
				var Listeprodukte = pErtragskontoListe.Where(lErtragskonto => lErtragskonto.StrAccountNo.Length == 6);
				foreach (var Ertragskonto in Listeprodukte)
				{
					string lProduktNr = SingletonInstanz.BildeNummer(Ertragskonto);
					string lBezeichnung = SingletonInstanz.BildeBezeichnung(Ertragskonto);
					// Deduplicates by derived number. For example "401203" and "402203" both give
					// "xxxx03", and only the first one found is added.
					if (!ProduktListe.Any(x => x.Nummer == lProduktNr))
					{
						ProduktListe.Add(new Produkt(lProduktNr, lBezeichnung));
					}
				}

				// Added after the derived products, so it takes the last product ID before the
				// income accounts.
				ProduktListe.Add(new Produkt(PRODUKTxNRxHAUPTKONTO, "Hauptkonten"));
				return ProduktListe.ToList();
			}

			/// <summary>
			/// Six-digit accounts map to "xxxx" plus their last two digits, four-digit accounts to
			/// "0000", and any other length to an empty text.
			/// </summary>
			public override string BildeNummer(TMasterAccount pErtragskonto)
			{
				if (pErtragskonto == null) return string.Empty;
				if (pErtragskonto.StrAccountNo.Trim().Length == 6)
				{
					// The product is the last two digits of a 6-digit account. Example: "401203"
					// gives "xxxx03", so every account ending in 03 is the same product.
					return "xxxx" + pErtragskonto.StrAccountNo.Trim().Substring(4, 2);
				}
				else if (Ertragskonto.IstHauptkonto(pErtragskonto))
				{
					// Main accounts all map to the shared main-accounts number.
					return PRODUKTxNRxHAUPTKONTO;
				}
				else
				{
					// Other lengths give an empty number, which matches no product entry.
					return string.Empty;
				}
			}

			/// <summary>
			/// Returns the text after the first space. For example "Erlöse Beratung" gives
			/// "Beratung".
			/// </summary>
			public override string BildeBezeichnung(TMasterAccount pErtragskonto)
			{
				if (pErtragskonto == null) return string.Empty;
				// The name is the part after the first space; without a space only main accounts
				// keep the whole name.
				int lAnzahlTeile = pErtragskonto.StrDesignation.IndexOf(" ");
				if (lAnzahlTeile == -1)
				{
					// Without a space a main account keeps its whole designation, and any other
					// account gets an empty name.
					if (Ertragskonto.IstHauptkonto(pErtragskonto))
					{
						return pErtragskonto.StrDesignation;
					}
					else
					{
						return string.Empty;
					}
				}
				else
				{
					// Skips the space itself.
					return pErtragskonto.StrDesignation.Substring(lAnzahlTeile + 1);
				}
			}
		}

		public class Ertragskonto : ProduktErtragskonto
		{
			/// <summary>
			/// Used only to call the derivation methods; it draws an ID on first creation, just
			/// like the product singleton.
			/// </summary>
			private static readonly Lazy<Ertragskonto> mSingletonInstanz = new Lazy<Ertragskonto>(() => new Ertragskonto());

			public static Ertragskonto SingletonInstanz => mSingletonInstanz.Value;


			/// <summary>
			/// The empty number does not equal the "all" text, so this instance also takes a
			/// counter value.
			/// </summary>
			private Ertragskonto() : this(string.Empty, string.Empty) { }

			public Ertragskonto(string pNummer, string pBezeichnung) : base(pNummer, pBezeichnung, false)
			{
			}

			/// <summary>
			/// One income account per distinct 4-digit number; the first account found gives the
			/// name.
			/// </summary>
			public static List<ProduktErtragskonto> BildeListe(List<TMasterAccount> pErtragskontoListe)
			{
				// Income accounts are created once per distinct derived number, taken from the
				// 4-digit accounts only.
				List<ProduktErtragskonto> lErtragskontoListe = new List<ProduktErtragskonto>();
				var lErtragskontenAchtstellig = pErtragskontoListe.Where(lErtragskonto => lErtragskonto.StrAccountNo.Length == 4);
				foreach (var lErtragskonto in lErtragskontenAchtstellig)
				{
					string lProduktNr = SingletonInstanz.BildeNummer(lErtragskonto);
					string lBezeichnung = SingletonInstanz.BildeBezeichnung(lErtragskonto);
					// Deduplicates by derived number, so the first account found supplies the
					// name.
					if (!lErtragskontoListe.Any(x => x.Nummer == lProduktNr))
					{
						lErtragskontoListe.Add(new Ertragskonto(lProduktNr, lBezeichnung));
					}
				}

				return lErtragskontoListe.ToList();
			}

			/// <summary>
			/// Null accounts and null numbers are never main accounts.
			/// </summary>
			public static bool IstHauptkonto(TMasterAccount pErtragskonto)
			{
				if (pErtragskonto == null || pErtragskonto.StrAccountNo == null) return false;
				// Main accounts are the ones whose number has exactly four characters after
				// trimming.
				return pErtragskonto.StrAccountNo.Trim().Length == 4;
			}

			/// <summary>
			/// Any trimmed number of four or more characters keeps its first four digits followed
			/// by "xx". Shorter numbers give an empty text.
			/// </summary>
			public override string BildeNummer(TMasterAccount pErtragskonto)
			{
				if (pErtragskonto == null) return string.Empty;
				var lNummer = pErtragskonto.StrAccountNo.Trim();
				if (lNummer.Length >= 4)
				{
					// Groups every account by its first four digits. Example: "4012" and "401203"
					// both give "4012xx".
					return lNummer.Substring(0, 4) + "xx";
				}
				else if (IstHauptkonto(pErtragskonto))
				{
					return PRODUKTxNRxHAUPTKONTO;
				}
				else
				{
					// Numbers shorter than four characters give an empty text.
					return string.Empty;
				}
			}

			/// <summary>
			/// Returns the text before the first space. For example "Erlöse Beratung" gives
			/// "Erlöse".
			/// </summary>
			public override string BildeBezeichnung(TMasterAccount pErtragskonto)
			{
				if (pErtragskonto == null) return string.Empty;
				// The income account name is the part before the first space.
				int lIndexZuBezeichnung1 = pErtragskonto.StrDesignation.IndexOf(" ");
				// Without a space the whole designation is the name.
				if (lIndexZuBezeichnung1 == -1) return pErtragskonto.StrDesignation;
				return pErtragskonto.StrDesignation.Substring(0, lIndexZuBezeichnung1);
			}
		}
	}
}
