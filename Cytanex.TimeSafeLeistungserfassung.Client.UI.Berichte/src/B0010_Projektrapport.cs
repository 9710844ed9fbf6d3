/*
 * Produces the printed project report for a single project, built as an ActiveReports section
 * report: a header with customer, project, currency, period, employee and billing status, and a
 * detail section holding three subreports for time entries, material and expenses. Almost every
 * member works through mDecorator, which holds the context, the filter criteria and the currency,
 * so ErzeugeDecorator must run before anything else. ZeigeAnMitFilter opens a filter dialog with
 * the current criteria. SetzeDatenquelle(Filterkriterien) stores the criteria, may narrow them to
 * the user's department, then loads the selected project as the only record. When the report
 * starts, BerichtEreignis_ReportStart fills the header from the criteria and hands the same
 * criteria to each subreport.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
 /// <summary>
 /// Summary description for B0010_Projektrapport.
 /// </summary>
 public class B0010_Projektrapport : SectionReport, IBericht, IBerichtEreignisse
 {
  #region FelderUndEigenschaften

  public B0010_Projektrapport mReport;
  /// <summary>
  /// Created by ErzeugeDecorator and shared by all later steps. Only Initialisiere checks it for
  /// null; every other member dereferences it directly.
  /// </summary>
  private BerichtDecorator mDecorator;

  #region Sections

  private Detail Detail;

  private ReportHeader BerichtKopf;

  private Label mLabelReportTitel;
  private Picture mKundenlogo;

  private ReportFooter BerichtFuss;

  private PageHeader SeitenKopf;

  private PageFooter SeitenFuss;

  private Label mLabelFuss;
  private ReportInfo mReportInfoFuss;
  private Line mLineSeitenFuss;

  #endregion

  #region Subreports

  private Label mLabelKunde;
  private Label mLabelProjekt;
  private TextBox mTextBoxProjekt;
  private TextBox mTextBoxKunde;
  private SubReport mSubReportControlZeitleistungen;

  #endregion

  private Label mLabelTitelZeitraum;
  private TextBox mTextBoxZeitraum;
  private SubReport mSubReportControlMaterial;
  private Label mLabelMitarbeiter;
  private TextBox mTextBoxMitarbeiter;
  private Label mLabelVerrechnungsstatus;
  private TextBox mTextBoxVerrechnungsstatus;
  private SubReport mSubReportControlSpesen;

  private Label mLabelWährung;
  private TextBox mTextBoxWährung;
  public Line mLineBerichtKopf;

  #endregion

  #region Konstruktion

  public B0010_Projektrapport()
  {
   InitializeComponent();
   mReport = this;
  }

  #endregion

  #region IBerichtEreignisse Members

  #region Eigenschaften

  /// <summary>
  /// Datenquelle des Berichts
  /// </summary>
  public System.Collections.IList DatenQuelle 
  {
   get
   {
    // The as cast gives null when DataSource is set to something that is not an IList.
    return DataSource as IList;
   }
   set
   {
    DataSource = value;
   }
  }

  #endregion

  #region Methoden

  #region Datenquelle

  /// <summary>
  /// Übergibt dem Bericht die Datenquelle in Form eines Elements
  /// </summary>
  /// <param name="pElement">Ein Element für die Datenquelle</param>
  public void SetzeDatenquelle<T>(T pElement) 
  {
   var lElemente = new List<T>();
   // A null element gives an empty list rather than a list with one null entry, so the report gets
   // no records and the NoData handler cancels it.
   if (pElement != null)
   {
    lElemente.Add(pElement);
   }
   DataSource = lElemente;
  }

  /// <summary>
  /// Übergibt dem Bericht eine Liste mit Elementen für die Datenquelle
  /// </summary>
  /// <param name="pElemente">Die Elemente für die Datenquelle</param>
  public void SetzeDatenquelle<T>(IList<T> pElemente) 
  {
   DataSource = pElemente;
  }

  #endregion

  public System.Drawing.Bitmap SymbolKlein
  {
    get 
    {
      return Properties.Resources.bericht_projekt_16;
    }
  }
  public System.Drawing.Bitmap SymbolGross
  {
    get 
    {
      return Properties.Resources.bericht_projekt_32;
    }
  }

  public bool ExcelExportIstMöglich 
  {
   // Callers should check this before calling ExportiereInExcel, which always throws.
   get { return false; }
  }

  public void ExportiereInExcel() 
  {
   throw new NotSupportedException();
  }

  public IBerichtDecorator Decorator 
  {
   get { return mDecorator; }
  }

  public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition) 
  {
   // Each call replaces any earlier decorator, discarding its filter criteria and state.
   mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
   return mDecorator;
  }

  public void Initialisiere() 
  {
   if (mDecorator == null)
   {
    throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
   }
   // The decorator receives this report instance.
   mDecorator.Initialisiere(this);
  }

  public void ReInitialisiere()
  {
   // Requires ErzeugeDecorator to have run first.
   mDecorator.Reinitialisiere();
  }

  public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
  {
   // Only the presence of the project key is checked here, not its value.
   // SetzeDatenquelle(Filterkriterien) later reads that key through the indexer.
   if (pFilterkriterien.ContainsKey(FilterkriteriumArt.ProjektObjekt))
   {
    // Es wurde wenigstens ein Projekt selektiert
    return true;
   }
   Meldungen.ZeigeInfoMeldung(Properties.Strings.FilterkriterienKeinProjektSelektiert);
   return false;
  }

  public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
  {
   // Delegates to a static check that takes the decorator's context, so a decorator must exist.
   return BerichtDecorator.PrüfeBerechtigungProjektLeistungen(Decorator.Kontext, pFilterkriterien);
  }

  public void SetzeDatenquelle(Filterkriterien pFilterkriterien) 
  {
   // The department criterion is added only when all three conditions below hold. With no employee
   // filter, no right to read all of the project's records, and read access to other employees'
   // records in the own unit, the criterion becomes the user's department ID.
   mDecorator.Filterkriterien = pFilterkriterien;
   // Check if current user has permission to read work records.
   if (!mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.MitarbeiterObjekt) 
    && !mDecorator.Kontext.AngemeldeterBenutzer.DarfAlleLeistungenLesen(mDecorator.Filterkriterien[FilterkriteriumArt.ProjektObjekt].Projekt)
    && mDecorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDatenEigeneOE)
   {
    // Mitarbeiter filter is not set and user may only read other employees' records of the own department. Restrict search to that department.
    mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.OrganisationseinheitObjekt, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment.ID));
   }
   // The project is looked up by the number stored in the project criterion. The result goes to
   // the single-element overload, so an unknown number leaves the data source empty.
   var pLeistungsart = BcProjekt.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien[FilterkriteriumArt.ProjektObjekt].Zahl);
   SetzeDatenquelle(pLeistungsart);
  }

  public bool IstAufrufbarFürObjekt(Type pObjektTyp)
  {
   // The test is for exact type equality, so a Type object for a class derived from TProject does
   // not match.
   return typeof (TProject).Equals(pObjektTyp);
  }

  #endregion

  #region Eigenschaften

  /// <summary>
  /// Ist die Vorschau verfügbar?
  /// </summary>
  public bool IstVorschauVerfügbar 
  {
   get
   {
    return true;
   }
  }

  /// <summary>
  /// Ist der Bericht mit der GUI Funktion für Imports und Exports von Layouts zum Bericht verfügbar?
  /// true wenn ja, false wenn nein
  /// </summary>
  public bool LayoutImportExportMöglich 
  {
   get
   {
    return true;
   }
  }

  /// <summary>
  /// Ist der Bericht ein Hauptbericht (wird nicht nur als Unterbericht verwendet)? Dieser Wert wird für die Generatoren benötigt.
  /// </summary>
  public bool IstHauptbericht 
  {
   get
   {
    return true;
   }
  }

  /// <summary>
  /// Liefert den Typ, welcher als Datenquelle für den Bericht zulässig ist.
  /// </summary>
  public Type DatenquelleTyp 
  {
   get
   {
    return typeof (TProject);
   }
  }

  /// <summary>
  /// Liefert den Typ des Basistyps der Klasse des Daten-Berichtmappers.
  /// </summary>
  public Type DatenquelleTypBasis 
  {
   get
   {
    // The base type is the same type as DatenquelleTyp.
    return DatenquelleTyp;
   }
  }

  #endregion

  /// <summary>
  /// Ruft den Bericht auf. Dabei wird das entsprechende Vorschaufenster zuerst angezeigt, danach die Filterkriterien abgefragt und ausgewertet.
  /// </summary>
  /// <param name="pVorschaufenster">Vorschaufenster</param>
  public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster) 
  {
   // Starts the dialog with an empty criteria set.
   ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
  }

  public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien) 
  {
    // The criteria are stored before the dialog is built, because FilterControlsStandardLogik is
    // given the decorator's criteria object.
    mDecorator.Filterkriterien = pFilterkriterien;
    using (var lFilterDialog = new FilterDialogProjektMitarbeiterVonBisVerrechnungsstatus())
    {
      lFilterDialog.Bericht = this;
      lFilterDialog.Vorschaufenster = pVorschaufenster;
      var Logik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
      lFilterDialog.FilterControlsLogik = Logik;
      // Data is loaded before the modal ShowDialog call. The using block disposes the dialog once
      // it is closed.
      lFilterDialog.LadeDaten();
      lFilterDialog.ShowDialog();
    }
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
    // Returns a new BerichtTyp instance on every read.
    get { return new BerichtTyp(BerichtTyp.Konstanten.Inhaltsbericht); }
  }

  public bool IstIndividuell 
  {
   get { return false; }
  }

  #region Berichtsereignisse

  /// <summary>
  /// Ereignis ReportStart
  /// </summary>
  public void BerichtEreignis_ReportStart(SectionReport rpt) 
  {
   // Clears the current record before the run so that FetchData starts with no record.
   mDecorator.AktuellerDatensatz = null;
   mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
   mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

   // Gives null when no project criterion is set, and then every project field shows "-".
   TProject pProject = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.ProjektObjekt, (TProject) null);
   if (pProject == null)
   {
    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, "-");
    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, "-");
    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, "-");
   }
   else
   {
    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, pProject.Kunde.KundenNameInklKundenNrOhneZeilenumbruch);
    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, pProject.NameMitProjektNummer);
    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, pProject.TMasterCurrency.StrCurrency);

    // Set currency for later use in subreport
    mDecorator.Währung = pProject.TMasterCurrency;
   }
   // The period text is built from the criteria with " - " between its parts.
   mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));

   // A missing employee criterion shows the "all" text. An ID whose employee cannot be found shows
   // "-".
   var pMitarbeiterObjektID = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.MitarbeiterObjekt, (int?) null);
   if (pMitarbeiterObjektID.HasValue)
   {
    TEmployee pMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, pMitarbeiterObjektID.Value);
    if (pMitarbeiter == null)
    {
     mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, "-");
    }
    else
    {
     mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, pMitarbeiter.GanzerName);
    }
   }
   else
   {
    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, Strings.ComboBoxAlle);
   }

   // A missing LeistungenVerrechnungsstatus falls back to 0, which is cast to a billing status constant, so
   // a label is shown even when no status was picked.
   Verrechnungsstatus.Konstanten pVerrechnungsstatus = (Verrechnungsstatus.Konstanten) mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.LeistungenVerrechnungsstatus, 0);
   // Verrechnungsstatus maps the constant to its display text.
   var pVerrechnungsstatusBezeichnung = new Verrechnungsstatus(pVerrechnungsstatus).Bezeichnung;
   mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxVerrechnungsstatus.Name, pVerrechnungsstatusBezeichnung);

   // Unterberichte Zeitleistungen, Material und Spesen: jeder lädt seine Zeilen aus den Filterkriterien.
   mSubReportControlZeitleistungen.ReportName = "B0010_01_ProjektrapportZeitleistungen";
   mSubReportControlMaterial.ReportName = "B0010_02_ProjektrapportMaterial";
   mSubReportControlSpesen.ReportName = "B0010_03_ProjektrapportSpesen";
   // Each subreport gets the full criteria set. The ?. operator skips any control for which
   // ErzeugeUnterbericht returns null.
   foreach (SubReport lSubReportControl in new[] { mSubReportControlZeitleistungen, mSubReportControlMaterial, mSubReportControlSpesen })
   {
    mDecorator.ErzeugeUnterbericht(lSubReportControl)?.SetzeDatenquelle(mDecorator.Filterkriterien);
   }
  }

  /// <summary>
  /// Ereignis BerichtKopf Format
  /// </summary>
  public void BerichtEreignis_BerichtKopf_Format() 
  {
  }

  /// <summary>
  /// 	Ereignis SeitenKopf Format
  /// </summary>
  public void BerichtEreignis_SeitenKopf_Format() 
  {
  }

  /// <summary>
  /// Ereignis GruppenHeader Datum Format
  /// </summary>
  public void BerichtEreignis_GruppenKopfDatum_Format() 
  {
  }

  /// <summary>
  /// Ereignis Detail Format
  /// </summary>
  public void BerichtEreignis_DetailFormat() 
  {
  }

  /// <summary>
  /// Ereignis GruppenFuss Datum Format
  /// </summary>
  public void BerichtEreignis_GruppenFussDatum_Format() 
  {
  }

  /// <summary>
  /// Ereignis SeitenFuss Format
  /// </summary>
  public void BerichtEreignis_SeitenFuss_Format() 
  {
  }

  /// <summary>
  /// Ereignis BerichtFuss Format
  /// </summary>
  public void BerichtEreignis_BerichtFuss_Format() 
  {
  }

  /// <summary>
  /// Ereignis FetchData
  /// </summary>
  /// <param name="pEOF">Wurde das Ende der Daten erreicht?</param>
  public void BerichtEreignis_FetchData(bool pEOF) 
  {
   // The decorator handles record fetching. pEOF is the end-of-data flag passed in.
   mDecorator.Behandle_FetchData_Ereignis(pEOF);
  }

  /// <summary>
  /// Ereignis NoData
  /// </summary>
  public void BerichtEreignis_NoData()
  {
   // With an empty data source, for example after a failed project lookup, the report is cancelled
   // instead of printing an empty page.
   mDecorator.Report.Cancel();
  }

  #endregion


  #endregion

  #region Methods

  /// <summary> 
  /// Clean up any resources being used.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
   base.Dispose(disposing);
  }

  #endregion

  #region Designer generated code

  /// <summary>
  /// Required method for Designer support - do not modify 
  /// the contents of this method with the code editor.
  /// </summary>
  private void InitializeComponent()
  {
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0010_Projektrapport));
   this.mSubReportControlZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
   this.mSubReportControlMaterial = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
   this.mSubReportControlSpesen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
   this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
   this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
   this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
   this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
   this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
   this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
   this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
   this.mLabelTitelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
   this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
   this.mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
   this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
   this.mLabelVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
   this.mTextBoxVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
   this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
   this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
   this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
   this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
   this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
   this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
   this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
   this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
   this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
   this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
   ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnungsstatus)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatus)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
   // 
   // mSubReportControlZeitleistungen
   // 
   this.mSubReportControlZeitleistungen.CloseBorder = false;
   resources.ApplyResources(this.mSubReportControlZeitleistungen, "mSubReportControlZeitleistungen");
   this.mSubReportControlZeitleistungen.Name = "mSubReportControlZeitleistungen";
   this.mSubReportControlZeitleistungen.Report = null;
   // 
   // mSubReportControlMaterial
   // 
   this.mSubReportControlMaterial.CloseBorder = false;
   resources.ApplyResources(this.mSubReportControlMaterial, "mSubReportControlMaterial");
   this.mSubReportControlMaterial.Name = "mSubReportControlMaterial";
   this.mSubReportControlMaterial.Report = null;
   // 
   // mSubReportControlSpesen
   // 
   this.mSubReportControlSpesen.CloseBorder = false;
   resources.ApplyResources(this.mSubReportControlSpesen, "mSubReportControlSpesen");
   this.mSubReportControlSpesen.Name = "mSubReportControlSpesen";
   this.mSubReportControlSpesen.Report = null;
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
   // mLabelKunde
   // 
   resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
   this.mLabelKunde.Name = "mLabelKunde";
   // 
   // mLabelProjekt
   // 
   resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
   this.mLabelProjekt.Name = "mLabelProjekt";
   // 
   // mTextBoxProjekt
   // 
   resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
   this.mTextBoxProjekt.Name = "mTextBoxProjekt";
   // 
   // mTextBoxKunde
   // 
   resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
   this.mTextBoxKunde.Name = "mTextBoxKunde";
   // 
   // mLineBerichtKopf
   // 
   resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
   this.mLineBerichtKopf.LineWeight = 1F;
   this.mLineBerichtKopf.Name = "mLineBerichtKopf";
   this.mLineBerichtKopf.X1 = 0F;
   this.mLineBerichtKopf.X2 = 6.596851F;
   this.mLineBerichtKopf.Y1 = 1.272441F;
   this.mLineBerichtKopf.Y2 = 1.272441F;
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
   // mLabelMitarbeiter
   // 
   resources.ApplyResources(this.mLabelMitarbeiter, "mLabelMitarbeiter");
   this.mLabelMitarbeiter.Name = "mLabelMitarbeiter";
   // 
   // mTextBoxMitarbeiter
   // 
   resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
   this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
   // 
   // mLabelVerrechnungsstatus
   // 
   resources.ApplyResources(this.mLabelVerrechnungsstatus, "mLabelVerrechnungsstatus");
   this.mLabelVerrechnungsstatus.Name = "mLabelVerrechnungsstatus";
   // 
   // mTextBoxVerrechnungsstatus
   // 
   resources.ApplyResources(this.mTextBoxVerrechnungsstatus, "mTextBoxVerrechnungsstatus");
   this.mTextBoxVerrechnungsstatus.Name = "mTextBoxVerrechnungsstatus";
   // 
   // mLabelWährung
   // 
   resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
   this.mLabelWährung.Name = "mLabelWährung";
   // 
   // mTextBoxWährung
   // 
   resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
   this.mTextBoxWährung.Name = "mTextBoxWährung";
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
   this.mLineSeitenFuss.X2 = 6.59685F;
   this.mLineSeitenFuss.Y1 = 0.06259843F;
   this.mLineSeitenFuss.Y2 = 0.06259842F;
   // 
   // Detail
   // 
   this.Detail.CanShrink = true;
   this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlZeitleistungen,
            this.mSubReportControlMaterial,
            this.mSubReportControlSpesen});
   this.Detail.Height = 0.9716216F;
   this.Detail.Name = "Detail";
   // 
   // BerichtKopf
   // 
   this.BerichtKopf.CanShrink = true;
   this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLabelKunde,
            this.mLabelProjekt,
            this.mTextBoxProjekt,
            this.mTextBoxKunde,
            this.mLineBerichtKopf,
            this.mLabelTitelZeitraum,
            this.mTextBoxZeitraum,
            this.mLabelMitarbeiter,
            this.mTextBoxMitarbeiter,
            this.mLabelVerrechnungsstatus,
            this.mTextBoxVerrechnungsstatus,
            this.mLabelWährung,
            this.mTextBoxWährung});
   this.BerichtKopf.Height = 1.363763F;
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
   this.SeitenFuss.Height = 0.3893701F;
   this.SeitenFuss.Name = "SeitenFuss";
   // 
   // B0010_Projektrapport
   // 
   this.MasterReport = false;
   this.PageSettings.DefaultPaperSize = false;
   this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
   this.PageSettings.PaperHeight = 11.69291F;
   this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
   this.PageSettings.PaperWidth = 8.267716F;
   this.PrintWidth = 6.698622F;
   this.Script = resources.GetString("$this.Script");
   this.Sections.Add(this.BerichtKopf);
   this.Sections.Add(this.SeitenKopf);
   this.Sections.Add(this.Detail);
   this.Sections.Add(this.SeitenFuss);
   this.Sections.Add(this.BerichtFuss);
   this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                  "; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
   this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"" +
                  "; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
   this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                  "; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
   this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"" +
                  "; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
   this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"" +
                  "; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
   this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"" +
                  "; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
   this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"" +
                  "; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
   this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"" +
                  "; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
   this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                  "; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
   this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"" +
                  "; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
   this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"" +
                  "; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
   this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"" +
                  "; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
   ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnungsstatus)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatus)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

  }

  #endregion

  #region InterfaceImplementations

  /// <summary>
  /// The explicit interface implementations forward to SectionReport.Run, so callers holding an
  /// IBericht run the report through the base class.
  /// </summary>
  void IBericht.Run()
  {
   base.Run();
  }

  void IBericht.Run(bool syncDocument)
  {
   // The syncDocument flag is passed through to the base class unchanged.
   base.Run(syncDocument);
  }

  #endregion
 }
}
