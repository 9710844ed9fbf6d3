/*
 * Prints a one-invoice supplementary sheet as an ActiveReports section report. The sheet has a
 * header with title, customer, project and currency, a detail section holding a single subreport
 * control, and a page footer with page numbering. A BerichtDecorator holds the shared state:
 * context, culture adapter, currency, filter criteria and the current record. Callers must run
 * ErzeugeDecorator before Initialisiere, SetzeDatenquelle or ZeigeAnMitFilter. The single-invoice
 * SetzeDatenquelle overload binds a RechnungViewModel as a one-item Rechnungsdaten list.
 * ReportStart then takes that item as the current record, and FetchData is forwarded to the
 * decorator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Data;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// Of the IBerichtEreignisse hooks, only ReportStart and FetchData do any work here. The section
  /// format hooks are left empty.
  /// </summary>
  public class B2012_ZusatzblattZeitleistungenGruppiertNachProjektgruppen : SectionReport, IBericht, IBerichtEreignisse
  {
    /// <summary>
    /// Holds this same instance, assigned in the constructor.
    /// </summary>
    public B2012_ZusatzblattZeitleistungenGruppiertNachProjektgruppen mReport;
    /// <summary>
    /// Stays null until ErzeugeDecorator runs. Every member that dereferences it, other than
    /// Initialisiere, fails with a null reference before then.
    /// </summary>
    private BerichtDecorator mDecorator;
    /// <summary>
    /// The section fields are added to Sections in InitializeComponent in a fixed order: report
    /// header, page header, detail, page footer, report footer.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
    private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
    private Label mLabelReportTitel;
    private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
    private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
    private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
    /// <summary>
    /// Set invisible in InitializeComponent, so the page footer shows only the page counter and the
    /// line.
    /// </summary>
    private Label mLabelFuss;
    /// <summary>
    /// Uses the format "Seite {PageNumber} von {PageCount}", so page 2 of 5 prints as "Seite 2 von
    /// 5".
    /// </summary>
    private ReportInfo mReportInfoFuss;
    private Line mLineSeitenFuss;
    private Label mLabelKunde;
    private Label mLabelProjekt;
    private TextBox mTextBoxProjekt;
    private TextBox mTextBoxKunde;
    private Line mLineBerichtKopf;
    private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlZeitleistungen;
    private Label mLabelWährung;
    private TextBox mTextBoxWährung;

    public B2012_ZusatzblattZeitleistungenGruppiertNachProjektgruppen()
    {
      InitializeComponent();
      mReport =  this;
    }
    #region IBericht

    public System.Drawing.Bitmap SymbolKlein
    {
      get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
    }
    public System.Drawing.Bitmap SymbolGross
    {
      get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
    }

    /// <summary>
    /// Callers should test this flag first, because ExportiereInExcel throws NotSupportedException
    /// unconditionally.
    /// </summary>
    public bool ExcelExportIstMöglich
    {
      get { return false; }
    }
    public void ExportiereInExcel()
    {
      throw new NotSupportedException();
    }

    public IBerichtDecorator Decorator
    {
      get
      {
        return mDecorator;
      }
    }

    /// <summary>
    /// Each call replaces the previous decorator. Any currency or filter criteria stored on the old
    /// one are dropped, so call it once, before the members that rely on it.
    /// </summary>
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

      return mDecorator;
    }

    /// <summary>
    /// ErzeugeDecorator must be called first; every other member that uses mDecorator assumes it
    /// exists.
    /// </summary>
    public void Initialisiere()
    {
      if (mDecorator == null)
      {
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      }

      mDecorator.Initialisiere(this);
    }
    /// <summary>
    /// Like Initialisiere, this needs ErzeugeDecorator to have run, but it has no guard, so a
    /// missing decorator fails here with a null reference.
    /// </summary>
    public void ReInitialisiere()
    {
      mDecorator.Reinitialisiere();
    }

    /// <summary>
    /// Both checks return true for any criteria, including null, so this report applies no filter
    /// or permission restriction of its own.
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
    /// The getter uses an as-cast, so a DataSource that is not a non-generic IList reads back as
    /// null. ReportStart treats that null the same as an empty list.
    /// </summary>
    public IList DatenQuelle
    {
      get { return DataSource as IList; }
      set { DataSource = value; }
    }
    /// <summary>
    /// Wraps a single invoice view model into a one-element list of Rechnungsdaten, which is the
    /// type IstAufrufbarFürObjekt and DatenquelleTyp declare. Any other argument type throws
    /// FalscherDatentyp before the decorator or data source is touched.
    /// </summary>
    public void SetzeDatenquelle<T>(T pElement)
    {
      RechnungViewModel rechnung = pElement as RechnungViewModel;

      if (rechnung == null)
      {
        throw new AllgemeineException(AllgemeineException.ExDetail.FalscherDatentyp, "Falscher Datentyp");
      }

      // The currency must be set on the decorator before the Rechnungsdaten is built and bound, so
      // the header shows the invoice's own currency.
      mDecorator.Währung = rechnung.Rechnung.TMasterCurrency;

      var rechnungsDaten = new List<Rechnungsdaten>();
      rechnungsDaten.Add(new Rechnungsdaten(mDecorator.Kontext, rechnung, mDecorator.KulturAdapter));

      // The explicit type argument selects the IList overload; without it the call would resolve
      // back to this generic single-element overload.
      SetzeDatenquelle<Rechnungsdaten>(rechnungsDaten);
    }
    /// <summary>
    /// Stores the list as is. The List&lt;T&gt; built by the single-element overload also
    /// implements the non-generic IList, so DatenQuelle can read it back.
    /// </summary>
    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      DataSource = pElemente;
    }
    /// <summary>
    /// Only records the criteria on the decorator. The bound data source is left unchanged.
    /// </summary>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      mDecorator.Filterkriterien = pFilterkriterien;
    }
    /// <summary>
    /// Only Rechnungsdaten is accepted, with an exact type match, so subclasses are rejected.
    /// </summary>
    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      return (typeof(Rechnungsdaten).Equals(pObjektTyp));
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
      get { return true; }
    }

    public Type DatenquelleTyp
    {
      get { return typeof(Rechnungsdaten); }
    }
    public Type DatenquelleTypBasis
    {
      get { return typeof(TInvoice); }
    }

    /// <summary>
    /// Supplies a fresh, empty Filterkriterien, so the dialog starts with only the hidden criteria
    /// that are added later.
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      // The criteria are stored on the decorator first because the filter control logic is built
      // from mDecorator.Filterkriterien and then adds its hidden criteria into that same object.
      mDecorator.Filterkriterien = pFilterkriterien;

      // The dialog is disposed when printing to the preview window returns.
      using (var filterDialog = new FilterDialogBasis())
      {
        filterDialog.Bericht = (IBericht) this;
        filterDialog.Vorschaufenster = pVorschaufenster;

        var filterControlLogik = new FilterControlsStandardLogik(mDecorator.Kontext, filterDialog.FilterControls, mDecorator.Filterkriterien);
        filterDialog.FilterControlsLogik = filterControlLogik;

        // The hidden criteria are added before LadeDaten, so they are already in the criteria
        // object when the dialog loads its data.
        filterControlLogik.FügeVersteckteFilterkriterienHinzu(mDecorator.Filterkriterien);

        filterDialog.LadeDaten();

        filterDialog.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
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

    /// <summary>
    /// A new BerichtTyp instance is built on every read.
    /// </summary>
    public BerichtTyp Typ
    {
      get
      {
        return new BerichtTyp(BerichtTyp.Konstanten.Rechnungszusatzbericht);
      }
    }

    public bool IstIndividuell
    {
      get { return false; }
    }

    public void BerichtEreignis_ReportStart(SectionReport rpt)
    {
      // The null test runs first, so Count is never read on a null source.
      if (DatenQuelle == null || DatenQuelle.Count == 0)
      {
        mDecorator.AktuellerDatensatz = null;
      }
      else
      {
        mDecorator.AktuellerDatensatz = DatenQuelle[0];
        // Runs once per report before any rows are fetched. Only the first element of the data
        // source becomes the current record, so one report run covers one invoice. On a null or
        // empty source the current record is cleared and the document name keeps its default.
        // Prepending means a name of "Zusatzblatt" with invoice 4711 becomes "4711 Zusatzblatt".
        Document.Name = ((Rechnungsdaten) mDecorator.AktuellerDatensatz).RechnungsNummer + " " + Document.Name;
      }
    }

    /// <summary>
    /// The format hooks from here on are empty, so each section's appearance comes only from the
    /// designer settings and the DataField bindings.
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
    /// Row fetching is delegated to the decorator, which works on AktuellerDatensatz as set in
    /// BerichtEreignis_ReportStart.
    /// </summary>
    public void BerichtEreignis_FetchData(bool pEOF)
    {
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    public void BerichtEreignis_NoData()
    {
    }
    #endregion

    /// <summary>
    /// Adds nothing to the base disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    #region ActiveReports Designer generated code
    /// <summary>
    /// Builds the layout. ApplyResources takes each control's position and text from the resource
    /// file, while DataField binds the header controls to Kunde, Projekt and the label fields. The
    /// page header and report footer are hidden with zero height. The page is A4 landscape with a
    /// print width of 10 inches. The report script is loaded from a resource string.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2012_ZusatzblattZeitleistungenGruppiertNachProjektgruppen));
      this.mSubReportControlZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
      this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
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
      ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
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
      // mLabelReportTitel
      // 
      resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
      this.mLabelReportTitel.Name = "mLabelReportTitel";
      // 
      // mLabelKunde
      // 
      resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
      this.mLabelKunde.DataField = "LabelKunde";
      this.mLabelKunde.Name = "mLabelKunde";
      // 
      // mLabelProjekt
      // 
      resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
      this.mLabelProjekt.DataField = "ProjektLabel";
      this.mLabelProjekt.Name = "mLabelProjekt";
      // 
      // mTextBoxProjekt
      // 
      resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
      this.mTextBoxProjekt.DataField = "Projekt";
      this.mTextBoxProjekt.Name = "mTextBoxProjekt";
      // 
      // mTextBoxKunde
      // 
      resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
      this.mTextBoxKunde.DataField = "Kunde";
      this.mTextBoxKunde.Name = "mTextBoxKunde";
      // 
      // mLineBerichtKopf
      // 
      resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
      this.mLineBerichtKopf.LineWeight = 1F;
      this.mLineBerichtKopf.Name = "mLineBerichtKopf";
      this.mLineBerichtKopf.X1 = 0F;
      this.mLineBerichtKopf.X2 = 6.596851F;
      this.mLineBerichtKopf.Y1 = 1.016535F;
      this.mLineBerichtKopf.Y2 = 1.016535F;
      // 
      // mLabelWährung
      // 
      resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
      this.mLabelWährung.DataField = "LabelWährung";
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
      this.mLabelFuss.Visible = false;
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
            this.mSubReportControlZeitleistungen});
      this.Detail.Height = 0.3937008F;
      this.Detail.Name = "Detail";
      // 
      // BerichtKopf
      // 
      this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLabelKunde,
            this.mLabelProjekt,
            this.mTextBoxProjekt,
            this.mTextBoxKunde,
            this.mLineBerichtKopf,
            this.mLabelWährung,
            this.mTextBoxWährung});
      this.BerichtKopf.Height = 1.181102F;
      this.BerichtKopf.Name = "BerichtKopf";
      // 
      // BerichtFuss
      // 
      this.BerichtFuss.CanShrink = true;
      this.BerichtFuss.Height = 0F;
      this.BerichtFuss.Name = "BerichtFuss";
      this.BerichtFuss.Visible = false;
      // 
      // SeitenKopf
      // 
      this.SeitenKopf.CanShrink = true;
      this.SeitenKopf.Height = 0F;
      this.SeitenKopf.Name = "SeitenKopf";
      this.SeitenKopf.Visible = false;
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
      // B2012_ZusatzblattZeitleistungenGruppiertNachProjektgruppen
      // 
      this.MasterReport = false;
      this.PageSettings.DefaultPaperSize = false;
      this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
      this.PageSettings.PaperHeight = 11.69291F;
      this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
      this.PageSettings.PaperWidth = 8.267716F;
      this.PrintWidth = 10F;
      this.Script = resources.GetString("$this.Script");
      this.Sections.Add(this.BerichtKopf);
      this.Sections.Add(this.SeitenKopf);
      this.Sections.Add(this.Detail);
      this.Sections.Add(this.SeitenFuss);
      this.Sections.Add(this.BerichtFuss);
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
            "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
            "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
            "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
      ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }
    /// <summary>
    /// The explicit IBericht implementation forwards to SectionReport.Run, so a caller that holds
    /// only the IBericht interface runs this report's own engine.
    /// </summary>
    void IBericht.Run()
    {
      this.Run();
    }
    /// <summary>
    /// Passes syncDocument through unchanged to the matching SectionReport.Run overload.
    /// </summary>
    void IBericht.Run(bool syncDocument)
    {
      this.Run(syncDocument);
    }
    #endregion
  }
}
