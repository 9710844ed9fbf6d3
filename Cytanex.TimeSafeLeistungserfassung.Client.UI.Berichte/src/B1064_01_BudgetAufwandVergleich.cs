/*
 * Renders budget-versus-effort rows for tasks (TActivity) as an ActiveReports sub-report. The
 * caller must call ErzeugeDecorator first, then Initialisiere, then supply a TActivity list
 * through SetzeDatenquelle, which the report sorts before binding. During a run, FetchData hands
 * record stepping to the decorator. DetailFormat then reads the decorator's current record and
 * filter criteria, computes the budget, the time used and an amount, and writes them as text into
 * the detail boxes by name. Standalone display, filter checks and permission checks are all
 * no-ops, because the report only runs embedded in a parent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Text;
using GrapeCity.ActiveReports.Document;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// Sub-report with one detail row per TActivity. Values are set in BerichtEreignis_DetailFormat
  /// through the decorator.
  /// </summary>
  public class B1064_01_BudgetAufwandVergleich : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
  {
    public B1064_01_BudgetAufwandVergleich mReport;
    /// <summary>
    /// Null until ErzeugeDecorator runs; every event handler below reads it without checking.
    /// </summary>
    private BerichtDecorator mDecorator;
    private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
    /// <summary>
    /// This is the only box bound to a data field (StrDesignation). The other five get their text
    /// by name in BerichtEreignis_DetailFormat.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitvorgabe;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerwendet;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSumme;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechneteZeit;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVorgabe;

    public B1064_01_BudgetAufwandVergleich()
    {
      InitializeComponent();
      // Lets the event handlers reach the decorator through the same instance they run on.
      mReport = this;
    }


    public System.Drawing.Bitmap SymbolKlein => Properties.Resources.bericht_16;


    public System.Drawing.Bitmap SymbolGross => Properties.Resources.bericht_32;


    public bool ExcelExportIstMöglich => false;

    public void ExportiereInExcel()
    {
      throw new NotImplementedException();
    }

    public IBerichtDecorator Decorator => mDecorator;

    /// <summary>
    /// Each call replaces any earlier decorator, and the Decorator property then returns the new
    /// one.
    /// </summary>
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
      return mDecorator;
    }

    public void Initialisiere()
    {
      // ErzeugeDecorator must run before this. The other members use mDecorator without this
      // check.
      if (mDecorator == null)
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      mDecorator.Initialisiere(this);
    }

    public void ReInitialisiere()
    {
      // Needs ErzeugeDecorator first as well; with no decorator this throws
      // NullReferenceException.
      mDecorator.Reinitialisiere();
    }

    public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
    {
      // Clears the record from a previous run so row handling starts fresh on each run.
      mDecorator.AktuellerDatensatz = null;
    }

    public void BerichtEreignis_SeitenKopf_Format()
    {

    }

    public void BerichtEreignis_DetailFormat()
    {
      // mReport.Decorator and mDecorator are the same object here. The cast fails if the current
      // record is not a TActivity.
      var vActivity = (TActivity)mReport.Decorator.AktuellerDatensatz;
      // The display mode comes from Universalzahl2. Only Aufwand and Intern are handled; any other
      // number reaches the default branch and throws.
      var vAnzeigeArt = (B1064_BudgetAufwandVergleich.Konstanten)mReport.Decorator.Filterkriterien[FilterkriteriumArt.Universalzahl2].Zahl;
      DateTime vBerechnungsDatum;
      // The cut-off date is optional and falls back to today when no Universaldatum filter is set.
      if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Universaldatum))
        vBerechnungsDatum = mDecorator.Filterkriterien[FilterkriteriumArt.Universaldatum].Datum;
      else
        vBerechnungsDatum = DateTime.Today;

      // Time used is counted up to the cut-off date, depending on the display mode.
      var vZeitverwendet = B1064_BudgetAufwandVergleich.LiefereZeitVerwendetEinerTätigkeit(vActivity, vBerechnungsDatum, vAnzeigeArt);

      // The time-control record supplies both the displayed Zeitvorgabe and the LTimeBudget used
      // for the budget value below.
      var vZeitKontrolleRecord = BcTätigkeit.LiefereZeitkontrolleRecord(mReport.Decorator.Kontext, vActivity);
      mReport.Decorator.SetzeControlText(this.Detail.Name, this.mTextBoxZeitvorgabe.Name,
        B1064_BudgetAufwandVergleich.GibFormatiertenZeitString(vZeitKontrolleRecord._Zeitvorgabe));

      // Passed as long? rather than as a preformatted string, unlike the Zeitvorgabe above.
      mReport.Decorator.SetzeControlText(this.Detail.Name, this.mTextBoxVerwendet.Name, (long?)vZeitverwendet);

      var vMasterCurrency = mDecorator.Währung;
      // Budget value per task, e.g. LTimeBudget 90 minutes times a Stundensatz of 100 per hour
      // / 60 = 150. Stundensatz.Value throws if the task has no hourly rate.
      var vMinuteVorgabe = vZeitKontrolleRecord.ZeitkontrolleObjekt.LTimeBudget;
      var vVorgabe = vMinuteVorgabe * vActivity.Stundensatz.Value / 60;
      decimal vWert = 0;
      switch (vAnzeigeArt)
      {
        // Revenue up to the cut-off date in the decorator's currency, counting every billing
        // status (Verrechnungsstatus Alle).
        case B1064_BudgetAufwandVergleich.Konstanten.Aufwand:
          vWert = BcTätigkeit.LiefereErtrag(mDecorator.Kontext, vActivity, vMasterCurrency, null, vBerechnungsDatum,
            Verrechnungsstatus.Konstanten.Alle);
          break;
        case B1064_BudgetAufwandVergleich.Konstanten.Intern:
          // A task with no billed time shows 0 instead of an empty field.
          vWert = B1064_BudgetAufwandVergleich.BerechneVerrechneteZeitDauerEffektivEinerTätigkeit(mDecorator.Kontext,
            vBerechnungsDatum, vActivity) ?? 0m;
          break;
        default:
          throw new NotImplementedException();
      }

      // The earned amount or billed time is written both to the billed-time box and to the sum
      // box.
      mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxVorgabe.Name, B1064_BudgetAufwandVergleich.GibFormatiertenString(vVorgabe, mDecorator));
      mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxVerrechneteZeit.Name,
        B1064_BudgetAufwandVergleich.GibFormatiertenLeistungsString(vWert, mDecorator));
      mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxSumme.Name,
        B1064_BudgetAufwandVergleich.GibFormatiertenLeistungsString(vWert, mDecorator));
    }

    public void BerichtEreignis_SeitenFuss_Format()
    {

    }

    public void BerichtEreignis_FetchData(bool pEOF)
    {
      // The decorator steps through the records; DetailFormat reads the current one from its
      // AktuellerDatensatz.
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    public void BerichtEreignis_NoData()
    {
      // An empty data source cancels the report instead of printing an empty page.
      mDecorator.Report.Cancel();
    }

    /// <summary>
    /// No filter validation; every criteria set is accepted.
    /// </summary>
    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      return true;
    }

    /// <summary>
    /// No permission check; every criteria set is accepted.
    /// </summary>
    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      return true;
    }

    public IList DatenQuelle
    {
      get
      {
        // Throws InvalidCastException if a single non-list element was set through
        // SetzeDatenquelle<T>(T).
        return (IList)this.DataSource;
      }
      set
      {
        this.DataSource = value;
      }
    }

    /// <summary>
    /// Binds the element as given, with no sorting and no type check.
    /// </summary>
    public void SetzeDatenquelle<T>(T pElement)
    {
      this.DataSource = pElement;
    }

    /// <summary>
    /// Every activity needs a non-null StrDesignation, because the comparer calls CompareTo on it.
    /// </summary>
    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      // Only lists of TActivity work here; any other element type fails on this cast. Copying the
      // list keeps the caller's list unsorted.
      var vList = new List<TActivity>((IList<TActivity>)pElemente);
      // Sort index decides first and designation only breaks ties. Int32.CompareTo returns -1, 0
      // or 1, so a differing index contributes ±10 (e.g. 1 vs 2 gives -10 plus the name result).
      vList.Sort((p1, p2) => p1._LSortIndex.CompareTo(p2._LSortIndex) * 10 + p1.StrDesignation.CompareTo(p2.StrDesignation));
      // Binding the sorted copy makes the rows print in sort-index order.
      this.DataSource = vList;
    }

    /// <summary>
    /// Does nothing; data arrives only through the other SetzeDatenquelle overloads or DatenQuelle.
    /// </summary>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
    }

    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      // Not offered for any object type, so it cannot be opened from an object context.
      return false;
    }

    public bool IstVorschauVerfügbar
    {
      get
      {
        return false;
      }
    }

    public bool LayoutImportExportMöglich
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Matches MasterReport = false in InitializeComponent.
    /// </summary>
    public bool IstHauptbericht
    {
      get
      {
        return false;
      }
    }

    public Type DatenquelleTyp
    {
      get
      {
        return typeof(TActivity);
      }
    }

    public Type DatenquelleTypBasis => DatenquelleTyp;


    public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster)
    {
      // Forwards with empty criteria, so this also ends in the info message below.
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      // This is only a sub-report, so a direct call shows an info message and renders nothing.
      Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
    }

    public bool IstFürProgammVarianteVerfügbar
    {
      get { return true; }
    }

    public bool HatBenutzerGenügendRechte
    {
      get { return true; }
    }

    public BerichtTyp Typ
    {
      // Classifies the report as an analysis report.
      get { return new BerichtTyp(BerichtTyp.Konstanten.Analyse); }
    }

    public bool IstIndividuell
    {
      get { return true; }
    }

    public void BerichtEreignis_BerichtKopf_Format()
    {

    }

    public void BerichtEreignis_BerichtFuss_Format()
    {

    }

    protected override void Dispose( bool disposing )
    {
      base.Dispose( disposing );
    }

    /// <summary>
    /// Builds the designer layout: six text boxes in one detail section that stays on one page
    /// (KeepTogether). Page size is A4 given in inches and printed landscape. The report script and
    /// box layouts come from the resource file.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1064_01_BudgetAufwandVergleich));
      this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxZeitvorgabe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxVerwendet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxVerrechneteZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxVorgabe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabe)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSumme)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechneteZeit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVorgabe)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // mTextBoxTätigkeit
      // 
      this.mTextBoxTätigkeit.CanShrink = true;
      this.mTextBoxTätigkeit.CountNullValues = true;
      this.mTextBoxTätigkeit.DataField = "StrDesignation";
      resources.ApplyResources(this.mTextBoxTätigkeit, "mTextBoxTätigkeit");
      this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
      // 
      // mTextBoxZeitvorgabe
      // 
      this.mTextBoxZeitvorgabe.CanShrink = true;
      this.mTextBoxZeitvorgabe.CountNullValues = true;
      resources.ApplyResources(this.mTextBoxZeitvorgabe, "mTextBoxZeitvorgabe");
      this.mTextBoxZeitvorgabe.Name = "mTextBoxZeitvorgabe";
      // 
      // mTextBoxVerwendet
      // 
      this.mTextBoxVerwendet.CanShrink = true;
      this.mTextBoxVerwendet.CountNullValues = true;
      resources.ApplyResources(this.mTextBoxVerwendet, "mTextBoxVerwendet");
      this.mTextBoxVerwendet.Name = "mTextBoxVerwendet";
      // 
      // mTextBoxSumme
      // 
      this.mTextBoxSumme.CanShrink = true;
      this.mTextBoxSumme.CountNullValues = true;
      resources.ApplyResources(this.mTextBoxSumme, "mTextBoxSumme");
      this.mTextBoxSumme.Name = "mTextBoxSumme";
      // 
      // mTextBoxVerrechneteZeit
      // 
      this.mTextBoxVerrechneteZeit.CanShrink = true;
      this.mTextBoxVerrechneteZeit.CountNullValues = true;
      resources.ApplyResources(this.mTextBoxVerrechneteZeit, "mTextBoxVerrechneteZeit");
      this.mTextBoxVerrechneteZeit.Name = "mTextBoxVerrechneteZeit";
      // 
      // mTextBoxVorgabe
      // 
      this.mTextBoxVorgabe.CanShrink = true;
      this.mTextBoxVorgabe.CountNullValues = true;
      resources.ApplyResources(this.mTextBoxVorgabe, "mTextBoxVorgabe");
      this.mTextBoxVorgabe.Name = "mTextBoxVorgabe";
      // 
      // Detail
      // 
      this.Detail.CanShrink = true;
      this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxTätigkeit,
            this.mTextBoxZeitvorgabe,
            this.mTextBoxVerwendet,
            this.mTextBoxSumme,
            this.mTextBoxVerrechneteZeit,
            this.mTextBoxVorgabe});
      this.Detail.Height = 0.2979167F;
      this.Detail.KeepTogether = true;
      this.Detail.Name = "Detail";
      // 
      // B1064_01_BudgetAufwandVergleich
      // 
      this.MasterReport = false;
      this.PageSettings.DefaultPaperSize = false;
      this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
      this.PageSettings.PaperHeight = 11.69291F;
      this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
      this.PageSettings.PaperWidth = 8.267716F;
      this.PrintWidth = 10.16166F;
      this.Script = resources.GetString("$this.Script");
      this.Sections.Add(this.Detail);
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
            "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 16pt; font-style: normal; font-weight: bold", "Heading1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-style: italic; font-weight:" +
            " bold", "Heading2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 13pt; font-style: normal; font-weight: bold", "Heading3", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
            "ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
            "ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabe)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSumme)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechneteZeit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVorgabe)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }

    void IBericht.Run()
    {
      // The explicit interface members forward to SectionReport.Run, so callers holding an
      // IBericht run the report directly.
      base.Run();
    }

    void IBericht.Run(bool syncDocument)
    {
      base.Run(syncDocument);
    }
  }
}
