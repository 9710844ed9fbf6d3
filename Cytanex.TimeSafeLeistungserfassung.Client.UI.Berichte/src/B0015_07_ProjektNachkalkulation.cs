/*
 * Prints a single-project post-calculation table with GrapeCity ActiveReports. It has one row per
 * category (time, expenses, material, flat fees, fees, on-account billing, on-account credit and
 * total), each showing revenue, expense, profit and return on sales. Callers first create the
 * decorator with ErzeugeDecorator, then set the data source, then call Initialisiere and Run.
 * Report events are forwarded to that decorator, which holds the current record, the context and
 * the filter criteria. The report always reads its bound values from a list of Projektdaten kept
 * in base.DataSource. It cannot be previewed on its own and is not a main report.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
#region UI
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
/// <summary>
/// Implements both the report contract and the report-event contract, so the report is driven
/// entirely through these interfaces and the decorator created for it.
/// </summary>
public class B0015_07_ProjektNachkalkulation : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
{
    /// <summary>
    /// Holds this same instance; Initialisiere hands it to the decorator so the decorator can work
    /// on the running report.
    /// </summary>
    public B0015_07_ProjektNachkalkulation mReport;
    /// <summary>
    /// Stays null until ErzeugeDecorator runs; the event handlers, ReInitialisiere and the
    /// filter-based SetzeDatenquelle all use it and so depend on that call having happened first.
    /// </summary>
    private BerichtDecorator mDecorator;

    public B0015_07_ProjektNachkalkulation()
    {
        //
        // Erforderlich für die Unterstützung des Windows Form-Designers
        //
        InitializeComponent();

        mReport = this;
    }

    #region IBericht Members

    public Bitmap SymbolKlein
    {
        get
        {
            return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
        }
    }

    public Bitmap SymbolGross
    {
        get
        {
            return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;
        }
    }

    public bool ExcelExportIstMöglich
    {
        get
        {
            return false;
        }
    }

    public void ExportiereInExcel()
    {
        throw new System.NotImplementedException();
    }

    public IBerichtDecorator Decorator
    {
        get
        {
            return mDecorator;
        }
    }

    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
        // Each call replaces the previous decorator, so Initialisiere and any data-source setter
        // that uses Decorator must come after the last call.
        mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

        return mDecorator;
    }

    /// <summary>
    /// Führt sämtliche Initialisierungen durch, die notwendig sind, um den Bericht zu drucken.
    /// </summary>
    public void Initialisiere()
    {
        // Refuses to initialise without a decorator, giving a clear message instead of a null
        // dereference deeper in the decorator setup.
        if (mDecorator == null)
        {
            throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
        }
        mDecorator.Initialisiere(mReport);
    }

    /// <summary>
    /// Führt sämtliche Reinitialisierungen durch, die notwendig sind, um den Bericht erneut auszugeben.
    /// </summary>
    public void ReInitialisiere()
    {
        // Unlike Initialisiere, this has no guard, so ErzeugeDecorator must already have been
        // called.
        mDecorator.Reinitialisiere();
    }

    #region Berichtsereignisse

    /// <summary>Meldet, daß der Bericht gerade gestartet wird.</summary>
    public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
    {
        // Bei leerer Datenquelle, kann reReport.ReportStart nicht benutzt werden, da der NoData-Event immer nachher ausgeführt wird.
        if (DatenQuelle == null || DatenQuelle.Count <= 0)
        {
            // With a null or empty source there is no first record, so the decorator is given null
            // rather than an index-out-of-range failure.
            mDecorator.AktuellerDatensatz = null;
        }
        else
        {
            // Only the first record is handed over; the setters below build one-element lists, so
            // index 0 is the whole project.
            mDecorator.AktuellerDatensatz = DatenQuelle[0];
        }
    }

    /// <summary>Meldet, daß der Bericht-Kopf formatiert wird.</summary>
    public void BerichtEreignis_SeitenKopf_Format()
    {
    }

    /// <summary>Meldet, daß der Detail-Bereich formatiert wird.</summary>
    public void BerichtEreignis_DetailFormat()
    {
    }

    /// <summary>Meldet, daß der Fuß der summierenden Gruppe formatiert wird.</summary>
    public void BerichtEreignis_GruppenFussSummen_Format()
    {
    }

    /// <summary>Meldet, daß der Seitenfuß formatiert wird.</summary>
    public void BerichtEreignis_SeitenFuss_Format()
    {
    }
    public void BerichtEreignis_FetchData(bool pEOF)
    {
        // Passes the end-of-data flag straight to the decorator, which does all per-record
        // handling.
        mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    public void BerichtEreignis_NoData()
    {
        // Stops the run through the decorator's report reference, so an empty source produces no
        // pages.
        mDecorator.Report.Cancel();
    }
    #endregion

    /// <value>Prüft ob die übergebenen Filterkriterien zum betroffenen Bericht passen.</value>
    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
        // Accepts every filter set; no criteria are checked here.
        return true;
    }

    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
        // Grants access for every filter set; no permission check is done here.
        return true;
    }

    public IList DatenQuelle
    {
        get
        {
            //Es kann nicht auf IList gecastet wrden, dazu müssen die einzelnen (Basis-) Typen gültig sein
            return (IList)(IList<Projektdaten>)base.DataSource;
        }
        set
        {
            // Stores any list unchecked; readers through the getter still need Projektdaten
            // elements.
            base.DataSource = value;
        }
    }

    /// <summary>Übergibt dem Bericht das Element, das gedruckt werden soll.</summary>
    /// <param name="pElement">Formatobjekt, das gedruckt werden soll.</param>
    public void SetzeDatenquelle<T>(T pElement)
    {
        // A Projektdaten is used as is; a TProject is wrapped with the current Decorator; any
        // other type raises AllgemeineException with the wrong-data-type detail.
        Projektdaten lDatenquelle = pElement as Projektdaten;
        if (lDatenquelle == null)
        {
            TProject lProjekt = pElement as TProject;
            if (lProjekt == null)
            {
                throw new AllgemeineException(AllgemeineException.ExDetail.BerichtFalscherDatentyp, "Falscher Datentyp");
            }
            lDatenquelle = new Projektdaten(lProjekt, Decorator);
        }

        // Wraps the single record in a list so the DatenQuelle cast and the index-0 lookup in
        // ReportStart both work.
        var lDatenquelleListe = new List<Projektdaten>();
        lDatenquelleListe.Add(lDatenquelle);

        base.DataSource = lDatenquelleListe;
    }

    /// <summary>Übergibt dem Bericht die Elemente, die gedruckt werden sollen.</summary>
    /// <param name="pElemente">Formatobjekte, die gedruckt werden sollen.</param>
    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
        // Stores the caller's list unchanged, with no element type check.
        base.DataSource = pElemente;
    }

    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
        // The criteria are stored on the decorator before validation, so they stay set even when
        // the project check below throws.
        mDecorator.Filterkriterien = pFilterkriterien;

        // A project entry is mandatory; without it a MissingFieldException ends the call before
        // any loading.
        if (Decorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Projekt) == false)
        {
            throw new System.MissingFieldException("Es muss eine Projekt ID übergeben werden!");
        }

        // The project ID is taken from the numeric value of the project criterion.
        int lProjektID = Decorator.Filterkriterien[FilterkriteriumArt.Projekt].Zahl;

        // Loads the project through the decorator's context, so that context must be valid at this
        // point.
        var lProjekt = BcProjekt.Liefere(mDecorator.Kontext, lProjektID);
        var lProjektDaten = new Projektdaten(lProjekt, Decorator);
        // Both counting flags use false as the fallback passed to LiefereWert, so flat fees and
        // fees are not counted with time unless the criteria say so.
        lProjektDaten.ErtragAufwandPauschalenZuZeitErtragAufwandZählen = pFilterkriterien.LiefereWert(FilterkriteriumArt.NachkalkulationPauschalenZuZeitZählen, false);
        lProjektDaten.ErtragAufwandHonorareZuZeitErtragAufwandZählen = pFilterkriterien.LiefereWert(FilterkriteriumArt.NachkalkulationHonorareZuZeitZählen, false);

        // As with the element setter, one project becomes a one-element list.
        var lDatenquelleListe = new List<Projektdaten>();
        lDatenquelleListe.Add(lProjektDaten);

        base.DataSource = lDatenquelleListe;
    }

    #region IBerichtInformator

    /// <value>Gibt an, ob der Bericht für das eingestellte Objekt aufgerufen werden kann oder nicht.</value>
    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
        // Returns false for every object type, so the report is never offered for a selected
        // object.
        return false;
    }

    /// <value>Gibt an, ob eine Vorschau verfügbar ist.</value>
    public bool IstVorschauVerfügbar
    {
        get
        {
            // No preview is offered.
            return (false);
        }
    }

    /// <value>Layout Import/Export möglich.</value>
    public bool LayoutImportExportMöglich
    {
        get
        {
            // Layout import and export are allowed.
            return (true);
        }
    }

    /// <value>Gibt an, ob ein Bericht ein Hauptbericht ist. D.h. ein Bericht, der von Hand aufgerufen werden kann.</value>
    public bool IstHauptbericht
    {
        get
        {
            // Returns false, so the report is not listed as one that can be started by hand.
            return false;
        }
    }

    /// <value>Gibt die Datenquelle-Typ an.</value>
    public Type DatenquelleTyp
    {
        get
        {
            // Matches the wrapped type accepted by SetzeDatenquelle<T>.
            return typeof(Projektdaten);
        }
    }

    /// <value>Gibt die Datenquelle-Typ an.</value>
    public Type DatenquelleTypBasis
    {
        get
        {
            // Matches the raw type that SetzeDatenquelle<T> wraps into Projektdaten.
            return typeof(TProject);
        }
    }

    /// <summary>Zeigt den Bericht in einem Vorschaufenster an.</summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
        // Delegates with an empty criteria set.
        ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    /// <summary>Zeigt den Bericht in einem Vorschaufenster an.</summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
        // Only shows an info message; nothing is rendered in the preview window.
        Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
    }

    /// <summary>
    /// Gibt an, ob dieser Bericht für die in einer Variabel gesetzteVariante verfügbar ist oder nicht.
    /// Die Variante wird in der app.config definiert.
    /// </summary>
    public bool IstFürProgammVarianteVerfügbar
    {
        get
        {
            return true;
        }
    }

    /// <summary>
    /// Gibt an, ob der angemeldete Benutzer die benötigten Rechte (Konfiguration, Berechtigung) hat, um diesen Bericht zu sehen.
    /// </summary>
    public bool HatBenutzerGenügendRechte
    {
        get
        {
            return true;
        }
    }

    public BerichtTyp Typ
    {
        get
        {
            // Reports the type as delivered and fixed.
            return new BerichtTyp(BerichtTyp.Konstanten.AngeliefertFixiert);
        }
    }

    public bool IstIndividuell
    {
        get
        {
            return false;
        }
    }
    #endregion

    public void BerichtEreignis_BerichtKopf_Format()
    {
    }

    public void BerichtEreignis_BerichtFuss_Format()
    {
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
        // No own resources are released; disposal is left to the base report.
        base.Dispose(disposing);
    }

    #region ActiveReports Designer generated code

    /// <summary>
    /// Section holding the whole eight-row table; all value text boxes and row rules live here.
    /// </summary>
    private Detail Detail;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandZeit;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGewinnZeit;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzrentabilitätZeit;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandSpesen;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGewinnSpesen;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzrentabilitätSpesen;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandMaterial;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGewinnMaterial;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzrentabilitätMaterial;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandPauschalen;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGewinnPauschalen;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzrentabilitätPauschalen;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandHonorare;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGewinnHonorare;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzrentabilitätHonorare;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandAkontoverrechnung;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGewinnAkontoverrechnung;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzrentabilitätAkontoverrechnung;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandAkontogutschrift;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGewinnAkontogutschrift;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzrentabilitätGutschrift;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandTotal;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGewinnTotal;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzrentabilitätTotal;
    /// <summary>
    /// Column-heading labels; they are placed in the group header, not in Detail.
    /// </summary>
    private Label mLabelUmsatzrentabilität;
    private Label mLabelGewinn;
    private Label mLabelAufwand;
    /// <summary>
    /// Horizontal rules separating the table rows inside Detail.
    /// </summary>
    private Line line1;
    private Line line2;
    private Line line3;
    private Line line4;
    private Line line5;
    private Line line6;
    private Line line8;
    private Line line19;
    private Label mLabelTotal;
    private Label mLabelAkontogutschrift;
    private Label mLabelAkontoverrechnung;
    private Label mLabelHonorare;
    private Label mLabelPauschalen;
    private Label mLabelMaterialleistungen;
    private Label mLabelSpesenleistungen;
    private Label mLabelZeitleistungen;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragZeit;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragSpesen;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragMaterial;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragPauschalen;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragHonorare;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragAkontoverrechnung;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragAkontogutschrift;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragTotal;
    private Label mLabelErtrag;
    /// <summary>
    /// Carries the column headings; it repeats on every page and is kept together with the first
    /// detail.
    /// </summary>
    private GroupHeader GruppenKopfSpaltenüberschriften;
    /// <summary>
    /// Zero-height footer with no controls, present only as the counterpart of the header.
    /// </summary>
    private GroupFooter GruppenFussSpaltenüberschriften;
    /// <summary>
    /// Vertical lines drawn across sections, starting in the group header.
    /// </summary>
    private CrossSectionLine crossSectionLine1;
    private CrossSectionLine crossSectionLine2;
    private CrossSectionLine crossSectionLine3;
    
	void IBericht.Run()
	{
		// Explicit interface forwarding so IBericht callers can start the base report run.
		base.Run();
	}

	void IBericht.Run(bool syncDocument)
	{
		// Same forwarding, passing the synchronous-document flag through unchanged.
		base.Run(syncDocument);
	}

    /// <summary>
    /// Binds each text box by DataField path into the record, for example
    /// "NachkalkulationZeit.Ertrag", and takes positions and texts from resources. Return-on-sales
    /// boxes use "#,##0.00", so 1234.567 prints as 1,234.57 under a culture with comma grouping and
    /// dot decimals. Detail rules sit at Y 0 to 1.4 in 0.2-inch steps, and the 1.4 rule is drawn
    /// three times thicker. Page size is A4 portrait, 8.267716 by 11.69291 inches. Sections are
    /// added as header, detail, footer.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0015_07_ProjektNachkalkulation));
            this.mTextBoxErtragZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragPauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragAkontoverrechnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragAkontogutschrift = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelAkontogutschrift = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelAkontoverrechnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelHonorare = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelPauschalen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelMaterialleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpesenleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxAufwandZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGewinnZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzrentabilitätZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGewinnSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzrentabilitätSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGewinnMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzrentabilitätMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandPauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGewinnPauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzrentabilitätPauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGewinnHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzrentabilitätHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandAkontoverrechnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGewinnAkontoverrechnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzrentabilitätAkontoverrechnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandAkontogutschrift = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGewinnAkontogutschrift = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzrentabilitätGutschrift = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGewinnTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzrentabilitätTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelErtrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelUmsatzrentabilität = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelGewinn = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelAufwand = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine3 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragAkontoverrechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragAkontogutschrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAkontogutschrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAkontoverrechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMaterialleistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpesenleistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitleistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzrentabilitätZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzrentabilitätSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzrentabilitätMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzrentabilitätPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzrentabilitätHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandAkontoverrechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnAkontoverrechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzrentabilitätAkontoverrechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandAkontogutschrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnAkontogutschrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzrentabilitätGutschrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzrentabilitätTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErtrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUmsatzrentabilität)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelGewinn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxErtragZeit
            // 
            this.mTextBoxErtragZeit.CanShrink = true;
            this.mTextBoxErtragZeit.CountNullValues = true;
            this.mTextBoxErtragZeit.DataField = "NachkalkulationZeit.Ertrag";
            resources.ApplyResources(this.mTextBoxErtragZeit, "mTextBoxErtragZeit");
            this.mTextBoxErtragZeit.Name = "mTextBoxErtragZeit";
            // 
            // mTextBoxErtragSpesen
            // 
            this.mTextBoxErtragSpesen.CanShrink = true;
            this.mTextBoxErtragSpesen.CountNullValues = true;
            this.mTextBoxErtragSpesen.DataField = "NachkalkulationSpesen.Ertrag";
            resources.ApplyResources(this.mTextBoxErtragSpesen, "mTextBoxErtragSpesen");
            this.mTextBoxErtragSpesen.Name = "mTextBoxErtragSpesen";
            // 
            // mTextBoxErtragMaterial
            // 
            this.mTextBoxErtragMaterial.CanShrink = true;
            this.mTextBoxErtragMaterial.CountNullValues = true;
            this.mTextBoxErtragMaterial.DataField = "NachkalkulationMaterial.Ertrag";
            resources.ApplyResources(this.mTextBoxErtragMaterial, "mTextBoxErtragMaterial");
            this.mTextBoxErtragMaterial.Name = "mTextBoxErtragMaterial";
            // 
            // mTextBoxErtragPauschalen
            // 
            this.mTextBoxErtragPauschalen.CanShrink = true;
            this.mTextBoxErtragPauschalen.CountNullValues = true;
            this.mTextBoxErtragPauschalen.DataField = "NachkalkulationPauschalen.Ertrag";
            resources.ApplyResources(this.mTextBoxErtragPauschalen, "mTextBoxErtragPauschalen");
            this.mTextBoxErtragPauschalen.Name = "mTextBoxErtragPauschalen";
            // 
            // mTextBoxErtragHonorare
            // 
            this.mTextBoxErtragHonorare.CanShrink = true;
            this.mTextBoxErtragHonorare.CountNullValues = true;
            this.mTextBoxErtragHonorare.DataField = "NachkalkulationHonorare.Ertrag";
            resources.ApplyResources(this.mTextBoxErtragHonorare, "mTextBoxErtragHonorare");
            this.mTextBoxErtragHonorare.Name = "mTextBoxErtragHonorare";
            // 
            // mTextBoxErtragAkontoverrechnung
            // 
            this.mTextBoxErtragAkontoverrechnung.CanShrink = true;
            this.mTextBoxErtragAkontoverrechnung.CountNullValues = true;
            this.mTextBoxErtragAkontoverrechnung.DataField = "NachkalkulationAkontoverrechnung.Ertrag";
            resources.ApplyResources(this.mTextBoxErtragAkontoverrechnung, "mTextBoxErtragAkontoverrechnung");
            this.mTextBoxErtragAkontoverrechnung.Name = "mTextBoxErtragAkontoverrechnung";
            // 
            // mTextBoxErtragAkontogutschrift
            // 
            this.mTextBoxErtragAkontogutschrift.CanShrink = true;
            this.mTextBoxErtragAkontogutschrift.CountNullValues = true;
            this.mTextBoxErtragAkontogutschrift.DataField = "NachkalkulationAkontogutschrift.Ertrag";
            resources.ApplyResources(this.mTextBoxErtragAkontogutschrift, "mTextBoxErtragAkontogutschrift");
            this.mTextBoxErtragAkontogutschrift.Name = "mTextBoxErtragAkontogutschrift";
            // 
            // mTextBoxErtragTotal
            // 
            this.mTextBoxErtragTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxErtragTotal, "mTextBoxErtragTotal");
            this.mTextBoxErtragTotal.CountNullValues = true;
            this.mTextBoxErtragTotal.DataField = "NachkalkulationTotal.Ertrag";
            this.mTextBoxErtragTotal.Name = "mTextBoxErtragTotal";
            // 
            // mLabelTotal
            // 
            resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
            this.mLabelTotal.Name = "mLabelTotal";
            // 
            // mLabelAkontogutschrift
            // 
            resources.ApplyResources(this.mLabelAkontogutschrift, "mLabelAkontogutschrift");
            this.mLabelAkontogutschrift.Name = "mLabelAkontogutschrift";
            // 
            // mLabelAkontoverrechnung
            // 
            resources.ApplyResources(this.mLabelAkontoverrechnung, "mLabelAkontoverrechnung");
            this.mLabelAkontoverrechnung.Name = "mLabelAkontoverrechnung";
            // 
            // mLabelHonorare
            // 
            resources.ApplyResources(this.mLabelHonorare, "mLabelHonorare");
            this.mLabelHonorare.Name = "mLabelHonorare";
            // 
            // mLabelPauschalen
            // 
            resources.ApplyResources(this.mLabelPauschalen, "mLabelPauschalen");
            this.mLabelPauschalen.Name = "mLabelPauschalen";
            // 
            // mLabelMaterialleistungen
            // 
            resources.ApplyResources(this.mLabelMaterialleistungen, "mLabelMaterialleistungen");
            this.mLabelMaterialleistungen.Name = "mLabelMaterialleistungen";
            // 
            // mLabelSpesenleistungen
            // 
            resources.ApplyResources(this.mLabelSpesenleistungen, "mLabelSpesenleistungen");
            this.mLabelSpesenleistungen.Name = "mLabelSpesenleistungen";
            // 
            // mLabelZeitleistungen
            // 
            resources.ApplyResources(this.mLabelZeitleistungen, "mLabelZeitleistungen");
            this.mLabelZeitleistungen.Name = "mLabelZeitleistungen";
            // 
            // mTextBoxAufwandZeit
            // 
            this.mTextBoxAufwandZeit.CanShrink = true;
            this.mTextBoxAufwandZeit.CountNullValues = true;
            this.mTextBoxAufwandZeit.DataField = "NachkalkulationZeit.Aufwand";
            resources.ApplyResources(this.mTextBoxAufwandZeit, "mTextBoxAufwandZeit");
            this.mTextBoxAufwandZeit.Name = "mTextBoxAufwandZeit";
            // 
            // mTextBoxGewinnZeit
            // 
            this.mTextBoxGewinnZeit.CanShrink = true;
            this.mTextBoxGewinnZeit.DataField = "NachkalkulationZeit.Gewinn";
            resources.ApplyResources(this.mTextBoxGewinnZeit, "mTextBoxGewinnZeit");
            this.mTextBoxGewinnZeit.Name = "mTextBoxGewinnZeit";
            // 
            // mTextBoxUmsatzrentabilitätZeit
            // 
            this.mTextBoxUmsatzrentabilitätZeit.CanShrink = true;
            this.mTextBoxUmsatzrentabilitätZeit.DataField = "NachkalkulationZeit.Umsatzrentabilität";
            resources.ApplyResources(this.mTextBoxUmsatzrentabilitätZeit, "mTextBoxUmsatzrentabilitätZeit");
            this.mTextBoxUmsatzrentabilitätZeit.Name = "mTextBoxUmsatzrentabilitätZeit";
            this.mTextBoxUmsatzrentabilitätZeit.OutputFormat = "#,##0.00";
            // 
            // mTextBoxAufwandSpesen
            // 
            this.mTextBoxAufwandSpesen.CanShrink = true;
            this.mTextBoxAufwandSpesen.CountNullValues = true;
            this.mTextBoxAufwandSpesen.DataField = "NachkalkulationSpesen.Aufwand";
            resources.ApplyResources(this.mTextBoxAufwandSpesen, "mTextBoxAufwandSpesen");
            this.mTextBoxAufwandSpesen.Name = "mTextBoxAufwandSpesen";
            // 
            // mTextBoxGewinnSpesen
            // 
            this.mTextBoxGewinnSpesen.CanShrink = true;
            this.mTextBoxGewinnSpesen.DataField = "NachkalkulationSpesen.Gewinn";
            resources.ApplyResources(this.mTextBoxGewinnSpesen, "mTextBoxGewinnSpesen");
            this.mTextBoxGewinnSpesen.Name = "mTextBoxGewinnSpesen";
            // 
            // mTextBoxUmsatzrentabilitätSpesen
            // 
            this.mTextBoxUmsatzrentabilitätSpesen.CanShrink = true;
            this.mTextBoxUmsatzrentabilitätSpesen.DataField = "NachkalkulationSpesen.Umsatzrentabilität";
            resources.ApplyResources(this.mTextBoxUmsatzrentabilitätSpesen, "mTextBoxUmsatzrentabilitätSpesen");
            this.mTextBoxUmsatzrentabilitätSpesen.Name = "mTextBoxUmsatzrentabilitätSpesen";
            this.mTextBoxUmsatzrentabilitätSpesen.OutputFormat = "#,##0.00";
            // 
            // mTextBoxAufwandMaterial
            // 
            this.mTextBoxAufwandMaterial.CanShrink = true;
            this.mTextBoxAufwandMaterial.CountNullValues = true;
            this.mTextBoxAufwandMaterial.DataField = "NachkalkulationMaterial.Aufwand";
            resources.ApplyResources(this.mTextBoxAufwandMaterial, "mTextBoxAufwandMaterial");
            this.mTextBoxAufwandMaterial.Name = "mTextBoxAufwandMaterial";
            // 
            // mTextBoxGewinnMaterial
            // 
            this.mTextBoxGewinnMaterial.CanShrink = true;
            this.mTextBoxGewinnMaterial.DataField = "NachkalkulationMaterial.Gewinn";
            resources.ApplyResources(this.mTextBoxGewinnMaterial, "mTextBoxGewinnMaterial");
            this.mTextBoxGewinnMaterial.Name = "mTextBoxGewinnMaterial";
            // 
            // mTextBoxUmsatzrentabilitätMaterial
            // 
            this.mTextBoxUmsatzrentabilitätMaterial.CanShrink = true;
            this.mTextBoxUmsatzrentabilitätMaterial.DataField = "NachkalkulationMaterial.Umsatzrentabilität";
            resources.ApplyResources(this.mTextBoxUmsatzrentabilitätMaterial, "mTextBoxUmsatzrentabilitätMaterial");
            this.mTextBoxUmsatzrentabilitätMaterial.Name = "mTextBoxUmsatzrentabilitätMaterial";
            this.mTextBoxUmsatzrentabilitätMaterial.OutputFormat = "#,##0.00";
            // 
            // mTextBoxAufwandPauschalen
            // 
            this.mTextBoxAufwandPauschalen.CanShrink = true;
            this.mTextBoxAufwandPauschalen.CountNullValues = true;
            this.mTextBoxAufwandPauschalen.DataField = "NachkalkulationPauschalen.Aufwand";
            resources.ApplyResources(this.mTextBoxAufwandPauschalen, "mTextBoxAufwandPauschalen");
            this.mTextBoxAufwandPauschalen.Name = "mTextBoxAufwandPauschalen";
            // 
            // mTextBoxGewinnPauschalen
            // 
            this.mTextBoxGewinnPauschalen.CanShrink = true;
            this.mTextBoxGewinnPauschalen.DataField = "NachkalkulationPauschalen.Gewinn";
            resources.ApplyResources(this.mTextBoxGewinnPauschalen, "mTextBoxGewinnPauschalen");
            this.mTextBoxGewinnPauschalen.Name = "mTextBoxGewinnPauschalen";
            // 
            // mTextBoxUmsatzrentabilitätPauschalen
            // 
            this.mTextBoxUmsatzrentabilitätPauschalen.CanShrink = true;
            this.mTextBoxUmsatzrentabilitätPauschalen.DataField = "NachkalkulationPauschalen.Umsatzrentabilität";
            resources.ApplyResources(this.mTextBoxUmsatzrentabilitätPauschalen, "mTextBoxUmsatzrentabilitätPauschalen");
            this.mTextBoxUmsatzrentabilitätPauschalen.Name = "mTextBoxUmsatzrentabilitätPauschalen";
            this.mTextBoxUmsatzrentabilitätPauschalen.OutputFormat = "#,##0.00";
            // 
            // mTextBoxAufwandHonorare
            // 
            this.mTextBoxAufwandHonorare.CanShrink = true;
            this.mTextBoxAufwandHonorare.CountNullValues = true;
            this.mTextBoxAufwandHonorare.DataField = "NachkalkulationHonorare.Aufwand";
            resources.ApplyResources(this.mTextBoxAufwandHonorare, "mTextBoxAufwandHonorare");
            this.mTextBoxAufwandHonorare.Name = "mTextBoxAufwandHonorare";
            // 
            // mTextBoxGewinnHonorare
            // 
            this.mTextBoxGewinnHonorare.CanShrink = true;
            this.mTextBoxGewinnHonorare.DataField = "NachkalkulationHonorare.Gewinn";
            resources.ApplyResources(this.mTextBoxGewinnHonorare, "mTextBoxGewinnHonorare");
            this.mTextBoxGewinnHonorare.Name = "mTextBoxGewinnHonorare";
            // 
            // mTextBoxUmsatzrentabilitätHonorare
            // 
            this.mTextBoxUmsatzrentabilitätHonorare.CanShrink = true;
            this.mTextBoxUmsatzrentabilitätHonorare.DataField = "NachkalkulationHonorare.Umsatzrentabilität";
            resources.ApplyResources(this.mTextBoxUmsatzrentabilitätHonorare, "mTextBoxUmsatzrentabilitätHonorare");
            this.mTextBoxUmsatzrentabilitätHonorare.Name = "mTextBoxUmsatzrentabilitätHonorare";
            this.mTextBoxUmsatzrentabilitätHonorare.OutputFormat = "#,##0.00";
            // 
            // mTextBoxAufwandAkontoverrechnung
            // 
            this.mTextBoxAufwandAkontoverrechnung.CanShrink = true;
            this.mTextBoxAufwandAkontoverrechnung.CountNullValues = true;
            this.mTextBoxAufwandAkontoverrechnung.DataField = "NachkalkulationAkontoverrechnung.Aufwand";
            resources.ApplyResources(this.mTextBoxAufwandAkontoverrechnung, "mTextBoxAufwandAkontoverrechnung");
            this.mTextBoxAufwandAkontoverrechnung.Name = "mTextBoxAufwandAkontoverrechnung";
            // 
            // mTextBoxGewinnAkontoverrechnung
            // 
            this.mTextBoxGewinnAkontoverrechnung.CanShrink = true;
            this.mTextBoxGewinnAkontoverrechnung.DataField = "NachkalkulationAkontoverrechnung.Gewinn";
            resources.ApplyResources(this.mTextBoxGewinnAkontoverrechnung, "mTextBoxGewinnAkontoverrechnung");
            this.mTextBoxGewinnAkontoverrechnung.Name = "mTextBoxGewinnAkontoverrechnung";
            // 
            // mTextBoxUmsatzrentabilitätAkontoverrechnung
            // 
            this.mTextBoxUmsatzrentabilitätAkontoverrechnung.CanShrink = true;
            this.mTextBoxUmsatzrentabilitätAkontoverrechnung.DataField = "NachkalkulationAkontoverrechnung.Umsatzrentabilität";
            resources.ApplyResources(this.mTextBoxUmsatzrentabilitätAkontoverrechnung, "mTextBoxUmsatzrentabilitätAkontoverrechnung");
            this.mTextBoxUmsatzrentabilitätAkontoverrechnung.Name = "mTextBoxUmsatzrentabilitätAkontoverrechnung";
            this.mTextBoxUmsatzrentabilitätAkontoverrechnung.OutputFormat = "#,##0.00";
            // 
            // mTextBoxAufwandAkontogutschrift
            // 
            this.mTextBoxAufwandAkontogutschrift.CanShrink = true;
            this.mTextBoxAufwandAkontogutschrift.CountNullValues = true;
            this.mTextBoxAufwandAkontogutschrift.DataField = "NachkalkulationAkontogutschrift.Aufwand";
            resources.ApplyResources(this.mTextBoxAufwandAkontogutschrift, "mTextBoxAufwandAkontogutschrift");
            this.mTextBoxAufwandAkontogutschrift.Name = "mTextBoxAufwandAkontogutschrift";
            // 
            // mTextBoxGewinnAkontogutschrift
            // 
            this.mTextBoxGewinnAkontogutschrift.CanShrink = true;
            this.mTextBoxGewinnAkontogutschrift.DataField = "NachkalkulationAkontogutschrift.Gewinn";
            resources.ApplyResources(this.mTextBoxGewinnAkontogutschrift, "mTextBoxGewinnAkontogutschrift");
            this.mTextBoxGewinnAkontogutschrift.Name = "mTextBoxGewinnAkontogutschrift";
            // 
            // mTextBoxUmsatzrentabilitätGutschrift
            // 
            this.mTextBoxUmsatzrentabilitätGutschrift.CanShrink = true;
            this.mTextBoxUmsatzrentabilitätGutschrift.DataField = "NachkalkulationAkontogutschrift.Umsatzrentabilität";
            resources.ApplyResources(this.mTextBoxUmsatzrentabilitätGutschrift, "mTextBoxUmsatzrentabilitätGutschrift");
            this.mTextBoxUmsatzrentabilitätGutschrift.Name = "mTextBoxUmsatzrentabilitätGutschrift";
            this.mTextBoxUmsatzrentabilitätGutschrift.OutputFormat = "#,##0.00";
            // 
            // mTextBoxAufwandTotal
            // 
            this.mTextBoxAufwandTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandTotal, "mTextBoxAufwandTotal");
            this.mTextBoxAufwandTotal.CountNullValues = true;
            this.mTextBoxAufwandTotal.DataField = "NachkalkulationTotal.Aufwand";
            this.mTextBoxAufwandTotal.Name = "mTextBoxAufwandTotal";
            // 
            // mTextBoxGewinnTotal
            // 
            this.mTextBoxGewinnTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxGewinnTotal, "mTextBoxGewinnTotal");
            this.mTextBoxGewinnTotal.DataField = "NachkalkulationTotal.Gewinn";
            this.mTextBoxGewinnTotal.Name = "mTextBoxGewinnTotal";
            // 
            // mTextBoxUmsatzrentabilitätTotal
            // 
            this.mTextBoxUmsatzrentabilitätTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxUmsatzrentabilitätTotal, "mTextBoxUmsatzrentabilitätTotal");
            this.mTextBoxUmsatzrentabilitätTotal.DataField = "NachkalkulationTotal.Umsatzrentabilität";
            this.mTextBoxUmsatzrentabilitätTotal.Name = "mTextBoxUmsatzrentabilitätTotal";
            this.mTextBoxUmsatzrentabilitätTotal.OutputFormat = "#,##0.00";
            // 
            // line1
            // 
            resources.ApplyResources(this.line1, "line1");
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 0F;
            this.line1.X2 = 6.686615F;
            this.line1.Y1 = 0.2F;
            this.line1.Y2 = 0.2F;
            // 
            // line2
            // 
            resources.ApplyResources(this.line2, "line2");
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.X1 = 0F;
            this.line2.X2 = 6.686615F;
            this.line2.Y1 = 0.4F;
            this.line2.Y2 = 0.4F;
            // 
            // line3
            // 
            resources.ApplyResources(this.line3, "line3");
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.X1 = 0F;
            this.line3.X2 = 6.686615F;
            this.line3.Y1 = 0.6000001F;
            this.line3.Y2 = 0.6000001F;
            // 
            // line4
            // 
            resources.ApplyResources(this.line4, "line4");
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.X1 = 0F;
            this.line4.X2 = 6.686615F;
            this.line4.Y1 = 0.8F;
            this.line4.Y2 = 0.8F;
            // 
            // line5
            // 
            resources.ApplyResources(this.line5, "line5");
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.X1 = 0F;
            this.line5.X2 = 6.686615F;
            this.line5.Y1 = 1F;
            this.line5.Y2 = 1F;
            // 
            // line6
            // 
            resources.ApplyResources(this.line6, "line6");
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.X1 = 0F;
            this.line6.X2 = 6.686615F;
            this.line6.Y1 = 1.2F;
            this.line6.Y2 = 1.2F;
            // 
            // line8
            // 
            resources.ApplyResources(this.line8, "line8");
            this.line8.LineWeight = 3F;
            this.line8.Name = "line8";
            this.line8.X1 = 0F;
            this.line8.X2 = 6.686615F;
            this.line8.Y1 = 1.4F;
            this.line8.Y2 = 1.4F;
            // 
            // line19
            // 
            resources.ApplyResources(this.line19, "line19");
            this.line19.LineWeight = 1F;
            this.line19.Name = "line19";
            this.line19.X1 = 0F;
            this.line19.X2 = 6.686615F;
            this.line19.Y1 = 0F;
            this.line19.Y2 = 0F;
            // 
            // mLabelErtrag
            // 
            resources.ApplyResources(this.mLabelErtrag, "mLabelErtrag");
            this.mLabelErtrag.Name = "mLabelErtrag";
            // 
            // mLabelUmsatzrentabilität
            // 
            resources.ApplyResources(this.mLabelUmsatzrentabilität, "mLabelUmsatzrentabilität");
            this.mLabelUmsatzrentabilität.Name = "mLabelUmsatzrentabilität";
            // 
            // mLabelGewinn
            // 
            resources.ApplyResources(this.mLabelGewinn, "mLabelGewinn");
            this.mLabelGewinn.Name = "mLabelGewinn";
            // 
            // mLabelAufwand
            // 
            resources.ApplyResources(this.mLabelAufwand, "mLabelAufwand");
            this.mLabelAufwand.Name = "mLabelAufwand";
            // 
            // crossSectionLine1
            // 
            this.crossSectionLine1.Bottom = 0F;
            resources.ApplyResources(this.crossSectionLine1, "crossSectionLine1");
            this.crossSectionLine1.LineWeight = 1F;
            this.crossSectionLine1.Name = "crossSectionLine1";
            // 
            // crossSectionLine2
            // 
            this.crossSectionLine2.Bottom = 0F;
            resources.ApplyResources(this.crossSectionLine2, "crossSectionLine2");
            this.crossSectionLine2.LineWeight = 1F;
            this.crossSectionLine2.Name = "crossSectionLine2";
            // 
            // crossSectionLine3
            // 
            this.crossSectionLine3.Bottom = 0F;
            resources.ApplyResources(this.crossSectionLine3, "crossSectionLine3");
            this.crossSectionLine3.LineWeight = 1F;
            this.crossSectionLine3.Name = "crossSectionLine3";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxErtragZeit,
            this.mTextBoxErtragSpesen,
            this.mTextBoxErtragMaterial,
            this.mTextBoxErtragPauschalen,
            this.mTextBoxErtragHonorare,
            this.mTextBoxErtragAkontoverrechnung,
            this.mTextBoxErtragAkontogutschrift,
            this.mTextBoxErtragTotal,
            this.mLabelTotal,
            this.mLabelAkontogutschrift,
            this.mLabelAkontoverrechnung,
            this.mLabelHonorare,
            this.mLabelPauschalen,
            this.mLabelMaterialleistungen,
            this.mLabelSpesenleistungen,
            this.mLabelZeitleistungen,
            this.mTextBoxAufwandZeit,
            this.mTextBoxGewinnZeit,
            this.mTextBoxUmsatzrentabilitätZeit,
            this.mTextBoxAufwandSpesen,
            this.mTextBoxGewinnSpesen,
            this.mTextBoxUmsatzrentabilitätSpesen,
            this.mTextBoxAufwandMaterial,
            this.mTextBoxGewinnMaterial,
            this.mTextBoxUmsatzrentabilitätMaterial,
            this.mTextBoxAufwandPauschalen,
            this.mTextBoxGewinnPauschalen,
            this.mTextBoxUmsatzrentabilitätPauschalen,
            this.mTextBoxAufwandHonorare,
            this.mTextBoxGewinnHonorare,
            this.mTextBoxUmsatzrentabilitätHonorare,
            this.mTextBoxAufwandAkontoverrechnung,
            this.mTextBoxGewinnAkontoverrechnung,
            this.mTextBoxUmsatzrentabilitätAkontoverrechnung,
            this.mTextBoxAufwandAkontogutschrift,
            this.mTextBoxGewinnAkontogutschrift,
            this.mTextBoxUmsatzrentabilitätGutschrift,
            this.mTextBoxAufwandTotal,
            this.mTextBoxGewinnTotal,
            this.mTextBoxUmsatzrentabilitätTotal,
            this.line1,
            this.line2,
            this.line3,
            this.line4,
            this.line5,
            this.line6,
            this.line8,
            this.line19});
            this.Detail.Height = 1.744444F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelErtrag,
            this.mLabelAufwand,
            this.mLabelGewinn,
            this.mLabelUmsatzrentabilität,
            this.crossSectionLine1,
            this.crossSectionLine2,
            this.crossSectionLine3});
            this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfSpaltenüberschriften.Height = 0.25F;
            this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.CanShrink = true;
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B0015_07_ProjektNachkalkulation
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.998817F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-famil" +
            "y: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-famil" +
            "y: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-famil" +
            "y: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragAkontoverrechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragAkontogutschrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAkontogutschrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAkontoverrechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMaterialleistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpesenleistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitleistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzrentabilitätZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzrentabilitätSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzrentabilitätMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzrentabilitätPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzrentabilitätHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandAkontoverrechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnAkontoverrechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzrentabilitätAkontoverrechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandAkontogutschrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnAkontogutschrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzrentabilitätGutschrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGewinnTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzrentabilitätTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErtrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUmsatzrentabilität)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelGewinn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }

    #endregion
}
}
