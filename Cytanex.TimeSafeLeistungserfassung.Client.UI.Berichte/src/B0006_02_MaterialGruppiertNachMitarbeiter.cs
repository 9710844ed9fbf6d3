/*
 * Builds a section report of material entries grouped by employee, with sums per employee and for
 * the whole report of internal cost, external cost and invoiced amount. Records come either as a
 * list or are loaded from filter criteria through BcMaterialeintrag.Liefere, and are sorted by
 * employee and date before they are bound. The BerichtEreignis methods share six decimal sums:
 * ReportStart zeroes them, DetailFormat converts each entry and adds it to the group sums, the
 * employee group footer prints those sums and folds them into the totals, and the outer footer
 * prints the totals. ErzeugeDecorator must run before Initialisiere and before any event method,
 * since nearly all of them work through mDecorator.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using GrapeCity.ActiveReports.SectionReportModel;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// Zusammenfassender Bericht für die Materialeinträge
  /// </summary>
  /// <seealso cref="GrapeCity.ActiveReports.SectionReport" />
  /// <seealso cref="Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht" />
  /// <seealso cref="Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.IBerichtEreignisse" />
  public class B0006_02_MaterialGruppiertNachMitarbeiter : GrapeCity.ActiveReports.SectionReport 
    , IBericht
    , IBerichtEreignisse
  {
    #region Members
    /// <summary>
    /// Running sums for the current employee group, already currency-converted; DetailFormat adds
    /// to them, and the employee group footer prints them, adds them to the totals and sets them
    /// back to zero.
    /// </summary>
    private decimal mBetragIntern = 0;
    private decimal mBetragExtern = 0;
    private decimal mBetragVerrechenbar = 0;
 
    /// <summary>
    /// Report-wide sums built only from the group sums when an employee group footer runs, so an
    /// entry reaches the totals only once its group is closed; printed by the outer footer.
    /// </summary>
    private decimal mBetragInternTotal = 0;
    private decimal mBetragExternTotal = 0;
    private decimal mBetragVerrechenbarTotal = 0;

    /// <summary>
    /// Konvention: auch ein Report sollte sich selbst kennen, denn wennn er berichtsübergreifend
    /// verwendet wird, ist der Name des Berichtes veränderlich, der static-Member hizu jedoch darf 
    /// nie geändert werden.
    /// </summary>
    public B0006_02_MaterialGruppiertNachMitarbeiter mReport = null;

    /// <summary>
    /// Der Decorator wird beim Erzeugen des Berichtes durch den Typ-T-Methoden von BerichtsFactory erzeugt. So weiss der Bericht aber
    /// noch nichts von diesem, erst durch die Methode ErzeugeDecorator(), die Ruft wird, sobald die DLL geladen ist.
    /// </summary>
    private BerichtDecorator mDecorator = null;
    #endregion Members

    // ------------------------------------------------------------------ Konstruktor
    #region Konstruktor
    public B0006_02_MaterialGruppiertNachMitarbeiter()
    {
      // Creates the sections and controls whose Name values the event methods pass to the
      // decorator, so it must run before any of them.
      InitializeComponent();

      mReport = this;
    }
    #endregion Konstruktor

    // ------------------------------------------------------------------ IBerichtSymbol
    #region IBericht Implementierung
    /// <summary>
    /// Das kleine Berichtssymbol (Farbbild 16*16 Pixel).
    /// </summary>
    /// <value>The symbol klein.</value>
    public Bitmap SymbolKlein
      => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;

    /// <summary>
    /// Das Symbol für den ToolTip (Farbbild 32*32 Pixel).
    /// </summary>
    /// <value>The symbol gross.</value>
    public Bitmap SymbolGross
      => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;

    /// <summary>
    /// Gibt an, ob der Bericht via Excel-Export im Excel-Format angezeigt werden kann
    /// </summary>
    /// <value>
    ///   <c>true</c> if [excel export ist möglich]; otherwise, <c>false</c>.
    /// </value>
    public bool ExcelExportIstMöglich => false;

    /// <summary>
    /// Führt den Excel-Export aus
    /// </summary>
    public void ExportiereInExcel()
    {
      // Always throws; ExcelExportIstMöglich returns false, so callers that check that flag first
      // never reach this call.
      throw new NotImplementedException();
    }

    /// <summary>
    /// Die Berichtsdefinition wird erstens im REPORT -Objekt, zweitens im Decorator hinterlegt.
    /// </summary>
    /// <value>The decorator.</value>
    public IBerichtDecorator Decorator => mDecorator; 

    /// <summary>
    /// Initialisiert den Decorator mittels der übergebenen Berichtsdefinition
    /// </summary>
    public IBerichtDecorator ErzeugeDecorator(
      IKontext pKontext
      , BerichtsDefinition pBerichtsDefinition
    ){
      // Each call replaces any earlier decorator, so Initialisiere has to follow the latest call
      // to bind that decorator to this report.
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

      return mDecorator;
    }

    /// <summary>
    /// Die Initialisierung des Reports verlangt, dass zuvor ein Decorator erstellt
    /// wurde. Ansonsten wird eine Exception geworfen.
    /// </summary>
    public void Initialisiere()
    {
      // Wurde der Decorator associiert?
      if (mDecorator == null)
      {
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      }

      // Den Decorator mit dem Bericht verbinden 
      mDecorator.Initialisiere(this);
    }

    /// <summary>
    /// Versetzt den Decorator, resp. die Berichtsdefinition in den initialen Zustand
    /// </summary>
    public void ReInitialisiere()
    {
      // Requires a prior ErzeugeDecorator; unlike Initialisiere there is no null check here.
      mDecorator.Reinitialisiere();
    }
    #endregion IBericht Implementierung

    #region Ereignisse
    // ------------------------------------------------------------------ Berichts-Ereignisse
    public void BerichtEreignis_ReportStart(
      GrapeCity.ActiveReports.SectionReport rpt
    ){
      // leeren und whitespace zurückführen 
      mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;

      // Zurücksetzen der persistenten Variabeln
      mDecorator.AktuellerDatensatz = null;
      // Zeroing all six sums at report start keeps a second run of the same instance from carrying
      // over sums from the previous run.
      mBetragIntern = 0;
      mBetragExtern = 0;
      mBetragVerrechenbar = 0;
      mBetragInternTotal = 0;
      mBetragExternTotal = 0;
      mBetragVerrechenbarTotal = 0;
    }

    /// <summary>
    /// The header events set nothing from code; the employee name in the employee group header
    /// comes from its DataField binding MitarbeiterName.
    /// </summary>
    public void BerichtEreignis_BerichtKopf_Format() { }

    public void BerichtEreignis_SeitenKopf_Format() { }

    public void BerichtEreignis_GruppenKopfMitarbeiter_Format() { }

    /// <summary>
    /// Setzen der Werte im Detailteil.
    /// </summary>
    public void BerichtEreignis_DetailFormat()
    {
      // Expects the decorator's current record to be a TMaterialService; the direct cast throws
      // InvalidCastException for any other type.
      TMaterialService materialeintrag = (TMaterialService)mDecorator.AktuellerDatensatz;

      // Datum
      mDecorator.SetzeControlText(
        Detail.Name
        , mTextBoxDatum.Name
        , materialeintrag.Datum.ToString(DatumsFormat.DatumKompakt)
        );

      // wir rechnen die Beträge gleich um.
      decimal betrag = 0;

      // Intern
      if (materialeintrag.DecInternallyCosts.HasValue)
      {
        // Quantity times unit cost, e.g. Menge 3 and DecInternallyCosts 12.50 give 37.50 before
        // conversion; a missing cost counts as 0.
        betrag = materialeintrag.Menge * materialeintrag.DecInternallyCosts.Value;
      }
      else
      {
        betrag = 0;
      }

      // Converted with the entry's TMasterCurrency and TInvoice and a fixed Mathematisch0_01
      // rounding; a zero amount still passes through the conversion.
      betrag = mDecorator.Währungsrechner.Umrechnen(
        betrag
        , materialeintrag.TMasterCurrency
        , materialeintrag.TInvoice
        , new Rundungsart(Rundungsart.Konstanten.Mathematisch0_01)
      );

      // The converted, formatted amount is written through the decorator by section and control
      // name, although the same text box is also bound to the unit cost field DecInternallyCosts.
      mDecorator.SetzeControlText(
        Detail.Name
        , mTextBoxIntern.Name
        , KonvertierFunktionen.FormatiereDezimalWert(betrag)
      );
      // The group sum adds the converted, rounded value, so the footer matches the amounts shown
      // on the detail lines.
      mBetragIntern = mBetragIntern + betrag;

      // Extern 

      if (materialeintrag.DecExternallyCosts.HasValue)
      {
        betrag = materialeintrag.Menge * materialeintrag.DecExternallyCosts.Value;
      }
      else
      {
        betrag = 0;
      }

      // Unlike the internal amount, the external and invoiced amounts use the rounding that
      // Rundungsart.Liefere picks for this entry; the same instance serves both conversions.
      Rundungsart runder = Rundungsart.Liefere(materialeintrag);
      betrag = mDecorator.Währungsrechner.Umrechnen(
           betrag
         , materialeintrag.TMasterCurrency
         , materialeintrag.TInvoice
         , runder
      );

       mDecorator.SetzeControlText(
        Detail.Name
        , mTextBoxExtern.Name
        , KonvertierFunktionen.FormatiereDezimalWert(betrag)
      );
      mBetragExtern = mBetragExtern + betrag;

      // Verrechnet

      if (materialeintrag.DecAmountInvoiced.HasValue)
      {
        // The invoiced amount is taken as is, without multiplying by Menge.
        betrag = materialeintrag.DecAmountInvoiced.Value;
      }
      else
      {
        betrag = 0;
      }
      betrag = mDecorator.Währungsrechner.Umrechnen(
        betrag
        , materialeintrag.TMasterCurrency
        , materialeintrag.TInvoice
        , runder
      );
      mDecorator.SetzeControlText(
        Detail.Name
        , mTextBoxVerrechnet.Name
        , KonvertierFunktionen.FormatiereDezimalWert(betrag)
      );
      // From here on all three group sums include this entry; nothing else changes them until the
      // employee group footer runs.
      mBetragVerrechenbar = mBetragVerrechenbar + betrag;
    }

    /// <summary>
    /// Runs after the last detail line of each employee; e.g. two employees with internal sums
    /// 37.50 and 20.00 print 37.50 then 20.00, while the internal total grows to 37.50 and then
    /// 57.50.
    /// </summary>
    public void BerichtEreignis_GruppenFussMitarbeiter_Format()
    {
      // The totals are updated before the group sums are zeroed, otherwise this group's amounts
      // would be lost from the totals.
      mBetragInternTotal = mBetragInternTotal + mBetragIntern;
      mBetragExternTotal = mBetragExternTotal + mBetragExtern;
      mBetragVerrechenbarTotal = mBetragVerrechenbarTotal + mBetragVerrechenbar;

      // wir setzen immer die gleichen Werte für total, müssen aber die ermittelten
      // Daten für inter, extern und verrechenbar zurücksetzen
      mDecorator.SetzeControlText(
        GruppenFussMitarbeiter.Name
        , mTextBoxBetragSummeNachMitarbeiterIntern.Name
        , KonvertierFunktionen.FormatiereDezimalWert(mBetragIntern)   
      );
      mDecorator.SetzeControlText(
        GruppenFussMitarbeiter.Name
        , mTextBoxBetragSummeNachMitarbeiterExtern.Name
        , KonvertierFunktionen.FormatiereDezimalWert(mBetragExtern)   
      );
      mDecorator.SetzeControlText(
        GruppenFussMitarbeiter.Name
        , mTextBoxBetragSummeNachMitarbeiterVerrechnet.Name
        , KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbar)   
      );

      // Zeroing starts the next employee at 0; without it each footer would print a running sum
      // over all earlier employees, and the totals would count earlier groups again.
      mBetragIntern = 0;
      mBetragExtern = 0;
      mBetragVerrechenbar = 0;
    }

    /// <summary>
    /// Setzt die Total-Werte, diese werden pro "Page (Seite bzw. FusszeileSeitentrenner)" nach den FusszeileSeitentrenner-Section aufgerufen
    /// Ist noch kein FusszeileSeitentrenner gedruckt, wird der Total ohne FusszeileSeitentrenner gedruckt.
    /// </summary>
    public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
    { 
      // Prints the totals as accumulated by every employee footer that ran before this outer
      // footer.
      mDecorator.SetzeControlText(
        GruppenFussSpaltenüberschriften.Name
        , mTextBoxInternTotal.Name
        , KonvertierFunktionen.FormatiereDezimalWert(mBetragInternTotal)   
      );
      mDecorator.SetzeControlText(
        GruppenFussSpaltenüberschriften.Name
        , mTextBoxExternTotal.Name
        , KonvertierFunktionen.FormatiereDezimalWert(mBetragExternTotal)   
      );
      mDecorator.SetzeControlText(
        GruppenFussSpaltenüberschriften.Name
        , mTextBoxVerrechnetTotal.Name
        , KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbarTotal)   
      );
    }

    /// <summary>
    /// The layout built in InitializeComponent adds no report or page header and footer sections,
    /// so these handlers stay empty.
    /// </summary>
    public void BerichtEreignis_SeitenFuss_Format() { }

    public void BerichtEreignis_BerichtFuss_Format()
    {}

    /// <summary>
    /// Wird nach jedem Ereignis fetch_data ausgeführt, hier können Controls verändert werden, die
    /// von Filterkriterien abhängen.
    /// </summary>
    public void BerichtEreignis_FetchData(bool pEOF)
    {
      // All fetch handling is left to the decorator, which is told whether the end of the data is
      // reached.
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }
    
    /// <summary>
    /// Wird aufgerufen wenn keine Datendatensaetze vorhanden
    /// </summary>
    public void BerichtEreignis_NoData()
    {
      // Festlegen, dass der Bericht nichts anzuzeigen brauche, wenn keine Datensätze vorhanden sind
      mDecorator.Report.Cancel();
    }
    #endregion Ereignisse

    #region Eigenschaften
    // ------------------------------------------------------------------ Eigenschaften
    /// <summary>
    /// Bietet die Möglichkeit, die in den Filterkriterien verakten Informationen auf
    /// Verfügbarkeit zu untersuchen. Außerdem soll der Bericht gehindert werden können,
    /// angezeigt zu werden.
    /// </summary>
    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      // hier erfolgt gar keine Prüfung, Filterkriterien sind nicht zwingend nötig
      return true;
    }

    /// <summary>
    /// Der Benutzer muss genügend viele Rechte zugewiesen haben, damit ein Bericht angezeigt werden kann.
    /// </summary>
    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      // No rights check is made; every caller passes.
      return true;
    }

    /// <summary>
    /// Die Datenquelle dieses Berichtes ist eine Liste von 
    /// Leistungen.
    /// </summary>
    /// <value>The datenquelle.</value>
    public System.Collections.IList DatenQuelle
    {
      // Returns null when DataSource is not an IList, such as after SetzeDatenquelle<T>(T) with a
      // single object.
      get { return (base.DataSource as System.Collections.IList); }
      // This setter does not sort, so the employee groups then follow the given order of records.
      set { base.DataSource = value; }
    }

    public void SetzeDatenquelle<T>(T pElement)
    {
      // Binds the object as given, without cast or sorting.
      base.DataSource = pElement;
    }

    public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
    {
      // Cast throws InvalidCastException if any element is not a TMaterialService; ToList builds a
      // new list, so sorting it leaves the caller's list in its order.
      List<TMaterialService> liste = pElemente.Cast<TMaterialService>().ToList();

      // jetzt die Sortierung implementieren, Mitarbeiter, wichtigstes Merkmal, dann Datum
      Sortierungsfunktionen.MaterialMitarbeiterSortierer sortierer = new Sortierungsfunktionen.MaterialMitarbeiterSortierer();
      // The sort is required: the employee group breaks whenever MitarbeiterID changes between
      // consecutive records, so an unsorted list would split one employee into several groups with
      // separate sums.
      liste.Sort(sortierer);

      base.DataSource = liste;
    }

    /// <summary>
    /// Die Datenquelle wird mittels Filterkriterien gesetzt.
    /// </summary>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      // The criteria are stored on the decorator first because the load below reads them back from
      // there.
      mDecorator.Filterkriterien = pFilterkriterien;

      System.Collections.Generic.List<TMaterialService> liste
        = BcMaterialeintrag.Liefere(
            mDecorator.Kontext
            , mDecorator.Filterkriterien
            , IncludeTabelle.ALLE);
      // Goes through the list overload so loaded records get the same employee and date sorting.
      this.SetzeDatenquelle<TMaterialService>(liste);
    }

    /// <summary>
    /// Bestimmt, ob der Bericht für ein bestimmtes Objekt aufgerufen werden kann.
    /// </summary>
    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      // No object type is accepted, so this report is never offered for a single object.
      return false;
    }

    /// <summary>
    /// Gibt an, ob eine Vorschau verfügbar sein soll im Berichtsverzeichnis.
    /// </summary>
    /// <value><c>true</c> if [ist vorschau verfügbar]; otherwise, <c>false</c>.</value>
    public bool IstVorschauVerfügbar => false;

    /// <summary>
    /// Gibt an, ob ein Layoutimport oder Export via das Berichtsverzeichnis benützt wird.
    /// </summary>
    /// <value>
    ///   <c>true</c> if [layout import export möglich]; otherwise, <c>false</c>.
    /// </value>
    public bool LayoutImportExportMöglich => true;

    /// <summary>
    /// Gibt an, ob der Bericht ein Hauptbericht ist, d. h. mit SetzeDatenquelle(Filterkriterien pFilterkriterien)
    /// genügend Informationen für die Bereitstellung all seiner Daten mittelt Filterkriterien bereitstehen.
    /// </summary>
    /// <value>
    ///   <c>true</c> if [ist hauptbericht]; otherwise, <c>false</c>.
    /// </value>
    public bool IstHauptbericht => false;

    /// <summary>
    /// Die Datenquelle dieses Berichtes ist eine Liste des entsprechnden Datentyps. 
    /// </summary>
    /// <value>The datenquelle.</value>
    public Type DatenquelleTyp
    {
      get { return typeof(TMaterialService); }
    }

    /// <summary>
    /// Die Datenquelle dieses Berichtes ist eine Submenge des entsprechnden Datentyps. 
    /// </summary>
    /// <value>The datenquelle.</value>
    public Type DatenquelleTypBasis
    {
      // The base type is the same as the item type, TMaterialService.
      get { return DatenquelleTyp; }
    }

    /// <summary>
    /// Die Ausgabe erfolgt über das zugewiesene Vorschaufenster. Nicht alle Berichte
    /// sind autonom, d.h. sie benötigen zusätzliche Filterkriterien, insbesondere wenn
    /// sie als Subreport bestimmt sind. Sie können sich jedoch selbst überprüfen.
    /// </summary>
    /// <remarks>Für den User finden ausgegend vom Menu resp. Toolbar hier
    /// immer Filterkriterien vorhanden.</remarks>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      // Delegates with a new, empty Filterkriterien.
      this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    /// <summary>
    /// Die Ausgabe erfolgt über das zugewiesene Vorschaufenster mittels Filterkriterien
    /// </summary>
    public void ZeigeAnMitFilter(
      IBerichtVorschau pVorschaufenster
      , Filterkriterien pFilterkriterien
    ){
      // Ignores both arguments and only shows an info message from the string resources; the
      // report is not displayed from here.
      Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
    }

    /// <summary>
    /// Gib an, ob der Bericht im aktuellen Programmkontext verfügbar ist, dies
    /// kann beispielsweise der Fall sein, falls bestimmte Linzenzen nicht vorhanden
    /// sind.
    /// </summary>
    /// <value>
    ///   <c>true</c> if [ist for programmkontext verfügbar]; otherwise, <c>false</c>.
    /// </value>
    public bool IstFürProgammVarianteVerfügbar => true;

    /// <summary>
    /// Gibt an, ob der Benutzer genügend Rechte besitzt, um den Bericht auszuführen.
    /// </summary>
    /// <value>
    ///   <c>true</c> if [hat Benutzer genügend Rechte]; otherwise, <c>false</c>.
    /// </value>
    public bool HatBenutzerGenügendRechte => true;

    /// <summary>
    /// Die Art des Berichtes, d. h. z. Bsp. Hauptbericht, Subbericht, Formular, Liste, Formatvorlage
    /// </summary>
    /// <value>The typ.</value>
    public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.Standardbericht);

    /// <summary>
    /// Gibt an, ob der Bericht auf Ebene des Individuellen Programmes liegt
    /// </summary>
    /// <value>
    ///   <c>true</c> if [ist individuell]; otherwise, <c>false</c>.
    /// </value>
    public bool IstIndividuell => false;
    #endregion Eigenschaften

    /// <summary>
    /// Only forwards to the base class; this class releases nothing of its own.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    #region ActiveReports Designer generated code
    /// <summary>
    /// Designer fields; their Name strings are what the event methods pass to SetzeControlText and
    /// what ApplyResources uses as keys, so a rename must match in both places.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnet;
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfMitarbeiter;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussMitarbeiter;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachMitarbeiterIntern;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxExtern;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIntern;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArt;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMenge;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineMitarbeiterTotal1;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftIntern;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftArt;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMenge;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVerrechnet;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftExtern;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachMitarbeiterExtern;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachMitarbeiterVerrechnet;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxInternTotal;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxExternTotal;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetTotal;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;

    /// <summary>
    /// Builds the layout: the column header group repeats on each page and wraps the employee
    /// group, which breaks on MitarbeiterID and wraps Detail; the employee footer holds the group
    /// sums, the outer footer the totals. The page is A4 in landscape, and positions, texts and the
    /// script come from the resources.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0006_02_MaterialGruppiertNachMitarbeiter));
      this.mTextBoxVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxExtern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxIntern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxArt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxMenge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxBetragSummeNachMitarbeiterIntern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxBetragSummeNachMitarbeiterExtern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxBetragSummeNachMitarbeiterVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLineMitarbeiterTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftIntern = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftArt = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftMenge = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftExtern = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextBoxInternTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxExternTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxVerrechnetTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
      this.GruppenKopfMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.GruppenFussMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxExtern)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntern)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachMitarbeiterIntern)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachMitarbeiterExtern)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachMitarbeiterVerrechnet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntern)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftArt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechnet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftExtern)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternTotal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxExternTotal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetTotal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

      this.mTextBoxVerrechnet.CanShrink = true;
      this.mTextBoxVerrechnet.DataField = "DecAmountInvoiced";
      resources.ApplyResources(this.mTextBoxVerrechnet, "mTextBoxVerrechnet");
      this.mTextBoxVerrechnet.Name = "mTextBoxVerrechnet";

      this.mTextBoxExtern.CanShrink = true;
      this.mTextBoxExtern.DataField = "DecExternallyCosts";
      resources.ApplyResources(this.mTextBoxExtern, "mTextBoxExtern");
      this.mTextBoxExtern.Name = "mTextBoxExtern";

      this.mTextBoxIntern.CanShrink = true;
      this.mTextBoxIntern.DataField = "DecInternallyCosts";
      resources.ApplyResources(this.mTextBoxIntern, "mTextBoxIntern");
      this.mTextBoxIntern.Name = "mTextBoxIntern";

      this.mTextBoxText.CanShrink = true;
      this.mTextBoxText.DataField = "StrRemarks";
      resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
      this.mTextBoxText.Name = "mTextBoxText";

      this.mTextBoxArt.CanShrink = true;
      this.mTextBoxArt.DataField = "Materialart";
      resources.ApplyResources(this.mTextBoxArt, "mTextBoxArt");
      this.mTextBoxArt.Name = "mTextBoxArt";

      this.mTextBoxMenge.CanShrink = true;
      this.mTextBoxMenge.DataField = "_Menge";
      resources.ApplyResources(this.mTextBoxMenge, "mTextBoxMenge");
      this.mTextBoxMenge.MultiLine = false;
      this.mTextBoxMenge.Name = "mTextBoxMenge";

      this.mTextBoxDatum.CanShrink = true;
      this.mTextBoxDatum.DataField = "Datum";
      resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
      this.mTextBoxDatum.Name = "mTextBoxDatum";

      this.mTextBoxMitarbeiter.CanShrink = true;
      resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
      this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
      this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";

      resources.ApplyResources(this.mTextBoxBetragSummeNachMitarbeiterIntern, "mTextBoxBetragSummeNachMitarbeiterIntern");
      this.mTextBoxBetragSummeNachMitarbeiterIntern.Name = "mTextBoxBetragSummeNachMitarbeiterIntern";

      resources.ApplyResources(this.mTextBoxBetragSummeNachMitarbeiterExtern, "mTextBoxBetragSummeNachMitarbeiterExtern");
      this.mTextBoxBetragSummeNachMitarbeiterExtern.Name = "mTextBoxBetragSummeNachMitarbeiterExtern";

      resources.ApplyResources(this.mTextBoxBetragSummeNachMitarbeiterVerrechnet, "mTextBoxBetragSummeNachMitarbeiterVerrechnet");
      this.mTextBoxBetragSummeNachMitarbeiterVerrechnet.Name = "mTextBoxBetragSummeNachMitarbeiterVerrechnet";

      resources.ApplyResources(this.mLineMitarbeiterTotal1, "mLineMitarbeiterTotal1");
      this.mLineMitarbeiterTotal1.LineWeight = 1F;
      this.mLineMitarbeiterTotal1.Name = "mLineMitarbeiterTotal1";
      this.mLineMitarbeiterTotal1.X1 = 7.467165F;
      this.mLineMitarbeiterTotal1.X2 = 9.751339F;
      this.mLineMitarbeiterTotal1.Y1 = 0F;
      this.mLineMitarbeiterTotal1.Y2 = 0F;

      resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
      this.mLineSpaltenüberschriften.LineWeight = 1F;
      this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
      this.mLineSpaltenüberschriften.X1 = 0F;
      this.mLineSpaltenüberschriften.X2 = 7.086618F;
      this.mLineSpaltenüberschriften.Y1 = 0.2102362F;
      this.mLineSpaltenüberschriften.Y2 = 0.2102362F;

      resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
      this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";

      resources.ApplyResources(this.mLabelSpaltenüberschriftIntern, "mLabelSpaltenüberschriftIntern");
      this.mLabelSpaltenüberschriftIntern.Name = "mLabelSpaltenüberschriftIntern";
      this.mLabelSpaltenüberschriftIntern.RightToLeft = true;

      resources.ApplyResources(this.mLabelSpaltenüberschriftArt, "mLabelSpaltenüberschriftArt");
      this.mLabelSpaltenüberschriftArt.Name = "mLabelSpaltenüberschriftArt";

      resources.ApplyResources(this.mLabelSpaltenüberschriftMenge, "mLabelSpaltenüberschriftMenge");
      this.mLabelSpaltenüberschriftMenge.Name = "mLabelSpaltenüberschriftMenge";

      resources.ApplyResources(this.mLabelSpaltenüberschriftVerrechnet, "mLabelSpaltenüberschriftVerrechnet");
      this.mLabelSpaltenüberschriftVerrechnet.Name = "mLabelSpaltenüberschriftVerrechnet";
      this.mLabelSpaltenüberschriftVerrechnet.RightToLeft = true;

      resources.ApplyResources(this.mLabelSpaltenüberschriftExtern, "mLabelSpaltenüberschriftExtern");
      this.mLabelSpaltenüberschriftExtern.Name = "mLabelSpaltenüberschriftExtern";
      this.mLabelSpaltenüberschriftExtern.RightToLeft = true;

      resources.ApplyResources(this.mTextBoxInternTotal, "mTextBoxInternTotal");
      this.mTextBoxInternTotal.Name = "mTextBoxInternTotal";

      resources.ApplyResources(this.mTextBoxExternTotal, "mTextBoxExternTotal");
      this.mTextBoxExternTotal.Name = "mTextBoxExternTotal";

      resources.ApplyResources(this.mTextBoxVerrechnetTotal, "mTextBoxVerrechnetTotal");
      this.mTextBoxVerrechnetTotal.Name = "mTextBoxVerrechnetTotal";

      resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
      this.mLabelTotal.Name = "mLabelTotal";

      resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
      this.mLineTotal1.LineWeight = 1F;
      this.mLineTotal1.Name = "mLineTotal1";
      this.mLineTotal1.X1 = 0F;
      this.mLineTotal1.X2 = 9.755754F;
      this.mLineTotal1.Y1 = 0F;
      this.mLineTotal1.Y2 = 0F;

      resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
      this.mLineTotal2.LineWeight = 1F;
      this.mLineTotal2.Name = "mLineTotal2";
      this.mLineTotal2.X1 = 0F;
      this.mLineTotal2.X2 = 9.755754F;
      this.mLineTotal2.Y1 = 0.2F;
      this.mLineTotal2.Y2 = 0.2F;

      this.Detail.CanShrink = true;
      this.Detail.ColumnSpacing = 0F;
      this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxVerrechnet,
            this.mTextBoxExtern,
            this.mTextBoxIntern,
            this.mTextBoxText,
            this.mTextBoxArt,
            this.mTextBoxMenge,
            this.mTextBoxDatum});
      this.Detail.Height = 0.4728346F;
      this.Detail.KeepTogether = true;
      this.Detail.Name = "Detail";

      this.GruppenKopfMitarbeiter.BackColor = System.Drawing.Color.WhiteSmoke;
      this.GruppenKopfMitarbeiter.CanShrink = true;
      this.GruppenKopfMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxMitarbeiter});
      this.GruppenKopfMitarbeiter.DataField = "MitarbeiterID";
      this.GruppenKopfMitarbeiter.Height = 0.2007874F;
      this.GruppenKopfMitarbeiter.Name = "GruppenKopfMitarbeiter";

      this.GruppenFussMitarbeiter.CanShrink = true;
      this.GruppenFussMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragSummeNachMitarbeiterIntern,
            this.mTextBoxBetragSummeNachMitarbeiterExtern,
            this.mTextBoxBetragSummeNachMitarbeiterVerrechnet,
            this.mLineMitarbeiterTotal1});
      this.GruppenFussMitarbeiter.Height = 0.25F;
      this.GruppenFussMitarbeiter.Name = "GruppenFussMitarbeiter";

      this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLineSpaltenüberschriften,
            this.mLabelSpaltenüberschriftDatum,
            this.mLabelSpaltenüberschriftIntern,
            this.mLabelSpaltenüberschriftArt,
            this.mLabelSpaltenüberschriftMenge,
            this.mLabelSpaltenüberschriftVerrechnet,
            this.mLabelSpaltenüberschriftExtern});
      this.GruppenKopfSpaltenüberschriften.Height = 0.223F;
      this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
      this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;

      this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxInternTotal,
            this.mTextBoxExternTotal,
            this.mTextBoxVerrechnetTotal,
            this.mLabelTotal,
            this.mLineTotal1,
            this.mLineTotal2});
      this.GruppenFussSpaltenüberschriften.Height = 0.3229167F;
      this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";

      this.MasterReport = false;
      this.PageSettings.DefaultPaperSize = false;
      this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
      this.PageSettings.PaperHeight = 11.69291F;
      this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
      this.PageSettings.PaperWidth = 8.267716F;
      this.PrintWidth = 10.11811F;
      this.Script = resources.GetString("$this.Script");
      this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
      this.Sections.Add(this.GruppenKopfMitarbeiter);
      this.Sections.Add(this.Detail);
      this.Sections.Add(this.GruppenFussMitarbeiter);
      this.Sections.Add(this.GruppenFussSpaltenüberschriften);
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
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxExtern)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntern)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachMitarbeiterIntern)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachMitarbeiterExtern)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachMitarbeiterVerrechnet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntern)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftArt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechnet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftExtern)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxExternTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }

    /// <summary>
    /// The explicit IBericht members forward to the base class Run, so a caller holding only the
    /// interface runs this report.
    /// </summary>
    void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run()
    {
       base.Run();
    }

    void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run(bool syncDocument)
    {
       // syncDocument is passed on unchanged.
       base.Run(syncDocument);
    }
    #endregion
  }
}
