/*
 * Defines an ActiveReports section report that prints a table of task records, one detail row
 * each, showing the fields Betreff, Kontakt, Zuständig and FälligAm under a title and a row of
 * column headings. InitializeComponent builds the whole layout. Report start, data fetching and
 * the no-data case are all handed to a BerichtDecorator. Callers must call ErzeugeDecorator before
 * Initialisiere, ReInitialisiere or running the report, because those paths read mDecorator
 * without a null check (Initialisiere throws its own exception instead). The report cannot be
 * shown on its own and reports itself as not a main report.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  ///   1026_02_AufgabenZuBesuchsbericht
  /// </summary>
  public class B1026_02_AufgabenZuBesuchsbericht : SectionReport, IBericht, IBerichtEreignisse
  {
    #region Felder Report

    /// <summary>
    /// Public reference to the report object itself, assigned in the constructor.
    /// </summary>
    public B1026_02_AufgabenZuBesuchsbericht mReport;

    #endregion Felder Report

    #region Felder Bericht

    /// <summary>
    /// Null until ErzeugeDecorator runs; each later call to ErzeugeDecorator replaces it.
    /// </summary>
    private BerichtDecorator mDecorator;

    #endregion Felder Bericht

    #region Konstruktoren

    public B1026_02_AufgabenZuBesuchsbericht()
    {
      InitializeComponent();
      mReport = this;
    }

    #endregion Konstruktoren

    #region Eigenschaften für ein einheitliches Auftreten der Berichte

    public Bitmap SymbolKlein
    {
      get { return Properties.Resources.bericht_16; }
    }

    public Bitmap SymbolGross
    {
      get { return Properties.Resources.bericht_32; }
    }

    public bool ExcelExportIstMöglich
    {
      get { return false; }
    }

    public void ExportiereInExcel()
    {
      throw new NotImplementedException();
    }

    #endregion Eigenschaften für ein einheitliches Auftreten der Berichte

    #region Ereignisbehandlung


    public void BerichtEreignis_ReportStart(SectionReport rpt)
    {
      // DatenQuelle is also null when DataSource is not an IList, for example a single object set
      // through SetzeDatenquelle<T>(T). In that case the current record is cleared, exactly as for
      // an empty list.
      if (DatenQuelle == null || DatenQuelle.Count <= 0)
      {
        mDecorator.AktuellerDatensatz = null;
        return;
      }
      // Only the first element is exposed as the current record at start; later rows come through
      // FetchData.
      mDecorator.AktuellerDatensatz = DatenQuelle[0];
    }

    /// <summary>
    ///   Wird einmalig pro Bericht ausgeführt beim Format der Berichts-Kopfzeile.
    /// </summary>
    public void BerichtEreignis_BerichtKopf_Format()
    {
    }

    /// <summary>
    ///   Wird bei jedem Format der Seiten-Kopfzeile ausgeführt.
    /// </summary>
    public void BerichtEreignis_SeitenKopf_Format()
    {
    }

    /// <summary>
    ///   Wird bei jeder Datenzeile ausgeführt.
    /// </summary>
    public void BerichtEreignis_DetailFormat()
    {
    }

    /// <summary>
    ///   Wird bei jedem Format der Gruppen-Fußzeile für die Spaltenüberschriften ausgeführt.
    /// </summary>
    public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
    {
    }

    /// <summary>
    ///   Wird bei jedem Format der Seiten-Fußzeile ausgeführt.
    /// </summary>
    public void BerichtEreignis_SeitenFuss_Format()
    {
    }

    /// <summary>
    ///   Wird einmalig pro Bericht ausgeführt beim Format der Bericht-Fußzeile.
    /// </summary>
    public void BerichtEreignis_BerichtFuss_Format()
    {
    }

    /// <summary>
    ///   Wird aufgerufen, wenn der Bericht die Daten abholt. Ist Berichtsende erreicht, wird pEOF auf true gesetzt.
    /// </summary>
    /// <param name="pEOF">Logische Variable, die vom Ereignis gesetzt wird. Mit ihr wird das Erreichen des Endes der Datenliste mitgegeben.</param>
    public void BerichtEreignis_FetchData(bool pEOF)
    {
      // Fetching is left entirely to the decorator, which receives the end-of-data flag as given.
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    /// <summary>
    ///   Wird aufgerufen, wenn der Bericht keine Daten erkennt.
    /// </summary>
    public void BerichtEreignis_NoData()
    {
      // Cancels the report run through the decorator's report reference when no rows exist.
      mDecorator.Report.Cancel();
    }

    #endregion Ereignisbehandlung

    #region Dekorator

    public IBerichtDecorator Decorator
    {
      get { return mDecorator; }
    }

    public IBerichtDecorator ErzeugeDecorator
    (IKontext pKontext
   , BerichtsDefinition pBerichtsDefinition)
    {
      // Creates a fresh decorator on every call, so any state kept by a previous decorator is
      // dropped.
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
      return mDecorator;
    }

    public void Initialisiere()
    {
      // Guards the required order: the decorator must be created before the report is initialised.
      if (mDecorator == null)
      {
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      }
      mDecorator.Initialisiere(this);
    }

    #endregion Dekorator

    #region Berichtsfremde Implementierungen - ohne Bedeutung für die Berichtsfunktionalität

    public void ReInitialisiere()
    {
      mDecorator.Reinitialisiere();
    }

    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      return true;
    }

    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      return true;
    }

    public IList DatenQuelle
    {
      // The `as` cast yields null rather than throwing when the data source is not a non-generic
      // IList.
      get { return DataSource as IList; }
      set
      {
        DataSource = value;
      }
    }

    public void SetzeDatenquelle<T>(T pElement)
    {
      // Stores the object as it is, so DatenQuelle returns it only if T itself implements IList.
      DataSource = pElement;
    }

    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      // DatenQuelle can read this back only if the concrete list also implements non-generic
      // IList, as List<T> does.
      DataSource = pElemente;
    }

    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      throw new NotImplementedException("SetzeDatenquelle");
    }

    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      return false;
    }

    public bool IstVorschauVerfügbar
    {
      get { return false; }
    }

    public bool LayoutImportExportMöglich
    {
      get { return true; }
    }

    public bool IstHauptbericht
    {
      get { return false; }
    }

    public Type DatenquelleTyp
    {
      // Declares the element type the report binds its detail fields to.
      get { return typeof(B1026_Besuchsbericht_Lornezo_AG.Aufgabe); }
    }

    public Type DatenquelleTypBasis
    {
      get { return DatenquelleTyp; }
    }

    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      // Shows an information message in place of any rendering, so this report is produced only
      // when embedded in another report.
      UserControls.Meldungen.ZeigeInfoMeldung
        (Properties.Strings.
                    UnterberichtNichtAutonomAnzeigbar);
    }

    /// <summary>
    ///   Deklarativer Test, ob der Bericht im vorliegenden Programm-Kontext verfügbar ist...
    /// </summary>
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
      get
      {
        // Builds a new BerichtTyp instance on each read.
        return new BerichtTyp
          (BerichtTyp.Konstanten.Normal);
      }
    }

    public bool IstIndividuell
    {
      get { return true; }
    }

    #endregion Berichtsfremde Implementierungen - ohne Bedeutung für die Berichtsfunktionalität

    // This method overrides the Dispose method of the SectionReport object to release 
    // the resources used by the report
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    // NOTE: The following procedure is required by ActiveReports Designer
    // It can be modified using ActiveReports Designer.
    // Do not modify it using the code editor.
    private Detail Detail;
    private GroupHeader GruppenKopfSpaltenüberschriften;
    private Line mLinieSpaltenüberschriften;
    private GroupFooter GruppenFussSpaltenüberschriften;
    private Label mLabelSpaltenüberschriftZuständig;
    private Label mLabelSpaltenüberschriftFälligAm;
    private TextBox mTextBoxBetreff;
    private TextBox mTextBoxKontakt;
    private TextBox mTextBoxZuständig;
    private TextBox mTextBoxFälligAm;
    private Label mLabelSpaltenüberschriftKontakt;
    private Label mLabelSpaltenüberschriftBetreff;
    private ReportHeader BerichtKopf;
    private ReportFooter BerichtFuss;
    private TextBox mTextBoxTitel;

    /// <summary>
    /// Adds the sections in this order: title header, column-heading group header, detail, a hidden
    /// group footer and a zero-height report footer. The heading header repeats on every page
    /// (OnPageIncludeNoDetail) and is kept with its first detail row. The page is A4 portrait,
    /// 8.267716 by 11.69291 inches, with 6.988584 inches of print width, which the heading line's
    /// X2 of 6.98819 spans. Texts and positions come from resources.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1026_02_AufgabenZuBesuchsbericht));
      this.mLabelSpaltenüberschriftZuständig = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftFälligAm = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mTextBoxBetreff = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxKontakt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxZuständig = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxFälligAm = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLabelSpaltenüberschriftKontakt = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftBetreff = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextBoxTitel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
      this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
      this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZuständig)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligAm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetreff)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontakt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuständig)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFälligAm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKontakt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetreff)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTitel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
      // mLinieSpaltenüberschriften
      // 
      resources.ApplyResources(this.mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften");
      this.mLinieSpaltenüberschriften.LineWeight = 1F;
      this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
      this.mLinieSpaltenüberschriften.X1 = 0.0003937008F;
      this.mLinieSpaltenüberschriften.X2 = 6.98819F;
      this.mLinieSpaltenüberschriften.Y1 = 0.3767717F;
      this.mLinieSpaltenüberschriften.Y2 = 0.3767717F;
      // 
      // mTextBoxBetreff
      // 
      this.mTextBoxBetreff.DataField = "Betreff";
      resources.ApplyResources(this.mTextBoxBetreff, "mTextBoxBetreff");
      this.mTextBoxBetreff.Name = "mTextBoxBetreff";
      // 
      // mTextBoxKontakt
      // 
      this.mTextBoxKontakt.CanGrow = false;
      this.mTextBoxKontakt.DataField = "Kontakt";
      resources.ApplyResources(this.mTextBoxKontakt, "mTextBoxKontakt");
      this.mTextBoxKontakt.MultiLine = false;
      this.mTextBoxKontakt.Name = "mTextBoxKontakt";
      // 
      // mTextBoxZuständig
      // 
      this.mTextBoxZuständig.CanShrink = true;
      this.mTextBoxZuständig.DataField = "Zuständig";
      resources.ApplyResources(this.mTextBoxZuständig, "mTextBoxZuständig");
      this.mTextBoxZuständig.Name = "mTextBoxZuständig";
      // 
      // mTextBoxFälligAm
      // 
      this.mTextBoxFälligAm.CanShrink = true;
      this.mTextBoxFälligAm.DataField = "FälligAm";
      resources.ApplyResources(this.mTextBoxFälligAm, "mTextBoxFälligAm");
      this.mTextBoxFälligAm.Name = "mTextBoxFälligAm";
      // 
      // mLabelSpaltenüberschriftKontakt
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftKontakt, "mLabelSpaltenüberschriftKontakt");
      this.mLabelSpaltenüberschriftKontakt.Name = "mLabelSpaltenüberschriftKontakt";
      // 
      // mLabelSpaltenüberschriftBetreff
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftBetreff, "mLabelSpaltenüberschriftBetreff");
      this.mLabelSpaltenüberschriftBetreff.Name = "mLabelSpaltenüberschriftBetreff";
      // 
      // mTextBoxTitel
      // 
      resources.ApplyResources(this.mTextBoxTitel, "mTextBoxTitel");
      this.mTextBoxTitel.Name = "mTextBoxTitel";
      // 
      // Detail
      // 
      this.Detail.CanShrink = true;
      this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetreff,
            this.mTextBoxKontakt,
            this.mTextBoxZuständig,
            this.mTextBoxFälligAm});
      this.Detail.Height = 0.2751148F;
      this.Detail.KeepTogether = true;
      this.Detail.Name = "Detail";
      // 
      // GruppenKopfSpaltenüberschriften
      // 
      this.GruppenKopfSpaltenüberschriften.CanShrink = true;
      this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieSpaltenüberschriften,
            this.mLabelSpaltenüberschriftFälligAm,
            this.mLabelSpaltenüberschriftZuständig,
            this.mLabelSpaltenüberschriftKontakt,
            this.mLabelSpaltenüberschriftBetreff});
      this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
      this.GruppenKopfSpaltenüberschriften.Height = 0.4337929F;
      this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
      this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
      this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
      // 
      // GruppenFussSpaltenüberschriften
      // 
      this.GruppenFussSpaltenüberschriften.Height = 0.01532153F;
      this.GruppenFussSpaltenüberschriften.KeepTogether = true;
      this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
      this.GruppenFussSpaltenüberschriften.Visible = false;
      // 
      // BerichtKopf
      // 
      this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxTitel});
      this.BerichtKopf.Height = 0.2952756F;
      this.BerichtKopf.Name = "BerichtKopf";
      // 
      // BerichtFuss
      // 
      this.BerichtFuss.Height = 0F;
      this.BerichtFuss.Name = "BerichtFuss";
      // 
      // B1026_02_AufgabenZuBesuchsbericht
      // 
      this.MasterReport = false;
      this.PageSettings.DefaultPaperSize = false;
      this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
      this.PageSettings.PaperHeight = 11.69291F;
      this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
      this.PageSettings.PaperWidth = 8.267716F;
      this.PrintWidth = 6.988584F;
      this.Script = resources.GetString("$this.Script");
      this.Sections.Add(this.BerichtKopf);
      this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
      this.Sections.Add(this.Detail);
      this.Sections.Add(this.GruppenFussSpaltenüberschriften);
      this.Sections.Add(this.BerichtFuss);
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Ca" +
                  "libri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Ca" +
                  "libri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Ca" +
                  "libri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZuständig)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligAm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetreff)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontakt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuständig)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFälligAm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKontakt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetreff)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTitel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }

    #region IBericht Members


    ///<summary>
    /// Implementierung der Schnittstelle zur Vermeidung namensgleicher Methoden zu der ReportViewerWinControls-Implementierung.
    ///</summary>
    void IBericht.Run()
    {
      // Explicit interface implementation so that calls through IBericht reach SectionReport.Run
      // without colliding with same-named methods.
      base.Run();
    }

    void IBericht.Run(bool syncDocument)
    {
      // Passes syncDocument through unchanged to SectionReport.Run.
      base.Run(syncDocument);
    }


    #endregion
  }
}
