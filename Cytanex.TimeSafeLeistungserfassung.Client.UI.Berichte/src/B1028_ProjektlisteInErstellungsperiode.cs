/*
 * Builds a landscape project list of all projects created within a chosen date window whose status
 * is in progress, open or closed, sorted by project number. Callers first create the decorator
 * with ErzeugeDecorator and then call Initialisiere. ZeigeAnMitFilter stores the criteria on the
 * decorator, resets both creation dates to the last seven days and opens the filter dialog.
 * SetzeDatenquelle(Filterkriterien) queries the server by status, filters by date in memory and
 * sets a list of BerichtsDaten rows as the data source. While the report runs, ReportStart writes
 * the dates and footer into header controls, and FetchData hands record handling to the decorator.
 * The decorator is the shared state that carries context, criteria and the current record between
 * these steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using GrapeCity.ActiveReports;

using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// An ActiveReports section report that also implements the program's report contract and event
  /// hooks. Many of its capability flags return fixed values, and the actual work lies in the
  /// criteria, data building and start event.
  /// </summary>
  public class B1028_ProjektlisteInErstellungsperiode : SectionReport, IBericht, IBerichtEreignisse
  {
    private B1028_ProjektlisteInErstellungsperiode mReport;
    /// <summary>
    /// Stays null until ErzeugeDecorator runs. It holds the context, the filter criteria and the
    /// current record that the data-building and event methods read and write.
    /// </summary>
    protected BerichtDecorator mDecorator = null;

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
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDatumVon;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatumVon;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektnummer;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrganisation;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKontakt;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektleiter;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNotizTitel;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektnummer;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektname;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftOrganisation;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftKontakt;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektleiter;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftNotiz;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDatumBis;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatumBis;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektName;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNotizText;

    public B1028_ProjektlisteInErstellungsperiode()
    {
      //
      //Für die Unterstützung des Designer-Modus von ActiveReports für.NET ist dieser Aufruf erforderlich.
      //
      InitializeComponent();

      // mReport always refers to this instance.
      mReport = this;
    }

    /// <summary>
    /// Returns null until ErzeugeDecorator has been called.
    /// </summary>
    public IBerichtDecorator Decorator
    {
      get
      {
        return mDecorator;
      }
    }


    #region IBericht Member
    public virtual Bitmap SymbolKlein
    {
      get
      {
        return Resources.bericht_projekt_16;
      }
    }

    public virtual Bitmap SymbolGross
    {
      get
      {
        return Resources.bericht_projekt_32;
      }
    }

    public bool ExcelExportIstMöglich
    {
      get
      {
        // Callers must check this before calling ExportiereInExcel, which throws.
        return false;
      }
    }

    public void ExportiereInExcel()
    {
      throw new NotImplementedException();
    }

    /// <summary>
    /// Datenquelle für Bericht
    /// </summary>
    public IList DatenQuelle
    {
      // Returns null whenever DataSource is not an IList, for example after SetzeDatenquelle<T>(T)
      // was given a single non-list element.
      get
      {
        return DataSource as IList;
      }

      set
      {
        DataSource = value;
      }
    }

    /// <summary>
    /// Gibt Auskunft darüber, ob der aktuelle Benutzer die nötigen Rechte für den Bericht besitzt.
    /// </summary>
    public virtual bool HatBenutzerGenügendRechte
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Each call replaces the previous decorator, so criteria and state stored on an earlier
    /// decorator are dropped and Initialisiere must run again for the new one.
    /// </summary>
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
      return mDecorator;
    }

    public void Initialisiere()
    {
      // ErzeugeDecorator must be called before Initialisiere. The other members that use
      // mDecorator have no such check and fail with NullReferenceException instead.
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
      // Uses exact type equality, so a type derived from TProject does not match.
      return pObjektTyp.Equals(typeof(TProject));
    }

    public bool IstFürProgammVarianteVerfügbar
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Gibt an, ob dieser Bericht überhaupt import/exportiert werden darf. Hier kann man generell Berichte auf nicht veränderbar setzen.
    /// <para>(z.B. Phantasieberichte, welche die Rechte umgehen würden)</para>
    /// </summary>
    public bool LayoutImportExportMöglich
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Gibt an ob der Bericht vor dem Export verändert werden darf.
    /// </summary>
    public bool IstHauptbericht
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Gibt an ob der Bericht vor dem Export/Import verändert werden darf. (z.B. Phantasieberichte, welche die Rechte umgehen würden)
    /// </summary>
    public bool IstIndividuell
    {
      get
      {
        return true;
      }
    }

    public bool IstVorschauVerfügbar
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Gibt an, welcher Datentyp als Datenquelle des Berichts erwartet wird.
    /// </summary>
    public Type DatenquelleTyp
    {
      // Matches the element type that ErzeugeBerichtsDaten puts into the data source list.
      get
      {
        return typeof(BerichtsDaten);
      }
    }

    /// <summary>
    /// Gibt an, welcher Datentyp als Attribute-Datenquelle verwendet wird.
    /// </summary>
    public Type DatenquelleTypBasis
    {
      get
      {
        return typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TProject);
      }
    }

    /// <summary>
    /// Grants access for any criteria, without inspecting them.
    /// </summary>
    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      return true;
    }

    /// <summary>
    /// Accepts any criteria as valid, so missing dates are only noticed later, when the data is
    /// built.
    /// </summary>
    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      return true;
    }

    /// <summary>
    /// Setzt die Datenquelle (in der Regel ein Einzelner Datensatz)
    /// </summary>
    public void SetzeDatenquelle<T>(T pElement)
    {
      DataSource = pElement;
    }

    /// <summary>
    /// Setzt die Datenquelle (in der Regel ein Einzelner Datensatz)
    /// </summary>
    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      DataSource = pElemente;
    }

    /// <summary>
    /// Needs a decorator, because the criteria are written to it before any data is loaded.
    /// </summary>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      // The criteria are stored on the decorator before the data is built, so ReportStart later
      // reads the same dates that filtered the rows.
      mDecorator.Filterkriterien = pFilterkriterien;

      // Reads the criteria back from the decorator. This is the same object as pFilterkriterien,
      // so the result is identical.
      List<BerichtsDaten> lDaten = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);

      // Overload resolution picks SetzeDatenquelle<T>(T) here because List<BerichtsDaten> matches
      // T exactly. Both generic overloads assign DataSource in the same way.
      SetzeDatenquelle(lDaten);
    }

    /// <summary>
    /// Produces the report rows in four steps: a status-restricted server query, an in-memory
    /// creation-date filter, wrapping each project in BerichtsDaten, and sorting. If nothing
    /// matches, it returns an empty list.
    /// </summary>
    private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
    {
      List<BerichtsDaten> lAlleDaten = new List<BerichtsDaten>();

      // The server query gets its own criteria object holding only the status restriction. The
      // user's date range from pFilterkriterien is applied afterwards in memory to the returned
      // projects.
      Filterkriterien lFilterkriterienBerichtsParameter = new Filterkriterien();

      // Status is filtered by list entry ID, not by constant. Only entries whose Wert is
      // inBearbeitung, offen or abgeschlossen reach the query; every other status is excluded.
      IEnumerable<int> lBereitsAbgeschlosseneUndOffeneProjekte
        = ProjektStatusListe.Instanz.Where(x => x.Wert == ProjektStatus.Konstanten.inBearbeitung
                                             || x.Wert == ProjektStatus.Konstanten.offen
                                             || x.Wert == ProjektStatus.Konstanten.abgeschlossen)
                                    .Select(x => x.ID);

      // The status criterion carries the collected list IDs, so the server side filters on IDs and
      // not on status constants.
      lFilterkriterienBerichtsParameter.FügeHinzu(FilterkriteriumArt.ProjektStatus,
                                                  Filterkriterium.Erzeuge(lBereitsAbgeschlosseneUndOffeneProjekte));

      // Notes are included because ProjektNotizTitel and ProjektNotizText read the project's first
      // note fields for every row.
      IEnumerable<TProject> lDatenAlleProjekteMitOffenenUndBereitsAbgeschlossenenProjekten = BcProjekt.Liefere(mDecorator.Kontext, lFilterkriterienBerichtsParameter, IncludeTabelle.ALLE);

      // Nur die Projekte mit den entsprechenden Datum einschränken.
      DateTime? lDatumErstelltVon = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumErstelltVon);
      // Von is compared with its time of day while Bis is cut to its date. A Von of 10:00
      // therefore excludes projects created earlier on that same day. Defaults from DateTime.Today
      // start at midnight.
      DateTime? lDatumErstelltBis = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumErstelltBis);

      // Both bounds are inclusive. The Bis day is included as a whole, so with the default Bis of
      // today at midnight, a project whose DtCreation is today at 14:00 is still listed.
      lDatenAlleProjekteMitOffenenUndBereitsAbgeschlossenenProjekten = lDatenAlleProjekteMitOffenenUndBereitsAbgeschlossenenProjekten.Where(lProjekt => lProjekt.DtCreation >= lDatumErstelltVon.Value
                                                                                                                                    && lProjekt.DtCreation < lDatumErstelltBis.Value.Date.AddDays(1));

      // The Where above is deferred, so the date comparison runs here during AddRange. If either
      // date is absent from the criteria, Nullable.Value throws InvalidOperationException at this
      // point, and only when at least one project came back from the server.
      lAlleDaten.AddRange(lDatenAlleProjekteMitOffenenUndBereitsAbgeschlossenenProjekten.Select(x => new BerichtsDaten(x)));

      // Sorting is by string, so "WK100" comes before "WK20". Projects with the same number are
      // ordered by name.
      return lAlleDaten.OrderBy(lDatensatz => lDatensatz.ProjektNummer)
                       .ThenBy(lDatensatz => lDatensatz.ProjektName)
                       .ToList();
    }

    #endregion

    #region IBerichtEreignisse Member

    /// <summary>
    /// Creates a new type object on each call, always of the Leistungen kind.
    /// </summary>
    public BerichtTyp Typ
    {
      get
      {
        return new BerichtTyp(BerichtTyp.Konstanten.Leistungen);
      }
    }

    /// <summary>
    /// Starts from an empty criteria set, which the overload below fills with the default creation
    /// dates.
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    /// <summary>
    /// Requires a decorator and a non-null criteria object. Either being null fails at the first
    /// line that dereferences it.
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      // The caller's criteria object itself is stored, so the default dates below are written into
      // that object.
      mDecorator.Filterkriterien = pFilterkriterien;

      // Standardwerte für Erstellungsdatum einsetzen.
      DateTime lDateTimeJetzt = DateTime.Today;
      // Example: on the 10th, Von is the 3rd and Bis is the 10th, so eight calendar days are
      // covered with both ends inclusive.
      DateTime lErstelltVon = DateTime.Today.AddDays(-7);

      // Removing first makes the default replace any DatumErstelltVon already passed in, rather
      // than adding a second entry. Caller-supplied dates never survive into the dialog.
      mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumErstelltVon);
      mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumErstelltVon, new Filterkriterium(lErstelltVon));

      // Standardwerte für Erstellungsdatum einsetzen.
      mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumErstelltBis);
      mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumErstelltBis, new Filterkriterium(lDateTimeJetzt));

      // The dialog is modal and is disposed as soon as ShowDialog returns.
      using (FilterDialogBasis lFilterDialog = new FilterDialogB1028())
      {
        lFilterDialog.Bericht = this;
        lFilterDialog.Vorschaufenster = pVorschaufenster;

        // The logic receives the decorator's criteria object itself, including the defaults just
        // written, rather than a copy.
        IFilterControlsLogik lLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
        lFilterDialog.FilterControlsLogik = lLogik;

        // The dialog gets the report, the preview window and the filter logic before LadeDaten and
        // ShowDialog are called.
        lFilterDialog.LadeDaten();

        lFilterDialog.ShowDialog();
      }
    }
    #endregion

    #region IBerichtEreignisse Members

    /// <summary>
    /// Runs once at the start of each report run, before any record is fetched, so header values
    /// come from the criteria as they stand at that moment.
    /// </summary>
    public void BerichtEreignis_ReportStart(SectionReport rpt)
    {
      // Clears the record left over from a previous run, so the first FetchData starts without a
      // current record.
      mDecorator.AktuellerDatensatz = null;

      DateTime? lDatumErstelltVon = mDecorator.Filterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumErstelltVon);
      DateTime? lDatumErstelltBis = mDecorator.Filterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumErstelltBis);

      // Requires both dates in the decorator's criteria; a missing one makes .Value throw before
      // any data is printed.
      mDecorator.SetzeControlWert(BerichtKopf.Name, mTextBoxDatumVon.Name, lDatumErstelltVon.Value);
      mDecorator.SetzeControlWert(BerichtKopf.Name, mTextBoxDatumBis.Name, lDatumErstelltBis.Value);

      // Footer text is built from the decorator's context on every run. Page numbering is handled
      // separately by the ReportInfo control's format string.
      mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
    }
    /// <summary>
    /// These section hooks do nothing, so every printed value comes from the DataField bindings and
    /// from the values set in ReportStart.
    /// </summary>
    public void BerichtEreignis_BerichtKopf_Format() { }
    public void BerichtEreignis_SeitenKopf_Format() { }
    public void BerichtEreignis_DetailFormat() { }
    public void BerichtEreignis_GruppierungKopfProjektgruppe_Format() { }
    public void BerichtEreignis_GruppierungFussProjektgruppe_Format() { }
    public void BerichtEreignis_SeitenFuss_Format() { }
    public void BerichtEreignis_BerichtFuss_Format() { }

    /// <summary>
    /// Record advancement and the end-of-data flag are handled entirely by the decorator.
    /// </summary>
    public void BerichtEreignis_FetchData(bool pEOF)
    {
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    /// <summary>
    /// When the data source has no rows, no message or substitute content is produced.
    /// </summary>
    public void BerichtEreignis_NoData()
    {
    }

    #endregion

    #region Designer

    /// <summary>
    /// Disposes the designer's component container, if one exists, before the base report releases
    /// its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the five sections in print order: report header, page header, detail, page footer and
    /// report footer. ReportStart addresses BerichtKopf, SeitenFuss, mTextBoxDatumVon,
    /// mTextBoxDatumBis and mLabelFuss by their Name strings, so those names must stay in step with
    /// the calls there. Each detail text box reads the BerichtsDaten property named in its
    /// DataField. The note text sits at Top 0.21, directly under the note title in the same column.
    /// Because Detail can shrink, a row with a single-line leader cell stays compact.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1028_ProjektlisteInErstellungsperiode));
      this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
      this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelDatumVon = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextBoxDatumVon = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLabelDatumBis = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextBoxDatumBis = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
      this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
      this.mLabelSpaltenüberschriftProjektnummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftProjektname = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftOrganisation = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftKontakt = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftNotiz = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
      this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
      this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
      this.mTextBoxProjektnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxOrganisation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxKontakt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxNotizTitel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxProjektName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxNotizText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelDatumVon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatumVon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelDatumBis)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatumBis)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektnummer)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektname)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOrganisation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKontakt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektleiter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftNotiz)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektnummer)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontakt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizTitel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizText)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // BerichtKopf
      // 
      this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLabelDatumVon,
            this.mTextBoxDatumVon,
            this.mLinieBerichtKopf,
            this.mLabelDatumBis,
            this.mTextBoxDatumBis});
      this.BerichtKopf.Height = 1.166667F;
      this.BerichtKopf.Name = "BerichtKopf";
      // 
      // mLabelReportTitel
      // 
      this.mLabelReportTitel.ClassName = "Titel";
      this.mLabelReportTitel.Height = 0.4397638F;
      this.mLabelReportTitel.HyperLink = null;
      this.mLabelReportTitel.Left = 0F;
      this.mLabelReportTitel.Name = "mLabelReportTitel";
      this.mLabelReportTitel.Style = "font-family: Arial; font-size: 15.75pt";
      this.mLabelReportTitel.Text = "Projektliste";
      this.mLabelReportTitel.Top = 0F;
      this.mLabelReportTitel.Width = 6.010236F;
      // 
      // mLabelDatumVon
      // 
      this.mLabelDatumVon.Height = 0.2F;
      this.mLabelDatumVon.HyperLink = null;
      this.mLabelDatumVon.Left = 0F;
      this.mLabelDatumVon.Name = "mLabelDatumVon";
      this.mLabelDatumVon.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
      this.mLabelDatumVon.Text = "Erstellungsdatum von:";
      this.mLabelDatumVon.Top = 0.5547245F;
      this.mLabelDatumVon.Width = 2F;
      // 
      // mTextBoxDatumVon
      // 
      this.mTextBoxDatumVon.Height = 0.2F;
      this.mTextBoxDatumVon.Left = 2F;
      this.mTextBoxDatumVon.Name = "mTextBoxDatumVon";
      this.mTextBoxDatumVon.OutputFormat = resources.GetString("mTextBoxDatumVon.OutputFormat");
      this.mTextBoxDatumVon.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
      this.mTextBoxDatumVon.Text = "01.01.1900";
      this.mTextBoxDatumVon.Top = 0.5547245F;
      this.mTextBoxDatumVon.Width = 1.109843F;
      // 
      // mLinieBerichtKopf
      // 
      this.mLinieBerichtKopf.Height = 0F;
      this.mLinieBerichtKopf.Left = 0F;
      this.mLinieBerichtKopf.LineWeight = 3F;
      this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
      this.mLinieBerichtKopf.Top = 1.104331F;
      this.mLinieBerichtKopf.Width = 9.100788F;
      this.mLinieBerichtKopf.X1 = 0F;
      this.mLinieBerichtKopf.X2 = 9.100788F;
      this.mLinieBerichtKopf.Y1 = 1.104331F;
      this.mLinieBerichtKopf.Y2 = 1.104331F;
      // 
      // mLabelDatumBis
      // 
      this.mLabelDatumBis.Height = 0.2F;
      this.mLabelDatumBis.HyperLink = null;
      this.mLabelDatumBis.Left = 0F;
      this.mLabelDatumBis.Name = "mLabelDatumBis";
      this.mLabelDatumBis.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
      this.mLabelDatumBis.Text = "Erstellungsdatum bis:";
      this.mLabelDatumBis.Top = 0.7547244F;
      this.mLabelDatumBis.Width = 2F;
      // 
      // mTextBoxDatumBis
      // 
      this.mTextBoxDatumBis.Height = 0.2F;
      this.mTextBoxDatumBis.Left = 2F;
      this.mTextBoxDatumBis.Name = "mTextBoxDatumBis";
      this.mTextBoxDatumBis.OutputFormat = resources.GetString("mTextBoxDatumBis.OutputFormat");
      this.mTextBoxDatumBis.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
      this.mTextBoxDatumBis.Text = "31.12.9999";
      this.mTextBoxDatumBis.Top = 0.7547244F;
      this.mTextBoxDatumBis.Width = 1.109842F;
      // 
      // BerichtFuss
      // 
      this.BerichtFuss.Height = 0F;
      this.BerichtFuss.Name = "BerichtFuss";
      // 
      // SeitenKopf
      // 
      this.SeitenKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftProjektnummer,
            this.mLabelSpaltenüberschriftProjektname,
            this.mLabelSpaltenüberschriftOrganisation,
            this.mLabelSpaltenüberschriftKontakt,
            this.mLabelSpaltenüberschriftProjektleiter,
            this.mLabelSpaltenüberschriftNotiz,
            this.mLinieSpaltenüberschriften});
      this.SeitenKopf.Height = 0.2833334F;
      this.SeitenKopf.Name = "SeitenKopf";
      // 
      // mLabelSpaltenüberschriftProjektnummer
      // 
      this.mLabelSpaltenüberschriftProjektnummer.ClassName = "Spaltenüberschrift";
      this.mLabelSpaltenüberschriftProjektnummer.Height = 0.2F;
      this.mLabelSpaltenüberschriftProjektnummer.HyperLink = null;
      this.mLabelSpaltenüberschriftProjektnummer.Left = 0F;
      this.mLabelSpaltenüberschriftProjektnummer.Name = "mLabelSpaltenüberschriftProjektnummer";
      this.mLabelSpaltenüberschriftProjektnummer.Style = "font-family: Arial; font-size: 8pt; font-style: normal; vertical-align: top";
      this.mLabelSpaltenüberschriftProjektnummer.Text = "Nr.";
      this.mLabelSpaltenüberschriftProjektnummer.Top = 7.450581E-09F;
      this.mLabelSpaltenüberschriftProjektnummer.Width = 0.5830709F;
      // 
      // mLabelSpaltenüberschriftProjektname
      // 
      this.mLabelSpaltenüberschriftProjektname.ClassName = "Spaltenüberschrift";
      this.mLabelSpaltenüberschriftProjektname.Height = 0.2F;
      this.mLabelSpaltenüberschriftProjektname.HyperLink = null;
      this.mLabelSpaltenüberschriftProjektname.Left = 0.5830709F;
      this.mLabelSpaltenüberschriftProjektname.Name = "mLabelSpaltenüberschriftProjektname";
      this.mLabelSpaltenüberschriftProjektname.Style = "font-family: Arial; font-size: 8pt; font-style: normal; vertical-align: top";
      this.mLabelSpaltenüberschriftProjektname.Text = "Projekt";
      this.mLabelSpaltenüberschriftProjektname.Top = 0.0003937008F;
      this.mLabelSpaltenüberschriftProjektname.Width = 1.416929F;
      // 
      // mLabelSpaltenüberschriftOrganisation
      // 
      this.mLabelSpaltenüberschriftOrganisation.ClassName = "Spaltenüberschrift";
      this.mLabelSpaltenüberschriftOrganisation.Height = 0.2F;
      this.mLabelSpaltenüberschriftOrganisation.HyperLink = null;
      this.mLabelSpaltenüberschriftOrganisation.Left = 2F;
      this.mLabelSpaltenüberschriftOrganisation.Name = "mLabelSpaltenüberschriftOrganisation";
      this.mLabelSpaltenüberschriftOrganisation.Style = "font-family: Arial; font-size: 8pt; font-style: normal; vertical-align: top";
      this.mLabelSpaltenüberschriftOrganisation.Text = "Organisation";
      this.mLabelSpaltenüberschriftOrganisation.Top = -2.910383E-11F;
      this.mLabelSpaltenüberschriftOrganisation.Width = 1.559055F;
      // 
      // mLabelSpaltenüberschriftKontakt
      // 
      this.mLabelSpaltenüberschriftKontakt.ClassName = "Spaltenüberschrift";
      this.mLabelSpaltenüberschriftKontakt.Height = 0.2F;
      this.mLabelSpaltenüberschriftKontakt.HyperLink = null;
      this.mLabelSpaltenüberschriftKontakt.Left = 3.559055F;
      this.mLabelSpaltenüberschriftKontakt.Name = "mLabelSpaltenüberschriftKontakt";
      this.mLabelSpaltenüberschriftKontakt.Style = "font-family: Arial; font-size: 8pt; font-style: normal; vertical-align: top";
      this.mLabelSpaltenüberschriftKontakt.Text = "Kontakt";
      this.mLabelSpaltenüberschriftKontakt.Top = -2.910383E-11F;
      this.mLabelSpaltenüberschriftKontakt.Width = 1.029134F;
      // 
      // mLabelSpaltenüberschriftProjektleiter
      // 
      this.mLabelSpaltenüberschriftProjektleiter.ClassName = "Spaltenüberschrift";
      this.mLabelSpaltenüberschriftProjektleiter.Height = 0.1996063F;
      this.mLabelSpaltenüberschriftProjektleiter.HyperLink = null;
      this.mLabelSpaltenüberschriftProjektleiter.Left = 4.588189F;
      this.mLabelSpaltenüberschriftProjektleiter.Name = "mLabelSpaltenüberschriftProjektleiter";
      this.mLabelSpaltenüberschriftProjektleiter.Style = "font-family: Arial; font-size: 8pt; font-style: normal; text-align: left; vertical-align: top";
      this.mLabelSpaltenüberschriftProjektleiter.Text = "Projektleiter";
      this.mLabelSpaltenüberschriftProjektleiter.Top = 0.0007874025F;
      this.mLabelSpaltenüberschriftProjektleiter.Width = 1.029134F;
      // 
      // mLabelSpaltenüberschriftNotiz
      // 
      this.mLabelSpaltenüberschriftNotiz.ClassName = "Spaltenüberschrift";
      this.mLabelSpaltenüberschriftNotiz.Height = 0.2F;
      this.mLabelSpaltenüberschriftNotiz.HyperLink = null;
      this.mLabelSpaltenüberschriftNotiz.Left = 5.617323F;
      this.mLabelSpaltenüberschriftNotiz.Name = "mLabelSpaltenüberschriftNotiz";
      this.mLabelSpaltenüberschriftNotiz.Style = "font-family: Arial; font-size: 8pt; font-style: normal; text-align: left; vertical-align: top";
      this.mLabelSpaltenüberschriftNotiz.Text = "Notiz";
      this.mLabelSpaltenüberschriftNotiz.Top = 7.450581E-09F;
      this.mLabelSpaltenüberschriftNotiz.Width = 3.483467F;
      // 
      // mLinieSpaltenüberschriften
      // 
      this.mLinieSpaltenüberschriften.Height = 7.003546E-07F;
      this.mLinieSpaltenüberschriften.Left = 0F;
      this.mLinieSpaltenüberschriften.LineWeight = 1F;
      this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
      this.mLinieSpaltenüberschriften.Top = 0.2354324F;
      this.mLinieSpaltenüberschriften.Width = 9.100784F;
      this.mLinieSpaltenüberschriften.X1 = 0F;
      this.mLinieSpaltenüberschriften.X2 = 9.100784F;
      this.mLinieSpaltenüberschriften.Y1 = 0.2354331F;
      this.mLinieSpaltenüberschriften.Y2 = 0.2354324F;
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
      // mLinieSeitenFuss
      // 
      this.mLinieSeitenFuss.Height = 0F;
      this.mLinieSeitenFuss.Left = 0F;
      this.mLinieSeitenFuss.LineWeight = 1F;
      this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
      this.mLinieSeitenFuss.Top = 0F;
      this.mLinieSeitenFuss.Width = 10.41181F;
      this.mLinieSeitenFuss.X1 = 0F;
      this.mLinieSeitenFuss.X2 = 10.41181F;
      this.mLinieSeitenFuss.Y1 = 0F;
      this.mLinieSeitenFuss.Y2 = 0F;
      // 
      // mLabelFuss
      // 
      this.mLabelFuss.Height = 0.1968504F;
      this.mLabelFuss.HyperLink = null;
      this.mLabelFuss.Left = 0F;
      this.mLabelFuss.Name = "mLabelFuss";
      this.mLabelFuss.Style = "font-family: Arial; font-size: 8pt; vertical-align: middle";
      this.mLabelFuss.Text = "Firma, User, Datum";
      this.mLabelFuss.Top = 0.07362206F;
      this.mLabelFuss.Width = 6.418898F;
      // 
      // mReportInfoFuss
      // 
      this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
      this.mReportInfoFuss.Height = 0.1968504F;
      this.mReportInfoFuss.Left = 6.418898F;
      this.mReportInfoFuss.Name = "mReportInfoFuss";
      this.mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: middle";
      this.mReportInfoFuss.Top = 0.07362205F;
      this.mReportInfoFuss.Width = 2.681889F;
      // 
      // Detail
      // 
      this.Detail.CanShrink = true;
      this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektnummer,
            this.mTextBoxOrganisation,
            this.mTextBoxKontakt,
            this.mTextBoxProjektleiter,
            this.mTextBoxNotizTitel,
            this.mTextBoxProjektName,
            this.mTextBoxNotizText});
      this.Detail.Height = 0.4310696F;
      this.Detail.Name = "Detail";
      // 
      // mTextBoxProjektnummer
      // 
      this.mTextBoxProjektnummer.DataField = "ProjektNummer";
      this.mTextBoxProjektnummer.Height = 0.2F;
      this.mTextBoxProjektnummer.Left = 0F;
      this.mTextBoxProjektnummer.Name = "mTextBoxProjektnummer";
      this.mTextBoxProjektnummer.OutputFormat = resources.GetString("mTextBoxProjektnummer.OutputFormat");
      this.mTextBoxProjektnummer.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
      this.mTextBoxProjektnummer.Text = "WK100";
      this.mTextBoxProjektnummer.Top = 0.01023622F;
      this.mTextBoxProjektnummer.Width = 0.5830709F;
      // 
      // mTextBoxOrganisation
      // 
      this.mTextBoxOrganisation.DataField = "OrganisationName";
      this.mTextBoxOrganisation.Height = 0.2F;
      this.mTextBoxOrganisation.Left = 2F;
      this.mTextBoxOrganisation.Name = "mTextBoxOrganisation";
      this.mTextBoxOrganisation.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
      this.mTextBoxOrganisation.Text = "Musterorganisation";
      this.mTextBoxOrganisation.Top = 0.009842519F;
      this.mTextBoxOrganisation.Width = 1.559056F;
      // 
      // mTextBoxKontakt
      // 
      this.mTextBoxKontakt.DataField = "ProjektKontaktName";
      this.mTextBoxKontakt.Height = 0.2F;
      this.mTextBoxKontakt.Left = 3.559055F;
      this.mTextBoxKontakt.Name = "mTextBoxKontakt";
      this.mTextBoxKontakt.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
      this.mTextBoxKontakt.Text = "Peter Muster";
      this.mTextBoxKontakt.Top = 0.01023622F;
      this.mTextBoxKontakt.Width = 1.029134F;
      // 
      // mTextBoxProjektleiter
      // 
      this.mTextBoxProjektleiter.CanShrink = true;
      this.mTextBoxProjektleiter.DataField = "Projektleiter";
      this.mTextBoxProjektleiter.Height = 0.2F;
      this.mTextBoxProjektleiter.Left = 4.588189F;
      this.mTextBoxProjektleiter.Name = "mTextBoxProjektleiter";
      this.mTextBoxProjektleiter.OutputFormat = resources.GetString("mTextBoxProjektleiter.OutputFormat");
      this.mTextBoxProjektleiter.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
      this.mTextBoxProjektleiter.Text = "Hans Muster";
      this.mTextBoxProjektleiter.Top = 0.01062992F;
      this.mTextBoxProjektleiter.Width = 1.029134F;
      // 
      // mTextBoxNotizTitel
      // 
      this.mTextBoxNotizTitel.DataField = "ProjektNotizTitel";
      this.mTextBoxNotizTitel.Height = 0.2F;
      this.mTextBoxNotizTitel.Left = 5.617323F;
      this.mTextBoxNotizTitel.Name = "mTextBoxNotizTitel";
      this.mTextBoxNotizTitel.OutputFormat = resources.GetString("mTextBoxNotizTitel.OutputFormat");
      this.mTextBoxNotizTitel.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left; vertical-align: top";
      this.mTextBoxNotizTitel.Text = "Titel Projektnotiz";
      this.mTextBoxNotizTitel.Top = 0.01023622F;
      this.mTextBoxNotizTitel.Width = 3.483464F;
      // 
      // mTextBoxProjektName
      // 
      this.mTextBoxProjektName.DataField = "ProjektName";
      this.mTextBoxProjektName.Height = 0.2F;
      this.mTextBoxProjektName.Left = 0.583071F;
      this.mTextBoxProjektName.Name = "mTextBoxProjektName";
      this.mTextBoxProjektName.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
      this.mTextBoxProjektName.Text = "Musterprojekt";
      this.mTextBoxProjektName.Top = 0.01023623F;
      this.mTextBoxProjektName.Width = 1.416929F;
      // 
      // mTextBoxNotizText
      // 
      this.mTextBoxNotizText.DataField = "ProjektNotizText";
      this.mTextBoxNotizText.Height = 0.2F;
      this.mTextBoxNotizText.Left = 5.617323F;
      this.mTextBoxNotizText.Name = "mTextBoxNotizText";
      this.mTextBoxNotizText.OutputFormat = resources.GetString("mTextBoxNotizText.OutputFormat");
      this.mTextBoxNotizText.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: top";
      this.mTextBoxNotizText.Text = "Text Projektnotiz";
      this.mTextBoxNotizText.Top = 0.2102362F;
      this.mTextBoxNotizText.Width = 3.483464F;
      // 
      // B1028_ProjektlisteInErstellungsperiode
      // 
      this.MasterReport = false;
      this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
      this.PageSettings.PaperHeight = 11F;
      this.PageSettings.PaperWidth = 8.5F;
      this.PrintWidth = 9.22431F;
      this.Script = resources.GetString("$this.Script");
      this.Sections.Add(this.BerichtKopf);
      this.Sections.Add(this.SeitenKopf);
      this.Sections.Add(this.Detail);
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
      ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelDatumVon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatumVon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelDatumBis)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatumBis)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektnummer)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektname)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOrganisation)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKontakt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektleiter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftNotiz)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektnummer)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisation)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontakt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizTitel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizText)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }

    /// <summary>
    /// Explicit implementations forward IBericht.Run to the ActiveReports run, so the interface and
    /// the report share one execution path.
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

    #region Berichtsdatenstruktur
    /// <summary>
    /// One row of the report, wrapping a single project. Each property name matches a DataField in
    /// the Detail section, so renaming a property blanks that column.
    /// </summary>
    public class BerichtsDaten : IZusätzlicheAttribute
    {
      /// <summary>
      /// Shown in place of an empty value for project leaders and note title. The contact column
      /// shows an empty string instead.
      /// </summary>
      private const string mPlatzHalterKeinWert = "-";

      /// <summary>
      /// Assigned once in the constructor and readonly, so a row always reflects the project it was
      /// created for.
      /// </summary>
      private readonly TProject mProjekt;
      public BerichtsDaten(TProject pProjekt)
      {
        mProjekt = pProjekt;
      }

      public BerichtsDaten Instanz
      {
        get
        {
          return this;
        }
      }

      /// <summary>
      /// Serves both as the first column and as the primary sort key in ErzeugeBerichtsDaten.
      /// </summary>
      public string ProjektNummer
      {
        get
        {
          return mProjekt.StrProjectNo;
        }
      }

      /// <summary>
      /// Serves as the secondary sort key when two rows share a project number.
      /// </summary>
      public string ProjektName
      {
        get
        {
          return mProjekt.StrProjectName;
        }
      }

      public string OrganisationName
      {
        get
        {
          // Kunde must not be null; otherwise this row throws while the report is being filled.
          return mProjekt.Kunde.KundenName;
        }
      }

      public string ProjektKontaktName
      {
        get
        {
          // A project without a contact prints an empty cell rather than the placeholder.
          if (mProjekt.TContact == null)
          {
            return string.Empty;
          }

          return mProjekt.TContact.GanzerName;
        }
      }

      public string Projektleiter
      {
        get
        {
          // Leiter() is evaluated twice, once for the count and once for the names. Several
          // leaders are printed one per line, which the CanShrink text box accommodates.
          if (mProjekt.Leiter().Count == 0)
          {
            return mPlatzHalterKeinWert;
          }
          else
          {
            // For example, two leaders named A and B give "A" and "B" separated by
            // Environment.NewLine, which prints as two lines in the leader cell.
            return string.Join(Environment.NewLine, mProjekt.Leiter().Select(lLeiter => lLeiter.GanzerName));
          }
        }
      }

      public string ProjektNotizTitel
      {
        get
        {
          // A title made only of whitespace counts as missing and is shown as the placeholder.
          if (string.IsNullOrWhiteSpace(mProjekt.StrNotice1Title))
          {
            return mPlatzHalterKeinWert;
          }

          return mProjekt.StrNotice1Title;
        }
      }

      public string ProjektNotizText
      {
        get
        {
          // Returned unchanged; null or whitespace text is printed as is.
          // IstProjektNotizTextGesetzt exposes whether text exists.
          return mProjekt.StrNotice1;
        }
      }

      public bool IstProjektNotizTextGesetzt
      {
        get
        {
          return !string.IsNullOrWhiteSpace(mProjekt.StrNotice1);
        }
      }

      /// <summary>
      /// Implements IZusätzlicheAttribute by passing the attribute lookup through to the wrapped
      /// project.
      /// </summary>
      public AttributWert LiefereAttributWert(Guid pAttributID)
      {
        // This member alone tolerates a null project; the other properties dereference mProjekt
        // directly.
        if (mProjekt == null)
        {
          return new KeinAttributWert();
        }

        return mProjekt.LiefereAttributWert(pAttributID);
      }

      /// <summary>
      /// Formats through LiefereAttributWert, so a null project yields whatever KeinAttributWert
      /// produces for WertFormatiert.
      /// </summary>
      public string LiefereAttributWertFormatiert(Guid pAttributID)
      {
        return LiefereAttributWert(pAttributID).WertFormatiert;
      }
    }
    #endregion
  }
}
