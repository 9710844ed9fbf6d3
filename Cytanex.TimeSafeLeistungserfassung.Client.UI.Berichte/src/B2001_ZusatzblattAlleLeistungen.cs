/*
 * Prints an invoice supplement as a main report. It has a header with customer, project, currency
 * and period, and a detail band holding sub reports for lump sums, fees and payments on account.
 * SetzeDatenquelle<T>(T) takes a RechnungViewModel, sets the decorator's currency to the invoice's
 * master currency, wraps the invoice in a one-element list of Rechnungsdaten and binds that list.
 * During the run, ReportStart makes element 0 the current record and puts its invoice number in
 * front of the document name, and DetailFormat has the decorator create the three sub reports and
 * feeds them the record's lists. ZeigeAnMitFilter runs the same report through a filter dialog
 * into a preview window. ErzeugeDecorator must be called before everything else, because
 * mDecorator is shared by all of these paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using GrapeCity.ActiveReports;

using System.Collections;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  #region B2001_ZusatzblattAlleLeistungen

  /// <summary>
  /// Implements IBericht and IBerichtEreignisse on top of SectionReport; the IBerichtEreignisse
  /// methods receive the section events, and most of them are left empty.
  /// </summary>
  public class B2001_ZusatzblattAlleLeistungen : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
  {
    #region 1 Attribute

    /// <summary>
    /// This holds a reference to the instance itself, set in the constructor.
    /// </summary>
    public B2001_ZusatzblattAlleLeistungen mReport ;

    /// <summary>
    /// Null until ErzeugeDecorator runs. It holds the context, culture adapter, currency, filter
    /// criteria and current record used throughout the report.
    /// </summary>
    private BerichtDecorator mDecorator ;

    #endregion

    #region 2 Konstruktoren

    public B2001_ZusatzblattAlleLeistungen()
    {
      InitializeComponent() ;
      mReport = this ;
    }
    #endregion

    #region 4 Eigenschaften / Properties

    public System.Drawing.Bitmap SymbolKlein { get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16 ; } }
    public System.Drawing.Bitmap SymbolGross { get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32 ; } }
    /// <summary>
    /// False, matching ExportiereInExcel, which throws NotImplementedException.
    /// </summary>
    public bool ExcelExportIstMöglich { get { return false ; } }

    public void ExportiereInExcel() { throw new NotImplementedException() ; }

    /// <summary>
    /// Returns the same decorator as mDecorator, and null before ErzeugeDecorator has run.
    /// </summary>
    public IBerichtDecorator Decorator { get { return mDecorator ; } }

    #endregion

    #region 5 Methoden
    #region 5.1 Initialisierung
    /// <summary>
    /// This must be called before Initialisiere. The decorator it creates is what every later
    /// method dereferences.
    /// </summary>
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      // Each call builds a new decorator and replaces any earlier one, together with the criteria
      // and currency stored on it.
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition) ;
      return mDecorator ;
    }

    public void Initialisiere()
    {
      // This guards the ordering rule: without ErzeugeDecorator the decorator would be null.
      if (mDecorator == null)
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

      // The decorator is bound to this report instance here.
      mDecorator.Initialisiere(this) ;
    }

    /// <summary>
    /// There is no null check here. Calling this before ErzeugeDecorator throws a
    /// NullReferenceException.
    /// </summary>
    public void ReInitialisiere()
    {
      mDecorator.Reinitialisiere() ;
    }


    #endregion

    #region 5.3 Prüfungen

    /// <summary>
    /// Always true, so no criteria are rejected.
    /// </summary>
    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      return true ;
    }

    /// <summary>
    /// Always true; no permission check is made.
    /// </summary>
    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      return true ;
    }


    /// <summary>
    /// The as-cast yields null when DataSource is not an IList, and ReportStart treats that as no
    /// data.
    /// </summary>
    public IList DatenQuelle
    {
      get { return DataSource as IList ; } 
      set { DataSource = value ;}
    }

    public void SetzeDatenquelle<T>(T pElement)
    {
      // Only a RechnungViewModel is accepted. Any other type, including null, throws instead of
      // being wrapped.
      RechnungViewModel lZuVerrechnen = pElement as RechnungViewModel;
      if (lZuVerrechnen == null)
        throw new AllgemeineException(AllgemeineException.ExDetail.DatenquelleTypFalsch, "Falscher Datentyp");

      // The currency is set on the decorator before the data source is built, so that everything
      // that reads it sees the currency of this invoice.
      mDecorator.Währung = lZuVerrechnen.Rechnung.TMasterCurrency;
      List<Rechnungsdaten> lListe = new List<Rechnungsdaten>();

      // The single invoice is wrapped in a one-element list, because the report binds to a list of
      // Rechnungsdaten and the header reads element 0.
      lListe.Add(new Rechnungsdaten(mDecorator.Kontext, lZuVerrechnen,mDecorator.KulturAdapter));

      // The explicit type argument makes this call go to the IList overload. Without it the call
      // would bind to this same generic method again.
      this.SetzeDatenquelle<Rechnungsdaten>(lListe);
    }

    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      // Stores the list as it is, null included, with no type check, unlike the single-element
      // overload above.
      DataSource = pElemente ; ;
    }

    /// <summary>
    /// This only stores the criteria. The data itself is loaded later by the filter dialog.
    /// </summary>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      mDecorator.Filterkriterien = pFilterkriterien ;
    }

    /// <summary>
    /// The report is offered only for Rechnungsdaten. Matching is exact, so subclasses are not
    /// accepted.
    /// </summary>
    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      return typeof(Rechnungsdaten).Equals(pObjektTyp);
    }

    public bool IstVorschauVerfügbar { get { return false; } }
    public bool LayoutImportExportMöglich { get { return true ; } }

    /// <summary>
    /// True: unlike the expense section, this report is shown on its own through the filter dialog.
    /// </summary>
    public bool IstHauptbericht { get { return true ; } }

    public Type DatenquelleTyp { get { return typeof(Rechnungsdaten) ; } }
    /// <summary>
    /// The base type is TInvoice, while the bound type is Rechnungsdaten, the wrapper built in
    /// SetzeDatenquelle.
    /// </summary>
    public Type DatenquelleTypBasis { get { return typeof(TInvoice) ; } }

    #endregion

    /// <summary>
    /// This starts with empty filter criteria.
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    /// <summary>
    /// The criteria are stored on the decorator first, because the filter logic below reads them
    /// from the decorator and not from the parameter.
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      mDecorator.Filterkriterien = pFilterkriterien;

      using (FilterDialogBasis lFilterControl = new FilterDialogBasis())
      {
        // The dialog gets this report and the target preview window before its filter logic is
        // set.
        lFilterControl.Bericht = this;
        lFilterControl.Vorschaufenster = pVorschaufenster;

        // The standard filter logic is built over the dialog's filter controls and the decorator's
        // criteria object.
        IFilterControlsLogik lLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterControl.FilterControls, mDecorator.Filterkriterien);
        lFilterControl.FilterControlsLogik = lLogik;

        // A preset layout ID is passed on as a hidden criterion. This keeps the chosen layout
        // without showing it as an editable filter.
        if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.BerichtsLayoutID))
          lLogik.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.BerichtsLayoutID, mDecorator.Filterkriterien[FilterkriteriumArt.BerichtsLayoutID]);

        // Data must be loaded before Drucke so that the preview shows the current filter result.
        // The dialog is disposed once the preview call returns.
        lFilterControl.LadeDaten();
        lFilterControl.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
      }
    }
    #endregion

    #region 7 Externe Berichtsbedingungen
    public bool IstFürProgammVarianteVerfügbar { get { return true ; } }
    public bool HatBenutzerGenügendRechte { get { return true ; } }
    /// <summary>
    /// A new BerichtTyp for the invoice supplement is created on each read.
    /// </summary>
    public BerichtTyp Typ { get { return new BerichtTyp(BerichtTyp.Konstanten.ZusatzblattRechnung) ; } }
    public bool IstIndividuell { get { return false ; } }

    #endregion

    #region IBerichtEreigniss-Interface Methoden-Reimplementierung

    public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
    {
      // With a null or empty data source the current record is cleared and the document name is
      // left unchanged. Later events must cope with a null record.
      if (DatenQuelle == null || DatenQuelle.Count <= 0)
      {
        mDecorator.AktuellerDatensatz = null;
        return ;
      }

      // Only the first element is used as the current record. The header therefore always shows
      // the first invoice, even if a longer list was passed in.
      mDecorator.AktuellerDatensatz = DatenQuelle[0];

      //Name des Berichts neu erzeugen, damit im Export-Dir keine Berichte überschrieben werden
      //Kombiniere Rechnungs-Nr + Berichts-Name 
      this.Document.Name = ((Rechnungsdaten)mDecorator.AktuellerDatensatz).RechnungsNummer + " " + this.Document.Name;
    }

    /// <summary>
    /// Empty: the header boxes that have a DataField take their values from the bound data.
    /// </summary>
    public void BerichtEreignis_BerichtKopf_Format() {}
    public void BerichtEreignis_SeitenKopf_Format() {}

    /// <summary>
    /// Empty; the layout adds no group sections, only report header, page header, detail, page
    /// footer and report footer.
    /// </summary>
    public void BerichtEreignis_GruppenKopfDatum_Format() {}
    /// <summary>
    /// The detail's sub reports print the invoice's lump sums, fees and payments on account.
    /// </summary>
    public void BerichtEreignis_DetailFormat()
    {
      // This is the record set in ReportStart; all three sub reports below read their lists from
      // it.
      Rechnungsdaten lDaten = (Rechnungsdaten)mDecorator.AktuellerDatensatz;
      // Each sub report control gets the class name of its report before the decorator is asked to
      // create a report for it.
      mSubReportZusatzblattPauschalen.ReportName = typeof(B2001_01_ZusatzblattPauschalen).Name;
      mSubReportZusatzblattHonorare.ReportName = typeof(B2001_02_ZusatzblattHonorare).Name;
      mSubReportAkonto.ReportName = typeof(B2001_03_ZusatzblattAkonto).Name;
      // The null-conditional call skips setting a data source when ErzeugeUnterbericht returns
      // null, so that sub report then gets no list.
      mDecorator.ErzeugeUnterbericht(mSubReportZusatzblattPauschalen)?.SetzeDatenquelle<TLumpSum>(lDaten.Pauschalen);
      mDecorator.ErzeugeUnterbericht(mSubReportZusatzblattHonorare)?.SetzeDatenquelle<TFee>(lDaten.Honorare);
      mDecorator.ErzeugeUnterbericht(mSubReportAkonto)?.SetzeDatenquelle<TAccPayment>(lDaten.Akontoeinträge);
    }
    public void BerichtEreignis_GruppenFussDatum_Format() {}

    /// <summary>
    /// Empty; the page footer's counter and line come from the layout.
    /// </summary>
    public void BerichtEreignis_SeitenFuss_Format() {}
    public void BerichtEreignis_BerichtFuss_Format() {}

    /// <summary>
    /// Fetching is delegated to the decorator, which controls the end-of-data handling.
    /// </summary>
    public void BerichtEreignis_FetchData(bool pEOF)
    {
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    /// <summary>
    /// Left empty: unlike the expense section, this report is not cancelled when there is no data.
    /// </summary>
    public void BerichtEreignis_NoData() {}
    #endregion

    #region IBericht-Interface Methoden-Reimplementierung
    /// <summary>
    /// The explicit interface members forward IBericht.Run to SectionReport.Run.
    /// </summary>
    void IBericht.Run(){base.Run() ;}
    void IBericht.Run(bool syncDocument){base.Run(syncDocument) ;}

    #endregion

    #region Dispose and Designer Methoden

    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }


    private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
    private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
    private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
    private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
    private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
    /// <summary>
    /// Prints the page number and page count in the page footer through its FormatString.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;

    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;

    private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
    private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlZeitleistungen;
    private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlMaterial;
    private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlSpesen;
    /// <summary>
    /// These three sub report controls are the ones DetailFormat fills; each starts with Report set
    /// to null in the layout.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportZusatzblattPauschalen;
    private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportZusatzblattHonorare;
    private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportAkonto;

    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
    /// <summary>
    /// Has no DataField in the layout, unlike the other header text boxes.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
    private GrapeCity.ActiveReports.SectionReportModel.Label label1;
    /// <summary>
    /// Bound to Periode; its caption label1 is bound to LabelPeriode.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPeriode;

    // NOTE: The following procedure is required by the ActiveReports Designer
    // It can be modified using the ActiveReports Designer.
    // Do not modify it using the code editor.
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2001_ZusatzblattAlleLeistungen));
      this.mSubReportControlZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
      this.mSubReportControlMaterial = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
      this.mSubReportControlSpesen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
      this.mSubReportZusatzblattPauschalen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
      this.mSubReportZusatzblattHonorare = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
      this.mSubReportAkonto = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
      this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextBoxPeriode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
      ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPeriode)).BeginInit();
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
      // mSubReportZusatzblattPauschalen
      // 
      this.mSubReportZusatzblattPauschalen.CloseBorder = false;
      resources.ApplyResources(this.mSubReportZusatzblattPauschalen, "mSubReportZusatzblattPauschalen");
      this.mSubReportZusatzblattPauschalen.Name = "mSubReportZusatzblattPauschalen";
      this.mSubReportZusatzblattPauschalen.Report = null;
      // 
      // mSubReportZusatzblattHonorare
      // 
      this.mSubReportZusatzblattHonorare.CloseBorder = false;
      resources.ApplyResources(this.mSubReportZusatzblattHonorare, "mSubReportZusatzblattHonorare");
      this.mSubReportZusatzblattHonorare.Name = "mSubReportZusatzblattHonorare";
      this.mSubReportZusatzblattHonorare.Report = null;
      // 
      // mSubReportAkonto
      // 
      this.mSubReportAkonto.CloseBorder = false;
      resources.ApplyResources(this.mSubReportAkonto, "mSubReportAkonto");
      this.mSubReportAkonto.Name = "mSubReportAkonto";
      this.mSubReportAkonto.Report = null;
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
      this.mLineBerichtKopf.Y1 = 1.214961F;
      this.mLineBerichtKopf.Y2 = 1.214961F;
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
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.DataField = "LabelPeriode";
      this.label1.Name = "label1";
      // 
      // mTextBoxPeriode
      // 
      resources.ApplyResources(this.mTextBoxPeriode, "mTextBoxPeriode");
      this.mTextBoxPeriode.DataField = "Periode";
      this.mTextBoxPeriode.Name = "mTextBoxPeriode";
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
        this.mSubReportControlZeitleistungen,
        this.mSubReportControlMaterial,
        this.mSubReportControlSpesen,
        this.mSubReportZusatzblattPauschalen,
        this.mSubReportZusatzblattHonorare,
        this.mSubReportAkonto});
      this.Detail.Height = 0.5445387F;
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
        this.mTextBoxWährung,
        this.label1,
        this.mTextBoxPeriode});
      this.BerichtKopf.Height = 1.381102F;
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
      // B2001_ZusatzblattAlleLeistungen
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
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeich" +
            "ner", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
      ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPeriode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }

    #endregion
  }

  #endregion
}
