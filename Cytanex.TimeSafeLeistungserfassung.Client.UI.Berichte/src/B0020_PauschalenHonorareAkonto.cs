/*
 * Builds a landscape A4 section report that lists fee records by month, with a subtotal per month
 * and a grand total, and prints the chosen filter values in its header. A caller first creates the
 * decorator with ErzeugeDecorator and then calls Initialisiere; from then on, context, filter and
 * current record are all read from mDecorator. ZeigeAnMitFilter sets default criteria and opens
 * the filter dialog. SetzeDatenquelle(Filterkriterien) loads booked and planned fees, wraps each
 * in a BerichtsDaten row and sorts the rows by month. At run time ReportStart fills the header
 * text boxes, and FetchData is passed on to the decorator. Amounts are converted through a
 * converter kept in a static field of BerichtsDaten, which is assigned while loading.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// Alle Honorare
  /// </summary>
  public class B0020_PauschalenHonorareAkonto : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
  {
    /// <summary>
    /// Holds this same instance, set in the constructor. The code reads the decorator through
    /// mReport.Decorator and through mDecorator interchangeably, and both give the same object.
    /// </summary>
    private B0020_PauschalenHonorareAkonto mReport;
    private const string WertNichtDefiniert = "n/d";
    private const string NichtInNumerischenWertWandelbar = "(!)";
    /// <summary>
    /// Null until ErzeugeDecorator runs. It carries the context, the filter criteria, the current
    /// record and the currency converter for every later step.
    /// </summary>
    protected BerichtDecorator mDecorator;

    private System.ComponentModel.IContainer components;
    private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
    private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
    private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
    private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
    private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
    private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekttyp;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektleiter;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOrganisation;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitraum;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekttyp;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragskonto;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektNummer;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektName;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftText;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektName;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektleiterDetail;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragTotal;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKostenträger;
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfJahrMonat;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMonatJahrAlsText;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussJahrMonat;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragTotalMonat;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalMonat;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalMonat1;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalMonat2;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerrechnungsstatus;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnungsstatus;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
    private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;

    private decimal mProjektWertTotal = 0.0M;
    public decimal ProjektWertTotal
    {
      get{ return mProjektWertTotal;}
    }

    private decimal mUmsatzTotal = 0.0M;
    public decimal UmsatzTotal
    {
      get { return mUmsatzTotal; }
    }

    /// <summary>
    /// Only the layout is built here. The decorator does not exist yet, so members that read
    /// mDecorator cannot be used until ErzeugeDecorator has been called.
    /// </summary>
    public B0020_PauschalenHonorareAkonto()
    {
      InitializeComponent();
      mReport = this;
    }

    #region IBericht

    /// <summary>
    /// Returns null until ErzeugeDecorator has run.
    /// </summary>
    public IBerichtDecorator Decorator
    {
      get { return mDecorator; }
    }

    public virtual Bitmap SymbolKlein
    {
      get { return Resources.bericht_statistik_16; }
    }

    public virtual Bitmap SymbolGross
    {
      get { return Resources.bericht_statistik_32; }
    }

    /// <summary>
    /// Returns false, matching ExportiereInExcel, which always throws NotSupportedException.
    /// </summary>
    public bool ExcelExportIstMöglich
    {
      get { return false; }
    }

    public void ExportiereInExcel()
    {
      throw new NotSupportedException();
    }

    public IList DatenQuelle
    {
      // The "as" cast yields null when DataSource is set but is not an IList, for example when the
      // single-element SetzeDatenquelle overload stored a non-list object.
      get { return DataSource as IList; }
      set { DataSource = value; }
    }

    public virtual bool HatBenutzerGenügendRechte
    {
      // Read access is governed by the statistics permission of the logged-in user. The decorator
      // must already exist, or this throws.
      get { return (mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen); }
    }

    /// <summary>
    /// Each call creates a new decorator and replaces the previous one, together with its filter
    /// criteria and current record.
    /// </summary>
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
      return mDecorator;
    }

    /// <summary>
    /// ErzeugeDecorator must be called first, because almost every member here reads mDecorator.
    /// </summary>
    public virtual void Initialisiere()
    {
      if (mDecorator == null)
      {
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      }

      mDecorator.Initialisiere(this);
    }

    /// <summary>
    /// Unlike Initialisiere, this has no guard, so calling it before ErzeugeDecorator raises a
    /// NullReferenceException.
    /// </summary>
    public void ReInitialisiere()
    {
      mDecorator.Reinitialisiere();
    }

    /// <summary>
    /// The explicit interface members forward to the SectionReport base, so callers that hold only
    /// an IBericht can start rendering.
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

    #region IBerichtDefinition

    /// <summary>
    /// Returns false for every type, so the report is never offered as a report for a single
    /// object.
    /// </summary>
    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      return false;
    }

    public bool IstFürProgammVarianteVerfügbar
    {
      // The report is offered only in the two expert product variants.
      get { return ((mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.Konstanten.Experte) || (mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.Konstanten.Expertenversion)); }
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
      get { return false; }
    }

    public bool IstVorschauVerfügbar
    {
      get { return true; }
    }

    public Type DatenquelleTyp
    {
      // Rows are instances of the nested BerichtsDaten class. Each one wraps an ILeistung, the
      // base type reported below.
      get { return typeof(BerichtsDaten); }
    }

    public Type DatenquelleTypBasis
    {
      get { return typeof(ILeistung); }
    }

    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      // Both checks accept any filter, including an empty one.
      return (true);
    }

    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      return (true);
    }

    public void SetzeDatenquelle<T>(T pElement)
    {
      // Both generic overloads store their argument as DataSource unchanged. No rows are built or
      // sorted here.
      DataSource = pElement;
    }

    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      DataSource = pElemente;
    }

    /// <summary>
    /// This loads the data immediately from the filter, and the filter object is kept on the
    /// decorator for the header texts set in ReportStart.
    /// </summary>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {      
      mDecorator.Filterkriterien = pFilterkriterien;
      List<BerichtsDaten> lDaten = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);

      // Overload resolution selects SetzeDatenquelle<T>(T) with T = List<BerichtsDaten>, because
      // an identity conversion beats the conversion to IList<T>. Either generic overload would
      // simply assign DataSource.
      SetzeDatenquelle(lDaten);
    }

    /// <summary>
    /// The parameter is not read. The method takes the filter from the decorator, where
    /// SetzeDatenquelle stores the same object just before calling it.
    /// </summary>
    private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
    {
      // The converter is stored in a static field shared by every BerichtsDaten instance. It must
      // be assigned before any row computes Betrag, and a second report running at the same time
      // would replace it for both.
      BerichtsDaten.mWährungsrechner = mReport.Decorator.Währungsrechner;
      List<BerichtsDaten> lResultat = new List<BerichtsDaten>();

      // The list returned here is extended in place by the AddRange below, so it ends up holding
      // booked and planned records together.
      List<TFee> lHonorare = BcHonorar.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);

      List<TFee> lGeplanteHonorare = BcHonorarauftrag.LiefereGeplanteHonorare(
        mDecorator.Kontext, 
        mDecorator.Filterkriterien);

      // Planned fees are appended to the booked ones in the same list, so both appear side by side
      // in the month groups and totals. Only the sort below decides the final order.
      lHonorare.AddRange(lGeplanteHonorare);

      // Each record becomes exactly one row. BerichtsDaten reads every value through properties on
      // demand, so the customer names, project names and amounts are computed during sorting and
      // printing, not here.
      lHonorare.ForEach(
        lHonorar =>
        {
          lResultat.Add(new BerichtsDaten(lHonorar));
        });

      // The order must match the month grouping on JahrMonat. The report engine starts a new group
      // whenever the value changes, so unsorted rows would split a month into several groups and
      // subtotals.
      lResultat = lResultat
        .OrderBy(lDatensatz => lDatensatz.Jahr)
        .ThenBy(lDatensatz => lDatensatz.MonatAlsZahl)
        .ThenBy(lDatensatz => lDatensatz.KundenName)
        .ThenBy(lDatensatz => lDatensatz.ProjektName)
        .ToList();
      
      // Example of the order: rows for March 2016 with customer B, February 2016, and March 2016
      // with customer A come out as February, then March A, then March B. An empty fee list gives
      // an empty row list.
      return (lResultat);
    }

    public BerichtTyp Typ
    {
      // A new BerichtTyp object is created on every read.
      get { return new BerichtTyp(BerichtTyp.Konstanten.Honorare); }
    }

    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      // Starts from an empty filter. The overload below then adds the default period and status.
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      
      // The passed object becomes the decorator's filter and is changed in place by the calls
      // below, so the caller sees the added criteria too.
      mDecorator.Filterkriterien = pFilterkriterien;

      // Standardfilter für den Zeitraum
      mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.EingrenzungVon);
      // This replaces any period passed in by the caller with a default range. It runs from the
      // first day of the current month to the last day of next month, so a given start or end
      // value is never kept.
      mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.EingrenzungVon, new Filterkriterium(DateTime.Today.ErsterTagDesMonats()));
      mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.EingrenzungBis);
      // Example: on 15 May the start becomes 1 May, and AddMonths(1) moves to 15 June, whose last
      // day gives 30 June as the end.
      mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.EingrenzungBis, new Filterkriterium(DateTime.Today.AddMonths(1).LetzterTagDesMonats()));

      // The dialog starts with status "Alle". ReportStart falls back to AlleOhneErstellte only
      // when the criterion is missing altogether.
      mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Verrechnungsstatus, (int)Verrechnungsstatus.Konstanten.Alle);
      
      // The dialog is disposed when ShowDialog returns, so nothing on it may be used after this
      // block.
      using (FilterDialogBasis lFilterDialog = new FilterDialogB0020())
      {
        lFilterDialog.Bericht = this;
        lFilterDialog.Vorschaufenster = pVorschaufenster;
        // The standard logic links the dialog controls to the decorator's filter object, so
        // choices made in the dialog land in the same criteria that SetzeDatenquelle and
        // ReportStart read later.
        IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
        lFilterDialog.FilterControlsLogik = lFilterControlsLogik;

        // The cast requires the control for Ertragskonto to be a FilterControlComboBox, otherwise
        // an InvalidCastException is thrown. Only accounts of type Ertrag are loaded into it.
        FilterControlComboBox lKontoFilterLogik = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Ertragskonto];
        List<TMasterAccount> lKonti = BcKonto.Liefere(
          mDecorator.Kontext, 
          Kontotyp.Konstanten.Ertrag);
        lKonti = BcKonto.Sortiere(lKonti);
        TMasterAccount lAlleKonto = new TMasterAccount();
        lAlleKonto.ID = Konstanten.AlleID;
        lAlleKonto.StrDesignation = Strings.ComboBoxAlle;        
        // The "Alle" entry is put first, after sorting, so it stays at the top of the combo box.
        // It carries Konstanten.AlleID and not a real account ID.
        lKonti.Insert(0, lAlleKonto);

        // Both combo data sources must be assigned before LadeDaten below, which loads the
        // dialog's data.
        lKontoFilterLogik._Datenquelle = lKonti;

        FilterControlComboBox lKostenträger = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Kostenträger];
        List<TCostUnit> lKostenträgerDaten = BcKostenträger.Liefere(
          mDecorator.Kontext, 
          Konstanten.StammdatenStatus.Aktiv);
        lKostenträgerDaten = BcKostenträger.Sortiere(lKostenträgerDaten);
        // As with the accounts, the "Alle" entry goes in after sorting so that sorting cannot move
        // it. Only active cost units are offered.
        lKostenträgerDaten.Insert(0, new TCostUnit(Strings.ComboBoxAlle, Konstanten.AlleID));

        lKostenträger._Datenquelle = lKostenträgerDaten;

        lFilterDialog.LadeDaten();
        // Opens modally, so the method returns only after the dialog is closed.
        lFilterDialog.ShowDialog();
      }
    }

    #endregion

    #region BerichtEreignisse

    /// <summary>
    /// Runs at the start of each rendering pass. It replaces the placeholder texts of the header
    /// text boxes with the current filter values and writes the footer text.
    /// </summary>
    public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
    {
      // This clears the row left over from an earlier run, so a second Run starts from the first
      // record.
      mDecorator.AktuellerDatensatz = null;

      // Verrechnungsstatus setzen
      int iVerrechnungsstatus = mDecorator.Filterkriterien.LiefereWert<int>(
        FilterkriteriumArt.Verrechnungsstatus, 
        (int)Verrechnungsstatus.Konstanten.AlleOhneErstellte);
      // The stored int is cast back to the Verrechnungsstatus enum, and its Bezeichnung is what
      // gets printed.
      mDecorator.SetzeControlText(
        BerichtKopf.Name, 
        mTextBoxVerrechnungsstatus.Name, 
        new Verrechnungsstatus((Verrechnungsstatus.Konstanten)iVerrechnungsstatus).Bezeichnung);

      // Stammwährung setzen
      mDecorator.SetzeControlText(
        BerichtKopf.Name, 
        mTextBoxWährung.Name, 
        mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);

      // Projekttyp setzen
      int? iProjekttyp = mReport.Decorator.Filterkriterien.LiefereWert<int>(FilterkriteriumArt.Projekttyp, null);
      if (!iProjekttyp.HasValue)
      {
        mReport.Decorator.SetzeControlText(
          BerichtKopf.Name, 
          mTextBoxProjekttyp.Name, 
          Strings.ComboBoxAlle);
      }
      else
      {
        TProjectType lTProjekttyp = BcProjekttyp.Liefere(
          mDecorator.Kontext, 
          iProjekttyp.Value);
        // An unknown project type ID prints an empty value rather than failing.
        if (lTProjekttyp == null)
        {
          mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekttyp.Name, string.Empty);
        }
        else
        {
          mReport.Decorator.SetzeControlText(
            BerichtKopf.Name, 
            mTextBoxProjekttyp.Name, 
            lTProjekttyp.StrDesignation);
        }
      }

      // Kostenträger setzen
      int? iKostenträger = mReport.Decorator.Filterkriterien.LiefereWert<int>(
        FilterkriteriumArt.Kostenträger, 
        null);
      if (!iKostenträger.HasValue)
      {
        mReport.Decorator.SetzeControlText(
          BerichtKopf.Name, 
          mTextBoxKostenträger.Name, 
          Strings.ComboBoxAlle);
      }
      else
      {
        // Unlike the project type, a null result is not checked here. An ID with no matching cost
        // unit fails when DisplayMember is read.
        TCostUnit lKostenträger = BcKostenträger.Liefere(mDecorator.Kontext, iKostenträger.Value);
        mReport.Decorator.SetzeControlText(
          BerichtKopf.Name, 
          mTextBoxKostenträger.Name, 
          lKostenträger.DisplayMember);
      }

      // Ertragskonto setzen
      int? iErtragskonto = mReport.Decorator.Filterkriterien.LiefereWert<int>(
        FilterkriteriumArt.Ertragskonto, 
        null);
      if (!iErtragskonto.HasValue)
      {
        mReport.Decorator.SetzeControlText(
          BerichtKopf.Name, 
          mTextBoxErtragskonto.Name, 
          Strings.ComboBoxAlle);
      }
      else
      {
        // A null result is not checked here either. An unknown account ID fails on
        // _KontoNrBezeichnung.
        TMasterAccount lErtragskonto = BcKonto.Liefere(mDecorator.Kontext, iErtragskonto.Value);
        mReport.Decorator.SetzeControlText(
          BerichtKopf.Name, 
          mTextBoxErtragskonto.Name, 
          lErtragskonto._KontoNrBezeichnung);
      }
      
      // Zeitraum
      string lZeitraum =
        mReport.Decorator.Filterkriterien.BildeZeitraumText(" - ");
      mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, lZeitraum);

      // Fuss
      mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
    }

    /// <summary>
    /// These format handlers and NoData are left empty. All formatting, grouping and totals come
    /// from the settings in InitializeComponent.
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
    /// Row advancing is handed over to the decorator, which sets the current record.
    /// </summary>
    public void BerichtEreignis_FetchData(bool pEOF)
    {
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    public void BerichtEreignis_NoData()
    {
    }

    #endregion

    #region Designer

    /// <summary>
    /// The container is released only when disposing and only if it was created. The base class
    /// then disposes the report itself.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Sections are added from outer to inner. The column-header group has no DataField, so it
    /// spans all rows; its header repeats on each page and its footer prints the grand total of
    /// Betrag. Inside it, the month group breaks on JahrMonat, and its footer sums Betrag per month
    /// as a subtotal. Detail binds KundenName, ProjektName, ExternerText and Betrag. The header
    /// text boxes start with "???" and get their values in ReportStart.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager lResourcen = new ComponentResourceManager(typeof(B0020_PauschalenHonorareAkonto));
      BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
      mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
      mLabelProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
      mLabelProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
      mLabelOrganisation = new GrapeCity.ActiveReports.SectionReportModel.Label();
      mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
      mTextBoxProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      mTextBoxErtragskonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
      mTextBoxKostenträger = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      mLabelVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
      mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
      mTextBoxVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
      BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
      SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
      mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
      mLabelSpaltenüberschriftProjektNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
      mLabelSpaltenüberschriftProjektName = new GrapeCity.ActiveReports.SectionReportModel.Label();
      mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
      mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
      SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
      mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
      mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
      mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
      mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
      mTextBoxBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
      mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      mTextBoxProjektName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      mTextBoxProjektleiterDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      GruppenKopfJahrMonat = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      mTextBoxMonatJahrAlsText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      GruppenFussJahrMonat = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      mTextBoxBetragTotalMonat = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      mLabelTotalMonat = new GrapeCity.ActiveReports.SectionReportModel.Label();
      mLineTotalMonat1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      mLineTotalMonat2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      ((ISupportInitialize)mLabelReportTitel).BeginInit();
      ((ISupportInitialize)mLabelProjekttyp).BeginInit();
      ((ISupportInitialize)mLabelProjektleiter).BeginInit();
      ((ISupportInitialize)mLabelOrganisation).BeginInit();
      ((ISupportInitialize)mLabelZeitraum).BeginInit();
      ((ISupportInitialize)mTextBoxProjekttyp).BeginInit();
      ((ISupportInitialize)mTextBoxErtragskonto).BeginInit();
      ((ISupportInitialize)mTextBoxZeitraum).BeginInit();
      ((ISupportInitialize)mTextBoxKostenträger).BeginInit();
      ((ISupportInitialize)mLabelVerrechnungsstatus).BeginInit();
      ((ISupportInitialize)mLabelWährung).BeginInit();
      ((ISupportInitialize)mTextBoxVerrechnungsstatus).BeginInit();
      ((ISupportInitialize)mTextBoxWährung).BeginInit();
      ((ISupportInitialize)mKundenlogo).BeginInit();
      ((ISupportInitialize)mLabelSpaltenüberschriftProjektNummer).BeginInit();
      ((ISupportInitialize)mLabelSpaltenüberschriftProjektName).BeginInit();
      ((ISupportInitialize)mLabelSpaltenüberschriftText).BeginInit();
      ((ISupportInitialize)mLabelSpaltenüberschriftBetrag).BeginInit();
      ((ISupportInitialize)mLabelFuss).BeginInit();
      ((ISupportInitialize)mReportInfoFuss).BeginInit();
      ((ISupportInitialize)mLabelTotal).BeginInit();
      ((ISupportInitialize)mTextBoxBetragTotal).BeginInit();
      ((ISupportInitialize)mTextBoxKunde).BeginInit();
      ((ISupportInitialize)mTextBoxProjektName).BeginInit();
      ((ISupportInitialize)mTextBoxProjektleiterDetail).BeginInit();
      ((ISupportInitialize)mTextBoxBetrag).BeginInit();
      ((ISupportInitialize)mTextBoxMonatJahrAlsText).BeginInit();
      ((ISupportInitialize)mTextBoxBetragTotalMonat).BeginInit();
      ((ISupportInitialize)mLabelTotalMonat).BeginInit();
      ((ISupportInitialize)this).BeginInit();
      // 
      // BerichtKopf
      // 
      BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
        mLabelReportTitel,
        mLabelProjekttyp,
        mLabelProjektleiter,
        mLabelOrganisation,
        mLabelZeitraum,
        mTextBoxProjekttyp,
        mTextBoxErtragskonto,
        mTextBoxZeitraum,
        mLinieBerichtKopf,
        mTextBoxKostenträger,
        mLabelVerrechnungsstatus,
        mLabelWährung,
        mTextBoxVerrechnungsstatus,
        mTextBoxWährung,
        mKundenlogo});
      BerichtKopf.Height = 1.45835F;
      BerichtKopf.Name = "BerichtKopf";
      // 
      // mLabelReportTitel
      // 
      mLabelReportTitel.ClassName = "Titel";
      mLabelReportTitel.Height = 0.4397638F;
      mLabelReportTitel.HyperLink = null;
      mLabelReportTitel.Left = 0F;
      mLabelReportTitel.Name = "mLabelReportTitel";
      mLabelReportTitel.Style = "font-family: Arial; font-size: 15.75pt";
      mLabelReportTitel.Text = "Honorare";
      mLabelReportTitel.Top = 0F;
      mLabelReportTitel.Width = 8.062205F;
      // 
      // mLabelProjekttyp
      // 
      mLabelProjekttyp.ClassName = "FilterkriteriumBezeichner";
      mLabelProjekttyp.Height = 0.2F;
      mLabelProjekttyp.HyperLink = null;
      mLabelProjekttyp.Left = 3.537008F;
      mLabelProjekttyp.Name = "mLabelProjekttyp";
      mLabelProjekttyp.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
      mLabelProjekttyp.Text = "Projekttyp:";
      mLabelProjekttyp.Top = 0.8023623F;
      mLabelProjekttyp.Width = 1.479528F;
      // 
      // mLabelProjektleiter
      // 
      mLabelProjektleiter.ClassName = "FilterkriteriumBezeichner";
      mLabelProjektleiter.Height = 0.2F;
      mLabelProjektleiter.HyperLink = null;
      mLabelProjektleiter.Left = 3.537008F;
      mLabelProjektleiter.Name = "mLabelProjektleiter";
      mLabelProjektleiter.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
      mLabelProjektleiter.Text = "Kostenträger:";
      mLabelProjektleiter.Top = 1.002362F;
      mLabelProjektleiter.Width = 1.479528F;
      // 
      // mLabelOrganisation
      // 
      mLabelOrganisation.ClassName = "FilterkriteriumBezeichner";
      mLabelOrganisation.Height = 0.2F;
      mLabelOrganisation.HyperLink = null;
      mLabelOrganisation.Left = 3.537008F;
      mLabelOrganisation.Name = "mLabelOrganisation";
      mLabelOrganisation.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
      mLabelOrganisation.Text = "Ertragskonto:";
      mLabelOrganisation.Top = 0.6023623F;
      mLabelOrganisation.Width = 1.479528F;
      // 
      // mLabelZeitraum
      // 
      mLabelZeitraum.ClassName = "FilterkriteriumBezeichner";
      mLabelZeitraum.Height = 0.2F;
      mLabelZeitraum.HyperLink = null;
      mLabelZeitraum.Left = 0F;
      mLabelZeitraum.Name = "mLabelZeitraum";
      mLabelZeitraum.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
      mLabelZeitraum.Text = "Zeitraum:";
      mLabelZeitraum.Top = 0.6023623F;
      mLabelZeitraum.Width = 1.604331F;
      // 
      // mTextBoxProjekttyp
      // 
      mTextBoxProjekttyp.ClassName = "FilterkriteriumWert";
      mTextBoxProjekttyp.Height = 0.2F;
      mTextBoxProjekttyp.Left = 5.016536F;
      mTextBoxProjekttyp.Name = "mTextBoxProjekttyp";
      mTextBoxProjekttyp.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
      mTextBoxProjekttyp.Text = "???";
      mTextBoxProjekttyp.Top = 0.8023623F;
      mTextBoxProjekttyp.Width = 3.045669F;
      // 
      // mTextBoxErtragskonto
      // 
      mTextBoxErtragskonto.ClassName = "FilterkriteriumWert";
      mTextBoxErtragskonto.Height = 0.2F;
      mTextBoxErtragskonto.Left = 5.016536F;
      mTextBoxErtragskonto.Name = "mTextBoxErtragskonto";
      mTextBoxErtragskonto.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
      mTextBoxErtragskonto.Text = "???";
      mTextBoxErtragskonto.Top = 0.6023623F;
      mTextBoxErtragskonto.Width = 3.045669F;
      // 
      // mTextBoxZeitraum
      // 
      mTextBoxZeitraum.ClassName = "FilterkriteriumWert";
      mTextBoxZeitraum.Height = 0.2F;
      mTextBoxZeitraum.Left = 1.604331F;
      mTextBoxZeitraum.Name = "mTextBoxZeitraum";
      mTextBoxZeitraum.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
      mTextBoxZeitraum.Text = "???";
      mTextBoxZeitraum.Top = 0.6023623F;
      mTextBoxZeitraum.Width = 1.932677F;
      // 
      // mLinieBerichtKopf
      // 
      mLinieBerichtKopf.Height = 0F;
      mLinieBerichtKopf.Left = 0F;
      mLinieBerichtKopf.LineWeight = 3F;
      mLinieBerichtKopf.Name = "mLinieBerichtKopf";
      mLinieBerichtKopf.Top = 1.333465F;
      mLinieBerichtKopf.Width = 9.609843F;
      mLinieBerichtKopf.X1 = 0F;
      mLinieBerichtKopf.X2 = 9.609843F;
      mLinieBerichtKopf.Y1 = 1.333465F;
      mLinieBerichtKopf.Y2 = 1.333465F;
      // 
      // mTextBoxKostenträger
      // 
      mTextBoxKostenträger.ClassName = "FilterkriteriumWert";
      mTextBoxKostenträger.Height = 0.2F;
      mTextBoxKostenträger.Left = 5.016536F;
      mTextBoxKostenträger.Name = "mTextBoxKostenträger";
      mTextBoxKostenträger.OutputFormat = lResourcen.GetString("mTextBoxKostenträger.OutputFormat");
      mTextBoxKostenträger.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
      mTextBoxKostenträger.Text = "???";
      mTextBoxKostenträger.Top = 1.002362F;
      mTextBoxKostenträger.Width = 3.045669F;
      // 
      // mLabelVerrechnungsstatus
      // 
      mLabelVerrechnungsstatus.ClassName = "FilterkriteriumBezeichner";
      mLabelVerrechnungsstatus.Height = 0.2F;
      mLabelVerrechnungsstatus.HyperLink = null;
      mLabelVerrechnungsstatus.Left = 0F;
      mLabelVerrechnungsstatus.Name = "mLabelVerrechnungsstatus";
      mLabelVerrechnungsstatus.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
      mLabelVerrechnungsstatus.Text = "Verrechnungsstatus:";
      mLabelVerrechnungsstatus.Top = 1.002362F;
      mLabelVerrechnungsstatus.Width = 1.604331F;
      // 
      // mLabelWährung
      // 
      mLabelWährung.ClassName = "FilterkriteriumBezeichner";
      mLabelWährung.Height = 0.2F;
      mLabelWährung.HyperLink = null;
      mLabelWährung.Left = 0F;
      mLabelWährung.Name = "mLabelWährung";
      mLabelWährung.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
      mLabelWährung.Text = "Währung:";
      mLabelWährung.Top = 0.8023623F;
      mLabelWährung.Width = 1.604331F;
      // 
      // mTextBoxVerrechnungsstatus
      // 
      mTextBoxVerrechnungsstatus.ClassName = "FilterkriteriumWert";
      mTextBoxVerrechnungsstatus.Height = 0.2F;
      mTextBoxVerrechnungsstatus.Left = 1.604331F;
      mTextBoxVerrechnungsstatus.Name = "mTextBoxVerrechnungsstatus";
      mTextBoxVerrechnungsstatus.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
      mTextBoxVerrechnungsstatus.Text = "???";
      mTextBoxVerrechnungsstatus.Top = 1.002362F;
      mTextBoxVerrechnungsstatus.Width = 1.932677F;
      // 
      // mTextBoxWährung
      // 
      mTextBoxWährung.ClassName = "FilterkriteriumWert";
      mTextBoxWährung.Height = 0.2F;
      mTextBoxWährung.Left = 1.604331F;
      mTextBoxWährung.Name = "mTextBoxWährung";
      mTextBoxWährung.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
      mTextBoxWährung.Text = "???";
      mTextBoxWährung.Top = 0.8023623F;
      mTextBoxWährung.Width = 1.932677F;
      // 
      // mKundenlogo
      // 
      mKundenlogo.Height = 1F;
      mKundenlogo.HyperLink = null;
      mKundenlogo.ImageBytes = null;
      mKundenlogo.Left = 0F;
      mKundenlogo.Name = "mKundenlogo";
      mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
      mKundenlogo.Top = 0F;
      mKundenlogo.Width = 7.375F;
      // 
      // BerichtFuss
      // 
      BerichtFuss.Height = 0F;
      BerichtFuss.Name = "BerichtFuss";
      // 
      // SeitenKopf
      // 
      SeitenKopf.Height = 0F;
      SeitenKopf.Name = "SeitenKopf";
      // 
      // mLinieSpaltenüberschriften
      // 
      mLinieSpaltenüberschriften.Height = 0F;
      mLinieSpaltenüberschriften.Left = 0F;
      mLinieSpaltenüberschriften.LineWeight = 1F;
      mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
      mLinieSpaltenüberschriften.Top = 0.2204725F;
      mLinieSpaltenüberschriften.Width = 9.100787F;
      mLinieSpaltenüberschriften.X1 = 0F;
      mLinieSpaltenüberschriften.X2 = 9.100787F;
      mLinieSpaltenüberschriften.Y1 = 0.2204725F;
      mLinieSpaltenüberschriften.Y2 = 0.2204725F;
      // 
      // mLabelSpaltenüberschriftProjektNummer
      // 
      mLabelSpaltenüberschriftProjektNummer.ClassName = "Spaltenüberschrift";
      mLabelSpaltenüberschriftProjektNummer.Height = 0.2F;
      mLabelSpaltenüberschriftProjektNummer.HyperLink = null;
      mLabelSpaltenüberschriftProjektNummer.Left = 0F;
      mLabelSpaltenüberschriftProjektNummer.Name = "mLabelSpaltenüberschriftProjektNummer";
      mLabelSpaltenüberschriftProjektNummer.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
      mLabelSpaltenüberschriftProjektNummer.Text = "Kunde";
      mLabelSpaltenüberschriftProjektNummer.Top = 0F;
      mLabelSpaltenüberschriftProjektNummer.Width = 1.604331F;
      // 
      // mLabelSpaltenüberschriftProjektName
      // 
      mLabelSpaltenüberschriftProjektName.ClassName = "Spaltenüberschrift";
      mLabelSpaltenüberschriftProjektName.Height = 0.2F;
      mLabelSpaltenüberschriftProjektName.HyperLink = null;
      mLabelSpaltenüberschriftProjektName.Left = 1.604331F;
      mLabelSpaltenüberschriftProjektName.Name = "mLabelSpaltenüberschriftProjektName";
      mLabelSpaltenüberschriftProjektName.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
      mLabelSpaltenüberschriftProjektName.Text = "Projekt";
      mLabelSpaltenüberschriftProjektName.Top = 0F;
      mLabelSpaltenüberschriftProjektName.Width = 1.932677F;
      // 
      // mLabelSpaltenüberschriftText
      // 
      mLabelSpaltenüberschriftText.ClassName = "Spaltenüberschrift";
      mLabelSpaltenüberschriftText.Height = 0.2F;
      mLabelSpaltenüberschriftText.HyperLink = null;
      mLabelSpaltenüberschriftText.Left = 3.537008F;
      mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
      mLabelSpaltenüberschriftText.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
      mLabelSpaltenüberschriftText.Text = "Text";
      mLabelSpaltenüberschriftText.Top = 0F;
      mLabelSpaltenüberschriftText.Width = 4.740158F;
      // 
      // mLabelSpaltenüberschriftBetrag
      // 
      mLabelSpaltenüberschriftBetrag.ClassName = "Spaltenüberschrift";
      mLabelSpaltenüberschriftBetrag.Height = 0.2F;
      mLabelSpaltenüberschriftBetrag.HyperLink = null;
      mLabelSpaltenüberschriftBetrag.Left = 8.340158F;
      mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
      mLabelSpaltenüberschriftBetrag.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
      mLabelSpaltenüberschriftBetrag.Text = "Betrag";
      mLabelSpaltenüberschriftBetrag.Top = 0F;
      mLabelSpaltenüberschriftBetrag.Width = 0.7606306F;
      // 
      // SeitenFuss
      // 
      SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
        mLinieSeitenFuss,
        mLabelFuss,
        mReportInfoFuss});
      SeitenFuss.Height = 0.273622F;
      SeitenFuss.Name = "SeitenFuss";
      // 
      // mLinieSeitenFuss
      // 
      mLinieSeitenFuss.Height = 0F;
      mLinieSeitenFuss.Left = 0F;
      mLinieSeitenFuss.LineWeight = 1F;
      mLinieSeitenFuss.Name = "mLinieSeitenFuss";
      mLinieSeitenFuss.Top = 0F;
      mLinieSeitenFuss.Width = 10.41181F;
      mLinieSeitenFuss.X1 = 0F;
      mLinieSeitenFuss.X2 = 10.41181F;
      mLinieSeitenFuss.Y1 = 0F;
      mLinieSeitenFuss.Y2 = 0F;
      // 
      // mLabelFuss
      // 
      mLabelFuss.Height = 0.1968504F;
      mLabelFuss.HyperLink = null;
      mLabelFuss.Left = 0F;
      mLabelFuss.Name = "mLabelFuss";
      mLabelFuss.Style = "font-family: Arial; font-size: 8pt; vertical-align: middle";
      mLabelFuss.Text = "Firma, User, Datum";
      mLabelFuss.Top = 0.07362206F;
      mLabelFuss.Width = 3.109843F;
      // 
      // mReportInfoFuss
      // 
      mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
      mReportInfoFuss.Height = 0.1968504F;
      mReportInfoFuss.Left = 6.418898F;
      mReportInfoFuss.Name = "mReportInfoFuss";
      mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: middle";
      mReportInfoFuss.Top = 0.07362205F;
      mReportInfoFuss.Width = 2.681889F;
      // 
      // mLabelTotal
      // 
      mLabelTotal.ClassName = "Spaltenüberschrift";
      mLabelTotal.Height = 0.25F;
      mLabelTotal.HyperLink = null;
      mLabelTotal.Left = 0F;
      mLabelTotal.Name = "mLabelTotal";
      mLabelTotal.Style = "color: White; font-family: Arial; font-size: 8pt; vertical-align: middle";
      mLabelTotal.Text = "TOTAL";
      mLabelTotal.Top = 0F;
      mLabelTotal.Width = 3.537008F;
      // 
      // mTextBoxBetragTotal
      // 
      mTextBoxBetragTotal.ClassName = "GruppenFuss1";
      mTextBoxBetragTotal.DataField = "Betrag";
      mTextBoxBetragTotal.Height = 0.25F;
      mTextBoxBetragTotal.Left = 8.340158F;
      mTextBoxBetragTotal.Name = "mTextBoxBetragTotal";
      mTextBoxBetragTotal.OutputFormat = lResourcen.GetString("mTextBoxBetragTotal.OutputFormat");
      mTextBoxBetragTotal.Style = "color: White; font-family: Arial; font-size: 8pt; text-align: right; vertical-align: middle";
      mTextBoxBetragTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
      mTextBoxBetragTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
      mTextBoxBetragTotal.Text = "1'120'000.00";
      mTextBoxBetragTotal.Top = 3.72529E-09F;
      mTextBoxBetragTotal.Width = 0.7606287F;
      // 
      // Detail
      // 
      Detail.CanShrink = true;
      Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
        mTextBoxKunde,
        mTextBoxProjektName,
        mTextBoxProjektleiterDetail,
        mTextBoxBetrag});
      Detail.Height = 0.2417323F;
      Detail.KeepTogether = true;
      Detail.Name = "Detail";
      // 
      // mTextBoxKunde
      // 
      mTextBoxKunde.CanShrink = true;
      mTextBoxKunde.DataField = "KundenName";
      mTextBoxKunde.Height = 0.2F;
      mTextBoxKunde.Left = 0F;
      mTextBoxKunde.Name = "mTextBoxKunde";
      mTextBoxKunde.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
      mTextBoxKunde.Text = "Muster AG";
      mTextBoxKunde.Top = 0.04094488F;
      mTextBoxKunde.Width = 1.604331F;
      // 
      // mTextBoxProjektName
      // 
      mTextBoxProjektName.CanShrink = true;
      mTextBoxProjektName.DataField = "ProjektName";
      mTextBoxProjektName.Height = 0.2F;
      mTextBoxProjektName.Left = 1.604331F;
      mTextBoxProjektName.Name = "mTextBoxProjektName";
      mTextBoxProjektName.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
      mTextBoxProjektName.Text = "Projektname";
      mTextBoxProjektName.Top = 0.04094488F;
      mTextBoxProjektName.Width = 1.932676F;
      // 
      // mTextBoxProjektleiterDetail
      // 
      mTextBoxProjektleiterDetail.CanShrink = true;
      mTextBoxProjektleiterDetail.DataField = "ExternerText";
      mTextBoxProjektleiterDetail.Height = 0.2F;
      mTextBoxProjektleiterDetail.Left = 3.537008F;
      mTextBoxProjektleiterDetail.Name = "mTextBoxProjektleiterDetail";
      mTextBoxProjektleiterDetail.OutputFormat = lResourcen.GetString("mTextBoxProjektleiterDetail.OutputFormat");
      mTextBoxProjektleiterDetail.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
      mTextBoxProjektleiterDetail.Text = "Hans Muster, ...";
      mTextBoxProjektleiterDetail.Top = 0.04173229F;
      mTextBoxProjektleiterDetail.Width = 4.740158F;
      // 
      // mTextBoxBetrag
      // 
      mTextBoxBetrag.DataField = "Betrag";
      mTextBoxBetrag.Height = 0.2F;
      mTextBoxBetrag.Left = 8.340158F;
      mTextBoxBetrag.Name = "mTextBoxBetrag";
      mTextBoxBetrag.OutputFormat = lResourcen.GetString("mTextBoxBetrag.OutputFormat");
      mTextBoxBetrag.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
      mTextBoxBetrag.Text = "250'000.00";
      mTextBoxBetrag.Top = 0.04094488F;
      mTextBoxBetrag.Width = 0.7606287F;
      // 
      // GruppenKopfSpaltenüberschriften
      // 
      GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
        mLabelSpaltenüberschriftProjektNummer,
        mLinieSpaltenüberschriften,
        mLabelSpaltenüberschriftProjektName,
        mLabelSpaltenüberschriftText,
        mLabelSpaltenüberschriftBetrag});
      GruppenKopfSpaltenüberschriften.Height = 0.2807087F;
      GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
      GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
      // 
      // GruppenFussSpaltenüberschriften
      // 
      GruppenFussSpaltenüberschriften.BackColor = Color.DarkGray;
      GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
        mLabelTotal,
        mTextBoxBetragTotal});
      GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
      // 
      // GruppenKopfJahrMonat
      // 
      GruppenKopfJahrMonat.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
        mTextBoxMonatJahrAlsText});
      GruppenKopfJahrMonat.DataField = "JahrMonat";
      GruppenKopfJahrMonat.Name = "GruppenKopfJahrMonat";
      // 
      // mTextBoxMonatJahrAlsText
      // 
      mTextBoxMonatJahrAlsText.CanGrow = false;
      mTextBoxMonatJahrAlsText.ClassName = "GruppenKopf1";
      mTextBoxMonatJahrAlsText.DataField = "MonatJahrAlsText";
      mTextBoxMonatJahrAlsText.Height = 0.25F;
      mTextBoxMonatJahrAlsText.Left = 0F;
      mTextBoxMonatJahrAlsText.Name = "mTextBoxMonatJahrAlsText";
      mTextBoxMonatJahrAlsText.Style = "background-color: DarkGray; color: White; font-family: Arial; font-size: 8pt; vertical-align: middle";
      mTextBoxMonatJahrAlsText.Text = "Januar 2016";
      mTextBoxMonatJahrAlsText.Top = 0F;
      mTextBoxMonatJahrAlsText.Width = 9.100788F;
      // 
      // GruppenFussJahrMonat
      // 
      GruppenFussJahrMonat.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
        mTextBoxBetragTotalMonat,
        mLabelTotalMonat,
        mLineTotalMonat1,
        mLineTotalMonat2});
      GruppenFussJahrMonat.Height = 0.3958333F;
      GruppenFussJahrMonat.Name = "GruppenFussJahrMonat";
      // 
      // mTextBoxBetragTotalMonat
      // 
      mTextBoxBetragTotalMonat.ClassName = "GruppenFuss1";
      mTextBoxBetragTotalMonat.DataField = "Betrag";
      mTextBoxBetragTotalMonat.Height = 0.2F;
      mTextBoxBetragTotalMonat.Left = 8.340158F;
      mTextBoxBetragTotalMonat.Name = "mTextBoxBetragTotalMonat";
      mTextBoxBetragTotalMonat.OutputFormat = lResourcen.GetString("mTextBoxBetragTotalMonat.OutputFormat");
      mTextBoxBetragTotalMonat.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: middle";
      mTextBoxBetragTotalMonat.SummaryGroup = "GruppenKopfJahrMonat";
      mTextBoxBetragTotalMonat.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
      mTextBoxBetragTotalMonat.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
      mTextBoxBetragTotalMonat.Text = "120'000.25";
      mTextBoxBetragTotalMonat.Top = 0.08346457F;
      mTextBoxBetragTotalMonat.Width = 0.7606285F;
      // 
      // mLabelTotalMonat
      // 
      mLabelTotalMonat.ClassName = "Spaltenüberschrift";
      mLabelTotalMonat.DataField = "=\"Total \" + MonatJahrAlsText";
      mLabelTotalMonat.Height = 0.2F;
      mLabelTotalMonat.HyperLink = null;
      mLabelTotalMonat.Left = 0F;
      mLabelTotalMonat.Name = "mLabelTotalMonat";
      mLabelTotalMonat.Style = "font-family: Arial; font-size: 8pt; vertical-align: middle";
      mLabelTotalMonat.Text = "Total Januar 2016";
      mLabelTotalMonat.Top = 0.08346457F;
      mLabelTotalMonat.Width = 3.537008F;
      // 
      // mLineTotalMonat1
      // 
      mLineTotalMonat1.Height = 0F;
      mLineTotalMonat1.Left = 0F;
      mLineTotalMonat1.LineWeight = 1F;
      mLineTotalMonat1.Name = "mLineTotalMonat1";
      mLineTotalMonat1.Top = 0.08346457F;
      mLineTotalMonat1.Width = 9.100788F;
      mLineTotalMonat1.X1 = 0F;
      mLineTotalMonat1.X2 = 9.100788F;
      mLineTotalMonat1.Y1 = 0.08346457F;
      mLineTotalMonat1.Y2 = 0.08346457F;
      // 
      // mLineTotalMonat2
      // 
      mLineTotalMonat2.Height = 0F;
      mLineTotalMonat2.Left = 0F;
      mLineTotalMonat2.LineWeight = 1F;
      mLineTotalMonat2.Name = "mLineTotalMonat2";
      mLineTotalMonat2.Top = 0.2834646F;
      mLineTotalMonat2.Width = 9.100784F;
      mLineTotalMonat2.X1 = 0F;
      mLineTotalMonat2.X2 = 9.100784F;
      mLineTotalMonat2.Y1 = 0.2834646F;
      mLineTotalMonat2.Y2 = 0.2834646F;
      // 
      // B0020_PauschalenHonorareAkonto
      // 
      MasterReport = false;
      PageSettings.DefaultPaperSize = false;
      PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
      PageSettings.PaperHeight = 11.69291F;
      PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
      PageSettings.PaperWidth = 8.267716F;
      PrintWidth = 9.765987F;
      Script = lResourcen.GetString("$this.Script");
      Sections.Add(BerichtKopf);
      Sections.Add(SeitenKopf);
      Sections.Add(GruppenKopfSpaltenüberschriften);
      Sections.Add(GruppenKopfJahrMonat);
      Sections.Add(Detail);
      Sections.Add(GruppenFussJahrMonat);
      Sections.Add(GruppenFussSpaltenüberschriften);
      Sections.Add(SeitenFuss);
      Sections.Add(BerichtFuss);
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
      ((ISupportInitialize)mLabelReportTitel).EndInit();
      ((ISupportInitialize)mLabelProjekttyp).EndInit();
      ((ISupportInitialize)mLabelProjektleiter).EndInit();
      ((ISupportInitialize)mLabelOrganisation).EndInit();
      ((ISupportInitialize)mLabelZeitraum).EndInit();
      ((ISupportInitialize)mTextBoxProjekttyp).EndInit();
      ((ISupportInitialize)mTextBoxErtragskonto).EndInit();
      ((ISupportInitialize)mTextBoxZeitraum).EndInit();
      ((ISupportInitialize)mTextBoxKostenträger).EndInit();
      ((ISupportInitialize)mLabelVerrechnungsstatus).EndInit();
      ((ISupportInitialize)mLabelWährung).EndInit();
      ((ISupportInitialize)mTextBoxVerrechnungsstatus).EndInit();
      ((ISupportInitialize)mTextBoxWährung).EndInit();
      ((ISupportInitialize)mKundenlogo).EndInit();
      ((ISupportInitialize)mLabelSpaltenüberschriftProjektNummer).EndInit();
      ((ISupportInitialize)mLabelSpaltenüberschriftProjektName).EndInit();
      ((ISupportInitialize)mLabelSpaltenüberschriftText).EndInit();
      ((ISupportInitialize)mLabelSpaltenüberschriftBetrag).EndInit();
      ((ISupportInitialize)mLabelFuss).EndInit();
      ((ISupportInitialize)mReportInfoFuss).EndInit();
      ((ISupportInitialize)mLabelTotal).EndInit();
      ((ISupportInitialize)mTextBoxBetragTotal).EndInit();
      ((ISupportInitialize)mTextBoxKunde).EndInit();
      ((ISupportInitialize)mTextBoxProjektName).EndInit();
      ((ISupportInitialize)mTextBoxProjektleiterDetail).EndInit();
      ((ISupportInitialize)mTextBoxBetrag).EndInit();
      ((ISupportInitialize)mTextBoxMonatJahrAlsText).EndInit();
      ((ISupportInitialize)mTextBoxBetragTotalMonat).EndInit();
      ((ISupportInitialize)mLabelTotalMonat).EndInit();
      ((ISupportInitialize)this).EndInit();
    }

    #endregion

    /// <summary>
    /// A read-only row view over one ILeistung. Nothing is cached, so every property reads the
    /// wrapped record again on each access.
    /// </summary>
    public class BerichtsDaten
    {
      /// <summary>
      /// ErzeugeBerichtsDaten assigns this field, and Betrag reads it.
      /// </summary>
      public static IWährungsrechner mWährungsrechner;

      private ILeistung mLeistung;

      /// <summary>
      /// The record is stored as given. A null record is accepted here and fails only when a
      /// property is read.
      /// </summary>
      public BerichtsDaten(ILeistung pLeistung)
      {
        mLeistung = pLeistung;
      }

      /// <summary>
      /// This returns the row itself, so a report field can bind to the whole object.
      /// </summary>
      public B0020_PauschalenHonorareAkonto.BerichtsDaten Instanz
      {
        get { return this; }
      }     

      public int Jahr
      {
        // The year and month below both come from Datum and feed the sort order and the JahrMonat
        // group key.
        get { return mLeistung.Datum.Year; }
      }

      public int MonatAlsZahl
      {
        get { return mLeistung.Datum.Month; }
      }

      public int JahrMonat
      {
        // This gives one sortable key per month for the group header. For example, March 2016
        // gives 2016 * 100 + 3 = 201603, which differs from every other month of any year.
        get { return Jahr * 100 + MonatAlsZahl; }
      }

      public string MonatJahrAlsText
      {
        get
        {
          // Monat is built from the month number and the year. Its DisplayMember provides the
          // month name.
          Monat lMonat = new Monat(MonatAlsZahl, this.Jahr);
          // The month name comes from Monat and is followed by the four-digit year. The same text
          // feeds the group header and the "Total ..." label in the month footer.
          return lMonat.DisplayMember + " " + Jahr.ToString("####");
        }
      }

      public string KundenName
      {
        // This assumes every fee has a project with a customer. A missing one throws while
        // sorting.
        get { return mLeistung.Projekt.Kunde.KundenName; }
      }

      public string ProjektName
      {
        // This is the sort key after the customer, and it is bound to the "Projekt" column.
        get { return mLeistung.Projekt.NameMitOptProjektNummer; }
      }

      public string ExternerText
      {
        // Bound to the "Text" column of the detail section.
        get { return mLeistung.ExternerText; }
      }

      /// <summary>
      /// Three text boxes bind Betrag: the detail value, the month subtotal and the grand total.
      /// Each read runs the conversion again with whatever converter the static field holds at that
      /// moment.
      /// </summary>
      public decimal Betrag
      {
        get
        {
          // Converts the net amount into the home currency using the invoice and the rounding mode
          // of this fee. The static converter must be set before any row is read, or this throws a
          // null reference.
          return mWährungsrechner.Umrechnen(
            mLeistung.NettoBetrag,
            mLeistung.Währung,
            mLeistung.Rechnung,
            Rundungsart.Liefere(mLeistung));
        }
      }

      public string Ertragskonto
      {
        get { return mLeistung.Ertragskonto._KontoNrBezeichnung; }
      }

      public DateTime? Erstelldatum
      {
        // Passes the creation timestamp through as it is, so null stays null.
        get { return mLeistung.Erstellt; }
      }

      public string Erstellung
      {
        // The creation date and the creator go on two lines. The result is empty when no creation
        // date is set.
        get { return mLeistung.Erstellt.HasValue ? mLeistung.Erstellt.Value.ToShortDateString() + Environment.NewLine + mLeistung.Ersteller : string.Empty; }
      }

      public DateTime? Änderungsdatum
      {
        // Passes the edit timestamp through as it is, so null means the record was never edited.
        get { return mLeistung.Bearbeitet; }
      }

      public string Änderung
      {
        // The edit date and the editor go on two lines. The result is empty when the fee was never
        // edited.
        get { return mLeistung.Bearbeitet.HasValue ? mLeistung.Bearbeitet.Value.ToShortDateString() + Environment.NewLine + mLeistung.Bearbeiter : string.Empty; }
      }

    }
  }
}
