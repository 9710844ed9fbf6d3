/*
 * Builds a landscape A4 report of material for one customer project: the visible rows come from a
 * nested subreport, and this report fills a header with the filter values and a footer with page
 * info. An instance is used in this order: ErzeugeDecorator first, because every other member
 * reads mDecorator and only Initialisiere checks it for null. Filter criteria reach the decorator
 * through SetzeDatenquelle(Filterkriterien) or ZeigeAnMitFilter. The main data source is a list
 * holding just the selected project. ReportStart then reads the same criteria to set the header
 * texts and to hand them to the subreport.
 */
using System;using System.Collections.Generic;using GrapeCity.ActiveReports;using GrapeCity.ActiveReports.SectionReportModel;using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;using Cytanex.TimeSafeLeistungserfassung.Common;using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;using Cytanex.TimeSafeLeistungserfassung.Daten;using Cytanex.TimeSafeLeistungserfassung.Properties;using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;using Infragistics.Win.UltraWinEditors;using Infragistics.Win.UltraWinGrid;using System.Linq;namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte{
public class B0006_MaterialZuProjekt : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
{   
    /// <summary>
    /// Set to this instance by the constructor, after InitializeComponent has built the controls.
    /// </summary>
    public B0006_MaterialZuProjekt mReport;

    /// <summary>
    /// Reset to null at every ReportStart; nothing else in this class assigns it.
    /// </summary>
    public TMaterialService mAktuellerDatensatz;
    
    /// <summary>
    /// Null until ErzeugeDecorator runs. It holds the context, the filter criteria and the currency
    /// shared by the event handlers below.
    /// </summary>
    private BerichtDecorator mDecorator;

    private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
    private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
    private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
    private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
    private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
    private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
    private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitraum;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerrechnungsstatus;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterbericht;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterbericht;
    private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControl;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnungsstatus;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiter;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;

    public B0006_MaterialZuProjekt()
    {
        InitializeComponent();
        mReport = this;
    }
    public System.Drawing.Bitmap SymbolKlein  {get { return Resources.material_16;}}    
    public System.Drawing.Bitmap SymbolGross  {get { return Resources.material_32;}}
    
    /// <summary>
    /// Gibt an, ob eine Excel-Funktion verfügbar ist.
    /// </summary>
    public bool ExcelExportIstMöglich
    {
        // Callers must check this flag first, because ExportiereInExcel always throws
        // NotSupportedException.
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

    /// <summary>
    /// Each call replaces the previous decorator, so criteria and currency stored on the old one
    /// are no longer used.
    /// </summary>
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
        mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
        return mDecorator;
    }

    /// <summary>
    /// Throws if ErzeugeDecorator has not been called yet; otherwise the decorator binds itself to
    /// this report.
    /// </summary>
    public void Initialisiere()
    {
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
    
    /// <summary>
    /// Runs once per report run. It configures the subreport first, then the logo and footer, then
    /// every header text box from the filter criteria.
    /// </summary>
    public void BerichtEreignis_ReportStart(SectionReport rpt)
    {
        mAktuellerDatensatz = null;
        // Unterbericht Material nach Datum: lädt seine Zeilen aus den Filterkriterien.
        mSubReportControl.ReportName = typeof(B0006_01_MaterialGruppiertNachDatum).Name;
        mDecorator.ErzeugeUnterbericht(mSubReportControl)?.SetzeDatenquelle(mDecorator.Filterkriterien);
        
        mDecorator.SetzeBild
        (
            BerichtKopf.Name,
            mKundenlogo.Name,
            mDecorator.Kontext.SystemEinstellungen.BerichtsLogo
            );

        mDecorator.SetzeControlText
        (
            SeitenFuss.Name,
            mLabelFuss.Name,
            BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext)
            );
        
        // With no project selected, customer, project and currency show "-". mDecorator.Währung is
        // then left as it was, which can be a value from an earlier run.
        var lProjekt = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.KundenprojektSelektiert, (TProject)null);
        if (lProjekt == null)
        {
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, "-");
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, "-");
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, "-");
        }
        else
        {
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, lProjekt.Kunde.KundenNameInklKundenNrOhneZeilenumbruch);
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, lProjekt.NameMitProjektNummer);
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, lProjekt.TMasterCurrency.StrCurrency);
            //Store currency into report, needed for summming projects with different currencies
            mDecorator.Währung = lProjekt.TMasterCurrency;
        }
        
        // With no employee filter the box shows the "all" text. With an id whose lookup returns
        // null it shows "-"; otherwise it shows the full name.
        var lMitarbeiter = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.MitarbeiterSelektiert, (int?) null);
        if (lMitarbeiter.HasValue)
        {
            var lMitarbeiterDaten = BcMitarbeiter.Liefere(mDecorator.Kontext, lMitarbeiter.Value);
            if (lMitarbeiterDaten == null)
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, "-");
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, lMitarbeiterDaten.GanzerName);
            }
        }
        else
        {
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, Strings.ComboBoxAlle);
        }
        
        // A missing status criterion defaults to 0, which is cast to the enum before its label is
        // looked up.
        var lVerrechnungsstatus = (Verrechnungsstatus.Konstanten) mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.VerrechnungsstatusSelektiert, 0);
        mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxVerrechnungsstatus.Name, new Verrechnungsstatus(lVerrechnungsstatus).Bezeichnung);
        // The period text joins its two ends with " - ".
        mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));
    }
    
    /// <summary>
    /// These section format hooks do nothing here; all header values are set once in ReportStart.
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

    public void BerichtEreignis_FetchData(bool pEOF)
    {
        // Row fetching is handled entirely by the decorator, including the end-of-data flag.
        mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    public void BerichtEreignis_NoData()
    {
        // Cancels the whole run through the report held by the decorator.
        mDecorator.Report.Cancel();
    }

    /// <summary>
    /// Checks only that the project key exists, not that its value is non-null. When the key is
    /// missing it shows an info message and returns false.
    /// </summary>
    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
        if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.KundenprojektSelektiert))
        {
            Meldungen.ZeigeInfoMeldung(Strings.FilterkriterienKeinProjektSelektiert);
            return false;
        }
        return true;
    }

    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
        // Short-circuits: the project permission check runs only when the filter check passed, so
        // the missing-project message appears alone.
        return PrüfeFilterkriterien(pFilterkriterien) && BerichtDecorator.PrüfeBerechtigungProjektLeistungen(Decorator.Kontext, pFilterkriterien);
    }

    /// <summary>
    /// Setzt/Liefert die Datenquelle des Berichtes
    /// </summary>
    public System.Collections.IList DatenQuelle
    {
        // Returns null when the current DataSource is not an IList.
        get { return DataSource as System.Collections.IList; }
        set { DataSource = value; }
    }

    /// <summary>
    /// Setzt die Datenquelle für den Bericht.
    /// </summary>
    public void SetzeDatenquelle<T>(T pElement)
    {
        // A null element yields an empty list. For example, a null project gives a List<TProject>
        // with Count 0, while a project gives a list with Count 1.
        var lListe = new List<T>();

        if (pElement != null)
        {
            lListe.Add(pElement);
        }

        DataSource = lListe;
    }

    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
        DataSource = pElemente;
    }

    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
        // The criteria are stored on the decorator before the data source is set, so that
        // ReportStart later reads the same object. T is inferred as TProject, so the
        // single-element overload is chosen.
        mDecorator.Filterkriterien = pFilterkriterien;
        var lProjekt = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.KundenprojektSelektiert, (TProject)null);
        SetzeDatenquelle(lProjekt); 
    }

    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
        // Uses exact type equality, so a type derived from TProject returns false.
        return (pObjektTyp.Equals(typeof(TProject)));
    }

    public bool IstVorschauVerfügbar
    {
        get { return true; }
    }

    public bool LayoutImportExportMöglich
    {
        get { return true; }
    }

    public bool IstHauptbericht => true;

    public Type DatenquelleTyp
    {
        get { return typeof(TProject); }
    }

    public Type DatenquelleTypBasis => DatenquelleTyp;

    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
        // Starts from an empty set of criteria.
        ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
        mDecorator.Filterkriterien = pFilterkriterien;
        // Today's date as the reference date and grouping 0 are added before the dialog opens, so
        // the dialog starts with them.
        mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.KundenprojektBerichtsstichdatum, new Filterkriterium(DateTime.Today));
        mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Gruppierung, new Filterkriterium(0));

        // The using block disposes the dialog once the modal ShowDialog returns.
        using (var lDialog = new FilterDialogProjektMitarbeiterVonBisVerrechnungsstatusGruppierung())
        {
            lDialog.Bericht = this;
            lDialog.Vorschaufenster = pVorschaufenster;

            var lLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lDialog.FilterControls, mDecorator.Filterkriterien);
            lDialog.FilterControlsLogik = lLogik;

            // The three grouping options are sorted by their label before being bound. The cast
            // assumes the dialog's grouping control is a FilterControlComboBox and throws
            // InvalidCastException otherwise.
            var lGruppierungListe = new List<BerichtGruppierung>()
            {
                new BerichtGruppierung(BerichtGruppierung.Konstanten.Gruppe1),
                new BerichtGruppierung(BerichtGruppierung.Konstanten.Gruppe2),
                new BerichtGruppierung(BerichtGruppierung.Konstanten.Gruppe3)
            };
            ((FilterControlComboBox)lDialog[FilterkriteriumArt.BerichtGruppierung])._Datenquelle = lGruppierungListe.OrderBy(lGruppierung => lGruppierung.Bezeichnung);

            // Data must be loaded before the modal dialog is shown.
            lDialog.LadeDaten();
            lDialog.ShowDialog();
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
        // A new BerichtTyp object is created on every access.
        get { return new BerichtTyp(BerichtTyp.Konstanten.BerichtStandard); }
    }

    public bool IstIndividuell => false;

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
    }

    /// <summary>
    /// Section order matters: report header, page header, a group header that hosts the subreport,
    /// a zero-height detail band, group footer, page footer, and a hidden, non-growing report
    /// footer. Because the detail band has no height, the rows come from the subreport in the group
    /// header. The report script and most control layouts are read from the resources.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0006_MaterialZuProjekt));
        this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
        this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
        this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
        this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
        this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
        this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
        this.mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
        this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
        this.mLabelVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
        this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
        this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
        this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
        this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
        this.mTextBoxVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
        this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
        this.mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
        this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
        this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
        this.mSubReportControl = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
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
        ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnungsstatus)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatus)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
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
        this.mLineSeitenFuss.X2 = 7.086618F;
        this.mLineSeitenFuss.Y1 = 0.06259843F;
        this.mLineSeitenFuss.Y2 = 0.06259843F;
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
        // mLabelZeitraum
        // 
        resources.ApplyResources(this.mLabelZeitraum, "mLabelZeitraum");
        this.mLabelZeitraum.Name = "mLabelZeitraum";
        // 
        // mLabelProjekt
        // 
        resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
        this.mLabelProjekt.Name = "mLabelProjekt";
        // 
        // mLabelVerrechnungsstatus
        // 
        resources.ApplyResources(this.mLabelVerrechnungsstatus, "mLabelVerrechnungsstatus");
        this.mLabelVerrechnungsstatus.Name = "mLabelVerrechnungsstatus";
        // 
        // mLabelWährung
        // 
        resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
        this.mLabelWährung.Name = "mLabelWährung";
        // 
        // mTextBoxKunde
        // 
        resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
        this.mTextBoxKunde.Name = "mTextBoxKunde";
        // 
        // mTextBoxProjekt
        // 
        resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
        this.mTextBoxProjekt.Name = "mTextBoxProjekt";
        // 
        // mTextBoxZeitraum
        // 
        resources.ApplyResources(this.mTextBoxZeitraum, "mTextBoxZeitraum");
        this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
        // 
        // mTextBoxVerrechnungsstatus
        // 
        resources.ApplyResources(this.mTextBoxVerrechnungsstatus, "mTextBoxVerrechnungsstatus");
        this.mTextBoxVerrechnungsstatus.Name = "mTextBoxVerrechnungsstatus";
        // 
        // mTextBoxWährung
        // 
        resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
        this.mTextBoxWährung.Name = "mTextBoxWährung";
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
        // mLineBerichtKopf
        // 
        resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
        this.mLineBerichtKopf.LineWeight = 1F;
        this.mLineBerichtKopf.Name = "mLineBerichtKopf";
        this.mLineBerichtKopf.X1 = 0F;
        this.mLineBerichtKopf.X2 = 7.086618F;
        this.mLineBerichtKopf.Y1 = 1.15748F;
        this.mLineBerichtKopf.Y2 = 1.15748F;
        // 
        // mSubReportControl
        // 
        this.mSubReportControl.CloseBorder = false;
        resources.ApplyResources(this.mSubReportControl, "mSubReportControl");
        this.mSubReportControl.Name = "mSubReportControl";
        this.mSubReportControl.Report = null;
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
        this.SeitenFuss.Height = 0.3297244F;
        this.SeitenFuss.Name = "SeitenFuss";
        // 
        // BerichtKopf
        // 
        this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
        this.mKundenlogo,
        this.mLabelReportTitel,
        this.mLabelKunde,
        this.mLabelZeitraum,
        this.mLabelProjekt,
        this.mLabelVerrechnungsstatus,
        this.mLabelWährung,
        this.mTextBoxKunde,
        this.mTextBoxProjekt,
        this.mTextBoxZeitraum,
        this.mTextBoxVerrechnungsstatus,
        this.mTextBoxWährung,
        this.mLabelMitarbeiter,
        this.mTextBoxMitarbeiter,
        this.mLineBerichtKopf});
        this.BerichtKopf.Height = 1.228346F;
        this.BerichtKopf.Name = "BerichtKopf";
        // 
        // BerichtFuss
        // 
        this.BerichtFuss.CanGrow = false;
        this.BerichtFuss.Height = 0F;
        this.BerichtFuss.Name = "BerichtFuss";
        this.BerichtFuss.Visible = false;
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
        // B0006_MaterialZuProjekt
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
        this.Sections.Add(this.GruppenKopfUnterbericht);
        this.Sections.Add(this.Detail);
        this.Sections.Add(this.GruppenFussUnterbericht);
        this.Sections.Add(this.SeitenFuss);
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
        ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnungsstatus)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatus)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }

        /// <summary>
        /// Explicit interface implementations that forward both Run overloads to the SectionReport
        /// base class.
        /// </summary>
        void IBericht.Run() { base.Run(); }
        void IBericht.Run(bool syncDocument) { base.Run(syncDocument); }
}
}
