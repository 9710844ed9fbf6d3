/*
 * Defines an ActiveReports section report whose header shows the active filter criteria and whose
 * detail section holds a single subreport control, with data and customer context coming from
 * IKunde. ErzeugeDecorator must run before Initialisiere and before almost every other member,
 * because they dereference mDecorator without a check. ZeigeAnMitFilter presets the period, fills
 * the combo boxes of a modal filter dialog and shows it. When the report starts,
 * BerichtEreignis_ReportStart turns each filter criterion into header text. Fetching rows is
 * handed to the decorator through BerichtEreignis_FetchData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// The layout is built in InitializeComponent, while runtime content is written through
  /// mDecorator, which addresses sections and controls by their Name strings.
  /// </summary>
  public class B0018_Zeitleistungen : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
  {
    /// <summary>
    /// Holds this same instance, so mReport.Decorator and mDecorator refer to the same decorator
    /// object.
    /// </summary>
    B0018_Zeitleistungen mReport;
    /// <summary>
    /// Stays null until ErzeugeDecorator runs; until then every member that reads
    /// mDecorator.Kontext or mDecorator.Filterkriterien throws a NullReferenceException, and only
    /// Initialisiere checks for this explicitly.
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
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitraum;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
    private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportZeitleistungen;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerrechnungsstatus;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnungsstatus;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiter;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKostenstelle;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKostenstelle;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOrganisationseinheit;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrganisationseinheit;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKostenträger;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKostenträger;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekttyp;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekttyp;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektleiter;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektleiter;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektStatus;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektStatus;
    private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;

    /// <summary>
		/// Gibt es eine Gruppierung auf Kundestufe?
		/// </summary>
    public bool GruppierungNachKunde { get; private set; }

    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMandantbezeichnung;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandantbezeichnung;
    /// <summary>
    /// Queries the client settings on every read and is true only for two or more of them; with
    /// exactly one client it is false.
    /// </summary>
    public bool MandantbezeichnungEinblenden => BcMandanteinstellung.LiefereAnzahl(mDecorator.Kontext) > 1;

    public B0018_Zeitleistungen()
    {
      // The designer controls must exist before anything refers to them by name.
      InitializeComponent();

      mReport = this;
    }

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

    public bool ExcelExportIstMöglich
    {
      get { return false; }
    }

    /// <summary>
    /// Does nothing, which matches ExcelExportIstMöglich returning false.
    /// </summary>
    public void ExportiereInExcel()
    {
    }

    public System.Collections.IList DatenQuelle
    {
      // Yields null whenever DataSource is not an IList, for example after SetzeDatenquelle<T>(T)
      // was given a single non-list element.
      get { return DataSource as System.Collections.IList; }
      set { DataSource = value; }
    }

    public virtual bool HatBenutzerGenügendRechte
    {
      // Permission depends only on the logged-in user's read right for statistics, not on the
      // filter criteria.
      get { return (mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen); }
    }

    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      // Each call replaces any earlier decorator, so criteria and context held by a previous one
      // are dropped.
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

      return mDecorator;
    }

    public virtual void Initialisiere()
    {
      // Guards the required call order: ErzeugeDecorator, then Initialisiere.
      if (mDecorator == null)
      {
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      }

      mDecorator.Initialisiere(this);
    }

    public void ReInitialisiere()
    {
      mDecorator.Reinitialisiere();
    }

    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      // Accepts IKunde itself and any type assignable to it; any other object type returns false.
      return typeof(IKunde).IsAssignableFrom(pObjektTyp);
    }

    public bool IstFürProgammVarianteVerfügbar
    {
      get
      {
        // The report is available in exactly two product variants; every other licence variant
        // returns false.
        return (mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.ClientServerProjektleiter ||
                mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.Premium);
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

    public Type DatenquelleTyp
    {
      get
      {
        return typeof(IKunde);
      }
    }

    public Type DatenquelleTypBasis
    {
      // The base type equals DatenquelleTyp, so both return typeof(IKunde).
      get { return DatenquelleTyp; }
    }

    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      // Performs no check and accepts every set of criteria.
      return true;
    }

    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      return true;
    }

    public void SetzeDatenquelle<T>(T pElement)
    {
      DataSource = pElement;
    }

    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      DataSource = pElemente;
    }

    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      // The criteria are stored first, even when they contain no customer.
      mDecorator.Filterkriterien = pFilterkriterien;

      // Without a customer criterion, DataSource keeps its previous value; with one, the data
      // source becomes a list containing just that customer.
      if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Kunde))
      {
        List<IKunde> daten = new List<IKunde>();
        daten.Add((IKunde)pFilterkriterien[FilterkriteriumArt.Kunde].Kunde);

        SetzeDatenquelle(daten);
      }
    }

    public BerichtTyp Typ
    {
      // Returns a new BerichtTyp object on every read.
      get { return new BerichtTyp(BerichtTyp.Konstanten.Standard); }
    }

    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      // Starts from empty criteria, which the overload below then fills with its presets.
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      mDecorator.Filterkriterien = pFilterkriterien;

      // Vorbelegungen
      mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.ZeitraumVon);
      // Each key is removed before it is added again, so any start or end the caller passed is
      // replaced by the start of the current year (per ErsterTagDesJahres) and today.
      mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.ZeitraumVon, new Filterkriterium(DateTime.Today.ErsterTagDesJahres()));
      mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.ZeitraumBis);
      mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.ZeitraumBis, new Filterkriterium(DateTime.Today));
      // The employee criterion is removed and not added again, so the dialog always opens without
      // an employee selected.
      mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Mitarbeiter);

      // The using block disposes the dialog as soon as ShowDialog returns.
      using (FilterDialogBasis filterDialog = new FilterDialogB0018())
      {
        filterDialog.Bericht = this;
        filterDialog.Vorschaufenster = pVorschaufenster;

        // Logik des Filterdialoges auf die Klassenlogik setzen
        filterDialog.FilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, filterDialog.FilterControls, mDecorator.Filterkriterien);

        FilterControlComboBox kostenstellenAuswahl = (FilterControlComboBox)filterDialog[FilterkriteriumArt.Kostenstelle];
        List<TCostCenter> kostenstellen = new List<TCostCenter>();
        // The "All" entry with Konstanten.AlleID sits at index 0, ahead of the active cost
        // centres; inserting into the empty list is the same as adding.
        kostenstellen.Insert(0, new TCostCenter(Strings.ComboBoxAlle, Konstanten.AlleID));
        kostenstellen.AddRange(BcKostenstelle.Liefere(mDecorator.Kontext, Konstanten.StammdatenStatus.Aktiv));
        kostenstellenAuswahl._Datenquelle = kostenstellen;

        FilterControlComboBox kokaAuswahl = (FilterControlComboBox)filterDialog[FilterkriteriumArt.Kostenträger];
        List<TCostUnit> kokas = new List<TCostUnit>();
        // Same pattern for cost units: the "All" entry comes first, followed by the active cost
        // units only.
        kokas.Insert(0, new TCostUnit(Strings.ComboBoxAlle, Konstanten.AlleID));
        kokas.AddRange(BcKostenträger.Liefere(mDecorator.Kontext, Konstanten.StammdatenStatus.Aktiv));
        kokaAuswahl._Datenquelle = kokas;

        FilterControlComboBox mandantenAuswahl = (FilterControlComboBox)filterDialog[FilterkriteriumArt.Mandant];
        List<MandantEinstellung> mandanten = BcMandanteinstellung.Liefere(mDecorator.Kontext);
        // Clients are sorted by Bezeichnung before the "All" entry is inserted, so that entry
        // stays first.
        mandanten = mandanten.OrderBy(x => x.Bezeichnung).ToList();
        // Visibility is computed before the "All" entry is inserted, so it counts only real
        // clients: with one client Count is 1 and the combo box is hidden, even though it then
        // holds two entries.
        bool mandantenCmbVisible = (mandanten.Count > 1);
        mandanten.Insert(0, new MandantEinstellung { GuidID = Konstanten.AlleUniqueidentifier, Bezeichnung = Strings.ComboBoxAlle });
        mandantenAuswahl._Datenquelle = mandanten;
        mandantenAuswahl.Visible = mandantenCmbVisible;

        // Runs only after all three combo box data sources are assigned.
        filterDialog.LadeDaten();

        filterDialog.ShowDialog();
      }
    }

    #region IBerichtEreignisse

    public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
    {
      // Clears the current record before any data is fetched, so the decorator's fetch handling
      // starts from an empty state.
      mDecorator.AktuellerDatensatz = null;

      // Fusstext ausgeben
      mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

      // Logo ausgeben
      mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);

      // Filter
      // Kunde
      if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Kunde))
      {
        var kunde = mDecorator.Filterkriterien.LiefereWert<IKunde>(FilterkriteriumArt.Kunde, null);
        if (kunde == null)
        {
          mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, String.Empty);
        }
        else
        {
          mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, kunde.KundenName);
        }
      }
      else
      {
        mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, Strings.ComboBoxAlle);
      }

      // Zeitraum
      string zeitraumText = mReport.Decorator.Filterkriterien.BildeZeitraumText(" - ");
      mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, zeitraumText);

      // Verrechnungsstatus
      if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Verrechnungsstatus))
      {
        // Reads the stored value with a default of 0, casts it to the enum and shows the
        // designation of the resulting status.
        var vstatusFK = (Verrechnungsstatus.Konstanten)mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Verrechnungsstatus, 0);
        var fk = new Verrechnungsstatus(vstatusFK);
        mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxVerrechnungsstatus.Name, fk.Bezeichnung);
      }
      else
      {
        mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxVerrechnungsstatus.Name, Strings.ComboBoxAlle);
      }

      // Optional: gruppierte Ausgabe nach Kunden
      GruppierungNachKunde = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.ZeitleistungenGruppierenNachKunde, false);
      mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.ZeitleistungenGruppierenNachKunde);

      // Mitarbeiter
      int? mitarbeiterId = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Mitarbeiter, default(int?));
      if (mitarbeiterId != null)
      {
        TEmployee mitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, mitarbeiterId.Value);
        if (mitarbeiter == null)
        {
          mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, "-");
        }
        else
        {
          mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, mitarbeiter.GanzerName);
        }
      }
      else
      {
        mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, Strings.ComboBoxAlle);
      }

      // Organisationszugehörigkeit
      if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Organisationseinheit))
      {
        // This block and the ones below follow the same rule: a missing key shows "All", an id
        // read from Zahl with no matching record shows "-", and a found record shows its
        // designation.
        int organisationseinheitId = mDecorator.Filterkriterien[FilterkriteriumArt.Organisationseinheit].Zahl;
        TDepartment organisationseinheit = BcOrganisationseinheit.Liefere(mDecorator.Kontext, organisationseinheitId);
        if (organisationseinheit == null)
        {
          mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationseinheit.Name, "-");
        }
        else
        {
          mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationseinheit.Name, organisationseinheit.StrDesignation);
        }
      }
      else
      {
        mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationseinheit.Name, Strings.ComboBoxAlle);
      }

      // Kostenstelle
      if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Kostenstelle))
      {
        int kostenstelleId = mDecorator.Filterkriterien[FilterkriteriumArt.Kostenstelle].Zahl;
        var kostenstelle = BcKostenstelle.Liefere(mDecorator.Kontext, kostenstelleId);
        if (kostenstelle == null)
        {
          mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKostenstelle.Name, "-");
        }
        else
        {
          // Shows number and designation joined, for example "4000 - Vertrieb" for number 4000.
          mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKostenstelle.Name, String.Format("{0} - {1}", kostenstelle.StrCostCenterNo, kostenstelle.StrDesignation));
        }
      }
      else
      {
        mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKostenstelle.Name, Strings.ComboBoxAlle);
      }

      // Kostenträger
      if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Kostenträger))
      {
        int kostenträgerId = mDecorator.Filterkriterien[FilterkriteriumArt.Kostenträger].Zahl;
        var kostenträger = BcKostenträger.Liefere(mDecorator.Kontext, kostenträgerId);
        if (kostenträger == null)
        {
          mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKostenträger.Name, "-");
        }
        else
        {
          mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKostenträger.Name, String.Format("{0} - {1}", kostenträger.StrCostUnitNo, kostenträger.StrDesignation));
        }
      }
      else
      {
        mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKostenträger.Name, Strings.ComboBoxAlle);
      }

      // Projektstatus
      string projektstatusText = mDecorator.BildeProjektStatusFilterAusgabe(", ", Strings.ComboBoxAlle);
      mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektStatus.Name, projektstatusText);

      // Projekttyp
      if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Projekttyp))
      {
        int projekttypId = mDecorator.Filterkriterien[FilterkriteriumArt.Projekttyp].Zahl;
        TProjectType projekttyp = BcProjekttyp.Liefere(mDecorator.Kontext, projekttypId);
        if (projekttyp == null)
        {
          mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekttyp.Name, "-");
        }
        else
        {
          mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekttyp.Name, projekttyp.StrDesignation);
        }
      }
      else
      {
        mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekttyp.Name, Strings.ComboBoxAlle);
      }

      // Projektleiter
      if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Projektleiter))
      {
        int projektleiterId = mDecorator.Filterkriterien[FilterkriteriumArt.Projektleiter].Zahl;
        TEmployee projektleiter = BcMitarbeiter.Liefere(mDecorator.Kontext, projektleiterId);
        if (projektleiter == null)
        {
          mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektleiter.Name, "-");
        }
        else
        {
          mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektleiter.Name, projektleiter.GanzerName);
        }
      }
      else
      {
        mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektleiter.Name, Strings.ComboBoxAlle);
      }

      // Mandant
      var mandantAusgabe = string.Empty;
      if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Mandant))
      {
        // The client is looked up by the criterion's UniqueIdentifier rather than by Zahl, and its
        // DisplayMember is shown.
        mandantAusgabe = BcMandanteinstellung.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien[FilterkriteriumArt.Mandant].UniqueIdentifier).DisplayMember;
      }
      else
      {
        mandantAusgabe = Strings.ComboBoxAlle;
      }

      mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxMandantbezeichnung.Name, mandantAusgabe);

      // Währung
      mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);
    }

    /// <summary>
    /// This and the following format handlers do nothing; all header and footer text is set once in
    /// ReportStart.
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

    public void BerichtEreignis_FetchData(bool pEOF)
    {
      // Row fetching and the end-of-data handling are passed entirely to the decorator.
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    public void BerichtEreignis_NoData()
    {
    }

    #endregion IBerichtEreignisse

    #region Initialisierung

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The designer container is disposed only during explicit disposal, while base.Dispose runs
      // in both cases.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region ActiveReports Designer generated code
    /// <summary>
    /// Most sizes and positions come from the resource file, as does the report script. Section
    /// heights of 0 hide the page header and report footer. Page size is given as portrait A4
    /// dimensions with landscape orientation. The Name values set here are the keys that
    /// ReportStart passes to SetzeControlText.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0018_Zeitleistungen));
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelKostenstelle = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKostenstelle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelKostenträger = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKostenträger = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mSubReportZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mTextBoxProjektStatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelProjektStatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKostenstelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenstelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
            // mLabelZeitraum
            // 
            resources.ApplyResources(this.mLabelZeitraum, "mLabelZeitraum");
            this.mLabelZeitraum.Name = "mLabelZeitraum";
            // 
            // mTextBoxKunde
            // 
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
            this.mTextBoxKunde.CanShrink = true;
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mTextBoxZeitraum
            // 
            resources.ApplyResources(this.mTextBoxZeitraum, "mTextBoxZeitraum");
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            // 
            // mLinieBerichtKopf
            // 
            resources.ApplyResources(this.mLinieBerichtKopf, "mLinieBerichtKopf");
            this.mLinieBerichtKopf.LineWeight = 1F;
            this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            this.mLinieBerichtKopf.X1 = 0F;
            this.mLinieBerichtKopf.X2 = 8.455119F;
            this.mLinieBerichtKopf.Y1 = 1.738583F;
            this.mLinieBerichtKopf.Y2 = 1.738583F;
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
            // mLabelKostenstelle
            // 
            resources.ApplyResources(this.mLabelKostenstelle, "mLabelKostenstelle");
            this.mLabelKostenstelle.Name = "mLabelKostenstelle";
            // 
            // mTextBoxKostenstelle
            // 
            resources.ApplyResources(this.mTextBoxKostenstelle, "mTextBoxKostenstelle");
            this.mTextBoxKostenstelle.CanShrink = true;
            this.mTextBoxKostenstelle.Name = "mTextBoxKostenstelle";
            // 
            // mLabelOrganisationseinheit
            // 
            resources.ApplyResources(this.mLabelOrganisationseinheit, "mLabelOrganisationseinheit");
            this.mLabelOrganisationseinheit.Name = "mLabelOrganisationseinheit";
            // 
            // mTextBoxOrganisationseinheit
            // 
            resources.ApplyResources(this.mTextBoxOrganisationseinheit, "mTextBoxOrganisationseinheit");
            this.mTextBoxOrganisationseinheit.CanShrink = true;
            this.mTextBoxOrganisationseinheit.Name = "mTextBoxOrganisationseinheit";
            // 
            // mLabelKostenträger
            // 
            resources.ApplyResources(this.mLabelKostenträger, "mLabelKostenträger");
            this.mLabelKostenträger.Name = "mLabelKostenträger";
            // 
            // mTextBoxKostenträger
            // 
            resources.ApplyResources(this.mTextBoxKostenträger, "mTextBoxKostenträger");
            this.mTextBoxKostenträger.CanShrink = true;
            this.mTextBoxKostenträger.Name = "mTextBoxKostenträger";
            // 
            // mLabelProjekttyp
            // 
            resources.ApplyResources(this.mLabelProjekttyp, "mLabelProjekttyp");
            this.mLabelProjekttyp.Name = "mLabelProjekttyp";
            // 
            // mTextBoxProjekttyp
            // 
            resources.ApplyResources(this.mTextBoxProjekttyp, "mTextBoxProjekttyp");
            this.mTextBoxProjekttyp.Name = "mTextBoxProjekttyp";
            // 
            // mLabelProjektleiter
            // 
            resources.ApplyResources(this.mLabelProjektleiter, "mLabelProjektleiter");
            this.mLabelProjektleiter.Name = "mLabelProjektleiter";
            // 
            // mTextBoxProjektleiter
            // 
            resources.ApplyResources(this.mTextBoxProjektleiter, "mTextBoxProjektleiter");
            this.mTextBoxProjektleiter.Name = "mTextBoxProjektleiter";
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
            // mLinieSeitenFuss
            // 
            resources.ApplyResources(this.mLinieSeitenFuss, "mLinieSeitenFuss");
            this.mLinieSeitenFuss.LineWeight = 1F;
            this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
            this.mLinieSeitenFuss.X1 = 0F;
            this.mLinieSeitenFuss.X2 = 10.41181F;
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
            this.mReportInfoFuss.FormatString = "Page {PageNumber} de {PageCount}";
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mSubReportZeitleistungen
            // 
            this.mSubReportZeitleistungen.CloseBorder = false;
            resources.ApplyResources(this.mSubReportZeitleistungen, "mSubReportZeitleistungen");
            this.mSubReportZeitleistungen.Name = "mSubReportZeitleistungen";
            this.mSubReportZeitleistungen.Report = null;
            // 
            // mTextBoxProjektStatus
            // 
            resources.ApplyResources(this.mTextBoxProjektStatus, "mTextBoxProjektStatus");
            this.mTextBoxProjektStatus.Name = "mTextBoxProjektStatus";
            // 
            // mLabelProjektStatus
            // 
            resources.ApplyResources(this.mLabelProjektStatus, "mLabelProjektStatus");
            this.mLabelProjektStatus.Name = "mLabelProjektStatus";
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            // 
            // mLabelMandantbezeichnung
            // 
            resources.ApplyResources(this.mLabelMandantbezeichnung, "mLabelMandantbezeichnung");
            this.mLabelMandantbezeichnung.Name = "mLabelMandantbezeichnung";
            // 
            // mTextBoxMandantbezeichnung
            // 
            resources.ApplyResources(this.mTextBoxMandantbezeichnung, "mTextBoxMandantbezeichnung");
            this.mTextBoxMandantbezeichnung.Name = "mTextBoxMandantbezeichnung";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLabelKunde,
            this.mLabelZeitraum,
            this.mTextBoxKunde,
            this.mTextBoxZeitraum,
            this.mLinieBerichtKopf,
            this.mLabelVerrechnungsstatus,
            this.mTextBoxVerrechnungsstatus,
            this.mLabelMitarbeiter,
            this.mTextBoxMitarbeiter,
            this.mLabelKostenstelle,
            this.mTextBoxKostenstelle,
            this.mLabelOrganisationseinheit,
            this.mTextBoxOrganisationseinheit,
            this.mLabelKostenträger,
            this.mTextBoxKostenträger,
            this.mLabelProjekttyp,
            this.mTextBoxProjekttyp,
            this.mLabelProjektleiter,
            this.mTextBoxProjektleiter,
            this.mLabelWährung,
            this.mTextBoxWährung,
            this.mTextBoxProjektStatus,
            this.mLabelProjektStatus,
            this.mLabelMandantbezeichnung,
            this.mTextBoxMandantbezeichnung});
            this.BerichtKopf.Height = 1.916667F;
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
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportZeitleistungen});
            this.Detail.Height = 0.3333333F;
            this.Detail.Name = "Detail";
            // 
            // B0018_Zeitleistungen
            // 
            this.MasterReport = false;
            resources.ApplyResources(this, "$this");
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 11.03341F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKostenstelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenstelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }
    #endregion

    void IBericht.Run()
    {
      // Explicit interface implementation that forwards to the ActiveReports Run.
      base.Run();
    }

    void IBericht.Run(bool syncDocument)
    {
      // Forwards syncDocument unchanged to the base Run overload.
      base.Run(syncDocument);
    }

    #endregion
  }
}
