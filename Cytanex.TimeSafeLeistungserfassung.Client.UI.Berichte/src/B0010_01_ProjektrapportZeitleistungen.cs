/*
 * Builds a section report that lists time entries with date, employee, activity, text, hourly
 * rate, invoiced duration and amount, and prints totals of duration and amount in the group
 * footer. ErzeugeDecorator must run first: Initialisiere checks for it, and every event handler
 * works through the decorator it creates. SetzeDatenquelle(Filterkriterien) loads the entries,
 * sorts them by day and sets them as DataSource. ReportStart resets the running totals, each
 * detail row adds to them, and the footer handler prints them. Shown on its own, the report only
 * displays an info message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using System.Drawing;
using System.Data.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// Zusammenfassende Beschreibung für B0010_01_ProjektrapportZeitleistungen.
  /// </summary>
  public partial class B0010_01_ProjektrapportZeitleistungen : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
  {
    /// <summary>
    /// Running sum of invoiced seconds over all detail rows. It is reset in ReportStart and printed
    /// in the group footer.
    /// </summary>
    private long mDauerVerrechenbarTotalInSekunden = 0;
    /// <summary>
    /// Running sum of the converted row amounts, not of the raw NettoBetrag values.
    /// </summary>
    private decimal mBetragTotal = 0;

    /// <summary>
    /// Refers to this instance. DetailFormat reaches the currency converter through
    /// mReport.Decorator, which returns mDecorator.
    /// </summary>
    public B0010_01_ProjektrapportZeitleistungen mReport;

    /// <summary>
    /// Stays null until ErzeugeDecorator runs. Every event handler dereferences it.
    /// </summary>
    private BerichtDecorator mDecorator;

    public B0010_01_ProjektrapportZeitleistungen()
    {
      //
      // Erforderlich für die Designerunterstützung
      //
      InitializeComponent();
      mReport = this;
    }

    #region IBericht-Implementation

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
      // Always throws. ExcelExportIstMöglich returns false for this report.
      throw new NotSupportedException();
    }

    #region IBerichtEreignisse

    public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
    {
      // NoData later cancels through this stored report instance.
      mDecorator.Report = rpt;
      mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
      // DatenQuelle is null when DataSource is not an IList. A null or empty source leaves no
      // current record.
      if (DatenQuelle != null && DatenQuelle.Count > 0)
      {
        mDecorator.AktuellerDatensatz = DatenQuelle[0];
      }
      else
      {
        mDecorator.AktuellerDatensatz = null;
      }
      // Resets the totals on every run, so running the report again does not add onto the previous
      // sums.
      mDauerVerrechenbarTotalInSekunden = 0;
      mBetragTotal = 0;
    }

    public void BerichtEreignis_BerichtKopf_Format()
    {
    }

    public void BerichtEreignis_SeitenKopf_Format()
    {
    }

    /// <summary>
    /// Behandelt das Format-Ereignis für jede Section, wobei die folgenden Datenfelder zur Verfügung stehen:
    /// 
    /// 1. TTimeService        (Inhalte des FetchData-Ereignisses)
    /// </summary>
    public void BerichtEreignis_DetailFormat()
    {
      // The cast requires the current record to be a TTimeService, as the list built by
      // SetzeDatenquelle(Filterkriterien) holds. A null record fails on the next line.
      TTimeService lZeiteintrag = (TTimeService)mDecorator.AktuellerDatensatz;
      // Adds the raw seconds, so the footer total is converted once from the exact sum. For
      // example, 5400 and 1800 seconds give 7200 before any formatting.
      mDauerVerrechenbarTotalInSekunden += lZeiteintrag.LDurationInvoiced;
      // The same rounding mode is used for both the amount and the hourly rate conversion of this
      // entry.
      var lRundungsart = Rundungsart.Liefere(lZeiteintrag);
      // The amount is converted using the entry's master currency and invoice. The footer total
      // adds this converted value, not NettoBetrag.
      Decimal lBetrag = mReport.Decorator.Währungsrechner.Umrechnen(lZeiteintrag.NettoBetrag, lZeiteintrag.TMasterCurrency, lZeiteintrag.TInvoice, lRundungsart);
      mBetragTotal += lBetrag;
      // mTextBoxBetrag has no DataField, so this call is the only thing that fills it.
      mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxBetrag.Name, (lBetrag.ToString(mDecorator.BeträgeFormatString)));
      // The box is also bound to DecHourlyRate in the designer code, but here it receives the
      // converted rate.
      Decimal lStundensatz = mReport.Decorator.Währungsrechner.Umrechnen(lZeiteintrag.DecHourlyRate, lZeiteintrag.TMasterCurrency, lZeiteintrag.TInvoice, lRundungsart);
      mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxStundensatz.Name, (lStundensatz.ToString(mDecorator.BeträgeFormatString)));
      // The decorator setting picks industrial minutes or the SekundenToString format. The footer
      // handler makes the same choice, so rows and total use the same unit.
      if (mDecorator.ZeitInIndustrieminuten)
      {
        mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxDauerVerrechenbar.Name, (KonvertierFunktionen.IndustrieMinutenAusSekunden((long)lZeiteintrag.LDurationInvoiced).ToString(mDecorator.IndustrieminutenFormatString)));
      }
      else
      {
        mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxDauerVerrechenbar.Name, (KonvertierFunktionen.SekundenToString(lZeiteintrag.LDurationInvoiced)));
      }
    }

    public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
    {
      // Mirrors the switch in DetailFormat so the total matches the row format.
      if (mDecorator.ZeitInIndustrieminuten)
      {
        mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name, this.mTextBoxDauerVerrechenbarSummeTotal.Name, (KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarTotalInSekunden).ToString(mDecorator.IndustrieminutenFormatString)));
      }
      else
      {
        mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name, this.mTextBoxDauerVerrechenbarSummeTotal.Name, (KonvertierFunktionen.SekundenToString(mDauerVerrechenbarTotalInSekunden)));
      }
      // Uses the same amount format string as the rows.
      mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name, this.mTextBoxBetragSummeTotal.Name, (mBetragTotal.ToString(mDecorator.BeträgeFormatString)));
    }

    public void BerichtEreignis_SeitenFuss_Format()
    {
    }

    public void BerichtEreignis_BerichtFuss_Format()
    {
    }

    /// <summary>
    /// Behandelt das NoData-Ereignis
    /// </summary>
    public void BerichtEreignis_NoData()
    {
      // Cancels the run when there is no data, instead of printing only headers and empty totals.
      this.mDecorator.Report.Cancel();
    }

    /// <summary>
    /// Behandelt das FetchData-Ereignis
    /// </summary>
    public void BerichtEreignis_FetchData(bool pEOF)
    {
      // Record fetching is left entirely to the decorator.
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    #endregion IBerichtEreignisse

    public IBerichtDecorator Decorator
    {
      get { return mDecorator; }
    }

    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
      return mDecorator;
    }

    public void Initialisiere()
    {
      // Guards against calling Initialisiere before ErzeugeDecorator.
      if (mDecorator == null)
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      this.mDecorator.Initialisiere(this);
    }

    public void ReInitialisiere()
    {
      // Has no such guard. Called before ErzeugeDecorator, it fails with a null reference.
      this.mDecorator.Reinitialisiere();
    }

    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      // Accepts every set of filter criteria.
      return true;
    }

    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      // Grants access for every filter.
      return true;
    }

    public System.Collections.IList DatenQuelle
    {
      get
      {
        // Returns null for a null DataSource or one that is not an IList.
        return DataSource as IList;
      }
      set
      {
        DataSource = value;
      }
    }

    public void SetzeDatenquelle<T>(T pElement)
    {
        // Wraps a single element in a one-element list so the report can iterate over it like any
        // source.
        List<T> lQuelle = new List<T>();
        lQuelle.Add(pElement);
        // Passes the list on to the IList<T> overload, which sets DataSource.
        SetzeDatenquelle<T>((IList<T>)lQuelle);
      }

    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      DataSource = pElemente;
    }

    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      // The filter is stored on the decorator first, because the load below reads it back from
      // there.
      this.mDecorator.Filterkriterien = pFilterkriterien;
      // Loads the entries with IncludeTabelle.ALLE.
      List<TTimeService> lDatenquelle = BcZeiteintrag.Liefere(this.mDecorator.Kontext, this.mDecorator.Filterkriterien, Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IncludeTabelle.ALLE);

      Sortierungsfunktionen.ZeiteintragTagSortierer lTagSortierer = new Sortierungsfunktionen.ZeiteintragTagSortierer();
      // Sorts in place by day. No group key is set on the Detail section, so the list order is the
      // print order.
      lDatenquelle.Sort(lTagSortierer);
      SetzeDatenquelle<TTimeService>(lDatenquelle);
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

    /// <summary>
    /// Ja/Nein
    /// </summary>
    public bool IstHauptbericht
    {
      get { return false; }
    }

    /// <summary>
    /// The report's data source is expected to hold TTimeService items, the type DetailFormat casts
    /// to.
    /// </summary>
    public Type DatenquelleTyp
    {
      get { return typeof(TTimeService); }
    }

    public Type DatenquelleTypBasis
    {
      get { return this.DatenquelleTyp; }
    }

    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      // Uses empty filter criteria when the caller gives none.
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      // Shows only an info message and ignores both arguments.
      Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
    }

    /// <summary>
    /// Wenn der Bericht nur für eine Programmversion gültig ist, dann prüft diese Methode die Programmversion
    /// </summary>
    public bool IstFürProgammVarianteVerfügbar
    {
      get { return true; }
    }

    /// <summary>
    /// Diese Methode prüft, ob dieses Bericht vom jeweiligen Benutzer aufgerufen werden darf
    /// </summary>
    public bool HatBenutzerGenügendRechte
    {
      get { return true; }
    }

    /// <summary>
    /// Berichtstyp des jeweiligen Berichts
    /// </summary>
    public BerichtTyp Typ
    {
      // Returns a new BerichtTyp instance on each access.
      get { return new BerichtTyp(BerichtTyp.Konstanten.Zeiterfassung); }
    }

    /// <summary>
    /// Gibt an, ob es sich bei diesem Bericht nur um einen Dummy handelt, der als Rückgabewert für Berichtslisten u.a. verwendet wird. Dann wurde dieser Bericht individuell erstellt.
    /// </summary>
    public bool IstIndividuell
    {
      get { return false; }
    }
    #endregion IBericht-Implementation

    #region ActiveReport Designer generierter Code

    protected override void Dispose(bool disposing)
    {
      // No resources beyond the base report's are released.
      base.Dispose(disposing);
    }

    #region Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0010_01_ProjektrapportZeitleistungen));
      this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxStundensatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftStundensatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftLeistung = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLineSpaltenüberschriften1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLineSpaltenüberschriften2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mTextBoxDauerVerrechenbarSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
      this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTotal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // mTextBoxText
      // 
      this.mTextBoxText.CanShrink = true;
      resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
      this.mTextBoxText.DataField = "StrRemarks";
      this.mTextBoxText.Name = "mTextBoxText";
      // 
      // mTextBoxTätigkeit
      // 
      this.mTextBoxTätigkeit.CanShrink = true;
      resources.ApplyResources(this.mTextBoxTätigkeit, "mTextBoxTätigkeit");
      this.mTextBoxTätigkeit.DataField = "TätigkeitNameInklusiveGruppen";
      this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
      // 
      // mTextBoxMitarbeiter
      // 
      this.mTextBoxMitarbeiter.CanShrink = true;
      resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
      this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
      this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
      // 
      // mTextBoxStundensatz
      // 
      this.mTextBoxStundensatz.CanShrink = true;
      resources.ApplyResources(this.mTextBoxStundensatz, "mTextBoxStundensatz");
      this.mTextBoxStundensatz.DataField = "DecHourlyRate";
      this.mTextBoxStundensatz.Name = "mTextBoxStundensatz";
      // 
      // mTextBoxDauerVerrechenbar
      // 
      this.mTextBoxDauerVerrechenbar.CanShrink = true;
      resources.ApplyResources(this.mTextBoxDauerVerrechenbar, "mTextBoxDauerVerrechenbar");
      this.mTextBoxDauerVerrechenbar.DataField = "LDurationInvoiced";
      this.mTextBoxDauerVerrechenbar.Name = "mTextBoxDauerVerrechenbar";
      // 
      // mTextBoxBetrag
      // 
      this.mTextBoxBetrag.CanShrink = true;
      resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
      this.mTextBoxBetrag.Name = "mTextBoxBetrag";
      // 
      // mTextBoxDatum
      // 
      this.mTextBoxDatum.CanShrink = true;
      resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
      this.mTextBoxDatum.DataField = "DatumOhneZeit";
      this.mTextBoxDatum.OutputFormat = "dd.MM.yyyy";
      this.mTextBoxDatum.Name = "mTextBoxDatum";
      // 
      // mLabelSpaltenüberschriftMitarbeiter
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftMitarbeiter, "mLabelSpaltenüberschriftMitarbeiter");
      this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
      // 
      // mLabelSpaltenüberschriftText
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftText, "mLabelSpaltenüberschriftText");
      this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
      // 
      // mLabelSpaltenüberschriftStundensatz
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftStundensatz, "mLabelSpaltenüberschriftStundensatz");
      this.mLabelSpaltenüberschriftStundensatz.Name = "mLabelSpaltenüberschriftStundensatz";
      // 
      // mLabelSpaltenüberschriftLeistung
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftLeistung, "mLabelSpaltenüberschriftLeistung");
      this.mLabelSpaltenüberschriftLeistung.Name = "mLabelSpaltenüberschriftLeistung";
      // 
      // mLabelSpaltenüberschriftBetrag
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
      this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
      // 
      // mLabelTitel
      // 
      resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
      this.mLabelTitel.Name = "mLabelTitel";
      // 
      // mLabelSpaltenüberschriftDatum
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
      this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
      // 
      // mLineSpaltenüberschriften1
      // 
      resources.ApplyResources(this.mLineSpaltenüberschriften1, "mLineSpaltenüberschriften1");
      this.mLineSpaltenüberschriften1.LineWeight = 1F;
      this.mLineSpaltenüberschriften1.Name = "mLineSpaltenüberschriften1";
      this.mLineSpaltenüberschriften1.X1 = 0F;
      this.mLineSpaltenüberschriften1.X2 = 6.399212F;
      this.mLineSpaltenüberschriften1.Y1 = 0.3019685F;
      this.mLineSpaltenüberschriften1.Y2 = 0.3019685F;
      // 
      // mLineSpaltenüberschriften2
      // 
      resources.ApplyResources(this.mLineSpaltenüberschriften2, "mLineSpaltenüberschriften2");
      this.mLineSpaltenüberschriften2.LineWeight = 1F;
      this.mLineSpaltenüberschriften2.Name = "mLineSpaltenüberschriften2";
      this.mLineSpaltenüberschriften2.X1 = 0F;
      this.mLineSpaltenüberschriften2.X2 = 6.399212F;
      this.mLineSpaltenüberschriften2.Y1 = 0.5019685F;
      this.mLineSpaltenüberschriften2.Y2 = 0.5019685F;
      // 
      // mTextBoxDauerVerrechenbarSummeTotal
      // 
      resources.ApplyResources(this.mTextBoxDauerVerrechenbarSummeTotal, "mTextBoxDauerVerrechenbarSummeTotal");
      this.mTextBoxDauerVerrechenbarSummeTotal.Name = "mTextBoxDauerVerrechenbarSummeTotal";
      // 
      // mTextBoxBetragSummeTotal
      // 
      resources.ApplyResources(this.mTextBoxBetragSummeTotal, "mTextBoxBetragSummeTotal");
      this.mTextBoxBetragSummeTotal.Name = "mTextBoxBetragSummeTotal";
      // 
      // mLabelTotal
      // 
      resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
      this.mLabelTotal.Name = "mLabelTotal";
      // 
      // mLineTotal1
      // 
      resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
      this.mLineTotal1.LineWeight = 1F;
      this.mLineTotal1.Name = "mLineTotal1";
      this.mLineTotal1.X1 = 0F;
      this.mLineTotal1.X2 = 6.692914F;
      this.mLineTotal1.Y1 = 0.06338583F;
      this.mLineTotal1.Y2 = 0.06338583F;
      // 
      // mLineTotal2
      // 
      resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
      this.mLineTotal2.LineWeight = 1F;
      this.mLineTotal2.Name = "mLineTotal2";
      this.mLineTotal2.X1 = 0F;
      this.mLineTotal2.X2 = 6.692914F;
      this.mLineTotal2.Y1 = 0.2633859F;
      this.mLineTotal2.Y2 = 0.2633859F;
      // 
      // Detail
      // 
      this.Detail.CanShrink = true;
      this.Detail.ColumnSpacing = 0F;
      this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxText,
            this.mTextBoxTätigkeit,
            this.mTextBoxMitarbeiter,
            this.mTextBoxStundensatz,
            this.mTextBoxDauerVerrechenbar,
            this.mTextBoxBetrag,
            this.mTextBoxDatum});
      this.Detail.Height = 0.565748F;
      this.Detail.KeepTogether = true;
      this.Detail.Name = "Detail";
      // 
      // GruppenKopfSpaltenüberschriften
      // 
      this.GruppenKopfSpaltenüberschriften.CanShrink = true;
      this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftMitarbeiter,
            this.mLabelSpaltenüberschriftText,
            this.mLabelSpaltenüberschriftStundensatz,
            this.mLabelSpaltenüberschriftLeistung,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelTitel,
            this.mLabelSpaltenüberschriftDatum,
            this.mLineSpaltenüberschriften1,
            this.mLineSpaltenüberschriften2});
      this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
      this.GruppenKopfSpaltenüberschriften.Height = 0.608563F;
      this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
      this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
      this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
      // 
      // GruppenFussSpaltenüberschriften
      // 
      this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauerVerrechenbarSummeTotal,
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLineTotal1,
            this.mLineTotal2});
      this.GruppenFussSpaltenüberschriften.Height = 0.4583335F;
      this.GruppenFussSpaltenüberschriften.KeepTogether = true;
      this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
      // 
      // B0010_01_ProjektrapportZeitleistungen
      // 
      this.MasterReport = false;
      resources.ApplyResources(this, "$this");
      this.PageSettings.DefaultPaperSize = false;
      this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
      this.PageSettings.PaperHeight = 11.69291F;
      this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
      this.PageSettings.PaperWidth = 8.267716F;
      this.PrintWidth = 6.692914F;
      this.Script = resources.GetString("$this.Script");
      this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
      this.Sections.Add(this.Detail);
      this.Sections.Add(this.GruppenFussSpaltenüberschriften);
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                  "; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                  "ize: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                  "; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                  "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                  "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                  "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-w" +
                  "eight: bold; ddo-char-set: 186; font-size: 10pt", "GruppenFuss2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                  "ize: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                  "; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                  "ize: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                  "ize: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                  "ize: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }

    #endregion
    GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
    GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
    GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit;
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften2;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftText;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundensatz;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftStundensatz;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbar;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftLeistung;
    /// <summary>
    /// Filled only by DetailFormat, because the designer code gives it no DataField.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
    /// <summary>
    /// Filled together with mTextBoxBetragSummeTotal in the group footer handler, from the running
    /// totals.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarSummeTotal;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften1;
    private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
    #endregion
  }
}
