/*
 * Lays out an ActiveReports section subreport over records of type TExpenseService, grouped by
 * expense type and, within each type, by MitarbeiterID, with footer boxes for quantity and amount
 * per employee, per type and overall. The report cannot run on its own: preview is off and
 * ZeigeAnMitFilter only shows a message, so a caller must assign its data through DatenQuelle or a
 * SetzeDatenquelle overload. Per-run behaviour goes through a BerichtDecorator held in mDecorator.
 * ErzeugeDecorator creates it and Initialisiere binds it to this report. The ReportStart,
 * FetchData and NoData handlers then forward to it. All sections, bindings and the grouping order
 * are built in InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Extensibility;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using System.Linq.Expressions;
using System.Collections;
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// Implements both IBericht (description, permissions, data source) and IBerichtEreignisse
  /// (section event handlers). Most IBericht answers are fixed constants, so the only changing
  /// state is the base report's DataSource and mDecorator.
  /// </summary>
  public class B0011_02_SpesenabrechnungProSpesenart : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
  {
    public B0011_02_SpesenabrechnungProSpesenart mReport;   // Referenz auf sich selbst. Bewirkt (in Verbindung mit am Schluss eingefügten DessignerCode), dass im Designer der Bereich 
                                                          // Felder/Parameter des Reportbrowsers angezeigt wird.

    private BerichtDecorator mDecorator;

    private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
    /// <summary>
    /// Groups on MitarbeiterID, but its only control shows MitarbeiterName. Two employees with the
    /// same name therefore still form separate groups.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfMitarbeiter;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussMitarbeiter;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMenge;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
    /// <summary>
    /// Has no DataField, so it forms one group spanning the whole data set. Its header repeats the
    /// column headings on each page, and its footer, GruppenFussSpaltenüberschriften, holds the
    /// overall totals.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMenge;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
    /// <summary>
    /// InitializeComponent sets no DataField on this box or on mTextBoxIntKosten, unlike the other
    /// detail boxes; only their resource settings are applied there.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
    /// <summary>
    /// Paired with mLineTotalMitarbeiter2 at Y 0.03937 and 0.23937 inch, so the employee totals sit
    /// between two rules 0.2 inch apart. The expense-type footer (0.0728/0.2728) and the overall
    /// footer (0.1122/0.3122) use the same 0.2 inch spacing.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalMitarbeiter1;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeProMitarbeiter;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftIntern;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragTotal;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIntText;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbgerechnetPer;
    /// <summary>
    /// Bound through the path TProject.Kunde.KundenName, so the customer name is read from each
    /// record's project and not from a field on the record itself.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIntKosten;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftKunde;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjekt;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAbgerechnetPer;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalMitarbeiter2;
    /// <summary>
    /// Groups on Spesenart and is added to Sections before GruppenKopfMitarbeiter, so expense type
    /// is the outer level. Each type lists its employees, and one employee can appear under several
    /// types.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpesenart;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArt;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpesenart;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeProSpesenart;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalSpesenart1;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalSpesenart2;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalMitarbeiter;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftText;
    /// <summary>
    /// Quantity totals exist at three levels: this box in the employee footer,
    /// mTextBoxMengeProSpesenart in the expense-type footer and mTextBoxMengeTotal in the overall
    /// footer.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMengeProMitarbeiter;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMengeTotal;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMengeProSpesenart;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalSpesenart;


    /// <summary>
    /// Initialisiert eine neue Instanz der Klasse B0011_02_SpesenabrechnungProSpesenart.
    /// </summary>
    public B0011_02_SpesenabrechnungProSpesenart()
    {
      // Builds every section and control; the control fields stay null until this returns.
      this.InitializeComponent();
      // Set after InitializeComponent so the field points to the fully built report.
      mReport = this;
    }

    #region IBericht Member

    public System.Drawing.Bitmap SymbolKlein
    {
      get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
    }

    public System.Drawing.Bitmap SymbolGross
    {
      get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
    }

    public bool ExcelExportIstMöglich
    {
      // False, so callers are not expected to reach ExportiereInExcel, which does nothing.
      get { return false; }
    }

    public void ExportiereInExcel()
    {
    }

    public IBerichtDecorator Decorator
    {
      get 
      {
        // Null until ErzeugeDecorator has run.
        return mDecorator; 
      }
    }

    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      // Each call replaces the previous decorator. Call Initialisiere again afterwards so the new
      // one is bound to this report.
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
      // The same instance stays in mDecorator, so changes the caller makes to the returned object
      // are seen by Decorator and by every event handler.
      return mDecorator; 
    }

    public void Initialisiere()
    {
      // ErzeugeDecorator must run before this method; without it, this method fails early with a
      // clear message.
      if (mDecorator == null)
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

      // The handlers below use mDecorator directly, so the report must not start processing before
      // this call has bound the decorator.
      mDecorator.Initialisiere(this);

         
    }

    public void ReInitialisiere()
    {
      // Has no null check, unlike Initialisiere. If called before ErzeugeDecorator, this throws
      // NullReferenceException.
      mDecorator.Reinitialisiere();
    }

  

    #endregion



    #region IBerichtEreignisse Members

    /// <summary>
    /// rpt is not used; the reset acts only on mDecorator, which must already exist here.
    /// </summary>
    public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
    {
      // Gibt an, ob beim Aufbereiten der Texte für die Dynamischen Wert-Felder keine Zeichen durch ein Leerzeichen ersetzt wird. Im Designer kann der Wert angepasst werden.
      mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;

      // Setzt den im BerichtDecorator (bzw. zuvor in der davon abgeleiteten Klasse) verwendeten Datensatz auf Nothing. So wird verhindert, 
      // dass beim Aufbereiten des Textes für ein Dynamischer Wert-Feld zwischen zwei Objekten der gleiche Wert übergeben wird.
      mDecorator.AktuellerDatensatz = null;   
    }

    /// <summary>
    /// Empty, like the other Format handlers below, so these handlers change nothing at format time
    /// and the sections print as laid out in InitializeComponent.
    /// </summary>
    public void BerichtEreignis_BerichtKopf_Format()
    {
      // Wird bei Ereignis ActiveReports Section.Format.Ereignis am Berichtskopf ausgelöst.
    }

    public void BerichtEreignis_SeitenKopf_Format()
    {
      // Wird bei Ereignis ActiveReports Section.Format.Ereignis am Seitenkopf ausgelöst.
    }

    public void BerichtEreignis_GruppenKopfSpesenart_Format()
    {
      // Wird bei Ereignis ActiveReports Section.Format.Ereignis am Gruppenkopf für Spesenart ausgelöst.
    }

    public void BerichtEreignis_GruppenKopfMitarbeiter_Format()
    {
      // Wird bei Ereignis ActiveReports Section.Format.Ereignis an Gruppenkopf Mitarbeiter ausgelöst.
    }

    public void BerichtEreignis_DetailFormat()
    {
      // Wird bei Ereignis ActiveReports Section.Format.Ereignis am Detail ausgelöst.
    }

    public void BerichtEreignis_GruppenFussSpesenart_Format()
    {
      // Wird bei Ereignis ActiveReports Section.Format.Ereignis am Gruppenfuss Spesenart ausgelöst.
    }

    public void BerichtEreignis_GruppenFussMitarbeiter_Format()
    {
      // Wird bei Ereignis ActiveReports Section.Format.Ereignis an Gruppenfuss Mitarbeiter ausgelöst.
    }

    public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
    {
      // Wird bei Ereignis ActiveReports Section.Format.Ereignis an Gruppenfuss für Spaltenüberschriften ausgelöst.
    }

    public void BerichtEreignis_SeitenFuss_Format()
    {
      // Wird bei Ereignis ActiveReports Section.Format.Ereignis am Seitenfuss ausgelöst.
    }

    public void BerichtEreignis_BerichtFuss_Format()
    {
      // Wird bei Ereignis ActiveReports Section.Format.Ereignis am Berichtsfuss ausgelöst.
    }

    public void BerichtEreignis_FetchData(bool pEOF)
    {
      // All record handling, including end-of-data, is passed to the decorator. This report keeps
      // no row state of its own.
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    /// <summary>
    /// Cancels through the decorator's Report reference, so an empty data source stops the run
    /// instead of producing pages.
    /// </summary>
    public void BerichtEreignis_NoData()
    {
      // Wird bei Ereignis ActiveReports Section.NoData ausgelöst.
      mDecorator.Report.Cancel();
      return;
    }


    #endregion


    /// <summary>
    /// Prüft, ob die Bereiche einer Berichtsdefinition bestimmte Kriterien erfüllen.
    /// Zum Beispiel Pflichtfelder ausgefüllt, Einschränkungen eingehalten usw.
    /// </summary>
    public bool PrüfeFilterkriterien(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
    {
      // Accepts every set of criteria, because this subreport has no required fields of its own.
      return true;
    }

    /// <summary>
    /// Prüft, ob die Daten dieses Berichts 
    /// vom aktuellen Benutzer angezeigt werden dürfen.
    /// </summary>
    public bool PrüfeBerechtigung(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
    {
      // Default ist bis jetzt true.
      return true;
    }

    /// <summary>
    /// Erhält die Datenquelle zugewiesen.
    /// </summary>
    public IList DatenQuelle
    {
      get
      {
        // Returns null when the source was set through the single-element overload or is any other
        // non-IList object, even though the report still has data.
        return base.DataSource as IList;
      }
      set
      {
        base.DataSource = value;
      }
    }

    /// <summary>
    /// Erhält einen Datensatz, welcher angezeigt werden soll, zugewiesen.
    /// </summary>
    public void SetzeDatenquelle<T>(T pElement)
    {
      // Binds one object as the whole data source. DatenQuelle then reads back null unless the
      // object itself implements IList.
      base.DataSource = pElement;
    }

    /// <summary>
    /// Erhält Datensätze, welche angezeigt werden sollen, zugewiesen.
    /// </summary>
    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      // The list is stored as it is. DatenQuelle reads it back only if the object also implements
      // the non-generic IList. A List<T> or an array does, so it comes back; an IList<T>
      // implementation without IList reads back as null.
      base.DataSource = pElemente;
    }

    /// <summary>
    /// Filter criteria are not used to load data. The data must be set through DatenQuelle or a
    /// SetzeDatenquelle overload.
    /// </summary>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
    }

    /// <summary>
    /// Gibt zurück, ob die Möglichkeit auf Amzeigen des Berichts 
    /// für ein Objekt des Typs <paramref name="pObjektTyp"/> besteht.
    /// </summary>
    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      // Returns false for every type, so this report is never offered for a single selected
      // object.
      return false;
    }

    /// <summary>
    /// Gibt an, ob die Anzeige der Berichte in der Vorschau verfügbar ist.
    /// </summary>
    public bool IstVorschauVerfügbar
    {
      // False because this subreport cannot run on its own. Keep it in line with ZeigeAnMitFilter,
      // which only shows a message.
      get { return false; }
    }

    /// <summary>
    /// Gibt an, ob der Bericht für den Import/Export 
    /// in/von Designs möglich ist.
    /// </summary>
    public bool LayoutImportExportMöglich
    {
      // Together with IstHauptbericht being false, designs can be exported from and imported into
      // this subreport.
      get { return true; }
    }

    /// <summary>
    /// Ist true für den HauptBericht, sonst false.
    /// Bewirkt, dass von einem Bericht ein Design importiert 
    /// auf alle Subberichte übertragen wird.
    /// </summary>
    public bool IstHauptbericht
    {
      // False, so a design imported into the main report is passed on to this subreport, not the
      // other way round.
      get { return false; }
    }

    /// <summary>
    /// Gibt den Datenquellentyp dieses Berichts zurück.
    /// </summary>
    public Type DatenquelleTyp
    {
      // Data-binding field names such as DecQuantity, StrRemarks and TProject.Kunde.KundenName
      // must exist on this type. Renaming them breaks the bindings without a compile error.
      get { return typeof(TExpenseService); }
    }

    public Type DatenquelleTypBasis
    {
      // Same as DatenquelleTyp, because this report has no separate base source type.
      get { return DatenquelleTyp; }
    }

    /// <summary>
    /// Meldet, dass der Unterbericht nicht autonom angezeigt werden kann.
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      // Passes empty criteria to the overload below, which ignores them anyway.
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    /// <summary>
    /// Meldet, dass der Unterbericht nicht autonom angezeigt werden kann.
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      // Only informs the user; nothing is rendered.
      Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
    }

    /// <summary>
    /// Gibt an, ob die Auswahl dieses Berichts im aktuellen 
    /// Programm für die Variante, in welcher das Programm läuft, 
    /// verfügbar ist oder nicht.
    /// </summary>
    public bool IstFürProgammVarianteVerfügbar
    {
      get { return true; }
    }

    /// <summary>
    /// Gibt an, ob der aktuelle Benutzer genügend 
    /// Rechte hat, um diesen Bericht anzuzeigen.
    /// </summary>
    public bool HatBenutzerGenügendRechte
    {
      get
      {
        // Default für nicht spezifisch berechtigte Berichte
        // ist true.
        return true;
      }
    }

    /// <summary>
    /// Gibt den Typ des Berichts zurück.
    /// </summary>
    public BerichtTyp Typ
    {
      // A new instance on every read. Compare by value, not by reference.
      get { return new BerichtTyp(BerichtTyp.Konstanten.Spesenabrechnung); }
    }

    /// <summary>
    /// Gibt an, ob der Bericht individuell ist.
    /// </summary>
    public bool IstIndividuell
    {
      get { return false; }
    }

    protected override void Dispose(bool disposing)
    {
      // Nothing of its own to release; the controls are released by the base report.
      base.Dispose(disposing);
    }

    /// <summary>
    /// Sections are added in nesting order: column-heading group, Spesenart group, employee group,
    /// Detail, then the footers in reverse. ActiveReports starts a new group whenever a group
    /// DataField changes between consecutive records, so data must arrive sorted by Spesenart, then
    /// MitarbeiterID, or groups repeat. The page is A4 in inches (8.267716 × 11.69291) turned to
    /// landscape, about 11.69 inches across. PrintWidth uses 10.11811 of that, and the rules end at
    /// 10.08386 to stay inside it. Detail.KeepTogether keeps one record's row on one page. The
    /// script text is loaded from resources.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0011_02_SpesenabrechnungProSpesenart));
      this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxMenge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxIntText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxAbgerechnetPer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxIntKosten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxSummeProMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLabelTotalMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLineTotalMitarbeiter2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLineTotalMitarbeiter1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftIntern = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftMenge = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftAbgerechnetPer = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextBoxBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mTextBoxArt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxSummeProSpesenart = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLineTotalSpesenart1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLineTotalSpesenart2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mTextBoxMengeProMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxMengeProSpesenart = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxMengeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
      this.GruppenKopfMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.GruppenFussMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      this.GruppenKopfSpesenart = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.GruppenFussSpesenart = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      this.mTextBoxTotalSpesenart = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntText)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbgerechnetPer)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntKosten)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeProMitarbeiter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalMitarbeiter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntern)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunde)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAbgerechnetPer)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeProSpesenart)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMengeProMitarbeiter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMengeProSpesenart)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMengeTotal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalSpesenart)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // mTextBoxBetrag
      // 
      this.mTextBoxBetrag.CanShrink = true;
      resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
      this.mTextBoxBetrag.Name = "mTextBoxBetrag";
      // 
      // mTextBoxText
      // 
      this.mTextBoxText.CanShrink = true;
      this.mTextBoxText.DataField = "StrRemarks";
      resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
      this.mTextBoxText.Name = "mTextBoxText";
      // 
      // mTextBoxMenge
      // 
      this.mTextBoxMenge.CanShrink = true;
      this.mTextBoxMenge.DataField = "DecQuantity";
      resources.ApplyResources(this.mTextBoxMenge, "mTextBoxMenge");
      this.mTextBoxMenge.MultiLine = false;
      this.mTextBoxMenge.Name = "mTextBoxMenge";
      // 
      // mTextBoxDatum
      // 
      this.mTextBoxDatum.CanShrink = true;
      this.mTextBoxDatum.DataField = "Datum";
      resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
      this.mTextBoxDatum.Name = "mTextBoxDatum";
      // 
      // mTextBoxProjekt
      // 
      this.mTextBoxProjekt.CanShrink = true;
      this.mTextBoxProjekt.DataField = "_ProjektbezeichnungMitGruppen";
      resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
      this.mTextBoxProjekt.Name = "mTextBoxProjekt";
      // 
      // mTextBoxIntText
      // 
      this.mTextBoxIntText.CanShrink = true;
      this.mTextBoxIntText.DataField = "StrIntRemarks";
      resources.ApplyResources(this.mTextBoxIntText, "mTextBoxIntText");
      this.mTextBoxIntText.Name = "mTextBoxIntText";
      // 
      // mTextBoxAbgerechnetPer
      // 
      this.mTextBoxAbgerechnetPer.CanShrink = true;
      this.mTextBoxAbgerechnetPer.DataField = "_AbgerechnetPer";
      resources.ApplyResources(this.mTextBoxAbgerechnetPer, "mTextBoxAbgerechnetPer");
      this.mTextBoxAbgerechnetPer.Name = "mTextBoxAbgerechnetPer";
      // 
      // mTextBoxKunde
      // 
      this.mTextBoxKunde.CanShrink = true;
      this.mTextBoxKunde.DataField = "TProject.Kunde.KundenName";
      resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
      this.mTextBoxKunde.Name = "mTextBoxKunde";
      // 
      // mTextBoxIntKosten
      // 
      this.mTextBoxIntKosten.CanShrink = true;
      resources.ApplyResources(this.mTextBoxIntKosten, "mTextBoxIntKosten");
      this.mTextBoxIntKosten.Name = "mTextBoxIntKosten";
      // 
      // mTextBoxMitarbeiter
      // 
      this.mTextBoxMitarbeiter.CanShrink = true;
      resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
      this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
      this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
      // 
      // mTextBoxSummeProMitarbeiter
      // 
      resources.ApplyResources(this.mTextBoxSummeProMitarbeiter, "mTextBoxSummeProMitarbeiter");
      this.mTextBoxSummeProMitarbeiter.Name = "mTextBoxSummeProMitarbeiter";
      // 
      // mLabelTotalMitarbeiter
      // 
      resources.ApplyResources(this.mLabelTotalMitarbeiter, "mLabelTotalMitarbeiter");
      this.mLabelTotalMitarbeiter.Name = "mLabelTotalMitarbeiter";
      // 
      // mLineTotalMitarbeiter2
      // 
      resources.ApplyResources(this.mLineTotalMitarbeiter2, "mLineTotalMitarbeiter2");
      this.mLineTotalMitarbeiter2.LineWeight = 1F;
      this.mLineTotalMitarbeiter2.Name = "mLineTotalMitarbeiter2";
      this.mLineTotalMitarbeiter2.X1 = 0F;
      this.mLineTotalMitarbeiter2.X2 = 10.08386F;
      this.mLineTotalMitarbeiter2.Y1 = 0.23937F;
      this.mLineTotalMitarbeiter2.Y2 = 0.23937F;
      // 
      // mLineTotalMitarbeiter1
      // 
      resources.ApplyResources(this.mLineTotalMitarbeiter1, "mLineTotalMitarbeiter1");
      this.mLineTotalMitarbeiter1.LineWeight = 1F;
      this.mLineTotalMitarbeiter1.Name = "mLineTotalMitarbeiter1";
      this.mLineTotalMitarbeiter1.X1 = 0F;
      this.mLineTotalMitarbeiter1.X2 = 10.08386F;
      this.mLineTotalMitarbeiter1.Y1 = 0.03937008F;
      this.mLineTotalMitarbeiter1.Y2 = 0.03937008F;
      // 
      // mLineSpaltenüberschriften
      // 
      resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
      this.mLineSpaltenüberschriften.LineWeight = 1F;
      this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
      this.mLineSpaltenüberschriften.X1 = 0F;
      this.mLineSpaltenüberschriften.X2 = 9.888582F;
      this.mLineSpaltenüberschriften.Y1 = 0.2204724F;
      this.mLineSpaltenüberschriften.Y2 = 0.2204724F;
      // 
      // mLabelSpaltenüberschriftDatum
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
      this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
      // 
      // mLabelSpaltenüberschriftIntern
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftIntern, "mLabelSpaltenüberschriftIntern");
      this.mLabelSpaltenüberschriftIntern.Name = "mLabelSpaltenüberschriftIntern";
      // 
      // mLabelSpaltenüberschriftMenge
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftMenge, "mLabelSpaltenüberschriftMenge");
      this.mLabelSpaltenüberschriftMenge.Name = "mLabelSpaltenüberschriftMenge";
      // 
      // mLabelSpaltenüberschriftKunde
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftKunde, "mLabelSpaltenüberschriftKunde");
      this.mLabelSpaltenüberschriftKunde.Name = "mLabelSpaltenüberschriftKunde";
      // 
      // mLabelSpaltenüberschriftProjekt
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftProjekt, "mLabelSpaltenüberschriftProjekt");
      this.mLabelSpaltenüberschriftProjekt.Name = "mLabelSpaltenüberschriftProjekt";
      // 
      // mLabelSpaltenüberschriftAbgerechnetPer
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftAbgerechnetPer, "mLabelSpaltenüberschriftAbgerechnetPer");
      this.mLabelSpaltenüberschriftAbgerechnetPer.Name = "mLabelSpaltenüberschriftAbgerechnetPer";
      // 
      // mLabelSpaltenüberschriftBetrag
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
      this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
      // 
      // mLabelSpaltenüberschriftText
      // 
      resources.ApplyResources(this.mLabelSpaltenüberschriftText, "mLabelSpaltenüberschriftText");
      this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
      // 
      // mTextBoxBetragTotal
      // 
      resources.ApplyResources(this.mTextBoxBetragTotal, "mTextBoxBetragTotal");
      this.mTextBoxBetragTotal.Name = "mTextBoxBetragTotal";
      // 
      // mLabelTotal
      // 
      resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
      this.mLabelTotal.Name = "mLabelTotal";
      // 
      // mLineTotal2
      // 
      resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
      this.mLineTotal2.LineWeight = 1F;
      this.mLineTotal2.Name = "mLineTotal2";
      this.mLineTotal2.X1 = 0F;
      this.mLineTotal2.X2 = 10.08386F;
      this.mLineTotal2.Y1 = 0.3122047F;
      this.mLineTotal2.Y2 = 0.3122047F;
      // 
      // mLineTotal1
      // 
      resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
      this.mLineTotal1.LineWeight = 1F;
      this.mLineTotal1.Name = "mLineTotal1";
      this.mLineTotal1.X1 = 0F;
      this.mLineTotal1.X2 = 10.08386F;
      this.mLineTotal1.Y1 = 0.1122047F;
      this.mLineTotal1.Y2 = 0.1122047F;
      // 
      // mTextBoxArt
      // 
      this.mTextBoxArt.CanShrink = true;
      resources.ApplyResources(this.mTextBoxArt, "mTextBoxArt");
      this.mTextBoxArt.DataField = "Spesenart";
      this.mTextBoxArt.Name = "mTextBoxArt";
      // 
      // mTextBoxSummeProSpesenart
      // 
      resources.ApplyResources(this.mTextBoxSummeProSpesenart, "mTextBoxSummeProSpesenart");
      this.mTextBoxSummeProSpesenart.Name = "mTextBoxSummeProSpesenart";
      // 
      // mLineTotalSpesenart1
      // 
      resources.ApplyResources(this.mLineTotalSpesenart1, "mLineTotalSpesenart1");
      this.mLineTotalSpesenart1.LineWeight = 1F;
      this.mLineTotalSpesenart1.Name = "mLineTotalSpesenart1";
      this.mLineTotalSpesenart1.X1 = 0F;
      this.mLineTotalSpesenart1.X2 = 10.08386F;
      this.mLineTotalSpesenart1.Y1 = 0.07283465F;
      this.mLineTotalSpesenart1.Y2 = 0.07283465F;
      // 
      // mLineTotalSpesenart2
      // 
      resources.ApplyResources(this.mLineTotalSpesenart2, "mLineTotalSpesenart2");
      this.mLineTotalSpesenart2.LineWeight = 1F;
      this.mLineTotalSpesenart2.Name = "mLineTotalSpesenart2";
      this.mLineTotalSpesenart2.X1 = 0F;
      this.mLineTotalSpesenart2.X2 = 10.08386F;
      this.mLineTotalSpesenart2.Y1 = 0.2728346F;
      this.mLineTotalSpesenart2.Y2 = 0.2728346F;
      // 
      // mTextBoxMengeProMitarbeiter
      // 
      resources.ApplyResources(this.mTextBoxMengeProMitarbeiter, "mTextBoxMengeProMitarbeiter");
      this.mTextBoxMengeProMitarbeiter.Name = "mTextBoxMengeProMitarbeiter";
      // 
      // mTextBoxMengeProSpesenart
      // 
      resources.ApplyResources(this.mTextBoxMengeProSpesenart, "mTextBoxMengeProSpesenart");
      this.mTextBoxMengeProSpesenart.Name = "mTextBoxMengeProSpesenart";
      // 
      // mTextBoxMengeTotal
      // 
      resources.ApplyResources(this.mTextBoxMengeTotal, "mTextBoxMengeTotal");
      this.mTextBoxMengeTotal.Name = "mTextBoxMengeTotal";
      // 
      // Detail
      // 
      this.Detail.CanShrink = true;
      this.Detail.ColumnSpacing = 0F;
      this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetrag,
            this.mTextBoxText,
            this.mTextBoxMenge,
            this.mTextBoxDatum,
            this.mTextBoxProjekt,
            this.mTextBoxIntText,
            this.mTextBoxAbgerechnetPer,
            this.mTextBoxKunde,
            this.mTextBoxIntKosten});
      this.Detail.Height = 0.56675F;
      this.Detail.KeepTogether = true;
      this.Detail.Name = "Detail";
      // 
      // GruppenKopfMitarbeiter
      // 
      this.GruppenKopfMitarbeiter.BackColor = System.Drawing.Color.WhiteSmoke;
      this.GruppenKopfMitarbeiter.CanShrink = true;
      this.GruppenKopfMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxMitarbeiter});
      this.GruppenKopfMitarbeiter.DataField = "MitarbeiterID";
      this.GruppenKopfMitarbeiter.Height = 0.2007874F;
      this.GruppenKopfMitarbeiter.Name = "GruppenKopfMitarbeiter";
      this.GruppenKopfMitarbeiter.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
      // 
      // GruppenFussMitarbeiter
      // 
      this.GruppenFussMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxMengeProMitarbeiter,
            this.mTextBoxSummeProMitarbeiter,
            this.mLabelTotalMitarbeiter,
            this.mLineTotalMitarbeiter2,
            this.mLineTotalMitarbeiter1});
      this.GruppenFussMitarbeiter.Height = 0.4582677F;
      this.GruppenFussMitarbeiter.Name = "GruppenFussMitarbeiter";
      // 
      // GruppenKopfSpaltenüberschriften
      // 
      this.GruppenKopfSpaltenüberschriften.CanShrink = true;
      this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLineSpaltenüberschriften,
            this.mLabelSpaltenüberschriftDatum,
            this.mLabelSpaltenüberschriftIntern,
            this.mLabelSpaltenüberschriftMenge,
            this.mLabelSpaltenüberschriftKunde,
            this.mLabelSpaltenüberschriftProjekt,
            this.mLabelSpaltenüberschriftAbgerechnetPer,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelSpaltenüberschriftText});
      this.GruppenKopfSpaltenüberschriften.Height = 0.2666667F;
      this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
      this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
      // 
      // GruppenFussSpaltenüberschriften
      // 
      this.GruppenFussSpaltenüberschriften.CanShrink = true;
      this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxMengeTotal,
            this.mTextBoxBetragTotal,
            this.mLabelTotal,
            this.mLineTotal2,
            this.mLineTotal1});
      this.GruppenFussSpaltenüberschriften.Height = 0.3749999F;
      this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
      // 
      // GruppenKopfSpesenart
      // 
      this.GruppenKopfSpesenart.CanShrink = true;
      this.GruppenKopfSpesenart.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxArt});
      this.GruppenKopfSpesenart.DataField = "Spesenart";
      this.GruppenKopfSpesenart.Height = 0.25F;
      this.GruppenKopfSpesenart.Name = "GruppenKopfSpesenart";
      this.GruppenKopfSpesenart.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
      // 
      // GruppenFussSpesenart
      // 
      this.GruppenFussSpesenart.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxTotalSpesenart,
            this.mTextBoxMengeProSpesenart,
            this.mTextBoxSummeProSpesenart,
            this.mLineTotalSpesenart1,
            this.mLineTotalSpesenart2});
      this.GruppenFussSpesenart.Height = 0.4582677F;
      this.GruppenFussSpesenart.Name = "GruppenFussSpesenart";
      // 
      // mTextBoxTotalSpesenart
      // 
      this.mTextBoxTotalSpesenart.CanShrink = true;
      resources.ApplyResources(this.mTextBoxTotalSpesenart, "mTextBoxTotalSpesenart");
      this.mTextBoxTotalSpesenart.Name = "mTextBoxTotalSpesenart";
      // 
      // B0011_02_SpesenabrechnungProSpesenart
      // 
      this.MasterReport = false;
      this.PageSettings.DefaultPaperSize = false;
      this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
      this.PageSettings.PaperHeight = 11.69291F;
      this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
      this.PageSettings.PaperWidth = 8.267716F;
      this.PrintWidth = 10.11811F;
      this.Script = resources.GetString("$this.Script");
      this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
      this.Sections.Add(this.GruppenKopfSpesenart);
      this.Sections.Add(this.GruppenKopfMitarbeiter);
      this.Sections.Add(this.Detail);
      this.Sections.Add(this.GruppenFussMitarbeiter);
      this.Sections.Add(this.GruppenFussSpesenart);
      this.Sections.Add(this.GruppenFussSpaltenüberschriften);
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
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntText)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbgerechnetPer)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntKosten)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeProMitarbeiter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalMitarbeiter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntern)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunde)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAbgerechnetPer)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeProSpesenart)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMengeProMitarbeiter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMengeProSpesenart)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMengeTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalSpesenart)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
  }
}
