/*
 * Builds a deferral listing of billed fees for a fiscal year. SetzeDatenquelle reads the cutoff
 * date and the fiscal-year start month from the criteria and derives the fiscal-year window. It
 * then loads the billed fees, wraps each in a BerichtsDaten row, sorts the rows and binds them as
 * the data source. ErzeugeDecorator must run first, because almost every member reads mDecorator
 * for context, criteria and currency conversion. At report start the header texts are filled
 * through the decorator. The layout then prints full and deferred amounts in the base currency,
 * with subtotals per revenue account and a grand total. The rows read a static cutoff date and
 * decorator, so that state is shared by every report of this type.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Linq;
  using System.Windows.Forms;

  using GrapeCity.ActiveReports;
  using GrapeCity.ActiveReports.Document;

  using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
  using Cytanex.TimeSafeLeistungserfassung.Daten;
  using Cytanex.TimeSafeLeistungserfassung.Properties;
  using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
  using Cytanex.TimeSafeLeistungserfassung.Common;
  using static Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen;

  /// <summary>
  /// Accounting report of billed fee orders whose service period runs past a cutoff date within one
  /// fiscal year, grouped by revenue account. The filter dialog supplies the cutoff date, the
  /// fiscal-year start month and the client.
  /// </summary>
  public partial class B0025_Abgrenzung_Honorare : SectionReport, IBericht, IBerichtEreignisse
  {
    #region Felder

    /// <summary>
    /// Self-reference assigned in the constructor; BerichtEreignis_ReportStart reaches the
    /// Decorator property through it.
    /// </summary>
    private B0025_Abgrenzung_Honorare mReport;

    /// <summary>
    /// Stays null until ErzeugeDecorator runs. Members that read it, such as Decorator,
    /// HatBenutzerGenügendRechte and the filter methods, assume that call has already happened.
    /// </summary>
    protected BerichtDecorator mDecorator;

    private System.ComponentModel.IContainer components;
    private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektName;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFälligAm;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIntervall;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektNr;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragAbgrenzungsbetrag;
    private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPerDatum;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterDatum;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMandantbezeichnung;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandantbezeichnung;
    private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
    private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
    private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
    private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektNummer;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektName;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftFälligAm;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftText;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftIntervall;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAbgrenzungsbetrag;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektNr;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfErtragskonto;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEtragskonto;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussErtragskonto;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEtragskonto2;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeEtragskonto;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragAbgrenzungsbetragSummeErtragskonto;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFussErtragskonto1;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFussErtragskonto2;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFussSpaltenüberschriften1;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFussSpaltenüberschriften2;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragAbgrenzungsbetragSummeTotal;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBuchhaltungsjahr;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBuchhaltungsjahr;
    #endregion
    #region Konstruktoren

    public B0025_Abgrenzung_Honorare()
      : base()
    {
      this.InitializeComponent();
      // Event handlers reach the decorator through this field, so it must point to this instance
      // before any report event fires.
      this.mReport = this;
    }
    #endregion

    #region Properties

    /// <summary>
    /// Returns the same object as mDecorator, typed as the interface, and null before
    /// ErzeugeDecorator.
    /// </summary>
    public IBerichtDecorator Decorator
    {
      get
      {
        return this.mDecorator;
      }
    }

    public virtual Bitmap SymbolKlein
    {
      get { return Resources.honorarauftrag_16; }
    }

    public virtual Bitmap SymbolGross
    {
      get { return Resources.honorarauftrag_32; }
    }

    public bool ExcelExportIstMöglich
    {
      get { return false; }
    }

    /// <summary>
    /// The getter uses an as-cast, so it returns null whenever DataSource holds something that is
    /// not an IList, for example a single element set through SetzeDatenquelle&lt;T&gt;(T).
    /// </summary>
    public System.Collections.IList DatenQuelle
    {
      get { return this.DataSource as System.Collections.IList; }
      set { this.DataSource = value; }
    }

    public virtual bool HatBenutzerGenügendRechte
    {
      get
      {
        // Users without read access to other users' accounting data may not run this report.
        return this.Decorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten;
      }
    }

    /// <summary>
    /// These three dates are assigned only in SetzeAbgrenzungsdatumUndBuchhaltungsjahr. Until then
    /// they hold default(DateTime), which the report-start header would print.
    /// </summary>
    public DateTime FilterAbrenzungsdatum { get; private set; }
    public DateTime FilterBuchhaltungsjahrVon { get; private set; }
    public DateTime FilterBuchhaltungsjahrBis { get; private set; }
    public string FilterMandantbezeichnung { get; private set; }

    /// <summary>
    /// Bestimmt, ob die Mandantbezeichnung eingeblendet wird (true) oder nicht (false).
    /// </summary>
    public bool MandantbezeichnungEinblenden
    {
      get
      {
        // The client name is worth showing only when more than one client is configured.
        return BcMandanteinstellung.LiefereAnzahl(this.mDecorator.Kontext) > 1;
      }
    }
    #endregion

    #region Bericht laden

    /// <summary>
    /// Each call replaces any earlier decorator with a new one holding the given context and
    /// definition; the new one is returned to the caller.
    /// </summary>
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
      return this.mDecorator;
    }

    public virtual void Initialisiere()
    {
      if (this.mDecorator == null)
      {
        // ErzeugeDecorator must run before Initialisiere, because every later step reads the
        // decorator's context and criteria.
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      }
      this.mDecorator.Initialisiere(this);
    }

    public void ReInitialisiere()
    {
      this.mDecorator.Reinitialisiere();
    }

    /// <summary>
    /// Returns false for every type passed in, null included.
    /// </summary>
    public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
    {
      return false;
    }

    public bool IstFürProgammVarianteVerfügbar
    {
      get
      {
        // Only these three license variants make the report available; every other product variant
        // gets false.
        bool istVerfügbar = mDecorator.Kontext.Lizenz.ProduktVariante == Daten.ProduktVariante.TimeSAFELeist ||
                            mDecorator.Kontext.Lizenz.ProduktVariante == Daten.ProduktVariante.TimeSAFELeistOptionRechnung ||
                            mDecorator.Kontext.Lizenz.ProduktVariante == Daten.ProduktVariante.TimeSAFELeistServer;

        return istVerfügbar;
      }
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

    /// <summary>
    /// DatenquelleTyp names the row class that the text boxes bind to by property name.
    /// DatenquelleTypBasis names the fee task type.
    /// </summary>
    public Type DatenquelleTyp { get { return typeof(BerichtsDaten); } }

    public Type DatenquelleTypBasis { get { return typeof(TFeeTask); } }

    /// <summary>
    /// Returns true whatever criteria are passed; the access right is checked separately in
    /// HatBenutzerGenügendRechte.
    /// </summary>
    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      return true;
    }

    /// <summary>
    /// Accepts any criteria without checking them, so missing DateRangeEnd or Auswahl entries only
    /// surface later, in SetzeAbgrenzungsdatumUndBuchhaltungsjahr.
    /// </summary>
    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      return true;
    }

    /// <summary>
    /// Stores the argument as DataSource unchanged. Unlike SetzeDatenquelle(Filterkriterien),
    /// neither overload sets the cutoff date or the static fields the rows rely on.
    /// </summary>
    public void SetzeDatenquelle<T>(T pElement)
    {
      this.DataSource = pElement;
    }

    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      this.DataSource = pElemente;
    }

    /// <summary>
    /// The criteria must contain a DateRangeEnd date and an Auswahl number. The next step reads
    /// both entries and removes them from the decorator's criteria.
    /// </summary>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      this.mDecorator.Filterkriterien = pFilterkriterien;
      var qBerichtDaten = this.ErzeugeBerichtsDaten(this.mDecorator.Filterkriterien);
      // With T given explicitly as List<BerichtsDaten>, overload resolution picks
      // SetzeDatenquelle<T>(T); the whole list still becomes DataSource.
      this.SetzeDatenquelle<List<BerichtsDaten>>( qBerichtDaten);
    }

    private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
    {
      // Both static fields are shared by all BerichtsDaten rows and are read lazily while the
      // report binds. They must be set before Run, and two reports of this type built at the same
      // time would overwrite each other's values.
      BerichtsDaten.BerichtDecorator = this.mDecorator;

      // This reads and removes the cutoff date and start-month criteria, so it has to run before
      // LiefereVerrechneteHonorare copies the remaining criteria into the query.
      this.SetzeAbgrenzungsdatumUndBuchhaltungsjahr();
      var qHonorare = this.LiefereVerrechneteHonorare();
      var qBerichtsDaten = new List<BerichtsDaten>();
      BerichtsDaten.AbgrenzungsDatum = this.FilterAbrenzungsdatum;
      // Exactly one row is created per returned fee. An empty fee list gives an empty data source,
      // and the header texts are still filled.
      foreach (var qHonorar in qHonorare)
      {
        qBerichtsDaten.Add(new BerichtsDaten(qHonorar));
      }

      // The revenue account must be the first sort key. The group header breaks on each change of
      // ErtragskontoBezeichnung, so unsorted rows would split one account into several groups with
      // separate subtotals.
      qBerichtsDaten = qBerichtsDaten.OrderBy(x => x.ErtragskontoBezeichnung).ThenBy(x => x.KundenName).ThenBy(x => x.ProjektName).ToList();
      return qBerichtsDaten;
    }

    private List<TFee> LiefereVerrechneteHonorare()
    {
      // A copy is used so the added invoice-status criterion never ends up in the decorator's
      // criteria.
      var qFilterkriterien = new Filterkriterien(this.mDecorator.Filterkriterien);
      qFilterkriterien.FügeHinzu(FilterkriteriumArt.TInvoiceStatus, (int)TInvoice.TInvoiceStatusType.Verrechnet);
      // Keeps invoices dated from the fiscal-year start up to the cutoff whose service period ends
      // after the cutoff. The last service day is the due date plus the interval in months, minus
      // one day. For example, due 2024-01-15 with interval 3 gives a last day of 2024-04-14. The
      // fee is listed for cutoff 2024-03-31 and dropped for cutoff 2024-04-14. With interval 0 the
      // last day is the day before the due date, so such fees appear only when they fall due after
      // the cutoff.
      return BcHonorar.Liefere(this.mDecorator.Kontext, qFilterkriterien, Daten.Interfaces.IncludeTabelle.ALLE).
                            Where(x => x.Rechnung.DtInvoiceDate.Date <= this.FilterAbrenzungsdatum.Date &&
                                  x.Rechnung.DtInvoiceDate.Date >= this.FilterBuchhaltungsjahrVon.Date &&
                                  x.Rechnung.DtInvoiceDate.Date <= this.FilterBuchhaltungsjahrBis.Date &&
                                  (x.DtDueDate.Date > this.FilterAbrenzungsdatum || (x.DtDueDate.Date <= this.FilterAbrenzungsdatum && x.DtDueDate.AddMonths(x.TFeeTask.LInterval).AddDays(-1).Date > this.FilterAbrenzungsdatum))
                                  ).ToList();
    }

    /// <summary>
    /// The cutoff is stored without its time of day, so every later comparison against .Date values
    /// works on whole days.
    /// </summary>
    private void SetzeAbgrenzungsdatumUndBuchhaltungsjahr()
    {
      // The cutoff date and the start month are removed once they are read, so the fee query does
      // not also apply them as ordinary criteria.
      this.FilterAbrenzungsdatum = this.mDecorator.Filterkriterien[FilterkriteriumArt.DateRangeEnd].Datum.Date;
      this.mDecorator.Filterkriterien.Remove(FilterkriteriumArt.DateRangeEnd);

      // Only the Zahl of the Auswahl criterion is used, as the month number of the fiscal-year
      // start chosen in the dialog.
      var qBuchhaltungsjahrVonMonat = this.mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.Auswahl).Zahl;
      this.mDecorator.Filterkriterien.Remove(FilterkriteriumArt.Auswahl);

      // The fiscal year is the one containing the cutoff. For example, cutoff 2024-03-31 with
      // start month 7 gives 2023-07-01 to 2024-06-30, and start month 1 gives 2024-01-01 to
      // 2024-12-31. A start month outside 1 to 12 makes the DateTime constructor throw.
      var qJahr = FilterAbrenzungsdatum.Month >= qBuchhaltungsjahrVonMonat ? FilterAbrenzungsdatum.Year : FilterAbrenzungsdatum.Year - 1;
      // Because the window is built from the cutoff's own year, the cutoff always lies inside it.
      // For example, cutoff 2024-06-30 with start month 7 gives 2023-07-01 to 2024-06-30.
      this.FilterBuchhaltungsjahrVon = new DateTime(qJahr, qBuchhaltungsjahrVonMonat, 1);
      this.FilterBuchhaltungsjahrBis = this.FilterBuchhaltungsjahrVon.AddYears(1).AddDays(-1);
    }

    #endregion
    #region Berichtsaufruf

    /// <summary>
    /// A new BerichtTyp is created on every read.
    /// </summary>
    public BerichtTyp Typ
    {
      get { return new BerichtTyp(BerichtTyp.Konstanten.Auftragsreport); }
    }

    /// <summary>
    /// Zeigt den Bericht an - ohne Filterübergabe
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      // Starts from an empty criteria list, so the dialog sees only the cutoff default added in
      // the overload below.
      this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    /// <summary>
    /// Zeigt den Bericht an - mit Filterübergabe
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      this.mDecorator.Filterkriterien = pFilterkriterien;
      // The old entry is removed first so the cutoff is never listed twice; the dialog opens with
      // today as the default.
      this.mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DateRangeEnd);
      this.mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DateRangeEnd, new Filterkriterium(DateTime.Today));
      // The dialog is shown only after the criteria hold today's cutoff, so the dialog controls
      // start from that state.
      this.ZeigeFilterAn(pVorschaufenster);
    }

    private void ZeigeFilterAn(IBerichtVorschau pVorschaufenster)
    {
      // ShowDialog is modal, so the using block disposes the dialog only after the user closes it.
      using (FilterDialogBasis qFilterdialog = new FilterDialogB0025())
      {
        qFilterdialog.Bericht = this;
        qFilterdialog.Vorschaufenster = pVorschaufenster;

        // The standard control logic receives the decorator's criteria object, the same one that
        // SetzeDatenquelle later reads.
        IFilterControlsLogik qFilterControlsLogik = new FilterControlsStandardLogik(this.mDecorator.Kontext, qFilterdialog.FilterControls, this.mDecorator.Filterkriterien);
        qFilterdialog.FilterControlsLogik = qFilterControlsLogik;

        // Only the month number is used as the fiscal-year start; the year just satisfies the
        // Monat constructor. January is preselected.
        var qMonatsListe = new List<Monat>();
        for (int i = 1; i <= 12; i++)
        {
          qMonatsListe.Add(new Monat(i, DateTime.Today.Year));
        }

        // The indexed control is cast directly, so the cast throws if the Auswahl control is not a
        // FilterControlComboBox.
        var qCbBuchhaltungsjahrVon = ((FilterControlComboBox)qFilterdialog[FilterkriteriumArt.Auswahl]);
        qCbBuchhaltungsjahrVon._Datenquelle = qMonatsListe;
        // Find returns the January entry built in the loop above; it is wrapped as the initial
        // criterion of the combo box.
        qCbBuchhaltungsjahrVon._Filterkriterium = new Filterkriterium(qMonatsListe.Find(p => p.Monatszahl == 1));

        var qCbMandant = ((FilterControlComboBox)qFilterdialog[FilterkriteriumArt.MandantEinstellung]);
        // The list is sorted by Bezeichnung before the all-entry is inserted, so the sort never
        // moves that entry.
        var qMandanten = BcMandanteinstellung.Liefere(this.mDecorator.Kontext).OrderBy(x => x.Bezeichnung).ToList();
        // The "all" entry is inserted at the top after sorting, so it stays first. The combo box
        // is hidden only when no client exists.
        qMandanten.Insert(0, new MandantEinstellung() { GuidID = Konstanten.AlleUniqueidentifier, Bezeichnung = Strings.ComboBoxAlle });
        qCbMandant._Datenquelle = qMandanten;
        qCbMandant.Visible = qMandanten.Count > 1;

        // Both combo boxes have their data sources and the month preselection assigned before
        // LadeDaten runs.
        qFilterdialog.LadeDaten();
        qFilterdialog.ShowDialog();
      }
    }

    #endregion
    #region BerichtEreignisse

    /// <summary>
    /// Runs once before rows are printed. Clearing AktuellerDatensatz makes the decorator's fetch
    /// handling start without a leftover record from an earlier run.
    /// </summary>
    public void BerichtEreignis_ReportStart(SectionReport rpt)
    {
      this.mDecorator.AktuellerDatensatz = null;
      // Header texts are addressed by section name and control name. Renaming a control in the
      // designer therefore changes what these calls have to pass.
      this.mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxWährung.Name, this.mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);
      // ToShortDateString formats with the current culture. The value is the date-only cutoff
      // stored when the data source was built.
      this.mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxFilterDatum.Name, this.FilterAbrenzungsdatum.ToShortDateString());

      // The fiscal-year bounds go into a separate criteria list that exists only to build the
      // period text in the header.
      var qFilterkriterien = Filterkriterien.LeereListe;
      qFilterkriterien.FügeHinzu(FilterkriteriumArt.DateRangeBegin, this.FilterBuchhaltungsjahrVon);
      qFilterkriterien.FügeHinzu(FilterkriteriumArt.DateRangeEnd, this.FilterBuchhaltungsjahrBis);
      this.mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxBuchhaltungsjahr.Name, qFilterkriterien.BildeZeitraumText(" - "));

      // Each report start reads the client name again through the decorator's current criteria.
      var qMandantenBezeichnung = this.LiefereFilterMandantenBezeichnung();
      this.mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxMandantbezeichnung.Name, qMandantenBezeichnung);

      // The footer text is built from the context alone; the page numbers come from
      // mReportInfoFuss's format string.
      this.mDecorator.SetzeControlText(this.SeitenFuss.Name, this.mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(this.mDecorator.Kontext));
    }

    /// <summary>
    /// Liefert den Namen des im Filter ausgewählten Mandanten oder den Text für "Alle", wenn kein Mandant im Filter gesetzt ist.
    /// </summary>
    private string LiefereFilterMandantenBezeichnung()
    {
      // Only the presence of the key is checked. When it exists, its identifier is looked up and
      // that entry's DisplayMember is shown.
      if (this.mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.MandantEinstellung))
      {
        return BcMandanteinstellung.Liefere(this.mDecorator.Kontext, this.mDecorator.Filterkriterien[FilterkriteriumArt.MandantEinstellung].UniqueIdentifier).DisplayMember;
      }
      else
      {
        return Strings.ComboBoxAlle;
      }
    }

    /// <summary>
    /// These format and no-data hooks are empty. Section contents come entirely from the data
    /// fields, the summary settings and the texts set in BerichtEreignis_ReportStart.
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
    /// Forwards each fetch, with its end-of-data flag, to the decorator, which keeps track of the
    /// current record.
    /// </summary>
    public void BerichtEreignis_FetchData(bool pEOF)
    {
      this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    public void BerichtEreignis_NoData()
    {
    }

    #endregion
    #region IBericht

    /// <summary>
    /// Explicit interface members that forward to SectionReport.Run. The data source and the static
    /// row fields must already be set, because the rows read them while the report runs.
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
    #region Designer

    /// <summary>
    /// Disposes the designer container when disposing is true and it exists, then lets the base
    /// report release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Text box DataFields name BerichtsDaten properties, so renaming a property changes what those
    /// fields resolve to. GruppenKopfSpaltenüberschriften has no DataField, so it groups all rows,
    /// repeats its column headings on every page and carries the GrandTotal sums in its footer.
    /// GruppenKopfErtragskonto breaks on ErtragskontoBezeichnung, and its footer SubTotal sums
    /// reset per group. Sections are added from the outermost header through Detail to the
    /// outermost footer, and that order is the nesting order.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0025_Abgrenzung_Honorare));
      this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxProjektName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxFälligAm = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxIntervall = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxProjektNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxBetragAbgrenzungsbetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLabelPerDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextBoxFilterDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLabelMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextBoxMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
      this.mLabelSpaltenüberschriftProjektNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLabelSpaltenüberschriftProjektName = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftFälligAm = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftIntervall = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftAbgrenzungsbetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftProjektNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxBetragAbgrenzungsbetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLinieGruppenFussSpaltenüberschriften1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLinieGruppenFussSpaltenüberschriften2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mTextBoxEtragskonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxEtragskonto2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxBetragSummeEtragskonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxBetragAbgrenzungsbetragSummeErtragskonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLinieGruppenFussErtragskonto1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLinieGruppenFussErtragskonto2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLabelBuchhaltungsjahr = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextBoxBuchhaltungsjahr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
      this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
      this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
      this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
      this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
      this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      this.GruppenKopfErtragskonto = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.GruppenFussErtragskonto = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFälligAm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntervall)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragAbgrenzungsbetrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelPerDatum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterDatum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNummer)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligAm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntervall)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAbgrenzungsbetrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNr)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragAbgrenzungsbetragSummeTotal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEtragskonto)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEtragskonto2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeEtragskonto)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragAbgrenzungsbetragSummeErtragskonto)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelBuchhaltungsjahr)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBuchhaltungsjahr)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      //
      // mTextBoxKunde
      //
      resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
      this.mTextBoxKunde.CanGrow = false;
      this.mTextBoxKunde.DataField = "KundenName";
      this.mTextBoxKunde.MultiLine = false;
      this.mTextBoxKunde.Name = "mTextBoxKunde";
      //
      // mTextBoxProjektName
      //
      resources.ApplyResources(this.mTextBoxProjektName, "mTextBoxProjektName");
      this.mTextBoxProjektName.CanGrow = false;
      this.mTextBoxProjektName.DataField = "ProjektName";
      this.mTextBoxProjektName.MultiLine = false;
      this.mTextBoxProjektName.Name = "mTextBoxProjektName";
      //
      // mTextBoxFälligAm
      //
      resources.ApplyResources(this.mTextBoxFälligAm, "mTextBoxFälligAm");
      this.mTextBoxFälligAm.CanGrow = false;
      this.mTextBoxFälligAm.DataField = "Fälligkeit";
      this.mTextBoxFälligAm.MultiLine = false;
      this.mTextBoxFälligAm.Name = "mTextBoxFälligAm";
      //
      // mTextBoxText
      //
      resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
      this.mTextBoxText.CanGrow = false;
      this.mTextBoxText.DataField = "ExternerText";
      this.mTextBoxText.MultiLine = false;
      this.mTextBoxText.Name = "mTextBoxText";
      this.mTextBoxText.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 3, 0);
      //
      // mTextBoxBetrag
      //
      resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
      this.mTextBoxBetrag.CanGrow = false;
      this.mTextBoxBetrag.DataField = "BetragInStammwährung";
      this.mTextBoxBetrag.MultiLine = false;
      this.mTextBoxBetrag.Name = "mTextBoxBetrag";
      //
      // mTextBoxIntervall
      //
      resources.ApplyResources(this.mTextBoxIntervall, "mTextBoxIntervall");
      this.mTextBoxIntervall.CanGrow = false;
      this.mTextBoxIntervall.DataField = "Intervall";
      this.mTextBoxIntervall.MultiLine = false;
      this.mTextBoxIntervall.Name = "mTextBoxIntervall";
      this.mTextBoxIntervall.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
      //
      // mTextBoxProjektNr
      //
      resources.ApplyResources(this.mTextBoxProjektNr, "mTextBoxProjektNr");
      this.mTextBoxProjektNr.CanGrow = false;
      this.mTextBoxProjektNr.DataField = "ProjektNr";
      this.mTextBoxProjektNr.MultiLine = false;
      this.mTextBoxProjektNr.Name = "mTextBoxProjektNr";
      //
      // mTextBoxBetragAbgrenzungsbetrag
      //
      resources.ApplyResources(this.mTextBoxBetragAbgrenzungsbetrag, "mTextBoxBetragAbgrenzungsbetrag");
      this.mTextBoxBetragAbgrenzungsbetrag.CanGrow = false;
      this.mTextBoxBetragAbgrenzungsbetrag.DataField = "AbrenzungsBetragInStammwährung";
      this.mTextBoxBetragAbgrenzungsbetrag.MultiLine = false;
      this.mTextBoxBetragAbgrenzungsbetrag.Name = "mTextBoxBetragAbgrenzungsbetrag";
      //
      // mLabelReportTitel
      //
      resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
      this.mLabelReportTitel.Name = "mLabelReportTitel";
      //
      // mLinieBerichtKopf
      //
      resources.ApplyResources(this.mLinieBerichtKopf, "mLinieBerichtKopf");
      this.mLinieBerichtKopf.LineWeight = 3F;
      this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
      this.mLinieBerichtKopf.X1 = 0F;
      this.mLinieBerichtKopf.X2 = 10.11811F;
      this.mLinieBerichtKopf.Y1 = 1.092126F;
      this.mLinieBerichtKopf.Y2 = 1.092126F;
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
      // mLabelPerDatum
      //
      resources.ApplyResources(this.mLabelPerDatum, "mLabelPerDatum");
      this.mLabelPerDatum.Name = "mLabelPerDatum";
      //
      // mTextBoxFilterDatum
      //
      resources.ApplyResources(this.mTextBoxFilterDatum, "mTextBoxFilterDatum");
      this.mTextBoxFilterDatum.Name = "mTextBoxFilterDatum";
      //
      // mLabelMandantbezeichnung
      //
      resources.ApplyResources(this.mLabelMandantbezeichnung, "mLabelMandantbezeichnung");
      this.mLabelMandantbezeichnung.Name = "mLabelMandantbezeichnung";
      this.mLabelMandantbezeichnung.Padding = new GrapeCity.ActiveReports.PaddingEx(60, 0, 0, 0);
      //
      // mTextBoxMandantbezeichnung
      //
      resources.ApplyResources(this.mTextBoxMandantbezeichnung, "mTextBoxMandantbezeichnung");
      this.mTextBoxMandantbezeichnung.Name = "mTextBoxMandantbezeichnung";
      //
      // mLinieSeitenFuss
      //
      resources.ApplyResources(this.mLinieSeitenFuss, "mLinieSeitenFuss");
      this.mLinieSeitenFuss.LineWeight = 1F;
      this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
      this.mLinieSeitenFuss.X1 = 0F;
      this.mLinieSeitenFuss.X2 = 10.11811F;
      this.mLinieSeitenFuss.Y1 = 0F;
      this.mLinieSeitenFuss.Y2 = 0F;
      //
      // mLabelFuss
      //
      resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
      this.mLabelFuss.Name = "mLabelFuss";
      //
      // mReportInfoFuss
      //
      resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
      this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
      this.mReportInfoFuss.Name = "mReportInfoFuss";
      //
      // mLabelSpaltenüberschriftProjektNummer
      //
      resources.ApplyResources(this.mLabelSpaltenüberschriftProjektNummer, "mLabelSpaltenüberschriftProjektNummer");
      this.mLabelSpaltenüberschriftProjektNummer.Name = "mLabelSpaltenüberschriftProjektNummer";
      //
      // mLinieSpaltenüberschriften
      //
      resources.ApplyResources(this.mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften");
      this.mLinieSpaltenüberschriften.LineWeight = 1F;
      this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
      this.mLinieSpaltenüberschriften.X1 = 0F;
      this.mLinieSpaltenüberschriften.X2 = 10.11811F;
      this.mLinieSpaltenüberschriften.Y1 = 0.3480315F;
      this.mLinieSpaltenüberschriften.Y2 = 0.3480315F;
      //
      // mLabelSpaltenüberschriftProjektName
      //
      resources.ApplyResources(this.mLabelSpaltenüberschriftProjektName, "mLabelSpaltenüberschriftProjektName");
      this.mLabelSpaltenüberschriftProjektName.Name = "mLabelSpaltenüberschriftProjektName";
      //
      // mLabelSpaltenüberschriftFälligAm
      //
      resources.ApplyResources(this.mLabelSpaltenüberschriftFälligAm, "mLabelSpaltenüberschriftFälligAm");
      this.mLabelSpaltenüberschriftFälligAm.Name = "mLabelSpaltenüberschriftFälligAm";
      //
      // mLabelSpaltenüberschriftText
      //
      resources.ApplyResources(this.mLabelSpaltenüberschriftText, "mLabelSpaltenüberschriftText");
      this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
      this.mLabelSpaltenüberschriftText.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 3, 0);
      //
      // mLabelSpaltenüberschriftIntervall
      //
      resources.ApplyResources(this.mLabelSpaltenüberschriftIntervall, "mLabelSpaltenüberschriftIntervall");
      this.mLabelSpaltenüberschriftIntervall.Name = "mLabelSpaltenüberschriftIntervall";
      //
      // mLabelSpaltenüberschriftAbgrenzungsbetrag
      //
      resources.ApplyResources(this.mLabelSpaltenüberschriftAbgrenzungsbetrag, "mLabelSpaltenüberschriftAbgrenzungsbetrag");
      this.mLabelSpaltenüberschriftAbgrenzungsbetrag.Name = "mLabelSpaltenüberschriftAbgrenzungsbetrag";
      this.mLabelSpaltenüberschriftAbgrenzungsbetrag.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
      //
      // mLabelSpaltenüberschriftProjektNr
      //
      resources.ApplyResources(this.mLabelSpaltenüberschriftProjektNr, "mLabelSpaltenüberschriftProjektNr");
      this.mLabelSpaltenüberschriftProjektNr.Name = "mLabelSpaltenüberschriftProjektNr";
      //
      // mLabelSpaltenüberschriftBetrag
      //
      resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
      this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
      this.mLabelSpaltenüberschriftBetrag.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
      //
      // mLabelTotal
      //
      resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
      this.mLabelTotal.Name = "mLabelTotal";
      //
      // mTextBoxBetragSummeTotal
      //
      resources.ApplyResources(this.mTextBoxBetragSummeTotal, "mTextBoxBetragSummeTotal");
      this.mTextBoxBetragSummeTotal.DataField = "BetragInStammwährung";
      this.mTextBoxBetragSummeTotal.Name = "mTextBoxBetragSummeTotal";
      this.mTextBoxBetragSummeTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
      this.mTextBoxBetragSummeTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
      //
      // mTextBoxBetragAbgrenzungsbetragSummeTotal
      //
      resources.ApplyResources(this.mTextBoxBetragAbgrenzungsbetragSummeTotal, "mTextBoxBetragAbgrenzungsbetragSummeTotal");
      this.mTextBoxBetragAbgrenzungsbetragSummeTotal.DataField = "AbrenzungsBetragInStammwährung";
      this.mTextBoxBetragAbgrenzungsbetragSummeTotal.MultiLine = false;
      this.mTextBoxBetragAbgrenzungsbetragSummeTotal.Name = "mTextBoxBetragAbgrenzungsbetragSummeTotal";
      this.mTextBoxBetragAbgrenzungsbetragSummeTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
      this.mTextBoxBetragAbgrenzungsbetragSummeTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
      //
      // mLinieGruppenFussSpaltenüberschriften1
      //
      resources.ApplyResources(this.mLinieGruppenFussSpaltenüberschriften1, "mLinieGruppenFussSpaltenüberschriften1");
      this.mLinieGruppenFussSpaltenüberschriften1.LineWeight = 1F;
      this.mLinieGruppenFussSpaltenüberschriften1.Name = "mLinieGruppenFussSpaltenüberschriften1";
      this.mLinieGruppenFussSpaltenüberschriften1.X1 = 0F;
      this.mLinieGruppenFussSpaltenüberschriften1.X2 = 10.11811F;
      this.mLinieGruppenFussSpaltenüberschriften1.Y1 = 0.05905512F;
      this.mLinieGruppenFussSpaltenüberschriften1.Y2 = 0.05905512F;
      //
      // mLinieGruppenFussSpaltenüberschriften2
      //
      resources.ApplyResources(this.mLinieGruppenFussSpaltenüberschriften2, "mLinieGruppenFussSpaltenüberschriften2");
      this.mLinieGruppenFussSpaltenüberschriften2.LineWeight = 1F;
      this.mLinieGruppenFussSpaltenüberschriften2.Name = "mLinieGruppenFussSpaltenüberschriften2";
      this.mLinieGruppenFussSpaltenüberschriften2.X1 = 0F;
      this.mLinieGruppenFussSpaltenüberschriften2.X2 = 10.11811F;
      this.mLinieGruppenFussSpaltenüberschriften2.Y1 = 0.2590551F;
      this.mLinieGruppenFussSpaltenüberschriften2.Y2 = 0.2590551F;
      //
      // mTextBoxEtragskonto
      //
      resources.ApplyResources(this.mTextBoxEtragskonto, "mTextBoxEtragskonto");
      this.mTextBoxEtragskonto.CanShrink = true;
      this.mTextBoxEtragskonto.DataField = "ErtragskontoBezeichnung";
      this.mTextBoxEtragskonto.Name = "mTextBoxEtragskonto";
      //
      // mTextBoxEtragskonto2
      //
      resources.ApplyResources(this.mTextBoxEtragskonto2, "mTextBoxEtragskonto2");
      this.mTextBoxEtragskonto2.CanShrink = true;
      this.mTextBoxEtragskonto2.DataField = "=\"Total \" + ErtragskontoBezeichnung";
      this.mTextBoxEtragskonto2.Name = "mTextBoxEtragskonto2";
      //
      // mTextBoxBetragSummeEtragskonto
      //
      resources.ApplyResources(this.mTextBoxBetragSummeEtragskonto, "mTextBoxBetragSummeEtragskonto");
      this.mTextBoxBetragSummeEtragskonto.DataField = "BetragInStammwährung";
      this.mTextBoxBetragSummeEtragskonto.Name = "mTextBoxBetragSummeEtragskonto";
      this.mTextBoxBetragSummeEtragskonto.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
      this.mTextBoxBetragSummeEtragskonto.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
      //
      // mTextBoxBetragAbgrenzungsbetragSummeErtragskonto
      //
      resources.ApplyResources(this.mTextBoxBetragAbgrenzungsbetragSummeErtragskonto, "mTextBoxBetragAbgrenzungsbetragSummeErtragskonto");
      this.mTextBoxBetragAbgrenzungsbetragSummeErtragskonto.DataField = "AbrenzungsBetragInStammwährung";
      this.mTextBoxBetragAbgrenzungsbetragSummeErtragskonto.MultiLine = false;
      this.mTextBoxBetragAbgrenzungsbetragSummeErtragskonto.Name = "mTextBoxBetragAbgrenzungsbetragSummeErtragskonto";
      this.mTextBoxBetragAbgrenzungsbetragSummeErtragskonto.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
      this.mTextBoxBetragAbgrenzungsbetragSummeErtragskonto.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
      //
      // mLinieGruppenFussErtragskonto1
      //
      resources.ApplyResources(this.mLinieGruppenFussErtragskonto1, "mLinieGruppenFussErtragskonto1");
      this.mLinieGruppenFussErtragskonto1.LineWeight = 1F;
      this.mLinieGruppenFussErtragskonto1.Name = "mLinieGruppenFussErtragskonto1";
      this.mLinieGruppenFussErtragskonto1.X1 = 0F;
      this.mLinieGruppenFussErtragskonto1.X2 = 10.11811F;
      this.mLinieGruppenFussErtragskonto1.Y1 = 0.05354333F;
      this.mLinieGruppenFussErtragskonto1.Y2 = 0.05354333F;
      //
      // mLinieGruppenFussErtragskonto2
      //
      resources.ApplyResources(this.mLinieGruppenFussErtragskonto2, "mLinieGruppenFussErtragskonto2");
      this.mLinieGruppenFussErtragskonto2.LineWeight = 1F;
      this.mLinieGruppenFussErtragskonto2.Name = "mLinieGruppenFussErtragskonto2";
      this.mLinieGruppenFussErtragskonto2.X1 = 0F;
      this.mLinieGruppenFussErtragskonto2.X2 = 10.11811F;
      this.mLinieGruppenFussErtragskonto2.Y1 = 0.2535433F;
      this.mLinieGruppenFussErtragskonto2.Y2 = 0.2535433F;
      //
      // mLabelBuchhaltungsjahr
      //
      resources.ApplyResources(this.mLabelBuchhaltungsjahr, "mLabelBuchhaltungsjahr");
      this.mLabelBuchhaltungsjahr.Name = "mLabelBuchhaltungsjahr";
      this.mLabelBuchhaltungsjahr.Padding = new GrapeCity.ActiveReports.PaddingEx(60, 0, 0, 0);
      //
      // mTextBoxBuchhaltungsjahr
      //
      resources.ApplyResources(this.mTextBoxBuchhaltungsjahr, "mTextBoxBuchhaltungsjahr");
      this.mTextBoxBuchhaltungsjahr.Name = "mTextBoxBuchhaltungsjahr";
      //
      // Detail
      //
      this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxKunde,
            this.mTextBoxProjektName,
            this.mTextBoxFälligAm,
            this.mTextBoxText,
            this.mTextBoxBetrag,
            this.mTextBoxIntervall,
            this.mTextBoxProjektNr,
            this.mTextBoxBetragAbgrenzungsbetrag});
      this.Detail.Height = 0.2472441F;
      this.Detail.KeepTogether = true;
      this.Detail.Name = "Detail";
      //
      // BerichtKopf
      //
      this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLinieBerichtKopf,
            this.mLabelWährung,
            this.mTextBoxWährung,
            this.mLabelPerDatum,
            this.mTextBoxFilterDatum,
            this.mLabelMandantbezeichnung,
            this.mTextBoxMandantbezeichnung,
            this.mLabelBuchhaltungsjahr,
            this.mTextBoxBuchhaltungsjahr});
      this.BerichtKopf.Height = 1.15625F;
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
      this.SeitenFuss.Height = 0.273622F;
      this.SeitenFuss.Name = "SeitenFuss";
      //
      // GruppenKopfSpaltenüberschriften
      //
      this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftProjektNummer,
            this.mLabelSpaltenüberschriftProjektName,
            this.mLabelSpaltenüberschriftFälligAm,
            this.mLabelSpaltenüberschriftText,
            this.mLabelSpaltenüberschriftIntervall,
            this.mLabelSpaltenüberschriftAbgrenzungsbetrag,
            this.mLabelSpaltenüberschriftProjektNr,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLinieSpaltenüberschriften});
      this.GruppenKopfSpaltenüberschriften.Height = 0.4161254F;
      this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
      this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
      //
      // GruppenFussSpaltenüberschriften
      //
      this.GruppenFussSpaltenüberschriften.CanShrink = true;
      this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTotal,
            this.mTextBoxBetragSummeTotal,
            this.mTextBoxBetragAbgrenzungsbetragSummeTotal,
            this.mLinieGruppenFussSpaltenüberschriften1,
            this.mLinieGruppenFussSpaltenüberschriften2});
      this.GruppenFussSpaltenüberschriften.Height = 0.3125F;
      this.GruppenFussSpaltenüberschriften.KeepTogether = true;
      this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
      //
      // GruppenKopfErtragskonto
      //
      this.GruppenKopfErtragskonto.CanShrink = true;
      this.GruppenKopfErtragskonto.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxEtragskonto});
      this.GruppenKopfErtragskonto.DataField = "ErtragskontoBezeichnung";
      this.GruppenKopfErtragskonto.Name = "GruppenKopfErtragskonto";
      //
      // GruppenFussErtragskonto
      //
      this.GruppenFussErtragskonto.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxEtragskonto2,
            this.mTextBoxBetragSummeEtragskonto,
            this.mTextBoxBetragAbgrenzungsbetragSummeErtragskonto,
            this.mLinieGruppenFussErtragskonto2,
            this.mLinieGruppenFussErtragskonto1});
      this.GruppenFussErtragskonto.Height = 0.3427821F;
      this.GruppenFussErtragskonto.Name = "GruppenFussErtragskonto";
      //
      // B0025_Abgrenzung_Honorare
      //
      this.MasterReport = false;
      resources.ApplyResources(this, "$this");
      this.PageSettings.DefaultPaperSize = false;
      this.PageSettings.Margins.Bottom = 0.5902778F;
      this.PageSettings.Margins.Left = 0.7875F;
      this.PageSettings.Margins.Right = 0.7875F;
      this.PageSettings.Margins.Top = 0.5902778F;
      this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
      this.PageSettings.PaperHeight = 11.69291F;
      this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
      this.PageSettings.PaperWidth = 8.268056F;
      this.PrintWidth = 10.86811F;
      this.Script = resources.GetString("$this.Script");
      this.Sections.Add(this.BerichtKopf);
      this.Sections.Add(this.SeitenKopf);
      this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
      this.Sections.Add(this.GruppenKopfErtragskonto);
      this.Sections.Add(this.Detail);
      this.Sections.Add(this.GruppenFussErtragskonto);
      this.Sections.Add(this.GruppenFussSpaltenüberschriften);
      this.Sections.Add(this.SeitenFuss);
      this.Sections.Add(this.BerichtFuss);
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFälligAm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntervall)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragAbgrenzungsbetrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelPerDatum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterDatum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNummer)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligAm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntervall)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAbgrenzungsbetrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNr)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragAbgrenzungsbetragSummeTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEtragskonto)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEtragskonto2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeEtragskonto)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragAbgrenzungsbetragSummeErtragskonto)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelBuchhaltungsjahr)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBuchhaltungsjahr)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }

    #endregion
    #region Datenklasse

    /// <summary>
    /// One report row per billed fee. The amounts depend on the static cutoff date and decorator
    /// set in ErzeugeBerichtsDaten.
    /// </summary>
    public class BerichtsDaten
    {
      #region Felder

      /// <summary>
      /// Every property reads through this fee on each access with no caching, so the amounts are
      /// recomputed every time the report reads a field.
      /// </summary>
      private TFee mHonorar;
      /// <summary>
      /// Filled from FilterAbrenzungsdatum, which has no time of day. The equality and greater-than
      /// tests against Fälligkeit.Date therefore compare whole days.
      /// </summary>
      public static DateTime AbgrenzungsDatum;
      /// <summary>
      /// Supplies the Währungsrechner for both base-currency properties. Those properties throw a
      /// NullReferenceException if this is still null when they are read.
      /// </summary>
      public static BerichtDecorator BerichtDecorator;
      #endregion

      public BerichtsDaten(TFee pHonorar)
      {
        this.mHonorar = pHonorar;
      }

      public BerichtsDaten Instanz { get { return this; } }

      public TFee Honorarauftrag { get { return this.mHonorar; } }

      /// <summary>
      /// A number of months, used with AddMonths in AbrenzungsBetrag. Zero makes a due date before
      /// the cutoff defer nothing.
      /// </summary>
      public int Intervall { get { return this.mHonorar.Honorarauftrag.LInterval; } }

      public string KundenName { get { return this.mHonorar.Projekt._KundenName; } }

      public string ProjektNr { get { return this.mHonorar.Projekt.StrProjectNo; } }

      public string ProjektName { get { return this.mHonorar.Projekt.Name; } }

      /// <summary>
      /// Holds the full due date, time of day included. AbrenzungsBetrag uses .Date where it
      /// compares this against the cutoff.
      /// </summary>
      public DateTime Fälligkeit { get { return this.mHonorar.DtDueDate; } }

      public string ExternerText { get { return this.mHonorar.ExternerText; } }

      public decimal Betrag { get { return this.mHonorar.NettoBetrag; } }

      /// <summary>
      /// The undivided net amount, used for the Betrag column and its subtotal and total.
      /// </summary>
      public decimal BetragInStammwährung
      {
        get
        {
          // Converts the full net amount into the base currency, using the rounding that belongs
          // to this fee.
          var qBetrag = BerichtDecorator.Währungsrechner.Umrechnen(this.mHonorar.NettoBetrag, this.mHonorar.TMasterCurrency, null, Rundungsart.Liefere(this.mHonorar));
          return qBetrag;
        }
      }

      /// <summary>
      /// The share of the net amount not yet earned at the cutoff, in the fee's own currency. A due
      /// date on or after the cutoff defers the whole amount. A due date before the cutoff with no
      /// interval defers nothing. Otherwise the amount is prorated by days.
      /// </summary>
      public Decimal AbrenzungsBetrag
      {
        get
        {
          //fälligkeit nach abgrenzungsdatum -> gesamtbetrag
          if (this.Fälligkeit.Date > B0025_Abgrenzung_Honorare.BerichtsDaten.AbgrenzungsDatum)
          {
            return this.mHonorar.NettoBetrag;
          }
          //fälligkeit = abgrenzungsdatum -> gesamtbetrag
          else if (this.Fälligkeit.Date == B0025_Abgrenzung_Honorare.BerichtsDaten.AbgrenzungsDatum)
          {
            return this.mHonorar.NettoBetrag;
          }
          //fälligkeit vor abgrenzungsdatum und keine Intervall -> 0
          else if (this.Intervall == 0)
          {
            return Decimal.Zero;
          }
          else
          {

            // AddMonths clamps to the end of the target month. For example, 2024-01-31 plus 1
            // month is 2024-02-29, a span of 29 days.
            var qFälligkeitIntervallEnde = this.Fälligkeit.AddMonths(this.Intervall);
            // The divisor is a count of calendar days, so it changes with month lengths. For
            // example, 2024-01-15 plus 3 months is 2024-04-15, which is 91 days.
            double qGesamtTageImIntervall = (qFälligkeitIntervallEnde.Date - this.Fälligkeit.Date).TotalDays;
            // The cutoff day counts as already earned, so deferral starts the day after.
            var qAbgrenzungsdatumPlus1 = B0025_Abgrenzung_Honorare.BerichtsDaten.AbgrenzungsDatum.AddDays(1);
            // Continuing the example, a cutoff of 2024-03-31 leaves 14 days (2024-04-01 to
            // 2024-04-15), so 14/91 of the net amount is deferred.
            Decimal qProzentNochNichtVerrechnet  = (Decimal)(qFälligkeitIntervallEnde.Date - qAbgrenzungsdatumPlus1).TotalDays / (Decimal)qGesamtTageImIntervall;
            // The fraction is positive only while the interval end lies more than one day after
            // the cutoff. For example, end 2024-04-15 with cutoff 2024-04-14 gives 1/91; an end on
            // or before the day after the cutoff gives zero or less. No rounding happens here.
            return this.mHonorar.NettoBetrag * qProzentNochNichtVerrechnet;
          }
        }
      }

      public decimal AbrenzungsBetragInStammwährung
      {
        get
        {
          // Conversion happens after proration, so rounding applies to the deferred share rather
          // than to the full amount.
          var qBetrag = BerichtDecorator.Währungsrechner.Umrechnen(this.AbrenzungsBetrag, this.mHonorar.TMasterCurrency, null, Rundungsart.Liefere(this.mHonorar));
          return qBetrag;
        }
      }

      /// <summary>
      /// This value is the first sort key in ErzeugeBerichtsDaten, the group DataField and part of
      /// the footer expression that prefixes it with "Total ".
      /// </summary>
      public string ErtragskontoBezeichnung { get { return this.mHonorar.Ertragskonto.DisplayMember; } }

    }
    #endregion
  }
}
