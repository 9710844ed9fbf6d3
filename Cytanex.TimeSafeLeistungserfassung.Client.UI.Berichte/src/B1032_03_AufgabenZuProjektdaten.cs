/*
 * Defines a sub-report that prints a project's tasks as a six-column table of subject, responsible
 * person, due date, status, creator and creation date, and cannot be shown on its own. The parent
 * report hands in the rows through SetzeDatenquelle or DatenQuelle. ErzeugeDecorator must run
 * before Initialisiere and before rendering, because the report event handlers here pass
 * current-record handling and record fetching to that decorator. The layout, column positions and
 * the designer script all come from this class's resources in InitializeComponent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung;
using Cytanex.TimeSafeLeistungserfassung.Common;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using System.Xml.Serialization;
using Cytanex.TimeSafeLeistungserfassung.Daten;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;

using Infragistics.Win.Misc;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte 
{
  /// <summary>
  /// Projektdaten Erweitert: Aufgaben zu Projektdaten
  /// </summary>
  public class B1032_03_AufgabenZuProjektdaten : SectionReport, IBericht, IBerichtEreignisse
  {
    // Code ist über Erbschaft auch im ActiveReport in Debug-Mode erreichbar;
    public B1032_03_AufgabenZuProjektdaten mReport;
    /// <summary>
    /// Stays null until ErzeugeDecorator assigns it, and it is replaced on each later call.
    /// </summary>
    BerichtDecorator mDecorator;

    private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
    private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
    private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
    /// <summary>
    /// Each detail text box is bound by its DataField to a property name of the row type, not to
    /// the control name.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetreff;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFällig;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZuständig;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetreff;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftZuständig;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftFälligAm;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftStatus;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErsteller;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErstelltAm;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErstelltAm;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErsteller;
    /// <summary>
    /// Bound to "AufgabenStatus" rather than "Status", so a rename of the row property must keep
    /// that exact name.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStatus;
    /// <summary>
    /// The section height is 0.25 inch and it holds the six heading labels; its matching footer has
    /// zero height.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;

    /// <summary>
    /// Konstruktor
    /// </summary>
    public B1032_03_AufgabenZuProjektdaten()
    {
      // Must run first, because it creates every section and control that the fields above refer
      // to.
      InitializeComponent();
      // Lets the script in the report designer reach this instance while debugging.
      mReport = this;
    }

    public System.Drawing.Bitmap SymbolKlein
    {
      get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
    }
 

    public System.Drawing.Bitmap SymbolGross
    {
      get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
    }
 
    /// <summary>
    /// Returns false, which matches ExportiereInExcel throwing.
    /// </summary>
    public bool ExcelExportIstMöglich
    {
      get { return false; }
    }

    public void ExportiereInExcel()
    {
      // Callers must check ExcelExportIstMöglich first, since this always throws.
      throw new NotImplementedException();
    }

    public void BerichtEreignis_ReportStart(SectionReport rpt)
    {
      // Seeds the decorator with the first row before rendering starts; an empty or missing source
      // leaves it null, so decorator code must handle a null current record.
      if ((DatenQuelle != null) && (DatenQuelle.Count > 0))
        mDecorator.AktuellerDatensatz = DatenQuelle[0];
      else
        mDecorator.AktuellerDatensatz = null;
    }

    /// <summary>
    /// Like the other empty format handlers, it exists to satisfy IBerichtEreignisse; no section
    /// here needs per-section formatting.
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

    public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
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
      // Record advancing is left to the decorator; this report adds no logic of its own per
      // record.
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    public void BerichtEreignis_NoData()
    {
      // With no rows the whole sub-report is cancelled, so no column headings are printed for a
      // project that has no tasks.
      mDecorator.Report.Cancel();
    }


    public IBerichtDecorator Decorator 
    {
      get { return mDecorator; }
    }


    /// <summary>
    /// A second call drops the earlier decorator, so Initialisiere has to be called again for the
    /// new one.
    /// </summary>
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
      return mDecorator;
    }

    public void Initialisiere()
    {
      // ErzeugeDecorator must run before Initialisiere; the decorator field is only assigned
      // there, and every event handler dereferences it.
      if (mDecorator == null)
      {
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      }

      mDecorator.Initialisiere(this);
    }

    /// <summary>
    /// Unlike Initialisiere, it does not check for a missing decorator, so calling it before
    /// ErzeugeDecorator throws a NullReferenceException.
    /// </summary>
    public void ReInitialisiere()
    {
      mDecorator.Reinitialisiere();
    }

    /// <summary>
    /// Always true, so filter checks never block this sub-report.
    /// </summary>
    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      return true;
    }

    /// <summary>
    /// Always true, so permission is left to whatever runs the parent report.
    /// </summary>
    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      return true;
    }

    public IList DatenQuelle
    {
      // Returns null when the source was set through the single-element overload, so ReportStart
      // then treats the report as having no data.
      get { return this.DataSource as IList; }
      set { this.DataSource = value; }
    }
    
    /// <summary>
    /// Stores the element itself as DataSource. For a single task object, DatenQuelle then reads
    /// null because the object is not an IList.
    /// </summary>
    public void SetzeDatenquelle<T>(T pElement)
    {
      this.DataSource = pElement;
    }

    /// <summary>
    /// A List&lt;T&gt; also implements the non-generic IList, so DatenQuelle returns it and
    /// ReportStart can read its first row. An IList&lt;T&gt; without IList would read as null.
    /// </summary>
    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      this.DataSource = pElemente;
    }

    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      // Filter-based loading is not supported; the parent report must pass the rows in through the
      // list or element overloads.
      throw new NotImplementedException("SetzeDatenquelle");
    }
    
    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      // Never offered from an object's context, so it can only be reached through its parent
      // report.
      return false;
    }

    /// <summary>
    /// False because rendering happens only inside the parent report.
    /// </summary>
    public bool IstVorschauVerfügbar
    {
      get { return false; }
    }

    public bool LayoutImportExportMöglich
    {
      get { return true; }
    }

    /// <summary>
    /// False, marking this as a sub-report and not an entry in the main report list.
    /// </summary>
    public bool IstHauptbericht
    {
      get { return false; }
    }

    public Type DatenquelleTyp
    {
      // Each DataField in the detail section must name a property of this type; renaming one
      // breaks the binding of its column.
      get { return typeof(B1032_ProjektdatenErweitert_LornezoAG.Aufgabe); }
    }

    public Type DatenquelleTypBasis
    {
      // The broader task type that the row type relates to, as opposed to the concrete row type
      // above.
      get { return typeof(TTask); }
    }

    /// <summary>
    /// Passes an empty Filterkriterien to the overload, which only shows the info message.
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      ZeigeAnMitFilter(pVorschaufenster,new Filterkriterien());
    }
        
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      // Calling this only shows a message and renders nothing, because the report runs solely
      // embedded in its parent report.
      Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
    }
    
    /// <summary>
    /// Unconditionally true, so no program variant hides this report.
    /// </summary>
    public bool IstFürProgammVarianteVerfügbar
    {
      get { return true; }
    }

    public bool HatBenutzerGenügendRechte
    {
      get { return true; }
    }

    /// <summary>
    /// Creates a new BerichtTyp with the Projekt constant on every access.
    /// </summary>
    public BerichtTyp Typ
    {
      get { return new BerichtTyp(BerichtTyp.Konstanten.Projekt); }
    }

    /// <summary>
    /// Returns true unconditionally.
    /// </summary>
    public bool IstIndividuell
    {
      get { return true; }
    }

    /// <summary>
    /// Adds nothing to the base disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    /// <summary>
    /// Explicit IBericht implementations forward straight to SectionReport.Run, so callers holding
    /// only the interface can start rendering.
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
    /// Heading labels live in the group header repeated on every page, so the columns stay labelled
    /// across page breaks; header and footer sections are zero height.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1032_03_AufgabenZuProjektdaten));
      this.mTextBoxBetreff = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxFällig = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxZuständig = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLabelSpaltenüberschriftBetreff = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftZuständig = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftFälligAm = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftStatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftErsteller = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftErstelltAm = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextBoxErstelltAm = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxErsteller = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxStatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
      this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
      this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
      this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetreff)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFällig)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuständig)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetreff)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZuständig)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligAm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStatus)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErsteller)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErstelltAm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErstelltAm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErsteller)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStatus)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // mTextBoxBetreff
      // 
      this.mTextBoxBetreff.CanShrink = true;
      this.mTextBoxBetreff.DataField = "Betreff";
      resources.ApplyResources(this.mTextBoxBetreff, "mTextBoxBetreff");
      this.mTextBoxBetreff.Name = "mTextBoxBetreff";
      // 
      // mTextBoxFällig
      // 
      this.mTextBoxFällig.CanShrink = true;
      this.mTextBoxFällig.DataField = "FälligAm";
      resources.ApplyResources(this.mTextBoxFällig, "mTextBoxFällig");
      this.mTextBoxFällig.Name = "mTextBoxFällig";
      // 
      // mTextBoxZuständig
      // 
      this.mTextBoxZuständig.CanShrink = true;
      this.mTextBoxZuständig.DataField = "Zuständig";
      resources.ApplyResources(this.mTextBoxZuständig, "mTextBoxZuständig");
      this.mTextBoxZuständig.Name = "mTextBoxZuständig";
      // 
      // mLabelSpaltenüberschriftBetreff
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftBetreff, "mLabelSpaltenüberschriftBetreff");
      this.mLabelSpaltenüberschriftBetreff.Name = "mLabelSpaltenüberschriftBetreff";
      // 
      // mLabelSpaltenüberschriftZuständig
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftZuständig, "mLabelSpaltenüberschriftZuständig");
      this.mLabelSpaltenüberschriftZuständig.Name = "mLabelSpaltenüberschriftZuständig";
      // 
      // mLabelSpaltenüberschriftFälligAm
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftFälligAm, "mLabelSpaltenüberschriftFälligAm");
      this.mLabelSpaltenüberschriftFälligAm.Name = "mLabelSpaltenüberschriftFälligAm";
      // 
      // mLabelSpaltenüberschriftStatus
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftStatus, "mLabelSpaltenüberschriftStatus");
      this.mLabelSpaltenüberschriftStatus.Name = "mLabelSpaltenüberschriftStatus";
      // 
      // mLabelSpaltenüberschriftErsteller
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftErsteller, "mLabelSpaltenüberschriftErsteller");
      this.mLabelSpaltenüberschriftErsteller.Name = "mLabelSpaltenüberschriftErsteller";
      // 
      // mLabelSpaltenüberschriftErstelltAm
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftErstelltAm, "mLabelSpaltenüberschriftErstelltAm");
      this.mLabelSpaltenüberschriftErstelltAm.Name = "mLabelSpaltenüberschriftErstelltAm";
      // 
      // mTextBoxErstelltAm
      // 
      this.mTextBoxErstelltAm.CanShrink = true;
      this.mTextBoxErstelltAm.DataField = "ErstelltAm";
      resources.ApplyResources(this.mTextBoxErstelltAm, "mTextBoxErstelltAm");
      this.mTextBoxErstelltAm.Name = "mTextBoxErstelltAm";
      // 
      // mTextBoxErsteller
      // 
      this.mTextBoxErsteller.CanShrink = true;
      this.mTextBoxErsteller.DataField = "Ersteller";
      resources.ApplyResources(this.mTextBoxErsteller, "mTextBoxErsteller");
      this.mTextBoxErsteller.Name = "mTextBoxErsteller";
      // 
      // mTextBoxStatus
      // 
      this.mTextBoxStatus.CanShrink = true;
      this.mTextBoxStatus.DataField = "AufgabenStatus";
      resources.ApplyResources(this.mTextBoxStatus, "mTextBoxStatus");
      this.mTextBoxStatus.Name = "mTextBoxStatus";
      // 
      // Detail
      // 
      this.Detail.CanShrink = true;
      this.Detail.ColumnSpacing = 0F;
      this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetreff,
            this.mTextBoxFällig,
            this.mTextBoxZuständig,
            this.mTextBoxErstelltAm,
            this.mTextBoxErsteller,
            this.mTextBoxStatus});
      this.Detail.Height = 0.3291666F;
      this.Detail.KeepTogether = true;
      this.Detail.Name = "Detail";
      // 
      // BerichtKopf
      // 
      this.BerichtKopf.Height = 0F;
      this.BerichtKopf.Name = "BerichtKopf";
      // 
      // BerichtFuss
      // 
      this.BerichtFuss.Height = 0F;
      this.BerichtFuss.Name = "BerichtFuss";
      // 
      // GruppenKopfSpaltenüberschriften
      // 
      this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftZuständig,
            this.mLabelSpaltenüberschriftBetreff,
            this.mLabelSpaltenüberschriftFälligAm,
            this.mLabelSpaltenüberschriftStatus,
            this.mLabelSpaltenüberschriftErsteller,
            this.mLabelSpaltenüberschriftErstelltAm});
      this.GruppenKopfSpaltenüberschriften.Height = 0.25F;
      this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
      this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
      // 
      // GruppenFussSpaltenüberschriften
      // 
      this.GruppenFussSpaltenüberschriften.Height = 0F;
      this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
      // 
      // B1032_03_AufgabenZuProjektdaten
      // 
      this.MasterReport = false;
      this.PageSettings.DefaultPaperSize = false;
      this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
      this.PageSettings.PaperHeight = 11.69291F;
      this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
      this.PageSettings.PaperWidth = 8.267716F;
      this.PrintWidth = 6.884418F;
      this.Script = resources.GetString("$this.Script");
      this.Sections.Add(this.BerichtKopf);
      this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
      this.Sections.Add(this.Detail);
      this.Sections.Add(this.GruppenFussSpaltenüberschriften);
      this.Sections.Add(this.BerichtFuss);
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetreff)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFällig)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuständig)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetreff)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZuständig)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligAm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStatus)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErsteller)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErstelltAm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErstelltAm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErsteller)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStatus)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
  }
}
