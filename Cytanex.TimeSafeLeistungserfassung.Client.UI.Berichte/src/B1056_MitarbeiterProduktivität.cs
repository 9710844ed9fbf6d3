/*
 * A section report that prints staff productivity for one organisational unit or for all units,
 * and fills its header from the filter criteria chosen by the user. The usual order of calls is:
 * ErzeugeDecorator, then Initialisiere, then ZeigeAnMitFilter to show the filter dialog, then
 * PrüfeFilterkriterien to reload and check the configuration, then
 * SetzeDatenquelle(Filterkriterien) to bind the selected unit, and finally the ReportStart event
 * to write the header texts. Every step works through the shared decorator held in mDecorator,
 * which owns the context, the report definition, the filter criteria and the current record.
 * mDecorator stays null until ErzeugeDecorator is called. The configuration editor can replace the
 * decorator by reference. mKonfiguration is rebuilt from the definition's XML every time it is
 * read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.Extensibility;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// Main report for staff productivity per organisational unit. The header section carries the
  /// filter values, and the group header holds the subreport control.
  /// </summary>
  public class B1056_MitarbeiterProduktivität : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
  {
    #region Attribute

    /// <summary>
    /// A new instance is read from the report definition's XML in both ZeigeAnMitFilter and
    /// PrüfeFilterkriterien, and the cost unit lookup handler is attached to each new instance. The
    /// field therefore always holds the configuration from the most recent read.
    /// </summary>
    public B1056_MitarbeiterProduktivität_Konfiguration.Konfiguration mKonfiguration;
    /// <summary>
    /// Set in the constructor, so it is the same object as this.
    /// </summary>
    public B1056_MitarbeiterProduktivität mReport;

    #endregion

    #region Konstruktoren

    /// <summary>
    /// InitializeComponent builds all sections and controls. mDecorator is still null after
    /// construction, so ErzeugeDecorator must run before any method that uses the decorator.
    /// </summary>
    public B1056_MitarbeiterProduktivität()
    {
      //
      // Für die Unterstützung des Designers ist dieser Aufruf erforderlich.
      //
      InitializeComponent();

      // Reference to this instance.
      mReport = this;
    }

    #endregion

    #region Eigenschaften

    public System.Drawing.Bitmap SymbolKlein => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_16;

    public System.Drawing.Bitmap SymbolGross => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_32;

    /// <summary>
    /// This report has no Excel export, so ExportiereInExcel must not be called.
    /// </summary>
    public bool ExcelExportIstMöglich => false;

    public void ExportiereInExcel()
    {
      throw new NotImplementedException();
    }

    #endregion

    #region Datenstrukuren

    /// <summary>
    /// Null until ErzeugeDecorator runs. The configuration editor receives this field by ref and
    /// may replace it, and every later call then uses the new instance.
    /// </summary>
    private BerichtDecorator mDecorator;
    public IBerichtDecorator Decorator => mDecorator;

    /// <summary>
    /// Creates the decorator that all later calls in this report work through, and keeps it for
    /// them.
    /// </summary>
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      // Each call replaces the earlier decorator. Callers that kept the previously returned
      // decorator still hold the old object.
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

      return mDecorator;
    }

    #endregion

    #region IBericht

    /// <summary>
    /// ErzeugeDecorator must have been called before this, otherwise an exception is thrown.
    /// </summary>
    public void Initialisiere()
    {
      if (mDecorator == null)
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

      mDecorator.Initialisiere(this);
    }

    /// <summary>
    /// Also requires a decorator created by ErzeugeDecorator.
    /// </summary>
    public void ReInitialisiere()
    {
      mDecorator.Reinitialisiere();
    }

    #endregion IBericht

    #region Berichtsereignisse

    /// <summary>
    /// Runs at the start of every report run and fills the header and footer from the current
    /// filter criteria. The current record is reset first so that nothing carries over from an
    /// earlier run.
    /// </summary>
    public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
    {
      // Aktuellen Datensatz des vorherigen Berichtslaufs zurücksetzen
      mDecorator.AktuellerDatensatz = null;
      // Sections and controls are passed by their Name values, read from the designer fields, so a
      // renamed control is still found here.
      mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
      mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
      // The start and end of the period are joined with " - " to form one text.
      mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));

      // With a unit filter, the unit's name is shown, or "-" if the ID no longer exists. Without a
      // filter, the text for "all" is shown.
      if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.OrganisationseinheitBaum))
      {
        // The criterion's Zahl holds the ID of the organisational unit.
        int lID = mDecorator.Filterkriterien[FilterkriteriumArt.OrganisationseinheitBaum].Zahl;
        TDepartment lOrga = BcOrganisationseinheit.Liefere(mDecorator.Kontext, lID);
        if (lOrga == null)
          mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationseinheit.Name, "-");
        else
          mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationseinheit.Name, lOrga.StrDesignation);
      }
      else
        mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationseinheit.Name, Properties.Strings.ComboBoxAlle);

      // The excluded project is shown with its customer. If no project filter is set or the ID no
      // longer exists, "-" is shown.
      if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Projekt))
      {
        int lID = mDecorator.Filterkriterien[FilterkriteriumArt.Projekt].Zahl;
        TProject lProjekt = BcProjekt.Liefere(mDecorator.Kontext, lID);
        if (lProjekt == null)
          mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitExklusiveProjekt.Name, "-");
        else
          mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitExklusiveProjekt.Name, lProjekt.NameInklusiveKunde);
      }
      else
        mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitExklusiveProjekt.Name, "-");

      // Amounts are labelled with the system's base currency.
      mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);

    }

    /// <summary>
    /// This handler and the ones below it, down to NoData, have no body. All header and footer
    /// content is therefore set once, in BerichtEreignis_ReportStart, and nothing is written per
    /// section or per record.
    /// </summary>
    public void BerichtEreignis_BerichtKopf_Format()
    {

    }

    public void BerichtEreignis_SeitenKopf_Format()
    {

    }

    public void BerichtEreignis_GruppenKopfUnterbericht_Format()
    {

    }

    public void BerichtEreignis_DetailFormat()
    {

    }

    public void BerichtEreignis_GruppenFussUnterbericht_Format()
    {

    }

    public void BerichtEreignis_SeitenFuss_Format()
    {

    }

    public void BerichtEreignis_BerichtFuss_Format()
    {

    }

    /// <summary>
    /// pEOF is not used, because this handler does not change how records are fetched.
    /// </summary>
    public void BerichtEreignis_FetchData(bool pEOF)
    {

    }

    public void BerichtEreignis_NoData()
    {

    }

    #endregion Berichtsereignisse

    #region Initialisierung

    /// <summary>
    /// Refreshes the report definition from storage and re-reads its XML configuration, so any
    /// changes saved through the configuration editor are used. The configuration's cost units are
    /// then checked against the database. If any are missing, the user sees a message and false is
    /// returned.
    /// </summary>
    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      mDecorator.Kontext.Speicher.Aktualisiere(mDecorator.Berichtsdefinition);
      mKonfiguration = B1056_MitarbeiterProduktivität_Konfiguration.Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
      // The handler is attached before Prüfe runs, because the check resolves configured cost unit
      // IDs through this event.
      mKonfiguration.FordertDbEintragAn += new B1056_MitarbeiterProduktivität_Konfiguration.Konfiguration.FordertDbEintragAnEventHandler(Konfiguration_FordertDbEintragAn);

      bool lPositiv = mKonfiguration.Prüfe(mDecorator.Kontext);
      if (lPositiv == false)
        Meldungen.ZeigeInfoMeldung("In der Konfiguration sind Kostenträger definiert, die nicht in der Datenbank vorhanden sind. Wenden Sie sich bitte an einen Administrator!");

      return lPositiv;
    }

    /// <summary>
    /// Resolves one configured cost unit ID from the database for the configuration check.
    /// </summary>
    private TCostUnit Konfiguration_FordertDbEintragAn(B1056_MitarbeiterProduktivität_Konfiguration.Konfiguration pQuelle, B1056_MitarbeiterProduktivität_Konfiguration.Konfiguration.FordertDbEintragAnEventArgs pArgumente)
    {
      return BcKostenträger.Liefere(mDecorator.Kontext, pArgumente.KostenträgerID);
    }

    /// <summary>
    /// No further permission check is made for specific filter criteria.
    /// </summary>
    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      return true;
    }

    /// <summary>
    /// The getter uses an as-cast, so it returns null whenever DataSource is not an IList, for
    /// example after a single non-list element was set through SetzeDatenquelle&lt;T&gt;(T).
    /// </summary>
    public IList DatenQuelle
    {
      get { return base.DataSource as IList; }
      set { base.DataSource = value; }
    }

    /// <summary>
    /// The element itself becomes the DataSource, not a list that wraps it.
    /// </summary>
    public void SetzeDatenquelle<T>(T pElement)
    {
      base.DataSource = pElement;
    }


    public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
    {
      base.DataSource = pElemente;
    }

    /// <summary>
    /// Stores the criteria on the decorator. If a unit filter is set, the data source becomes a
    /// list holding exactly that one organisational unit. Without that filter, the data source is
    /// left unchanged.
    /// </summary>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      // The decorator now holds the same instance as pFilterkriterien. The rewrite below therefore
      // also changes the caller's object, and the check on pFilterkriterien further down sees that
      // change.
      mDecorator.Filterkriterien = pFilterkriterien;

      // A list-type unit filter is turned into a tree filter with the same ID. For example,
      // OrganisationseinheitListe = 5 is removed and OrganisationseinheitBaum = 5 is added. After
      // this, only the tree filter has to be handled here and in ReportStart.
      int? lOrgaID = mDecorator.Filterkriterien.LiefereWert<int>(FilterkriteriumArt.OrganisationseinheitListe, null);
      if (lOrgaID != null)
      {
        mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.OrganisationseinheitListe);
        mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.OrganisationseinheitBaum, lOrgaID.Value);
      }

      if (pFilterkriterien.ContainsKey(FilterkriteriumArt.OrganisationseinheitBaum))
      {
        // The list holds only the unit looked up for the filter ID. Its element type matches
        // DatenquelleTyp, which is TDepartment.
        var lAlleOrgaEinheiten = new List<TDepartment>();
        var lOrga = BcOrganisationseinheit.Liefere(mDecorator.Kontext, pFilterkriterien[FilterkriteriumArt.OrganisationseinheitBaum].Zahl);
        lAlleOrgaEinheiten.Add(lOrga);
        // Whichever generic overload the compiler binds, the list object itself ends up as
        // DataSource.
        SetzeDatenquelle(lAlleOrgaEinheiten);
      }
    }

    /// <summary>
    /// The report can only be opened for organisational units.
    /// </summary>
    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      // Equals compares the exact type, so a type derived from TDepartment returns false.
      return pObjektTyp.Equals(typeof(TDepartment));
    }

    public bool IstVorschauVerfügbar => true;

    public bool LayoutImportExportMöglich => true;

    public bool IstHauptbericht => true;

    public Type DatenquelleTyp
    {
      get { return typeof(TDepartment); }
    }

    /// <summary>
    /// Both the data source type and its base type are TDepartment.
    /// </summary>
    public Type DatenquelleTypBasis => DatenquelleTyp;

    /// <summary>
    /// An empty criteria object is passed, so the dialog begins with only the period preset.
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    /// <summary>
    /// Shows the filter dialog modally. The period is preset from the first day of the current
    /// month up to today, so on the 17th of a month the preset range is the 1st to the 17th. These
    /// presets are written into the passed filter criteria object itself, so the caller's instance
    /// is changed.
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      mDecorator.Filterkriterien = pFilterkriterien;

      // FügeHinzu is called for Zeitpunkt and ZeitpunktBis on criteria that may already hold
      // values from the caller.
      mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Zeitpunkt, new Filterkriterium(DateTimeExtensions.ErsterTagDesMonats(DateTime.Today)));
      mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.ZeitpunktBis, new Filterkriterium(DateTime.Today));
      // Unlike PrüfeFilterkriterien, this does not refresh the definition from storage first. It
      // reads the XML as the decorator currently holds it.
      mKonfiguration = B1056_MitarbeiterProduktivität_Konfiguration.Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
      mKonfiguration.FordertDbEintragAn += new B1056_MitarbeiterProduktivität_Konfiguration.Konfiguration.FordertDbEintragAnEventHandler(Konfiguration_FordertDbEintragAn);

      // The using block disposes the dialog once ShowDialog has returned.
      using (FilterDialogB1056 lFilterDialog = new FilterDialogB1056())
      {
        // Only administrators get the option in the dialog to open the configuration.
        lFilterDialog.KonfigurationMöglich = mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator;
        lFilterDialog.ZeigeKonfiguration += lFilterDialog_ZeigeKonfiguration;
        lFilterDialog.Bericht = this;
        lFilterDialog.Vorschaufenster = pVorschaufenster;
        // The filter logic receives the decorator's criteria object, which is the instance the
        // caller passed in, together with the dialog's filter controls.
        IFilterControlsLogik lFilterControlLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
        lFilterDialog.FilterControlsLogik = lFilterControlLogik;

        // Data is loaded only after the report, preview window and filter logic are assigned,
        // because the dialog works with all three.
        lFilterDialog.LadeDaten();

        lFilterDialog.ShowDialog();
        // The handler is removed once the modal dialog has closed, so the disposed dialog no
        // longer references this report.
        lFilterDialog.ZeigeKonfiguration -= lFilterDialog_ZeigeKonfiguration;
      }
    }

    /// <summary>
    /// Opens the configuration editor from the filter dialog. The decorator is passed by reference,
    /// so the editor may replace the instance this report uses from then on. The wait cursor is
    /// shown only while the editor is open.
    /// </summary>
    private void lFilterDialog_ZeigeKonfiguration(FilterDialogB1056 pQuelle, FilterDialogB1056.ZeigeKonfigurationEventArgs pArgumente)
    {
      // The cursor is set on the filter dialog that raised the event, not on the editor.
      pQuelle.Cursor = Cursors.WaitCursor;
      B1056_MitarbeiterProduktivität_Konfiguration lKonfig = new B1056_MitarbeiterProduktivität_Konfiguration();
      lKonfig.ZeigeAn(ref mDecorator, pQuelle);
      pQuelle.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Available only in the Professional and EnterpriseVollzugriff product variants.
    /// </summary>
    public bool IstFürProgammVarianteVerfügbar => mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.Professional ||
                                                  mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.EnterpriseVollzugriff;

    /// <summary>
    /// Read access to statistics is enough to open the report.
    /// </summary>
    public bool HatBenutzerGenügendRechte => mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen;

    #endregion

    #region Hilfsfunktionen

    /// <summary>
    /// Each access returns a new BerichtTyp instance built from the KeinBericht constant.
    /// </summary>
    public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.KeinBericht);

    public bool IstIndividuell => false;

    #endregion

    /// <summary>
    /// Only forwards to the base class. This class itself releases nothing extra.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    #region ActiveReports Designer generated code

    /// <summary>
    /// In ReportStart, the decorator addresses six of these controls by name: mKundenlogo,
    /// mLabelFuss, mTextBoxZeitraum, mTextBoxOrganisationseinheit, mTextBoxZeitExklusiveProjekt and
    /// mTextBoxWährung. The remaining labels get their text and layout from the resource file
    /// through ApplyResources.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
    private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
    private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelZeitraum;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelOrganisationseinheit;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrganisationseinheit;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelWährung;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
    /// <summary>
    /// Report is set to null in the designer code. This control is the only one placed in
    /// GruppenKopfUnterbericht.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControl;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelExklusiveProjekt;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitExklusiveProjekt;
    /// <summary>
    /// SeitenKopf, Detail, BerichtFuss and GruppenFussUnterbericht are given a height of zero. Only
    /// the report header, the group header and the page footer take up space on the page.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
    private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
    private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
    private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
    private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterbericht;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterbericht;

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode kann nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1056_MitarbeiterProduktivität));
      this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
      this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
      this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelTitelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelTitelOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLabelTitelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mSubReportControl = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
      this.mLabelTitelExklusiveProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextBoxZeitExklusiveProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
      this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
      this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
      this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
      this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
      this.GruppenKopfUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.GruppenFussUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelOrganisationseinheit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationseinheit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelWährung)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelExklusiveProjekt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitExklusiveProjekt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
      this.mLineSeitenFuss.X2 = 7.865355F;
      this.mLineSeitenFuss.Y1 = 0.06299213F;
      this.mLineSeitenFuss.Y2 = 0.06299213F;
      // 
      // mKundenlogo
      // 
      resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
      this.mKundenlogo.ImageBytes = null;
      this.mKundenlogo.Name = "mKundenlogo";
      this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopRight;
      // 
      // mLabelReportTitel
      // 
      resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
      this.mLabelReportTitel.Name = "mLabelReportTitel";
      // 
      // mLabelTitelZeitraum
      // 
      resources.ApplyResources(this.mLabelTitelZeitraum, "mLabelTitelZeitraum");
      this.mLabelTitelZeitraum.Name = "mLabelTitelZeitraum";
      // 
      // mLabelTitelOrganisationseinheit
      // 
      resources.ApplyResources(this.mLabelTitelOrganisationseinheit, "mLabelTitelOrganisationseinheit");
      this.mLabelTitelOrganisationseinheit.Name = "mLabelTitelOrganisationseinheit";
      // 
      // mTextBoxZeitraum
      // 
      resources.ApplyResources(this.mTextBoxZeitraum, "mTextBoxZeitraum");
      this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
      // 
      // mTextBoxOrganisationseinheit
      // 
      resources.ApplyResources(this.mTextBoxOrganisationseinheit, "mTextBoxOrganisationseinheit");
      this.mTextBoxOrganisationseinheit.Name = "mTextBoxOrganisationseinheit";
      // 
      // mLineBerichtKopf
      // 
      resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
      this.mLineBerichtKopf.LineWeight = 1F;
      this.mLineBerichtKopf.Name = "mLineBerichtKopf";
      this.mLineBerichtKopf.X1 = 0F;
      this.mLineBerichtKopf.X2 = 7.865355F;
      this.mLineBerichtKopf.Y1 = 1.157874F;
      this.mLineBerichtKopf.Y2 = 1.157874F;
      // 
      // mLabelTitelWährung
      // 
      resources.ApplyResources(this.mLabelTitelWährung, "mLabelTitelWährung");
      this.mLabelTitelWährung.Name = "mLabelTitelWährung";
      // 
      // mTextBoxWährung
      // 
      resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
      this.mTextBoxWährung.Name = "mTextBoxWährung";
      // 
      // mSubReportControl
      // 
      this.mSubReportControl.CloseBorder = false;
      resources.ApplyResources(this.mSubReportControl, "mSubReportControl");
      this.mSubReportControl.Name = "mSubReportControl";
      this.mSubReportControl.Report = null;
      // 
      // mLabelTitelExklusiveProjekt
      // 
      resources.ApplyResources(this.mLabelTitelExklusiveProjekt, "mLabelTitelExklusiveProjekt");
      this.mLabelTitelExklusiveProjekt.Name = "mLabelTitelExklusiveProjekt";
      // 
      // mTextBoxZeitExklusiveProjekt
      // 
      resources.ApplyResources(this.mTextBoxZeitExklusiveProjekt, "mTextBoxZeitExklusiveProjekt");
      this.mTextBoxZeitExklusiveProjekt.Name = "mTextBoxZeitExklusiveProjekt";
      // 
      // SeitenKopf
      // 
      this.SeitenKopf.Height = 0F;
      this.SeitenKopf.Name = "SeitenKopf";
      // 
      // Detail
      // 
      this.Detail.Height = 0F;
      this.Detail.Name = "Detail";
      // 
      // SeitenFuss
      // 
      this.SeitenFuss.CanShrink = true;
      this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
      this.SeitenFuss.Height = 0.3307087F;
      this.SeitenFuss.Name = "SeitenFuss";
      // 
      // BerichtKopf
      // 
      this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLabelTitelZeitraum,
            this.mLabelTitelOrganisationseinheit,
            this.mTextBoxZeitraum,
            this.mTextBoxOrganisationseinheit,
            this.mLineBerichtKopf,
            this.mLabelTitelWährung,
            this.mTextBoxWährung,
            this.mLabelTitelExklusiveProjekt,
            this.mTextBoxZeitExklusiveProjekt});
      this.BerichtKopf.Height = 1.228346F;
      this.BerichtKopf.Name = "BerichtKopf";
      // 
      // BerichtFuss
      // 
      this.BerichtFuss.Height = 0F;
      this.BerichtFuss.Name = "BerichtFuss";
      // 
      // GruppenKopfUnterbericht
      // 
      this.GruppenKopfUnterbericht.CanShrink = true;
      this.GruppenKopfUnterbericht.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControl});
      this.GruppenKopfUnterbericht.Height = 0.6666666F;
      this.GruppenKopfUnterbericht.Name = "GruppenKopfUnterbericht";
      // 
      // GruppenFussUnterbericht
      // 
      this.GruppenFussUnterbericht.Height = 0F;
      this.GruppenFussUnterbericht.Name = "GruppenFussUnterbericht";
      // 
      // B1056_MitarbeiterProduktivität
      // 
      this.MasterReport = false;
      this.PageSettings.DefaultPaperSize = false;
      this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
      this.PageSettings.PaperHeight = 11.69291F;
      this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
      this.PageSettings.PaperWidth = 8.267716F;
      this.PrintWidth = 10.11575F;
      this.Script = resources.GetString("$this.Script");
      this.Sections.Add(this.BerichtKopf);
      this.Sections.Add(this.SeitenKopf);
      this.Sections.Add(this.GruppenKopfUnterbericht);
      this.Sections.Add(this.Detail);
      this.Sections.Add(this.GruppenFussUnterbericht);
      this.Sections.Add(this.SeitenFuss);
      this.Sections.Add(this.BerichtFuss);
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
            "color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
            "e: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
            "e: 10pt; font-weight: bold; ddo-char-set: 186", "SeitenKopf", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
            "color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
            "e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
            "e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
            "e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
            "e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
            "e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
            "e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
            "e: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-siz" +
                  "e: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
            "e: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                  "e: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                  "e: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner"));
      ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelOrganisationseinheit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationseinheit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelWährung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelExklusiveProjekt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitExklusiveProjekt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }
    #endregion

    #region IBericht Members

    /// <summary>
    /// Explicit interface implementations that forward to the ActiveReports run methods.
    /// </summary>
    void IBericht.Run()
    {
      base.Run();
    }

    /// <summary>
    /// The syncDocument flag is passed to the base run unchanged.
    /// </summary>
    void IBericht.Run(bool syncDocument)
    {
      base.Run(syncDocument);
    }

    #endregion IBericht Members
  }
}
