/*
 * Builds a per-project billing report for a period and feeds it to an ActiveReports section
 * report. SetzeDatenquelle(Filterkriterien) stores the criteria on the decorator, and
 * ErzeugeBerichtsDaten queries time, expense and material entries for each project. It keeps the
 * projects with a positive sum and sorts them into a list of BerichtsDaten rows, which becomes the
 * DataSource. Each row derives from the report class, and its constructor adds home-currency
 * conversions to static totals that the footer fields read. ErzeugeDecorator has to run before
 * Initialisiere and before every other member that reaches mDecorator. ZeigeAnMitFilter fills in
 * default dates and opens the filter dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
 /// <summary>
 /// This report lists one line per project with billable amounts, showing the time amount, the
 /// additional costs and their total in the project currency. It closes with grand totals in the
 /// home currency.
 /// </summary>
 public class B1066_Projektauswertung_Elteza: SectionReport, IBericht, IBerichtEreignisse
  {
    /// <summary>
    /// Helferklasse zur Behandlung von BerichtsDaten-Objekten
    /// </summary>
    public class BerichtsDaten: B1066_Projektauswertung_Elteza, IZusätzlicheAttribute
     {
      /// <summary>
      /// Every getter of this row reads the project through this field without a null check, so a
      /// null project fails on first access.
      /// </summary>
      private TProject mProjekt;
      /// <summary>
      /// As ErzeugeBerichtsDaten passes it, this is the sum of the time entries' rounded net
      /// amounts in the project currency.
      /// </summary>
      private decimal mBetragZeit;
      /// <summary>
      /// As ErzeugeBerichtsDaten passes it, this holds expenses plus material, already rounded with
      /// the project's rounding mode.
      /// </summary>
      private decimal mBetragZusatzkosten;

      /// <summary>
      /// These static sums are shared by every row and by every report instance in the process.
      /// Apart from their initializers, only SetzeTotaleZurück sets them back to zero.
      /// </summary>
      private static decimal mTotalBetragZeit = 0;
      private static decimal mTotalBetragZusatzkosten = 0;
      private static decimal mTotalBetragTotal = 0;

      /// <summary>
      /// Because this class derives from the report, the report's parameterless constructor runs
      /// first for every row, and so does its InitializeComponent call.
      /// </summary>
      public BerichtsDaten(BerichtDecorator pDecorator, TProject pProjekt, decimal pSummeZeitleistungen, decimal pSummeZusatzkosten)
       {
        // The decorator and the three fields below must be set before the totals are updated,
        // because the Stammwährung getters read mDecorator, mProjekt and both amounts.
        mDecorator = pDecorator;

        mProjekt = pProjekt;
        mBetragZeit = pSummeZeitleistungen;
        mBetragZusatzkosten = pSummeZusatzkosten;

        // Every constructed row adds its home-currency amounts to the static grand totals at once.
        // Rows built outside ErzeugeBerichtsDaten, or built twice, are counted into the totals as
        // well.
        mTotalBetragZeit += BetragZeitStammwährung;
        mTotalBetragZusatzkosten += BetragZusatzkostenStammwährung;
        // The grand total sums each row's converted BetragTotal, so it can differ by rounding from
        // the sum of the two converted column totals. Example: 10.004 + 10.004 rounds to 20.01 as
        // a row total, while each part rounds to 10.00 and the parts add up to 20.00.
        mTotalBetragTotal += BetragTotalStammwährung;
       }

      /// <summary>
      /// Setzt die Totalbeträge vor dem Erzeugen neuer Berichtsdaten zurück.
      /// </summary>
      internal static void SetzeTotaleZurück()
       {
        // All three totals are reset together, so a run never mixes sums from two runs.
        mTotalBetragZeit = 0;
        mTotalBetragZusatzkosten = 0;
        mTotalBetragTotal = 0;
       }

      public TProject Projekt
       {
        get { return mProjekt; }
       }

      /// <summary>
      /// Liefert die Instanz dieser Klasse.
      /// Dies ist notwendig, weil die Ausdrücke der ActiveReports den this-Verweis verwenden, 
      /// welcher (wegen der hier eingeführten Indirektion) sonst auf diese Helferklasse zeigt
      /// </summary>
      public B1066_Projektauswertung_Elteza.BerichtsDaten Instanz
       {
        get { return this; }
       }

      public string ProjektNr
       {
        get { return mProjekt.StrProjectNo; }
       }

      public string ProjektBezeichnung
       {
        get { return mProjekt.Name; }
       }

      public string Währung
       {
        // This is the project's own currency code, shown in each detail line. The footer shows
        // Stammwährung instead.
        get {return mProjekt.TMasterCurrency.StrCurrency;}
       }

      public decimal BetragZeit
       {
        get { return mBetragZeit;}
       }

      public decimal BetragZusatzkosten
       {
        get { return mBetragZusatzkosten; }
       }

      public decimal BetragTotal
       {
        // The time amount and the additional costs are added in the project currency first and
        // then rounded with the project's own rounding mode.
        get { decimal lSumme = BetragZeit + BetragZusatzkosten;
              // Example: a time amount of 100.00 and additional costs of 12.345 give 112.345,
              // which the project's rounding mode then rounds.
              return mProjekt.Rundungsart.Runde(lSumme);
             }
       }

      /// <summary>
      /// Bound to the currency field in the totals footer. It shows the home currency because the
      /// grand totals are converted into it.
      /// </summary>
      public string Stammwährung
       {
        get { return mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency; }
       }

      /// <summary>
      /// The totals are static, so every row shows the same value, and the footer fields bound to
      /// them read the running sums of the last run.
      /// </summary>
      public decimal TotalBetragZeit
       {
        get { return mTotalBetragZeit;}
       }

      public decimal TotalBetragZusatzkosten
       {
        get { return mTotalBetragZusatzkosten;}
       }

      public decimal TotalBetragTotal
       {
        get { return mTotalBetragTotal;}
       }

      public decimal BetragZeitStammwährung
       {
        // The conversion starts from the project currency and uses the system's standard rounding
        // mode for invoices, not the project's rounding mode.
        get { return mDecorator.Währungsrechner.Umrechnen(BetragZeit, mProjekt.TMasterCurrency, null, mDecorator.Kontext.SystemEinstellungen.StandardRundungsartRechnungen ); }
       }

      /// <summary>
      /// This applies the same conversion as BetragZeitStammwährung to additional costs that were
      /// already rounded in the project currency.
      /// </summary>
      public decimal BetragZusatzkostenStammwährung
       {
        get { return mDecorator.Währungsrechner.Umrechnen(BetragZusatzkosten, mProjekt.TMasterCurrency, null, mDecorator.Kontext.SystemEinstellungen.StandardRundungsartRechnungen); }
       }

      /// <summary>
      /// The row total is rounded twice: first with the project's mode inside BetragTotal, then
      /// with the invoice mode during conversion.
      /// </summary>
      public decimal BetragTotalStammwährung
       {
        get { return mDecorator.Währungsrechner.Umrechnen(BetragTotal, mProjekt.TMasterCurrency, null, mDecorator.Kontext.SystemEinstellungen.StandardRundungsartRechnungen); }
       }

      /// <summary>
      /// Attribute values come from the underlying project. The detail fields whose DataField holds
      /// a GUID are read through this.
      /// </summary>
      public AttributWert LiefereAttributWert(Guid pAttributID)
       {
        return mProjekt.LiefereAttributWert(pAttributID);
       }

      /// <summary>
      /// This returns the formatted form of the same project attribute that LiefereAttributWert
      /// looks up.
      /// </summary>
      public string LiefereAttributWertFormatiert(Guid pAttributID)
       {
        return mProjekt.LiefereAttributWertFormatiert(pAttributID);
       }
     }


    private B1066_Projektauswertung_Elteza mReport;

    /// <summary>
    /// InitializeComponent must run before any control or section field is used; report events and
    /// ReportStart rely on them.
    /// </summary>
    public B1066_Projektauswertung_Elteza()
     {
      InitializeComponent();
      // mReport refers to this same instance.
      mReport = this;
     }

    /// <summary>
    /// This stays null until ErzeugeDecorator runs. Each row receives the same reference through
    /// its constructor, so rows and report share one decorator.
    /// </summary>
    protected BerichtDecorator mDecorator;

    public IBerichtDecorator Decorator
     {
      get { return mDecorator; }
     }

    public virtual Bitmap SymbolKlein
     {
      get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
     }

    public virtual Bitmap SymbolGross
     {
      get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
     }

    /// <summary>
    /// ExportiereInExcel below throws NotImplementedException, which matches this flag returning
    /// false.
    /// </summary>
    public bool ExcelExportIstMöglich { get { return false; } }

    public void  ExportiereInExcel()
     { throw new NotImplementedException(); }

    /// <summary>
    /// Liefert oder bestimmt die Datenquelle.
    /// </summary>
    public System.Collections.IList DatenQuelle
     {
      // The "as" cast yields null when DataSource is not a non-generic IList, for example after
      // SetzeDatenquelle<T>(T) with a single object.
      get { return DataSource as System.Collections.IList; }
      set { DataSource = value; }
     }

    /// <summary>
    /// The report can be shown only if the signed-in user is allowed to read projects.
    /// </summary>
    public virtual bool HatBenutzerGenügendRechte
     {
      get { 
           // This goes through Decorator, so it throws a NullReferenceException if
           // ErzeugeDecorator has not run yet.
           IZugriffsController lZugriffsController = Decorator.Kontext.AngemeldeterBenutzer.ZugriffProjekte;
           return lZugriffsController.Lesen;
          }
     }

    /// <summary>
    /// Erzeugt den Bericht-Decorator mit dem übergebenen Kontext.
    /// </summary>
    /// <param name="pKontext"></param>
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
     {
      // A second call replaces the decorator, and criteria stored on the earlier one are no longer
      // used by this report.
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
      return mDecorator;
     }

    public void Initialisiere()
     {
      // ErzeugeDecorator must run first, since nearly every member here uses mDecorator.
      if (mDecorator == null)
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

      // The decorator receives this report instance.
      mDecorator.Initialisiere(this);
     }

    public void ReInitialisiere()
     {
      this.mDecorator.Reinitialisiere();
     }

    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
     {
        // It returns false for every object type.
        return false;
     }

    public bool IstFürProgammVarianteVerfügbar
     {
      get { return true;}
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
      // The report is bound to BerichtsDaten rows, while the basis type names the project entity
      // behind each row.
      get { return typeof(BerichtsDaten); }
     }

    public Type DatenquelleTypBasis
     {
      get { return typeof(TProject); }
     }

    /// <summary>
    /// Wird vom Framework aufgerufen. Hier werden die Kriterien geprüft, welche die Datenbank 
    /// selbst nicht prüfen kann oder welche unabhängig von der Datenbasis eine Fehlermeldung auslösen sollen.
    /// </summary>
    /// <param name="pFilterkriterien"></param>
    /// <returns></returns>
    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
     {
      // No additional permission check is done here; the method returns true for any criteria.
      return true;
     }

    /// <summary>
    /// Wird vom Framework aufgerufen. Hier werden die Kriterien geprüft, welche die Datenbank 
    /// selbst nicht prüfen kann oder welche unabhängig von der Datenbasis eine Fehlermeldung auslösen sollen.
    /// </summary>
    /// <param name="pFilterkriterien"></param>
    /// <returns></returns>
    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
     {
      // No criteria are rejected here; the result is true even for empty criteria.
      return true;
     }

    /// <summary>
    /// Setzt die Datenbasis auf eine einzelne Instanz.
    /// </summary>
    /// <param name="pElement"></param>
    public void SetzeDatenquelle<T>(T pElement)
     {
      // A single element becomes the data source as it is, and is not wrapped in a list.
      DataSource = pElement;
     }

    /// <summary>
    /// Erzeugt eine Datenbasis aus einer Liste von Instanzen.
    /// </summary>
    /// <param name="pElemente"></param>
    public void SetzeDatenquelle<T>(IList<T> pElemente)
     {
      // The list itself becomes the data source, with no copy made here.
      DataSource = pElemente;
     }

    /// <summary>
    /// Setzt die Datenbasis auf eine interne Helferklasse zurück die die Daten für die einzelnen Zeilen des Berichtszeitraums enthält.
    /// </summary>
    /// <param name="pFilterkriterien"></param>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
     {
      // The decorator keeps the criteria, and ReportStart later builds the period text from them.
      mDecorator.Filterkriterien = pFilterkriterien;

      // The totals reset and the row building both happen inside this call, so the footer totals
      // match exactly the rows assigned below.
      List<BerichtsDaten> lDaten = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);
      // Whichever generic overload binds to List<BerichtsDaten>, DataSource receives this list.
      SetzeDatenquelle(lDaten);
     }

    /// <summary>
    /// Erzeugt für jede Projekt-Instanz der Basistabelle eine BerichtsDaten-Ableitung
    /// </summary>
    /// <param name="pFilterkriterien"></param>
    /// <returns></returns>
    private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
     {
      // When no project qualifies, the list stays empty and the report gets an empty data source;
      // the NoData handler does nothing.
      List<BerichtsDaten> lDaten = new List<BerichtsDaten>();
      // The grand totals are static and only grow in the constructor of BerichtsDaten, so they
      // must be cleared before any row is built; without this, a second run would add onto the
      // totals of the first.
      BerichtsDaten.SetzeTotaleZurück();

      // Rows are kept only if at least one sum is above zero. Example: time 0 with costs 5 is
      // kept; time 0 with costs -5, or both zero, is skipped.
      const decimal cNull = 0;
      // Projects are fetched without the filter criteria, which are applied only to the three
      // entry queries below, run once per project.
      foreach (TProject lProjekt in BcProjekt.Liefere(mDecorator.Kontext))
       {
        Filterkriterien lKriterien = Filterkriterien.LeereListe;
        foreach (System.Collections.Generic.KeyValuePair<FilterkriteriumArt, Filterkriterium> lKriterium in pFilterkriterien)
          lKriterien.Add(lKriterium.Key, lKriterium.Value);

        // Each project gets its own copy of the user's criteria plus a project filter, so the
        // shared criteria passed in are never changed and one project's filter never leaks into
        // the next query.
        lKriterien.Add(FilterkriteriumArt.ProjektFiltern, new Filterkriterium(lProjekt));
        // Sum over an empty result returns 0, so a project without time entries gets a time amount
        // of zero.
        decimal lSummeZeiten = BcZeiteintrag.Liefere(mDecorator.Kontext, lKriterien).Sum(lZeitleistung => lZeitleistung.NettoBetragGerundet);
        // Expenses and material are kept as lists only to sum their unrounded net amounts below.
        List<TExpenseService>   lSpesen   = BcSpeseneintrag.Liefere(mDecorator.Kontext, lKriterien);
        List<TMaterialService> lMaterial = BcMaterialeintrag.Liefere(mDecorator.Kontext, lKriterien);

        // Expenses and material are summed unrounded and rounded once with the project's rounding
        // mode, whereas the time amounts use each entry's already rounded net amount.
        decimal lSummeZusatzkosten = lProjekt.Rundungsart.Runde(lSpesen.Sum(lSpesenleistung => lSpesenleistung.NettoBetrag) + lMaterial.Sum(lMaterialleistung => lMaterialleistung.NettoBetrag));

        // zeitleistungen mit Betrag 0 gibt keinen Rechnungen (z.B. Abwesenheiten während dem Rapport)
        if ((lSummeZeiten > cNull) || (lSummeZusatzkosten > cNull))
          lDaten.Add(new BerichtsDaten(mDecorator, lProjekt, lSummeZeiten, lSummeZusatzkosten));
       }

      // The projects are sorted by their numeric project number, so "100" comes after "20", which
      // a plain text sort would not give.
      lDaten = lDaten.OrderBy(lDatensatz => lDatensatz.Projekt.ProjektNrAlsZahl).ToList();

      // The sorted list is a new list built by ToList, so later changes to the unsorted list do
      // not affect it.
      return lDaten;
     }

    public BerichtTyp Typ
     {
      // Each access returns a new BerichtTyp for the project category.
      get { return new BerichtTyp(BerichtTyp.Konstanten.Projekte); }
     }

    /// <summary>
    /// Ruft den Filterdialog mit leeren Filterkriterien auf, nachher den Vorschaubereich
    /// </summary>
    /// <param name="pVorschaufenster"></param>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
     {
      // It starts from an empty criteria set, which ErgänzeFilterkriterienVorgaben then fills with
      // the default period.
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
     }

    /// <summary>
    /// Ergänzt leere Filterkriterien um einen sinnvollen Wert.
    /// </summary>
    protected virtual void ErgänzeFilterkriterienVorgaben(ref Filterkriterien pFilterkriterien)
     {
      // The default period runs from the 25th of last month to the 24th of this month. For
      // example, on 10 March it is 25 February to 24 March. Using AddMonths(-1) means that in
      // January the period starts in December of the year before.
      if (pFilterkriterien != null)
       {   pFilterkriterien.FügeHinzu(FilterkriteriumArt.Stichtag25, new Filterkriterium(new DateTime(DateTime.Today.AddMonths(-1).Year, DateTime.Today.AddMonths(-1).Month, 25)));
           // The end date is the 24th of the current month. Example: on 30 April the period runs
           // from 25 March to 24 April, so today lies after its end.
           pFilterkriterien.FügeHinzu(FilterkriteriumArt.Stichtag24, new Filterkriterium(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 24)));
       }
     }

    /// <summary>
    /// Ruft den Filterdialog mit den angegebenen Filterkriterien auf, nachher den Vorschaubereich
    /// </summary>
    /// <param name="pVorschaufenster"></param>
    /// <param name="pFilterkriterien"></param>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
     {
      // The defaults must be filled in before the criteria are handed to the decorator, because
      // the filter controls are loaded from mDecorator.Filterkriterien.
      ErgänzeFilterkriterienVorgaben(ref pFilterkriterien);
      // The dialog below reads its criteria from the decorator, so this assignment must come
      // before the filter logic is built.
      mDecorator.Filterkriterien = pFilterkriterien;

      // The using block disposes the dialog once ShowDialog returns.
      using (FilterDialogBasis lFilterdialog = new FilterDialogB1066())
      {
        lFilterdialog.Bericht = this;
        lFilterdialog.Vorschaufenster = pVorschaufenster;
        // The filter logic is handed the criteria object stored on the decorator, together with
        // the dialog's controls.
        IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterdialog.FilterControls, mDecorator.Filterkriterien);
        lFilterdialog.FilterControlsLogik = lFilterControlsLogik;
                  
        // Data is loaded before ShowDialog, because ShowDialog blocks until the modal dialog
        // closes.
        lFilterdialog.LadeDaten();
        lFilterdialog.ShowDialog();
      }        
     }
        

    #region "Behandler für die Berichtsereignisse"

    public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
     {
      // The current record is cleared at the start so that no row from an earlier run is taken
      // over.
      mDecorator.AktuellerDatensatz = null;

      // The page footer label gets the footer text built from the context.
      mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
      // BildeZeitraumText reads the decorator's criteria, so SetzeDatenquelle or ZeigeAnMitFilter
      // must have stored them before the report runs.
      mDecorator.SetzeControlText(BerichtKopf.Name, mTextZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));  
     }

    /// <summary>
    /// The format handlers have no code, because every field is filled through DataField bindings
    /// on the current row.
    /// </summary>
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
    /// Fetching of each record is left to the decorator, which receives the end-of-data flag
    /// unchanged.
    /// </summary>
    public void BerichtEreignis_FetchData(bool pEOF)
     {
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
     }

    public void BerichtEreignis_NoData()
     {
     }

    #endregion

    #region "Vom Designer generierter Kram"

    private System.ComponentModel.IContainer components;
    private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
    /// <summary>
    /// The detail text boxes bind by property name to BerichtsDaten, for example ProjektNr or
    /// BetragZeit.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextProjektNr;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextProjekt;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBetragTotal;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBetragZusatzkosten;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBetragZeit;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextWährung;
    /// <summary>
    /// These five text boxes hold an attribute GUID as DataField instead of a property name.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextSendStelle;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextSendAuftrag;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextKostenart;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextEmpfangStelle;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextEmpfangAuftrag;
    private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitraum;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextZeitraum;
    private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
    private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
    private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
    private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
    /// <summary>
    /// The column headings sit in a group header with RepeatStyle.OnPage, so they repeat on each
    /// page. The matching group footer holds the totals.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.Label label1;
    private GrapeCity.ActiveReports.SectionReportModel.Label label2;
    private GrapeCity.ActiveReports.SectionReportModel.Label label3;
    private GrapeCity.ActiveReports.SectionReportModel.Label label4;
    private GrapeCity.ActiveReports.SectionReportModel.Label label5;
    private GrapeCity.ActiveReports.SectionReportModel.Label label6;
    private GrapeCity.ActiveReports.SectionReportModel.Label label7;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBetragTotal;
    private GrapeCity.ActiveReports.SectionReportModel.Label label9;
    private GrapeCity.ActiveReports.SectionReportModel.Label label10;
    private GrapeCity.ActiveReports.SectionReportModel.Label label11;
    /// <summary>
    /// The totals footer binds to TotalBetragZeit and similar row properties; these are static, so
    /// it shows the grand totals whichever row it is printed with.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalWährung;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalBetragZeit;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalBetragZusatzkosten;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalBetragTotal;

    /// <summary>
    /// Bereinigt alle verwendeten Ressourcen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
        // Only the designer container is disposed here; the base class then releases the report
        // itself.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region ActiveReport Designer generated code
    /// <summary>
    /// The sections are added in print order: report header, page header, column-heading group
    /// header, detail, totals footer, page footer and report footer. Output formats and the report
    /// script are read from the resource file.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.B1066_Projektauswertung_Elteza));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextProjektNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBetragZusatzkosten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBetragZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextSendStelle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextSendAuftrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextKostenart = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextEmpfangStelle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextEmpfangAuftrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalBetragZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalBetragZusatzkosten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBetragTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextProjektNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBetragTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBetragZusatzkosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBetragZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextSendStelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextSendAuftrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextKostenart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEmpfangStelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEmpfangAuftrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalBetragZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalBetragZusatzkosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalBetragTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextProjektNr,
            this.mTextProjekt,
            this.mTextBetragTotal,
            this.mTextBetragZusatzkosten,
            this.mTextBetragZeit,
            this.mTextWährung,
            this.mTextSendStelle,
            this.mTextSendAuftrag,
            this.mTextKostenart,
            this.mTextEmpfangStelle,
            this.mTextEmpfangAuftrag});
            this.Detail.Height = 0.2F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLinieBerichtKopf,
            this.mLabelZeitraum,
            this.mTextZeitraum});
            this.BerichtKopf.Height = 0.9583327F;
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
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieSeitenFuss,
            this.mLabelFuss,
            this.mReportInfoFuss});
            this.SeitenFuss.Height = 0.2736221F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.label6,
            this.label7,
            this.mLabelBetragTotal,
            this.label9,
            this.label10,
            this.label11});
            this.GruppenKopfSpaltenüberschriften.Height = 0.2F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextTotal,
            this.mTextTotalWährung,
            this.mTextTotalBetragZeit,
            this.mTextTotalBetragZusatzkosten,
            this.mTextTotalBetragTotal});
            this.GruppenFussSpaltenüberschriften.Height = 0.4475895F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.4397638F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "font-family: Calibri; font-weight: bold";
            this.mLabelReportTitel.Text = "Projektauswertung";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 2.472441F;
            // 
            // mLinieBerichtKopf
            // 
            this.mLinieBerichtKopf.Height = 0F;
            this.mLinieBerichtKopf.Left = 0F;
            this.mLinieBerichtKopf.LineWeight = 1F;
            this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            this.mLinieBerichtKopf.Top = 0.8751965F;
            this.mLinieBerichtKopf.Width = 10.0748F;
            this.mLinieBerichtKopf.X1 = 0F;
            this.mLinieBerichtKopf.X2 = 10.0748F;
            this.mLinieBerichtKopf.Y1 = 0.8751965F;
            this.mLinieBerichtKopf.Y2 = 0.8751965F;
            // 
            // mLabelZeitraum
            // 
            this.mLabelZeitraum.ClassName = "FilterkriteriumBezeichner";
            this.mLabelZeitraum.Height = 0.2F;
            this.mLabelZeitraum.HyperLink = null;
            this.mLabelZeitraum.Left = 0F;
            this.mLabelZeitraum.Name = "mLabelZeitraum";
            this.mLabelZeitraum.Style = "font-family: Calibri; font-size: 10pt; vertical-align: top; ddo-char-set: 1";
            this.mLabelZeitraum.Text = "Zeitraum:";
            this.mLabelZeitraum.Top = 0.55F;
            this.mLabelZeitraum.Width = 0.74685F;
            // 
            // mTextZeitraum
            // 
            this.mTextZeitraum.Height = 0.2F;
            this.mTextZeitraum.Left = 0.74685F;
            this.mTextZeitraum.Name = "mTextZeitraum";
            this.mTextZeitraum.Style = "font-family: Calibri; font-size: 10pt; font-weight: bold; vertical-align: top; dd" +
    "o-char-set: 1";
            this.mTextZeitraum.Text = "<Zeitraum>";
            this.mTextZeitraum.Top = 0.55F;
            this.mTextZeitraum.Width = 1.725591F;
            // 
            // label1
            // 
            this.label1.ClassName = "Spaltenüberschrift";
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label1.Style = "font-family: Calibri; font-size: 9.75pt";
            this.label1.Text = "Pr. Nr.";
            this.label1.Top = 0F;
            this.label1.Width = 0.74685F;
            // 
            // label2
            // 
            this.label2.ClassName = "Spaltenüberschrift";
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.74685F;
            this.label2.Name = "label2";
            this.label2.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label2.Style = "font-family: Calibri; font-size: 9.75pt";
            this.label2.Text = "Bezeichnung";
            this.label2.Top = 0F;
            this.label2.Width = 1.725591F;
            // 
            // label3
            // 
            this.label3.ClassName = "Spaltenüberschrift";
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 2.472441F;
            this.label3.Name = "label3";
            this.label3.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label3.Style = "font-family: Calibri; font-size: 9.75pt";
            this.label3.Text = "Send-Stelle";
            this.label3.Top = 0F;
            this.label3.Width = 0.8956695F;
            // 
            // label4
            // 
            this.label4.ClassName = "Spaltenüberschrift";
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 3.368111F;
            this.label4.Name = "label4";
            this.label4.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label4.Style = "font-family: Calibri; font-size: 9.75pt";
            this.label4.Text = "Send-Auftrag";
            this.label4.Top = 0F;
            this.label4.Width = 0.9055118F;
            // 
            // label5
            // 
            this.label5.ClassName = "Spaltenüberschrift";
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 4.273623F;
            this.label5.Name = "label5";
            this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label5.Style = "font-family: Calibri; font-size: 9.75pt";
            this.label5.Text = "Kostenart";
            this.label5.Top = 0F;
            this.label5.Width = 0.9055118F;
            // 
            // label6
            // 
            this.label6.ClassName = "Spaltenüberschrift";
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 5.179134F;
            this.label6.Name = "label6";
            this.label6.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label6.Style = "font-family: Calibri; font-size: 9.75pt";
            this.label6.Text = "Empf-Stelle";
            this.label6.Top = 0F;
            this.label6.Width = 0.9055118F;
            // 
            // label7
            // 
            this.label7.ClassName = "Spaltenüberschrift";
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 6.084646F;
            this.label7.Name = "label7";
            this.label7.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label7.Style = "font-family: Calibri; font-size: 9.75pt";
            this.label7.Text = "Empf-Auftrag";
            this.label7.Top = 0F;
            this.label7.Width = 0.9055118F;
            // 
            // mLabelBetragTotal
            // 
            this.mLabelBetragTotal.ClassName = "Spaltenüberschrift";
            this.mLabelBetragTotal.Height = 0.2F;
            this.mLabelBetragTotal.HyperLink = null;
            this.mLabelBetragTotal.Left = 9.326771F;
            this.mLabelBetragTotal.Name = "mLabelBetragTotal";
            this.mLabelBetragTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mLabelBetragTotal.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right";
            this.mLabelBetragTotal.Text = "Total";
            this.mLabelBetragTotal.Top = 0F;
            this.mLabelBetragTotal.Width = 0.748032F;
            // 
            // label9
            // 
            this.label9.ClassName = "Spaltenüberschrift";
            this.label9.Height = 0.2F;
            this.label9.HyperLink = null;
            this.label9.Left = 8.401576F;
            this.label9.Name = "label9";
            this.label9.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label9.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right";
            this.label9.Text = "Zusatzkosten";
            this.label9.Top = 0F;
            this.label9.Width = 0.9251986F;
            // 
            // label10
            // 
            this.label10.ClassName = "Spaltenüberschrift";
            this.label10.Height = 0.2F;
            this.label10.HyperLink = null;
            this.label10.Left = 7.601576F;
            this.label10.Name = "label10";
            this.label10.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label10.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right";
            this.label10.Text = "Betrag Zeit";
            this.label10.Top = 0F;
            this.label10.Width = 0.7999993F;
            // 
            // label11
            // 
            this.label11.ClassName = "Spaltenüberschrift";
            this.label11.Height = 0.2F;
            this.label11.HyperLink = null;
            this.label11.Left = 6.99016F;
            this.label11.Name = "label11";
            this.label11.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label11.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right";
            this.label11.Text = "Währung";
            this.label11.Top = 0F;
            this.label11.Width = 0.6114173F;
            // 
            // mTextProjektNr
            // 
            this.mTextProjektNr.CanShrink = true;
            this.mTextProjektNr.DataField = "ProjektNr";
            this.mTextProjektNr.Height = 0.2F;
            this.mTextProjektNr.Left = 0F;
            this.mTextProjektNr.Name = "mTextProjektNr";
            this.mTextProjektNr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextProjektNr.Style = "font-family: Calibri; font-size: 10pt; text-align: left; vertical-align: top; whi" +
    "te-space: inherit; ddo-char-set: 1; ddo-wrap-mode: inherit";
            this.mTextProjektNr.Text = "20170033";
            this.mTextProjektNr.Top = 0F;
            this.mTextProjektNr.Width = 0.74685F;
            // 
            // mTextProjekt
            // 
            this.mTextProjekt.CanShrink = true;
            this.mTextProjekt.DataField = "ProjektBezeichnung";
            this.mTextProjekt.Height = 0.2F;
            this.mTextProjekt.Left = 0.74685F;
            this.mTextProjekt.Name = "mTextProjekt";
            this.mTextProjekt.Style = "font-family: Calibri; font-size: 10pt; vertical-align: top; white-space: inherit;" +
    " ddo-char-set: 1; ddo-wrap-mode: inherit";
            this.mTextProjekt.Text = "Projekt XY";
            this.mTextProjekt.Top = 0F;
            this.mTextProjekt.Width = 1.725591F;
            // 
            // mTextBetragTotal
            // 
            this.mTextBetragTotal.CanShrink = true;
            this.mTextBetragTotal.DataField = "BetragTotal";
            this.mTextBetragTotal.Height = 0.2F;
            this.mTextBetragTotal.Left = 9.326771F;
            this.mTextBetragTotal.Name = "mTextBetragTotal";
            this.mTextBetragTotal.OutputFormat = resources.GetString("mTextBetragTotal.OutputFormat");
            this.mTextBetragTotal.Style = "font-family: Calibri; font-size: 10pt; text-align: right; vertical-align: top; wh" +
    "ite-space: inherit; ddo-char-set: 1; ddo-wrap-mode: inherit";
            this.mTextBetragTotal.Text = "255\'000.00";
            this.mTextBetragTotal.Top = 0F;
            this.mTextBetragTotal.Width = 0.7480313F;
            // 
            // mTextBetragZusatzkosten
            // 
            this.mTextBetragZusatzkosten.CanShrink = true;
            this.mTextBetragZusatzkosten.DataField = "BetragZusatzkosten";
            this.mTextBetragZusatzkosten.Height = 0.2F;
            this.mTextBetragZusatzkosten.Left = 8.401576F;
            this.mTextBetragZusatzkosten.Name = "mTextBetragZusatzkosten";
            this.mTextBetragZusatzkosten.OutputFormat = resources.GetString("mTextBetragZusatzkosten.OutputFormat");
            this.mTextBetragZusatzkosten.Style = "font-family: Calibri; font-size: 10pt; text-align: right; vertical-align: top; w" +
    "hite-space: inherit; ddo-char-set: 1; ddo-wrap-mode: inherit";
            this.mTextBetragZusatzkosten.Text = "255\'000.00";
            this.mTextBetragZusatzkosten.Top = 0F;
            this.mTextBetragZusatzkosten.Width = 0.925198F;
            // 
            // mTextBetragZeit
            // 
            this.mTextBetragZeit.CanShrink = true;
            this.mTextBetragZeit.DataField = "BetragZeit";
            this.mTextBetragZeit.Height = 0.2F;
            this.mTextBetragZeit.Left = 7.601576F;
            this.mTextBetragZeit.Name = "mTextBetragZeit";
            this.mTextBetragZeit.OutputFormat = resources.GetString("mTextBetragZeit.OutputFormat");
            this.mTextBetragZeit.Style = "font-family: Calibri; font-size: 10pt; text-align: right; vertical-align: top; w" +
    "hite-space: inherit; ddo-char-set: 1; ddo-wrap-mode: inherit";
            this.mTextBetragZeit.Text = "255\'000.00";
            this.mTextBetragZeit.Top = 0F;
            this.mTextBetragZeit.Width = 0.8F;
            // 
            // mTextWährung
            // 
            this.mTextWährung.CanShrink = true;
            this.mTextWährung.DataField = "Währung";
            this.mTextWährung.Height = 0.2F;
            this.mTextWährung.Left = 6.99016F;
            this.mTextWährung.Name = "mTextWährung";
            this.mTextWährung.OutputFormat = resources.GetString("mTextWährung.OutputFormat");
            this.mTextWährung.Style = "font-family: Calibri; font-size: 10pt; text-align: right; vertical-align: top; wh" +
    "ite-space: inherit; ddo-char-set: 1; ddo-wrap-mode: inherit";
            this.mTextWährung.Text = "WWW";
            this.mTextWährung.Top = 0F;
            this.mTextWährung.Width = 0.6114168F;
            // 
            // mTextSendStelle
            // 
            this.mTextSendStelle.CanShrink = true;
            this.mTextSendStelle.DataField = "cb585e6d-bfd7-4e51-b6b0-af38b94e1fb0";
            this.mTextSendStelle.Height = 0.2F;
            this.mTextSendStelle.Left = 2.472441F;
            this.mTextSendStelle.Name = "mTextSendStelle";
            this.mTextSendStelle.Style = "font-family: Calibri; font-size: 10pt; vertical-align: top; white-space: inherit" +
    "; ddo-char-set: 1; ddo-wrap-mode: inherit";
            this.mTextSendStelle.Text = "GUID in DataField!";
            this.mTextSendStelle.Top = 0F;
            this.mTextSendStelle.Width = 0.8956695F;
            // 
            // mTextSendAuftrag
            // 
            this.mTextSendAuftrag.CanShrink = true;
            this.mTextSendAuftrag.DataField = "52666d92-448a-4e7b-b1a3-501356dfc4d3";
            this.mTextSendAuftrag.Height = 0.2F;
            this.mTextSendAuftrag.Left = 3.368111F;
            this.mTextSendAuftrag.Name = "mTextSendAuftrag";
            this.mTextSendAuftrag.Style = "font-family: Calibri; font-size: 10pt; vertical-align: top; white-space: inherit" +
    "; ddo-char-set: 1; ddo-wrap-mode: inherit";
            this.mTextSendAuftrag.Text = "GUID in DataField!";
            this.mTextSendAuftrag.Top = 0F;
            this.mTextSendAuftrag.Width = 0.9055118F;
            // 
            // mTextKostenart
            // 
            this.mTextKostenart.CanShrink = true;
            this.mTextKostenart.DataField = "cd95cbcc-a6b6-4c87-9d0c-cbd369c2f26b";
            this.mTextKostenart.Height = 0.2F;
            this.mTextKostenart.Left = 4.273623F;
            this.mTextKostenart.Name = "mTextKostenart";
            this.mTextKostenart.Style = "font-family: Calibri; font-size: 10pt; vertical-align: top; white-space: inherit" +
    "; ddo-char-set: 1; ddo-wrap-mode: inherit";
            this.mTextKostenart.Text = "GUID in DataField!";
            this.mTextKostenart.Top = 0F;
            this.mTextKostenart.Width = 0.9055118F;
            // 
            // mTextEmpfangStelle
            // 
            this.mTextEmpfangStelle.CanShrink = true;
            this.mTextEmpfangStelle.DataField = "c1b09305-832e-4aca-b184-cb07ccfdf850";
            this.mTextEmpfangStelle.Height = 0.2F;
            this.mTextEmpfangStelle.Left = 5.179134F;
            this.mTextEmpfangStelle.Name = "mTextEmpfangStelle";
            this.mTextEmpfangStelle.OutputFormat = resources.GetString("mTextEmpfangStelle.OutputFormat");
            this.mTextEmpfangStelle.Style = "font-family: Calibri; font-size: 10pt; vertical-align: top; white-space: inherit" +
    "; ddo-char-set: 1; ddo-wrap-mode: inherit";
            this.mTextEmpfangStelle.Text = "GUID in DataField!";
            this.mTextEmpfangStelle.Top = 0F;
            this.mTextEmpfangStelle.Width = 0.9055118F;
            // 
            // mTextEmpfangAuftrag
            // 
            this.mTextEmpfangAuftrag.CanShrink = true;
            this.mTextEmpfangAuftrag.DataField = "ed855111-43d3-40dd-aa91-cccd3f77004a";
            this.mTextEmpfangAuftrag.Height = 0.2F;
            this.mTextEmpfangAuftrag.Left = 6.084646F;
            this.mTextEmpfangAuftrag.Name = "mTextEmpfangAuftrag";
            this.mTextEmpfangAuftrag.OutputFormat = resources.GetString("mTextEmpfangAuftrag.OutputFormat");
            this.mTextEmpfangAuftrag.Style = "font-family: Calibri; font-size: 10pt; vertical-align: top; white-space: inherit" +
    "; ddo-char-set: 1; ddo-wrap-mode: inherit";
            this.mTextEmpfangAuftrag.Text = "GUID in DataField!";
            this.mTextEmpfangAuftrag.Top = 0F;
            this.mTextEmpfangAuftrag.Width = 0.9055118F;
            // 
            // mTextTotal
            // 
            this.mTextTotal.CanGrow = false;
            this.mTextTotal.CanShrink = true;
            this.mTextTotal.Height = 0.2F;
            this.mTextTotal.Left = 0F;
            this.mTextTotal.MultiLine = false;
            this.mTextTotal.Name = "mTextTotal";
            this.mTextTotal.Style = "font-family: Calibri; font-size: 10pt; font-weight: bold; vertical-align: top; wh" +
    "ite-space: nowrap; ddo-char-set: 1; ddo-wrap-mode: nowrap";
            this.mTextTotal.Text = "Total";
            this.mTextTotal.Top = 0.1031496F;
            this.mTextTotal.Width = 6.99016F;
            // 
            // mTextTotalWährung
            // 
            this.mTextTotalWährung.CanGrow = false;
            this.mTextTotalWährung.CanShrink = true;
            this.mTextTotalWährung.DataField = "Stammwährung";
            this.mTextTotalWährung.Height = 0.2F;
            this.mTextTotalWährung.Left = 6.99016F;
            this.mTextTotalWährung.MultiLine = false;
            this.mTextTotalWährung.Name = "mTextTotalWährung";
            this.mTextTotalWährung.OutputFormat = resources.GetString("mTextTotalWährung.OutputFormat");
            this.mTextTotalWährung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-char-set: 0; ddo-wrap-mode: nowrap";
            this.mTextTotalWährung.Text = "WWW";
            this.mTextTotalWährung.Top = 0.1031497F;
            this.mTextTotalWährung.Width = 0.6114168F;
            // 
            // mTextTotalBetragZeit
            // 
            this.mTextTotalBetragZeit.CanGrow = false;
            this.mTextTotalBetragZeit.CanShrink = true;
            this.mTextTotalBetragZeit.DataField = "TotalBetragZeit";
            this.mTextTotalBetragZeit.Height = 0.2F;
            this.mTextTotalBetragZeit.Left = 7.601576F;
            this.mTextTotalBetragZeit.MultiLine = false;
            this.mTextTotalBetragZeit.Name = "mTextTotalBetragZeit";
            this.mTextTotalBetragZeit.OutputFormat = resources.GetString("mTextTotalBetragZeit.OutputFormat");
            this.mTextTotalBetragZeit.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-char-set: 0; ddo-wrap-mode: nowrap";
            this.mTextTotalBetragZeit.Text = "255\'000.00";
            this.mTextTotalBetragZeit.Top = 0.1031497F;
            this.mTextTotalBetragZeit.Width = 0.8F;
            // 
            // mTextTotalBetragZusatzkosten
            // 
            this.mTextTotalBetragZusatzkosten.CanGrow = false;
            this.mTextTotalBetragZusatzkosten.CanShrink = true;
            this.mTextTotalBetragZusatzkosten.DataField = "TotalBetragZusatzkosten";
            this.mTextTotalBetragZusatzkosten.Height = 0.2F;
            this.mTextTotalBetragZusatzkosten.Left = 8.401576F;
            this.mTextTotalBetragZusatzkosten.MultiLine = false;
            this.mTextTotalBetragZusatzkosten.Name = "mTextTotalBetragZusatzkosten";
            this.mTextTotalBetragZusatzkosten.OutputFormat = resources.GetString("mTextTotalBetragZusatzkosten.OutputFormat");
            this.mTextTotalBetragZusatzkosten.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-char-set: 0; ddo-wrap-mode: nowrap";
            this.mTextTotalBetragZusatzkosten.Text = "255\'000.00";
            this.mTextTotalBetragZusatzkosten.Top = 0.1031496F;
            this.mTextTotalBetragZusatzkosten.Width = 0.925198F;
            // 
            // mTextTotalBetragTotal
            // 
            this.mTextTotalBetragTotal.CanGrow = false;
            this.mTextTotalBetragTotal.CanShrink = true;
            this.mTextTotalBetragTotal.DataField = "TotalBetragTotal";
            this.mTextTotalBetragTotal.Height = 0.2F;
            this.mTextTotalBetragTotal.Left = 9.326771F;
            this.mTextTotalBetragTotal.MultiLine = false;
            this.mTextTotalBetragTotal.Name = "mTextTotalBetragTotal";
            this.mTextTotalBetragTotal.OutputFormat = resources.GetString("mTextTotalBetragTotal.OutputFormat");
            this.mTextTotalBetragTotal.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-char-set: 0; ddo-wrap-mode: nowrap";
            this.mTextTotalBetragTotal.Text = "255\'000.00";
            this.mTextTotalBetragTotal.Top = 0.1031497F;
            this.mTextTotalBetragTotal.Width = 0.7480313F;
            // 
            // mLinieSeitenFuss
            // 
            this.mLinieSeitenFuss.Height = 0F;
            this.mLinieSeitenFuss.Left = 0F;
            this.mLinieSeitenFuss.LineWeight = 1F;
            this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
            this.mLinieSeitenFuss.Top = 0F;
            this.mLinieSeitenFuss.Width = 15.74803F;
            this.mLinieSeitenFuss.X1 = 0F;
            this.mLinieSeitenFuss.X2 = 15.74803F;
            this.mLinieSeitenFuss.Y1 = 0F;
            this.mLinieSeitenFuss.Y2 = 0F;
            // 
            // mLabelFuss
            // 
            this.mLabelFuss.Height = 0.1968504F;
            this.mLabelFuss.HyperLink = null;
            this.mLabelFuss.Left = 0F;
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Style = "font-family: Calibri; font-size: 9.75pt; vertical-align: middle";
            this.mLabelFuss.Text = "Firma, User, Datum";
            this.mLabelFuss.Top = 0.07362209F;
            this.mLabelFuss.Width = 3.36811F;
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Height = 0.1968504F;
            this.mReportInfoFuss.Left = 6.99016F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: middl" +
    "e";
            this.mReportInfoFuss.Top = 0.07362209F;
            this.mReportInfoFuss.Width = 3.084645F;
            // 
            // B1066_Projektauswertung_Elteza
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.5902778F;
            this.PageSettings.Margins.Left = 0.7875F;
            this.PageSettings.Margins.Right = 0.7875F;
            this.PageSettings.Margins.Top = 0.5902778F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69306F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A3;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 10.10811F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-fa" +
                        "mily: \"Cambria\"; font-size: 10.5pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-weight: bold; vertical-a" +
                        "lign: middle; font-family: \"Cambria\"; font-size: 10.5pt; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-size: 8.5pt; color" +
                        ": #69879b; font-family: \"Cambria\"; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-weight: bold; vertical-a" +
                        "lign: middle; font-family: \"Cambria\"; ddo-char-set: 186; font-size: 10.5pt", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-weight: bold; vertical-a" +
                        "lign: middle; font-size: 10.5pt; font-family: \"Cambria\"; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-weight: bold; vertical-a" +
                        "lign: middle; font-family: \"Cambria\"; ddo-char-set: 186; font-size: 10.5pt", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-weight: bold; vertical-a" +
                        "lign: middle; font-family: \"Cambria\"; ddo-char-set: 186; font-size: 10.5pt", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-size: 12pt; font-family:" +
                        " \"Breuer Text\"; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-siz" +
                        "e: 10.5pt; font-family: \"Cambria\"; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-weight: bold; font-size:" +
                        " 10.5pt; font-family: \"Cambria\"; ddo-char-set: 186", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-weight: bold; font-size:" +
                        " 10.5pt; font-family: \"Cambria\"; ddo-char-set: 186", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-weight: normal; font-si" +
                        "ze: 10.5pt; font-family: \"Cambria\"; ddo-char-set: 186", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-weight: bold; vertical-a" +
                        "lign: middle; font-family: \"Cambria\"; ddo-char-set: 186; font-size: 10.5pt", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBetragTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextProjektNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBetragTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBetragZusatzkosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBetragZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextSendStelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextSendAuftrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextKostenart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEmpfangStelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEmpfangAuftrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalBetragZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalBetragZusatzkosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalBetragTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
    #endregion

    #endregion
  }
}
