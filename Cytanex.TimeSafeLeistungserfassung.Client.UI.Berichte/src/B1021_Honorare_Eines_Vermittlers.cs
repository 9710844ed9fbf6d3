/*
 * Builds a landscape report of the fees that fall due on one chosen day, grouped by customer and
 * then by project, with a subtotal per customer and one grand total. The report needs a fixed call
 * order: ErzeugeDecorator, then Initialisiere, and the decorator then holds the context, the
 * filter criteria and the currency converter for every later call. ZeigeAnMitFilter resets the due
 * date and detail flag and opens the filter dialog. SetzeDatenquelle with criteria gathers the
 * matching project fees and planned fees into sorted, currency-converted rows and binds them. When
 * the report runs, BerichtEreignis_ReportStart prints the chosen filters in the header and shows
 * or hides the detail lines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Drawing = GrapeCity.ActiveReports.Drawing;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// Honorare eines Vermittlers, die an einem bestimmten Datum fällig sind
  /// </summary>
  public class B1021_Honorare_Eines_Vermittlers : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
  {
    /// <summary>
    /// Points to this instance once the constructor has run.
    /// </summary>
    public B1021_Honorare_Eines_Vermittlers mReport;

    #region Datencontainer

    /// <summary>
    /// Row object bound to the report. DataField names in InitializeComponent ("KundenName",
    /// "KundenID", "ProjektID", "ProjektName", "DetailText", "Betrag") refer to these properties by
    /// name. Renaming one silently breaks its binding or grouping.
    /// </summary>
    public class BerichtsDaten
    {
      /// <summary>
      /// Wraps one fee as one report row. Every value except an overridden Betrag is read live from
      /// the wrapped fee whenever the report asks for it.
      /// </summary>
      public BerichtsDaten(TFee pHonorar)
      {
        // The fee is stored without a check. ProjektName, KundenName and KundenID read through
        // Honorar.Projekt and its Kunde, so these must be set on the fee when the row is read.
        Honorar = pHonorar;
      }

      /// <summary>
      /// The private setter fixes the fee for the row's lifetime. Only Betrag can be changed
      /// afterwards.
      /// </summary>
      public TFee Honorar { get; private set; }

      public int ProjektID { get { return Honorar.ProjektID; } }
      public string ProjektName { get { return Honorar.Projekt.StrDesignation; } }

      public string KundenName { get { return Honorar.Projekt.Kunde.KundenName; } }
      public int KundenID { get { return Honorar.Projekt.Kunde.KundenID; } }

      public string DetailText { get { return Honorar.ExternerText; } }

      private decimal? mBetrag;

      /// <summary>
      /// Until the setter runs, the getter falls back to the fee's NettoBetrag. Example:
      /// NettoBetrag 100 and no override gives 100; after ErzeugeBerichtsDaten stores a converted
      /// 92.50, the getter returns 92.50 and NettoBetrag is no longer used. The setter is internal,
      /// so only this assembly can override the amount.
      /// </summary>
      public decimal Betrag { get { return mBetrag ?? Honorar.NettoBetrag; } internal set { mBetrag = value; } }

      /// <summary>
      /// Returns the row itself, so a binding can reach the whole object.
      /// </summary>
      public BerichtsDaten Instanz { get { return this; } }
    }
    #endregion

    #region Berichtswerte

    //Nur lokal, für diesen Bericht

    private bool mZeigeDetailpositionen;

    /// <summary>
    /// Null until ErzeugeDecorator runs. It is replaced on each call of ErzeugeDecorator.
    /// </summary>
    private BerichtDecorator mDecorator;
    /// <summary>
    /// These sections and controls are created in InitializeComponent. BerichtEreignis_ReportStart
    /// passes their Name values to the decorator, so a Name changed in the designer must still
    /// match these lookups.
    /// </summary>
    private Detail Detail;
    private TextBox mTextBoxWartungspositionDetail;
    private TextBox mTextboxBetrag;
    private ReportHeader BerichtKopf;
    private Label mLabelReportTitel;
    private Picture mKundenlogo;
    private ReportFooter BerichtFuss;
    private PageHeader SeitenKopf;
    private PageFooter SeitenFuss;
    private Label mLabelFuss;
    private ReportInfo mReportInfoFuss;
    private Line mLineSeitenFuss;
    private GroupHeader GruppenKopfKunde;
    private GroupFooter GruppenFussKunde;
    private TextBox mTextboxlVermittlerWert;
    private TextBox mTextboxKundeWert;
    private TextBox mTextboxWährungWert;
    private Label mLabelFälligAm;
    private Label mLabelVermittler;
    private Label mLabelKunde;
    private Label mLabelWährung;
    private TextBox mTextboxTotalBetragKunde;
    private Line mLinieObenGruppenFuss;
    private Line mLinieUntenGruppenFuss;
    private TextBox mTextboxFälligAmWert;
    private GroupHeader GruppenKopfSpaltenüberschriften;
    private Label mLabelWartungspositionen;
    private Label mLabelBetrag;
    private Line mLineSpaltenüberschriften;
    private GroupFooter GruppenFussSpaltenüberschriften;
    private Line mLineTotalSeiteUnten;
    private Line mLineTotalSeiteOben;
    private Label label1;
    private TextBox mTextboxTotalBetrag;
    private TextBox mTextBoxKunde;
    private TextBox textBox1;
    private Label mLabelProjekt;
    private TextBox mTextBoxProjektName;
    private Label mLabelProjektstatus;
    private TextBox mTextBoxProjektstatus;
    private GroupHeader GruppenKopfProjekt;
    private TextBox mTextBoxProjektGruppenKopf;
    private GroupFooter GruppenFussProjekt;

    #endregion

    /// <summary>
    /// Konstruktor
    /// </summary>
    public B1021_Honorare_Eines_Vermittlers()
    {
      // Builds all sections and controls before the report is used. mReport is set only after the
      // layout exists.
      InitializeComponent();
      mReport = this;
    }

    #region IBericht Members

    /// <summary>
    /// Symbol in der kleinen Darstellung
    /// </summary>
    public Bitmap SymbolKlein
    {
      // Both icons come from the project resources and are read anew on each get.
      get { return Resources.bericht_16; }
    }

    /// <summary>
    /// Symbol in der grossen Darstellung
    /// </summary>
    public Bitmap SymbolGross
    {
      get { return Resources.bericht_32; }
    }

    /// <summary>
    /// Nach aussen gegeben
    /// </summary>
    public bool ExcelExportIstMöglich
    {
      // Callers must check this flag first, because ExportiereInExcel always throws.
      get { return false; }
    }

    /// <summary>
    /// Export Bericht nach Excel
    /// </summary>
    public void ExportiereInExcel()
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// Das Berichtsdecorator Objekt
    /// </summary>
    public IBerichtDecorator Decorator
    {
      get { return mDecorator; }
    }

    /// <summary>
    /// Erzeugt ein Berichtsdecorator Objekt
    /// </summary>
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      // Each call replaces the previous decorator along with its criteria. Initialisiere has to
      // run again afterwards so that the new decorator is bound to this report.
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
      return mDecorator;
    }

    /// <summary>
    /// Berichtselemente müssen einzeln mit dem Bericht initialisiert werden
    /// </summary>
    public void Initialisiere()
    {
      // ErzeugeDecorator must be called before this method. Most other members use mDecorator
      // without checking it.
      if (mDecorator == null)
      {
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      }
      // Hands this report to the decorator so that it can reach the sections and controls by name.
      mDecorator.Initialisiere(this);
    }

    /// <summary>
    /// Behandle Daten im neuen Ansatz
    /// </summary>
    public void ReInitialisiere()
    {
      // mDecorator is not checked here, so ErzeugeDecorator must already have run.
      mDecorator.Reinitialisiere();
    }

    /// <summary>
    /// Prüft ob die gesetzten Filterkriterien ein korrektes Resultat ergeben
    /// </summary>
    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      // Es muss ein Fälligkeitsdatum definiert sein

      Filterkriterium lKriteriumFälligkeitsdatum = pFilterkriterien.LiefereKriterium(FilterkriteriumArt.KunihrLetztenMeldungenAm);
      // DateTime.MinValue counts as "no date chosen", the same as a missing criterion.
      if (lKriteriumFälligkeitsdatum == null || lKriteriumFälligkeitsdatum.Datum == DateTime.MinValue)
      {
        // The user sees the hint, and the false result tells the caller not to build data for this
        // run.
        Meldungen.ZeigeInfoMeldung("Bitte definieren Sie ein Fälligkeitsdatum!");
        return false;
      }
      return true;
    }

    /// <summary>
    /// Prüft ob die gesetzten Berechtigungen ein korrektes Resultat ergeben im Bericht
    /// </summary>
    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      // Everyone may run this report, and no filter criterion is restricted.
      return true; // hier nicht eingeschränkt
    }

    /// <summary>
    /// Datenquelle
    /// </summary>
    public IList DatenQuelle
    {
      // The as-cast yields null when DataSource is not an IList, for example after a single
      // element was bound through SetzeDatenquelle<T>(T).
      get { return DataSource as IList; }
      set { DataSource = value; }
    }

    /// <summary>
    /// Datenquelle
    /// </summary>
    public void SetzeDatenquelle<T>(T pElement)
    {
      // For a List<BerichtsDaten>, C# overload resolution picks this overload with T as the list
      // type, because an identity conversion beats the conversion to IList<T>. Both overloads
      // assign DataSource the same way.
      DataSource = pElement;
    }

    /// <summary>
    /// Datenquelle
    /// </summary>
    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      DataSource = pElemente;
    }

    /// <summary>
    /// Datenquelle
    /// </summary>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      // The criteria are stored on the decorator before the data is built, because
      // ErzeugeBerichtsDaten and BerichtEreignis_ReportStart both read them from there.
      mDecorator.Filterkriterien = pFilterkriterien;
      List<BerichtsDaten> lBerichtsdaten = ErzeugeBerichtsDaten();
      // Binds the finished list. An empty list is bound as well, and the report then has no detail
      // rows.
      SetzeDatenquelle(lBerichtsdaten);
    }

    /// <summary>
    /// Builds a fresh list on every call, reading all criteria from the decorator. Both fee sources
    /// are filtered to the same due day before they are merged.
    /// </summary>
    private List<BerichtsDaten> ErzeugeBerichtsDaten()
    {
      // The flag is read while the data is built and applied to the Detail section in
      // BerichtEreignis_ReportStart. The data source must therefore be set before the report runs.
      mZeigeDetailpositionen = mDecorator.Filterkriterien[FilterkriteriumArt.ZeigeZusatzpositionen].JaNein;

      // The project list is filtered by the same criteria as the dialog (customer, project,
      // status).
      List<TProject> lProjektListe = BcProjekt.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);

      // The date criterion is present here once PrüfeFilterkriterien has accepted the criteria.
      DateTime lFilterFälligAm = mDecorator.Filterkriterien[FilterkriteriumArt.KunihrLetztenMeldungenAm].Datum;

      // Flattens project → fee order → fee and keeps only the fees due on the chosen day.
      var lResultatProjekte = from lProjekt in lProjektListe
                              from lHonorarAuftrag in lProjekt.Honoraraufträge
                              from lHonorar in lHonorarAuftrag.Honorare
                              where lHonorar.DtDueDate.Date == lFilterFälligAm
                              select lHonorar;

      //Geplante Honorare dazu

      List<TFee> lResultatGeplanteHonorare = BcHonorarauftrag.LiefereGeplanteHonorare(mDecorator.Kontext, mDecorator.Filterkriterien);
      // Only the date part of the due date is compared, so a fee due at 14:30 on the chosen day
      // still matches. lFilterFälligAm is compared as it stands, so it must carry no time of day.
      lResultatGeplanteHonorare = lResultatGeplanteHonorare.Where(lHonorar => lHonorar.DtDueDate.Date == lFilterFälligAm).ToList();


      // Project fees come first, then planned fees. The list is only concatenated, so the order
      // shown comes from the sort below.
      var lHonorare = new List<TFee>(lResultatProjekte);
      lHonorare.AddRange(lResultatGeplanteHonorare);
      
      List<BerichtsDaten> lResultat = new List<BerichtsDaten>();
      // Each fee becomes exactly one row, with Betrag not yet overridden.
      lHonorare.ForEach(lHonorar => lResultat.Add(new BerichtsDaten(lHonorar)));
      // The customer group breaks whenever KundenID changes between consecutive rows, so all fees
      // of one customer must be adjacent; sorting by name, then ID, keeps them together. The project group
      // inside it breaks on ProjektID in the same way.
      lResultat = lResultat.OrderBy(x => x.KundenName).ThenBy(x => x.KundenID).ThenBy(x => x.ProjektID).ToList();

      // Runs once on each row of the new list. The first read of Betrag still returns NettoBetrag,
      // and the converted value then replaces it. The per-customer subtotal and the grand total in
      // the layout both sum this converted Betrag. The fee's own master currency, invoice and
      // rounding rule are handed to the converter.
      lResultat.ForEach(lHonorarViewModel => lHonorarViewModel.Betrag = mDecorator.Währungsrechner.Umrechnen(lHonorarViewModel.Betrag,
        lHonorarViewModel.Honorar.TMasterCurrency,
        lHonorarViewModel.Honorar.TInvoice,
        Rundungsart.Liefere(lHonorarViewModel.Honorar)));

      // Already sorted and converted, ready to be bound as the data source.
      return lResultat;
    }

    /// <summary>
    /// Ist dieser Bericht für den gegebenen Typ aufrufbar?
    /// </summary>
    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      // The report can be opened from a customer or a contact object.
      return pObjektTyp.Equals(typeof (IKunde)) || pObjektTyp.Equals(typeof (TContact));
    }

    /// <summary>
    /// Gibt es eine Vorschau?
    /// </summary>
    public bool IstVorschauVerfügbar
    {
      get { return true; }
    }

    /// <summary>
    /// Ist ein Import und Export des Layouts möglich?
    /// </summary>
    public bool LayoutImportExportMöglich
    {
      get { return true; }
    }

    /// <summary>
    /// Ist dieser Bericht ein Hauptbericht, derjenige direkt im Menu aufgezeigt wird?
    /// </summary>
    public bool IstHauptbericht
    {
      get { return true; }
    }

    /// <summary>
    /// Der Datenquellentyp
    /// </summary>
    public Type DatenquelleTyp
    {
      get { return typeof (BerichtsDaten); }
    }

    /// <summary>
    /// Die zu Grunde liegendante Datenquelle in diesem Bericht
    /// </summary>
    public Type DatenquelleTypBasis
    {
      get { return typeof (TFee); }
    }

    /// <summary>
    /// Zeigt den Bericht an
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      // Starts from an empty set of criteria. The due date and detail flag are added below in
      // either case.
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    /// <summary>
    /// Zeigt den Bericht an
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      mDecorator.Filterkriterien = pFilterkriterien;

      // Each opening of the dialog resets the due date to today and turns detail positions off.
      // This overrides any values in pFilterkriterien.
      mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.KunihrLetztenMeldungenAm);
      mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.KunihrLetztenMeldungenAm, new Filterkriterium(DateTime.Today));
      mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.ZeigeZusatzpositionen);
      mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.ZeigeZusatzpositionen, new Filterkriterium(false));

      // The using block disposes the dialog once the modal ShowDialog call returns.
      using (var lDialogVorschau = new FilterDialogB1021())
      {
        // The dialog gets this report and the preview window, so it can work with both while it is
        // open.
        lDialogVorschau.Bericht = this;
        lDialogVorschau.Vorschaufenster = pVorschaufenster;

        //Filterkriterien und Controls
        IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lDialogVorschau.FilterControls, mDecorator.Filterkriterien);
        lDialogVorschau.FilterControlsLogik = lFilterControlsLogik;

        // The intermediaries offered are the distinct TContact2 values of all projects. Projects
        // without one are skipped.
        List<TContact> lKontakte = BcProjekt.Liefere(mDecorator.Kontext).Where(lProjekt => lProjekt.TContact2 != null).Select(lProjekt => lProjekt.TContact2).Distinct().ToList();
        // Sorting happens before the "all" entry is inserted, so that entry stays at index 0.
        lKontakte = BcKontakt.Sortiere(lKontakte);
        // The control is fetched by the same criterion kind that BerichtEreignis_ReportStart reads
        // to print the intermediary.
        FilterControlComboBox lFilterControlVermittler = lFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.Vemittler) as FilterControlComboBox;
        if (lFilterControlVermittler._OptionAlle)
        {
          // The "all" entry goes at index 0 with Konstanten.AlleID. BerichtEreignis_ReportStart
          // recognises that ID and prints the "all" text instead of looking up a contact.
          lKontakte.Insert(0, new TContact {
            StrFirstName = Strings.ComboBoxAlle, 
            ID = Konstanten.AlleID
            });
        }
        // The list is assigned only after the optional "all" entry has been added.
        lFilterControlVermittler._Datenquelle = lKontakte;

        //Setze den Vermittler falls noch nicht ausgewählt
        if (pFilterkriterien.ContainsKey(FilterkriteriumArt.IDContact))
        {
          // Loads the contact whose ID came in with the caller's criteria, for example when the
          // report is opened from a contact.
          TContact lKundeAusFilterkriterium = BcKontakt.Liefere(mDecorator.Kontext, pFilterkriterien[FilterkriteriumArt.IDContact].Zahl);
          // The contact is preselected only if it is already in the offered list. Any other
          // contact from the criteria is ignored.
          if (lKontakte.Contains(lKundeAusFilterkriterium))
          {
            lFilterControlVermittler._Filterkriterium = new Filterkriterium(lKundeAusFilterkriterium);
          }
        }

        // LadeDaten runs before ShowDialog so that the controls are filled when the dialog
        // appears.
        lDialogVorschau.LadeDaten();
        lDialogVorschau.ShowDialog();
      }
    }

    /// <summary>
    /// Ist dieser Bericht grundsätzlich für das Programm verfügbar? (Lizenzen & Versionierung)
    /// </summary>
    public bool IstFürProgammVarianteVerfügbar
    {
      // Returns a fixed true, so this report checks no licence or user rights here.
      get { return true; }
    }

    /// <summary>
    /// Hat der Benutzer genügend Rechte für den Bericht
    /// </summary>
    public bool HatBenutzerGenügendRechte
    {
      get { return true; }
    }

    /// <summary>
    /// Der Berichtstyp
    /// </summary>
    public BerichtTyp Typ
    {
      // A new BerichtTyp with KeinTyp is created on every get.
      get { return new BerichtTyp(BerichtTyp.Konstanten.KeinTyp); }
    }

    /// <summary>
    /// Dabei handelt es sich um einen individuellen Bericht
    /// </summary>
    public bool IstIndividuell
    {
      get { return true; }
    }

    /// <summary>
    /// The explicit interface members pass straight to SectionReport.Run so that callers holding
    /// only IBericht can start rendering.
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

    #region Berichtsereignisse

    /// <summary>
    /// Runs once at the start of each report run, before any row is printed. It also runs after a
    /// rerun, so all header texts are set afresh from the current criteria.
    /// </summary>
    public void BerichtEreignis_ReportStart(SectionReport rpt)
    {
      //Beim Start an alle Elemente übergeben
      mDecorator.AktuellerDatensatz = null;

      //Filterkriterien
      var lFilterDatum = mDecorator.Filterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.KunihrLetztenMeldungenAm, null);
      // The due date criterion is always set by ZeigeAnMitFilter, and PrüfeFilterkriterien
      // requires it.
      mDecorator.SetzeControlWert(BerichtKopf.Name, mTextboxFälligAmWert.Name, lFilterDatum.Value);

      //Kunde
      IKunde lFilterKunde = mDecorator.Filterkriterien.LiefereWert<IKunde>(FilterkriteriumArt.IDCustomer, null);
      // No customer in the criteria means no restriction, and the header prints the "all" text.
      if (lFilterKunde == null)
      {
        mDecorator.SetzeControlText(BerichtKopf.Name, mTextboxKundeWert.Name, Strings.ComboBoxAlle);
      }
      else
      {
        mDecorator.SetzeControlText(BerichtKopf.Name, mTextboxKundeWert.Name, lFilterKunde.KundenName);
      }

      //Projekt
      TProject lFilterProjekt = mDecorator.Filterkriterien.LiefereWert<TProject>(FilterkriteriumArt.IDProject, null);
      // Like the customer, a missing project prints the "all" text.
      if (lFilterProjekt == null)
      {
        mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektName.Name, Strings.ComboBoxAlle);
      }
      else
      {
        mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektName.Name, lFilterProjekt.StrDesignation);
      }
      //Projektstatus
      var lProjektStatusFilter = mDecorator.BildeProjektStatusFilterAusgabe(", ", Strings.ComboBoxAlle);
      mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektstatus.Name, lProjektStatusFilter);

      //Vermittler
      if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Vemittler))
      {
        // Only the numeric ID is stored for the intermediary. The contact itself is looked up
        // below.
        int lTNVermittlerID = mDecorator.Filterkriterien[FilterkriteriumArt.Vemittler].Zahl;
        // AlleID marks the "all" entry added to the combo box. A missing criterion is printed the
        // same way.
        if (lTNVermittlerID == Konstanten.AlleID)
        {
          mDecorator.SetzeControlText(BerichtKopf.Name, mTextboxlVermittlerWert.Name, Strings.ComboBoxAlle);
        }
        else
        {
          // Loaded through the context on each run, so the header shows the contact's current
          // name.
          TContact lFilterVermittler = BcKontakt.Liefere(mDecorator.Kontext, lTNVermittlerID);
          if (lFilterVermittler == null)
          {
            // An ID without a matching contact prints an empty value.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextboxlVermittlerWert.Name, string.Empty);
          }
          else
          {
            // The contact's KundenName property is what gets printed.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextboxlVermittlerWert.Name, lFilterVermittler.KundenName);
          }
        }
      }
      else
      {
        // An intermediary criterion that was never set prints the "all" text as well.
        mDecorator.SetzeControlText(BerichtKopf.Name, mTextboxlVermittlerWert.Name, Strings.ComboBoxAlle);
      }

      //Position anzeigen
      mDecorator.SetzeSectionSichtbar(Detail.Name, mZeigeDetailpositionen);

      //Währung
      mDecorator.SetzeControlText(BerichtKopf.Name, mTextboxWährungWert.Name, mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);

      //Berichtsfuss
      mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
      // Replaces the designer's default page-number format with the resource string.
      mDecorator.SetzeControlFormatString(SeitenFuss.Name, mReportInfoFuss.Name, Strings.BerichteSeiteXvonYFormatString);
    }

    /// <summary>
    /// These format handlers do nothing. The layout is static apart from the values set in
    /// BerichtEreignis_ReportStart.
    /// </summary>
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

    public void BerichtEreignis_GruppenFussDatum_Format()
    {
    }

    public void BerichtEreignis_SeitenFuss_Format()
    {
    }

    public void BerichtEreignis_BerichtFuss_Format()
    {
    }

    /// <summary>
    /// Row fetching is delegated entirely to the decorator.
    /// </summary>
    public void BerichtEreignis_FetchData(bool pEOF)
    {
      // pEOF is passed through unchanged. The decorator decides how rows and the end of data are
      // handled.
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    /// <summary>
    /// An empty data source still prints the header. No extra message is produced here.
    /// </summary>
    public void BerichtEreignis_NoData()
    {
    }

    #endregion

    /// <summary>
    /// Only passes through to the base class. Nothing else is released here.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    #region ActiveReports Designer generated code
    /// <summary>
    /// The order of the Sections.Add calls below sets the nesting. GruppenKopfSpaltenüberschriften
    /// has no DataField, so it wraps the whole report. Its footer therefore prints the grand total
    /// once, after the last customer footer.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1021_Honorare_Eines_Vermittlers));
      this.mTextBoxWartungspositionDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextboxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
      this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
      this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mTextboxlVermittlerWert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextboxKundeWert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextboxWährungWert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLabelFälligAm = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelVermittler = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextboxTotalBetragKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLinieObenGruppenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLinieUntenGruppenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mTextboxFälligAmWert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLineTotalSeiteUnten = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLineTotalSeiteOben = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextboxTotalBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLabelWartungspositionen = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextBoxProjektName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLabelProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextBoxProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxProjektGruppenKopf = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
      this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
      this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
      this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
      this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
      this.GruppenKopfKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.GruppenFussKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      this.GruppenKopfProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.GruppenFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWartungspositionDetail)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextboxBetrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextboxlVermittlerWert)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextboxKundeWert)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextboxWährungWert)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelFälligAm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelVermittler)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextboxTotalBetragKunde)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextboxFälligAmWert)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextboxTotalBetrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelWartungspositionen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelBetrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektstatus)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektstatus)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektGruppenKopf)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // mTextBoxWartungspositionDetail
      // 
      this.mTextBoxWartungspositionDetail.CanShrink = true;
      this.mTextBoxWartungspositionDetail.DataField = "DetailText";
      this.mTextBoxWartungspositionDetail.Height = 0.2F;
      this.mTextBoxWartungspositionDetail.Left = 0.1976378F;
      this.mTextBoxWartungspositionDetail.Name = "mTextBoxWartungspositionDetail";
      this.mTextBoxWartungspositionDetail.Style = "text-align: left; vertical-align: middle";
      this.mTextBoxWartungspositionDetail.Text = "Wartungsposition Detail";
      this.mTextBoxWartungspositionDetail.Top = 0F;
      this.mTextBoxWartungspositionDetail.Width = 8.146456F;
      // 
      // mTextboxBetrag
      // 
      this.mTextboxBetrag.CanShrink = true;
      this.mTextboxBetrag.DataField = "Betrag";
      this.mTextboxBetrag.Height = 0.2F;
      this.mTextboxBetrag.Left = 8.344001F;
      this.mTextboxBetrag.Name = "mTextboxBetrag";
      this.mTextboxBetrag.OutputFormat = resources.GetString("mTextboxBetrag.OutputFormat");
      this.mTextboxBetrag.Style = "text-align: right; vertical-align: middle";
      this.mTextboxBetrag.Text = "999.99";
      this.mTextboxBetrag.Top = 0F;
      this.mTextboxBetrag.Width = 1.250999F;
      // 
      // mKundenlogo
      // 
      this.mKundenlogo.Height = 1.220472F;
      this.mKundenlogo.HyperLink = null;
      this.mKundenlogo.ImageBytes = null;
      this.mKundenlogo.Left = 0F;
      this.mKundenlogo.Name = "mKundenlogo";
      this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopRight;
      this.mKundenlogo.Top = 0F;
      this.mKundenlogo.Visible = false;
      this.mKundenlogo.Width = 9.594883F;
      // 
      // mLabelReportTitel
      // 
      this.mLabelReportTitel.ClassName = "Titel";
      this.mLabelReportTitel.Height = 0.6866142F;
      this.mLabelReportTitel.HyperLink = null;
      this.mLabelReportTitel.Left = 0F;
      this.mLabelReportTitel.Name = "mLabelReportTitel";
      this.mLabelReportTitel.Style = "";
      this.mLabelReportTitel.Text = "Honorare";
      this.mLabelReportTitel.Top = 0F;
      this.mLabelReportTitel.Width = 4.103937F;
      // 
      // mLabelFuss
      // 
      this.mLabelFuss.ClassName = "SeitenFuss";
      this.mLabelFuss.Height = 0.1968504F;
      this.mLabelFuss.HyperLink = null;
      this.mLabelFuss.Left = 0.0005984306F;
      this.mLabelFuss.Name = "mLabelFuss";
      this.mLabelFuss.Style = "";
      this.mLabelFuss.Text = "Firma, User, Datum";
      this.mLabelFuss.Top = 0.561F;
      this.mLabelFuss.Width = 5.91378F;
      // 
      // mReportInfoFuss
      // 
      this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
      this.mReportInfoFuss.Height = 0.1968504F;
      this.mReportInfoFuss.Left = 7.588F;
      this.mReportInfoFuss.Name = "mReportInfoFuss";
      this.mReportInfoFuss.Style = "text-align: right";
      this.mReportInfoFuss.Top = 0.561F;
      this.mReportInfoFuss.Width = 2.00748F;
      // 
      // mLineSeitenFuss
      // 
      this.mLineSeitenFuss.Height = 0F;
      this.mLineSeitenFuss.Left = 0.0005984306F;
      this.mLineSeitenFuss.LineWeight = 1F;
      this.mLineSeitenFuss.Name = "mLineSeitenFuss";
      this.mLineSeitenFuss.Top = 0.561F;
      this.mLineSeitenFuss.Width = 7.086618F;
      this.mLineSeitenFuss.X1 = 0.0005984306F;
      this.mLineSeitenFuss.X2 = 7.087216F;
      this.mLineSeitenFuss.Y1 = 0.561F;
      this.mLineSeitenFuss.Y2 = 0.561F;
      // 
      // mTextboxlVermittlerWert
      // 
      this.mTextboxlVermittlerWert.ClassName = "FilterkriteriumWert";
      this.mTextboxlVermittlerWert.Height = 0.2F;
      this.mTextboxlVermittlerWert.Left = 1F;
      this.mTextboxlVermittlerWert.Name = "mTextboxlVermittlerWert";
      this.mTextboxlVermittlerWert.Text = "Peter Muster";
      this.mTextboxlVermittlerWert.Top = 0.887F;
      this.mTextboxlVermittlerWert.Width = 3.103937F;
      // 
      // mTextboxKundeWert
      // 
      this.mTextboxKundeWert.Height = 0.2F;
      this.mTextboxKundeWert.Left = 4.974803F;
      this.mTextboxKundeWert.Name = "mTextboxKundeWert";
      this.mTextboxKundeWert.Style = "text-align: left";
      this.mTextboxKundeWert.Text = "Test AG";
      this.mTextboxKundeWert.Top = 0.687F;
      this.mTextboxKundeWert.Width = 4.621197F;
      // 
      // mTextboxWährungWert
      // 
      this.mTextboxWährungWert.Height = 0.2F;
      this.mTextboxWährungWert.Left = 4.974803F;
      this.mTextboxWährungWert.Name = "mTextboxWährungWert";
      this.mTextboxWährungWert.Style = "text-align: left";
      this.mTextboxWährungWert.Text = "CHF";
      this.mTextboxWährungWert.Top = 1.277953F;
      this.mTextboxWährungWert.Width = 4.621197F;
      // 
      // mLabelFälligAm
      // 
      this.mLabelFälligAm.ClassName = "FilterkriteriumBezeichner";
      this.mLabelFälligAm.Height = 0.2F;
      this.mLabelFälligAm.HyperLink = null;
      this.mLabelFälligAm.Left = 0F;
      this.mLabelFälligAm.Name = "mLabelFälligAm";
      this.mLabelFälligAm.Style = "font-weight: normal";
      this.mLabelFälligAm.Text = "Fällig am:";
      this.mLabelFälligAm.Top = 0.687F;
      this.mLabelFälligAm.Width = 1F;
      // 
      // mLabelVermittler
      // 
      this.mLabelVermittler.ClassName = "FilterkriteriumBezeichner";
      this.mLabelVermittler.Height = 0.2F;
      this.mLabelVermittler.HyperLink = null;
      this.mLabelVermittler.Left = 0F;
      this.mLabelVermittler.Name = "mLabelVermittler";
      this.mLabelVermittler.Style = "";
      this.mLabelVermittler.Text = "Vermittler:";
      this.mLabelVermittler.Top = 0.8865001F;
      this.mLabelVermittler.Width = 1F;
      // 
      // mLabelKunde
      // 
      this.mLabelKunde.Height = 0.2F;
      this.mLabelKunde.HyperLink = null;
      this.mLabelKunde.Left = 4.103937F;
      this.mLabelKunde.Name = "mLabelKunde";
      this.mLabelKunde.Style = "";
      this.mLabelKunde.Text = "Kunde:";
      this.mLabelKunde.Top = 0.6858268F;
      this.mLabelKunde.Width = 0.8710003F;
      // 
      // mLabelWährung
      // 
      this.mLabelWährung.Height = 0.2F;
      this.mLabelWährung.HyperLink = null;
      this.mLabelWährung.Left = 4.103937F;
      this.mLabelWährung.Name = "mLabelWährung";
      this.mLabelWährung.Style = "";
      this.mLabelWährung.Text = "Währung:";
      this.mLabelWährung.Top = 1.278961F;
      this.mLabelWährung.Width = 0.8710003F;
      // 
      // mTextboxTotalBetragKunde
      // 
      this.mTextboxTotalBetragKunde.CanShrink = true;
      this.mTextboxTotalBetragKunde.DataField = "Betrag";
      this.mTextboxTotalBetragKunde.Height = 0.2F;
      this.mTextboxTotalBetragKunde.Left = 8.344001F;
      this.mTextboxTotalBetragKunde.Name = "mTextboxTotalBetragKunde";
      this.mTextboxTotalBetragKunde.OutputFormat = resources.GetString("mTextboxTotalBetragKunde.OutputFormat");
      this.mTextboxTotalBetragKunde.Style = "font-weight: bold; text-align: right; vertical-align: middle";
      this.mTextboxTotalBetragKunde.SummaryGroup = "GruppenKopfKunde";
      this.mTextboxTotalBetragKunde.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
      this.mTextboxTotalBetragKunde.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
      this.mTextboxTotalBetragKunde.Text = "999.99";
      this.mTextboxTotalBetragKunde.Top = 0F;
      this.mTextboxTotalBetragKunde.Width = 1.250999F;
      // 
      // mLinieObenGruppenFuss
      // 
      this.mLinieObenGruppenFuss.Height = 0F;
      this.mLinieObenGruppenFuss.Left = 0F;
      this.mLinieObenGruppenFuss.LineWeight = 1F;
      this.mLinieObenGruppenFuss.Name = "mLinieObenGruppenFuss";
      this.mLinieObenGruppenFuss.Top = 0F;
      this.mLinieObenGruppenFuss.Width = 9.595F;
      this.mLinieObenGruppenFuss.X1 = 0F;
      this.mLinieObenGruppenFuss.X2 = 9.595F;
      this.mLinieObenGruppenFuss.Y1 = 0F;
      this.mLinieObenGruppenFuss.Y2 = 0F;
      // 
      // mLinieUntenGruppenFuss
      // 
      this.mLinieUntenGruppenFuss.Height = 0F;
      this.mLinieUntenGruppenFuss.Left = 0F;
      this.mLinieUntenGruppenFuss.LineWeight = 1F;
      this.mLinieUntenGruppenFuss.Name = "mLinieUntenGruppenFuss";
      this.mLinieUntenGruppenFuss.Top = 0.193F;
      this.mLinieUntenGruppenFuss.Width = 9.595F;
      this.mLinieUntenGruppenFuss.X1 = 0F;
      this.mLinieUntenGruppenFuss.X2 = 9.595F;
      this.mLinieUntenGruppenFuss.Y1 = 0.193F;
      this.mLinieUntenGruppenFuss.Y2 = 0.193F;
      // 
      // mTextboxFälligAmWert
      // 
      this.mTextboxFälligAmWert.ClassName = "FilterkriteriumWert";
      this.mTextboxFälligAmWert.Height = 0.2F;
      this.mTextboxFälligAmWert.Left = 1F;
      this.mTextboxFälligAmWert.Name = "mTextboxFälligAmWert";
      this.mTextboxFälligAmWert.OutputFormat = resources.GetString("mTextboxFälligAmWert.OutputFormat");
      this.mTextboxFälligAmWert.Text = "01.01.1900";
      this.mTextboxFälligAmWert.Top = 0.687F;
      this.mTextboxFälligAmWert.Width = 3.103937F;
      // 
      // mLineTotalSeiteUnten
      // 
      this.mLineTotalSeiteUnten.Height = 0F;
      this.mLineTotalSeiteUnten.Left = 0.001F;
      this.mLineTotalSeiteUnten.LineWeight = 1F;
      this.mLineTotalSeiteUnten.Name = "mLineTotalSeiteUnten";
      this.mLineTotalSeiteUnten.Top = 0.222F;
      this.mLineTotalSeiteUnten.Width = 9.594999F;
      this.mLineTotalSeiteUnten.X1 = 0.001F;
      this.mLineTotalSeiteUnten.X2 = 9.596F;
      this.mLineTotalSeiteUnten.Y1 = 0.222F;
      this.mLineTotalSeiteUnten.Y2 = 0.222F;
      // 
      // mLineTotalSeiteOben
      // 
      this.mLineTotalSeiteOben.Height = 0F;
      this.mLineTotalSeiteOben.Left = 0F;
      this.mLineTotalSeiteOben.LineWeight = 1F;
      this.mLineTotalSeiteOben.Name = "mLineTotalSeiteOben";
      this.mLineTotalSeiteOben.Top = 0F;
      this.mLineTotalSeiteOben.Width = 9.595F;
      this.mLineTotalSeiteOben.X1 = 0F;
      this.mLineTotalSeiteOben.X2 = 9.595F;
      this.mLineTotalSeiteOben.Y1 = 0F;
      this.mLineTotalSeiteOben.Y2 = 0F;
      // 
      // label1
      // 
      this.label1.ClassName = "Spaltenüberschrift";
      this.label1.Height = 0.2F;
      this.label1.HyperLink = null;
      this.label1.Left = 0F;
      this.label1.Name = "label1";
      this.label1.Style = "text-align: left; vertical-align: middle";
      this.label1.Text = "Total";
      this.label1.Top = 0.01F;
      this.label1.Width = 8.344095F;
      // 
      // mTextboxTotalBetrag
      // 
      this.mTextboxTotalBetrag.CanShrink = true;
      this.mTextboxTotalBetrag.DataField = "Betrag";
      this.mTextboxTotalBetrag.Height = 0.2F;
      this.mTextboxTotalBetrag.Left = 8.344F;
      this.mTextboxTotalBetrag.Name = "mTextboxTotalBetrag";
      this.mTextboxTotalBetrag.OutputFormat = resources.GetString("mTextboxTotalBetrag.OutputFormat");
      this.mTextboxTotalBetrag.Style = "font-weight: bold; text-align: right; vertical-align: middle";
      this.mTextboxTotalBetrag.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
      this.mTextboxTotalBetrag.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
      this.mTextboxTotalBetrag.Text = "999.99";
      this.mTextboxTotalBetrag.Top = 0.01F;
      this.mTextboxTotalBetrag.Width = 1.250999F;
      // 
      // mLabelWartungspositionen
      // 
      this.mLabelWartungspositionen.ClassName = "Spaltenüberschrift";
      this.mLabelWartungspositionen.Height = 0.2F;
      this.mLabelWartungspositionen.HyperLink = null;
      this.mLabelWartungspositionen.Left = 0F;
      this.mLabelWartungspositionen.Name = "mLabelWartungspositionen";
      this.mLabelWartungspositionen.Style = "text-align: left";
      this.mLabelWartungspositionen.Text = "Wartungspositionen";
      this.mLabelWartungspositionen.Top = 0F;
      this.mLabelWartungspositionen.Width = 8.344097F;
      // 
      // mLabelBetrag
      // 
      this.mLabelBetrag.ClassName = "Spaltenüberschrift";
      this.mLabelBetrag.Height = 0.2F;
      this.mLabelBetrag.HyperLink = null;
      this.mLabelBetrag.Left = 8.344F;
      this.mLabelBetrag.Name = "mLabelBetrag";
      this.mLabelBetrag.Style = "text-align: right";
      this.mLabelBetrag.Text = "Betrag";
      this.mLabelBetrag.Top = 0F;
      this.mLabelBetrag.Width = 1.250882F;
      // 
      // mLineSpaltenüberschriften
      // 
      this.mLineSpaltenüberschriften.Height = 0F;
      this.mLineSpaltenüberschriften.Left = 0F;
      this.mLineSpaltenüberschriften.LineWeight = 1F;
      this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
      this.mLineSpaltenüberschriften.Top = 0.2F;
      this.mLineSpaltenüberschriften.Width = 9.595F;
      this.mLineSpaltenüberschriften.X1 = 0F;
      this.mLineSpaltenüberschriften.X2 = 9.595F;
      this.mLineSpaltenüberschriften.Y1 = 0.2F;
      this.mLineSpaltenüberschriften.Y2 = 0.2F;
      // 
      // mTextBoxKunde
      // 
      this.mTextBoxKunde.CanShrink = true;
      this.mTextBoxKunde.ClassName = "Spaltenüberschrift";
      this.mTextBoxKunde.DataField = "KundenName";
      this.mTextBoxKunde.Height = 0.2F;
      this.mTextBoxKunde.Left = 0F;
      this.mTextBoxKunde.Name = "mTextBoxKunde";
      this.mTextBoxKunde.Style = "text-align: left; vertical-align: middle";
      this.mTextBoxKunde.Text = "Kunde XY";
      this.mTextBoxKunde.Top = 0F;
      this.mTextBoxKunde.Width = 8.344097F;
      // 
      // textBox1
      // 
      this.textBox1.CanShrink = true;
      this.textBox1.ClassName = "Spaltenüberschrift";
      this.textBox1.DataField = "=\"Total \" +KundenName";
      this.textBox1.Height = 0.2F;
      this.textBox1.Left = 0F;
      this.textBox1.Name = "textBox1";
      this.textBox1.Style = "text-align: left; vertical-align: middle";
      this.textBox1.Text = "Total Kunde XY";
      this.textBox1.Top = 0F;
      this.textBox1.Width = 8.344097F;
      // 
      // mLabelProjekt
      // 
      this.mLabelProjekt.Height = 0.2F;
      this.mLabelProjekt.HyperLink = null;
      this.mLabelProjekt.Left = 4.103937F;
      this.mLabelProjekt.Name = "mLabelProjekt";
      this.mLabelProjekt.Style = "";
      this.mLabelProjekt.Text = "Projekt:";
      this.mLabelProjekt.Top = 0.887008F;
      this.mLabelProjekt.Width = 0.8710003F;
      // 
      // mTextBoxProjektName
      // 
      this.mTextBoxProjektName.Height = 0.2F;
      this.mTextBoxProjektName.Left = 4.974803F;
      this.mTextBoxProjektName.Name = "mTextBoxProjektName";
      this.mTextBoxProjektName.Style = "text-align: left";
      this.mTextBoxProjektName.Text = "Test AG";
      this.mTextBoxProjektName.Top = 0.8881812F;
      this.mTextBoxProjektName.Width = 4.621197F;
      // 
      // mLabelProjektstatus
      // 
      this.mLabelProjektstatus.Height = 0.2F;
      this.mLabelProjektstatus.HyperLink = null;
      this.mLabelProjektstatus.Left = 4.103937F;
      this.mLabelProjektstatus.Name = "mLabelProjektstatus";
      this.mLabelProjektstatus.Style = "";
      this.mLabelProjektstatus.Text = "Projektstatus:";
      this.mLabelProjektstatus.Top = 1.088189F;
      this.mLabelProjektstatus.Width = 0.8710003F;
      // 
      // mTextBoxProjektstatus
      // 
      this.mTextBoxProjektstatus.Height = 0.2F;
      this.mTextBoxProjektstatus.Left = 4.974803F;
      this.mTextBoxProjektstatus.Name = "mTextBoxProjektstatus";
      this.mTextBoxProjektstatus.Style = "text-align: left";
      this.mTextBoxProjektstatus.Text = "Status";
      this.mTextBoxProjektstatus.Top = 1.086614F;
      this.mTextBoxProjektstatus.Width = 4.621197F;
      // 
      // mTextBoxProjektGruppenKopf
      // 
      this.mTextBoxProjektGruppenKopf.CanShrink = true;
      this.mTextBoxProjektGruppenKopf.DataField = "ProjektName";
      this.mTextBoxProjektGruppenKopf.Height = 0.2F;
      this.mTextBoxProjektGruppenKopf.Left = 0.1976378F;
      this.mTextBoxProjektGruppenKopf.Name = "mTextBoxProjektGruppenKopf";
      this.mTextBoxProjektGruppenKopf.Style = "font-weight: bold; text-align: left; vertical-align: middle";
      this.mTextBoxProjektGruppenKopf.Text = "Projektname";
      this.mTextBoxProjektGruppenKopf.Top = 0F;
      this.mTextBoxProjektGruppenKopf.Width = 8.146458F;
      // 
      // Detail
      // 
      this.Detail.CanShrink = true;
      this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxWartungspositionDetail,
            this.mTextboxBetrag});
      this.Detail.Height = 0.2007874F;
      this.Detail.KeepTogether = true;
      this.Detail.Name = "Detail";
      // 
      // BerichtKopf
      // 
      this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mTextboxlVermittlerWert,
            this.mTextboxKundeWert,
            this.mTextboxWährungWert,
            this.mLabelFälligAm,
            this.mLabelVermittler,
            this.mLabelKunde,
            this.mLabelWährung,
            this.mTextboxFälligAmWert,
            this.mLabelProjekt,
            this.mTextBoxProjektName,
            this.mLabelProjektstatus,
            this.mTextBoxProjektstatus});
      this.BerichtKopf.Height = 1.56168F;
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
      this.SeitenFuss.Height = 0.7578505F;
      this.SeitenFuss.Name = "SeitenFuss";
      // 
      // GruppenKopfKunde
      // 
      this.GruppenKopfKunde.BackColor = System.Drawing.Color.Gainsboro;
      this.GruppenKopfKunde.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxKunde});
      this.GruppenKopfKunde.DataField = "KundenID";
      this.GruppenKopfKunde.Height = 0.2229166F;
      this.GruppenKopfKunde.Name = "GruppenKopfKunde";
      this.GruppenKopfKunde.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
      // 
      // GruppenFussKunde
      // 
      this.GruppenFussKunde.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.mTextboxTotalBetragKunde,
            this.mLinieObenGruppenFuss,
            this.mLinieUntenGruppenFuss});
      this.GruppenFussKunde.Height = 0.2729167F;
      this.GruppenFussKunde.Name = "GruppenFussKunde";
      // 
      // GruppenKopfSpaltenüberschriften
      // 
      this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelWartungspositionen,
            this.mLabelBetrag,
            this.mLineSpaltenüberschriften});
      this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
      // 
      // GruppenFussSpaltenüberschriften
      // 
      this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLineTotalSeiteUnten,
            this.mLineTotalSeiteOben,
            this.label1,
            this.mTextboxTotalBetrag});
      this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
      // 
      // GruppenKopfProjekt
      // 
      this.GruppenKopfProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektGruppenKopf});
      this.GruppenKopfProjekt.DataField = "ProjektID";
      this.GruppenKopfProjekt.Name = "GruppenKopfProjekt";
      // 
      // GruppenFussProjekt
      // 
      this.GruppenFussProjekt.Name = "GruppenFussProjekt";
      // 
      // B1021_Honorare_Eines_Vermittlers
      // 
      this.MasterReport = false;
      this.PageSettings.DefaultPaperSize = false;
      this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
      this.PageSettings.PaperHeight = 11.69291F;
      this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
      this.PageSettings.PaperWidth = 8.267716F;
      this.PrintWidth = 10.11811F;
      this.Script = resources.GetString("$this.Script");
      this.Sections.Add(this.BerichtKopf);
      this.Sections.Add(this.SeitenKopf);
      this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
      this.Sections.Add(this.GruppenKopfKunde);
      this.Sections.Add(this.GruppenKopfProjekt);
      this.Sections.Add(this.Detail);
      this.Sections.Add(this.GruppenFussProjekt);
      this.Sections.Add(this.GruppenFussKunde);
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
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWartungspositionDetail)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextboxBetrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextboxlVermittlerWert)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextboxKundeWert)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextboxWährungWert)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelFälligAm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelVermittler)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextboxTotalBetragKunde)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextboxFälligAmWert)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextboxTotalBetrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelWartungspositionen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelBetrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektstatus)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektstatus)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektGruppenKopf)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }

    #endregion

  }
}
