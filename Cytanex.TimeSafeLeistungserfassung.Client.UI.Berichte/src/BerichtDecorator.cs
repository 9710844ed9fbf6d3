/*
 * Wraps an ActiveReports section report so that report classes can work with sections and controls
 * by name. Initialisiere first saves the report's class layout and then loads any layout stored in
 * the report definition. It also hooks ReportStart, FetchData, NoData and the Format event of each
 * section present at that point, once per report instance. At ReportStart the data source becomes
 * a list, and each FetchData moves an index along that list into AktuellerDatensatz, either
 * directly or through the report's own IBerichtEreignisse handler. Each Format applies the
 * section's alternating background before calling the matching report handler. The other members
 * change texts, values, fonts and geometry in inches, create sub reports with the same filter,
 * currency and language, print or export the run document, and Dispose removes the handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Excel.Section;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using GrapeCity.ActiveReports.Export.Word.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using ARTextBox = GrapeCity.ActiveReports.SectionReportModel.TextBox;
using ARLabel = GrapeCity.ActiveReports.SectionReportModel.Label;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// Umschlag um einen laufenden Bericht: hängt sich an die Ereignisse des Berichts (ReportStart,
  /// Format der Sections, FetchData, NoData) und reicht sie an die Methoden von
  /// <see cref="IBerichtEreignisse"/> weiter, hält den aktuellen Datensatz und die Filterkriterien,
  /// setzt Texte, Werte und Layout der Controls über Section- und Control-Namen, druckt und exportiert.
  /// </summary>
  public class BerichtDecorator : IBerichtDecorator
  {
    /// <summary>
    /// Page margins are held in inches, and the centimetre parameters of SetzeSeitenränder are
    /// divided by this value. For example, 2.54 cm becomes 1 inch and 2 cm about 0.79 inch.
    /// </summary>
    private const float cZentimeterProZoll = 2.54F;

    private IKontext mKontext;
    private BerichtsDefinition mBerichtsdefinition;
    private Filterkriterien mFilterkriterien;
    private SectionReport mReport;
    private IBerichtEreignisse mEreignisse;
    private Type mBerichtTyp;
    /// <summary>
    /// Set once the handlers are on mReport. It stops Initialisiere from adding them a second time
    /// and tells Dispose whether there is anything to remove. It is reset when a different report
    /// instance is passed in.
    /// </summary>
    private bool mEreignisseAngehängt;
    /// <summary>
    /// Holds the layout XML the report had before any stored layout was loaded. It is captured once
    /// per report instance so that SetzeBerichtsLayoutZurück can return to the class layout.
    /// </summary>
    private byte[] mUrsprünglichesLayout;
    private IList mListeDatenobjekte;
    /// <summary>
    /// Position in mListeDatenobjekte of the record the next FetchData delivers. ReportStart and
    /// Reinitialisiere set it back to zero.
    /// </summary>
    private int mDatensatzIndex;
    /// <summary>
    /// Marks that an unbound report (DataSource null) has already had its single detail pass in the
    /// current run.
    /// </summary>
    private bool mUngebundenGelaufen;
    private TMasterCurrency mWährung;
    private IWährungsrechner mWährungsrechner;
    private TLanguage.SprachenDB? mSprache;
    private KulturAdapter mKulturAdapter;
    /// <summary>
    /// Alternation state keyed by section name. Only sections that have an entry here get their
    /// background changed during Format.
    /// </summary>
    private readonly Dictionary<string, Alternierung> mAlternierungen = new Dictionary<string, Alternierung>();

    /// <summary>
    /// Zustand der abwechselnden Hintergrundfarbe einer Section.
    /// </summary>
    private class Alternierung
    {
      public Color StandardFarbe = Color.Transparent;
      public Color AlternierendeFarbe = Color.FromArgb(240, 240, 240);
      public bool Aktiv = true;
      /// <summary>
      /// Colour of the last printed pass: true means the alternating colour was used.
      /// </summary>
      public bool Alterniert;
      /// <summary>
      /// One-shot override for the next Format of the section. False keeps the previous colour,
      /// while true or null switch it; the value is cleared after that pass.
      /// </summary>
      public bool? NächsterDatensatz;
    }

    /// <summary>
    /// pBerichtsDefinition may be null (sub reports, plug-ins); then the report keeps its own layout.
    /// </summary>
    public BerichtDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      mKontext = pKontext;
      mBerichtsdefinition = pBerichtsDefinition;
      mFilterkriterien = new Filterkriterien();
      // Defaults: times print as h:mm, while industrial minutes and amounts use two decimals with
      // a thousands separator. Empty texts are printed as a blank.
      ZeitInIndustrieminuten = false;
      IndustrieminutenFormatString = "#,##0.00";
      BeträgeFormatString = "#,##0.00";
      ErsetzeKeinZeichenDurchLeerzeichen = true;
    }

    #region Eigenschaften

    public IKontext Kontext
    {
      get { return mKontext; }
      set { mKontext = value; }
    }

    public BerichtsDefinition Berichtsdefinition
    {
      get { return mBerichtsdefinition; }
      set { mBerichtsdefinition = value; }
    }

    [Obsolete()]
    public GlobaleDaten GlobaleDaten
    {
      // A new GlobaleDaten is built on every read; nothing is cached.
      get { return new GlobaleDaten(mKontext); }
    }

    public Filterkriterien Filterkriterien
    {
      get { return mFilterkriterien; }
      // A null assignment is replaced by empty criteria, so this property never hands out null
      // after being set.
      set { mFilterkriterien = value ?? new Filterkriterien(); }
    }

    /// <summary>
    /// The record the report is at; set by <see cref="Behandle_FetchData_Ereignis"/>.
    /// </summary>
    public object AktuellerDatensatz { get; set; }

    /// <summary>
    /// The report this decorator was initialised with; a report may also set itself here (ReportStart).
    /// </summary>
    public SectionReport Report
    {
      get { return mReport; }
      set { mReport = value; }
    }

    /// <summary>
    /// The same report as <see cref="Report"/>, seen through IBericht.
    /// </summary>
    public IBericht Bericht
    {
      get { return mReport as IBericht; }
    }

    /// <summary>
    /// The data objects the report runs over, taken from its data source when the report starts.
    /// </summary>
    public IList ListeDatenobjekte
    {
      get { return mListeDatenobjekte; }
      set { mListeDatenobjekte = value; }
    }

    /// <summary>
    /// While true, a text set to an empty string is printed as one blank, so the control keeps its height.
    /// </summary>
    public bool ErsetzeKeinZeichenDurchLeerzeichen { get; set; }

    public bool ZeitInIndustrieminuten { get; set; }
    public string IndustrieminutenFormatString { get; set; }
    public string BeträgeFormatString { get; set; }

    public TMasterCurrency Währung
    {
      get
      {
        // The currency is read lazily from the system settings. While neither a currency nor
        // settings exist it stays null and is looked up again on the next read.
        if (mWährung == null && mKontext != null && mKontext.SystemEinstellungen != null)
        {
          mWährung = mKontext.SystemEinstellungen.Stammwährung;
        }
        return mWährung;
      }
      set
      {
        mWährung = value;
        // Clearing the calculator makes Währungsrechner build one for the new currency on its next
        // read.
        mWährungsrechner = null;
      }
    }

    /// <summary>
    /// Converts into <see cref="Währung"/>; built anew after the currency changes.
    /// </summary>
    public IWährungsrechner Währungsrechner
    {
      get
      {
        if (mWährungsrechner == null)
        {
          // With a currency set, a new BcWährungsrechner for it is used; otherwise the context's
          // own calculator, or null when there is no context.
          mWährungsrechner = Währung != null ? new BcWährungsrechner(mKontext, Währung) : mKontext?.Währungsrechner;
        }
        return mWährungsrechner;
      }
    }

    public TLanguage.SprachenDB Sprache
    {
      get
      {
        // An explicitly set language wins. Otherwise the signed-in user's culture language is
        // used, and DeutschProjekt when there is no user. This fallback is not cached, so it is
        // evaluated on every read.
        if (mSprache.HasValue)
        {
          return mSprache.Value;
        }
        return mKontext?.AngemeldeterBenutzer != null ? mKontext.AngemeldeterBenutzer.KulturSprache : TLanguage.SprachenDB.DeutschProjekt;
      }
      set
      {
        mSprache = value;
        // Drops the cached adapter so that KulturAdapter is rebuilt for the new language.
        mKulturAdapter = null;
      }
    }

    public KulturAdapter KulturAdapter
    {
      get
      {
        if (mKulturAdapter == null)
        {
          mKulturAdapter = new KulturAdapter(Sprache);
        }
        return mKulturAdapter;
      }
    }

    public TInvoiceRptDefinition RechnungsdruckDefinition { get; set; }

    #endregion

    #region Initialisierung und Ereignisse

    public void Initialisiere(SectionReport pReport)
    {
      // A null report passes null as the type, and the overload below then throws
      // ArgumentNullException.
      Initialisiere(pReport, pReport != null ? pReport.GetType() : null);
    }

    /// <summary>
    /// Hooks the report's events once and loads the layout stored in the report definition. pBerichtTyp
    /// names the class whose layout the report uses (a derived report may share its base's layout).
    /// </summary>
    public void Initialisiere(SectionReport pReport, Type pBerichtTyp)
    {
      if (pReport == null)
      {
        throw new ArgumentNullException(nameof(pReport));
      }
      // A different report instance starts fresh: its handlers are not yet attached and its class
      // layout still has to be captured.
      if (!ReferenceEquals(mReport, pReport))
      {
        mReport = pReport;
        mEreignisseAngehängt = false;
        mUrsprünglichesLayout = null;
      }
      // Remembered so that Reinitialisiere can call this method again with the same type.
      mBerichtTyp = pBerichtTyp ?? pReport.GetType();
      // Reports that do not implement IBerichtEreignisse leave this null. Their events then only
      // do the decorator's own work: record tracking and alternation.
      mEreignisse = pReport as IBerichtEreignisse;

      // Captured before the stored layout is loaded, so it holds the layout designed in the report
      // class.
      if (mUrsprünglichesLayout == null)
      {
        mUrsprünglichesLayout = LiefereLayout();
      }
      // An empty or missing layout in the definition leaves the report's current layout in place.
      if (mBerichtsdefinition != null && mBerichtsdefinition.LayoutDatei != null && mBerichtsdefinition.LayoutDatei.Length > 0)
      {
        LadeLayout(mBerichtsdefinition.LayoutDatei);
      }

      // On the first call the handlers are added after the layout load, so Format is hooked on the
      // sections of the loaded layout.
      if (!mEreignisseAngehängt)
      {
        HängeEreignisseAn();
        mEreignisseAngehängt = true;
      }
    }

    /// <summary>
    /// Prepares a further run of the same report: current record and alternation start anew.
    /// </summary>
    public void Reinitialisiere()
    {
      AktuellerDatensatz = null;
      mDatensatzIndex = 0;
      // Resetting Alterniert makes the first printed pass of each section use the alternating
      // colour again, as in the first run. A pending one-shot override is discarded.
      foreach (Alternierung lAlternierung in mAlternierungen.Values)
      {
        lAlternierung.Alterniert = false;
        lAlternierung.NächsterDatensatz = null;
      }
      // Loads the definition's stored layout again. The handlers stay attached because the report
      // instance is the same.
      if (mReport != null)
      {
        Initialisiere(mReport, mBerichtTyp);
      }
    }

    private void HängeEreignisseAn()
    {
      mReport.ReportStart += Report_ReportStart;
      mReport.FetchData += Report_FetchData;
      mReport.NoData += Report_NoData;
      // Sections are taken as the report holds them at this moment; each one gets the same Format
      // handler.
      foreach (Section lSection in mReport.Sections)
      {
        lSection.Format += Section_Format;
      }
    }

    private void Report_ReportStart(object sender, EventArgs e)
    {
      // Per-run state is reset here rather than in Initialisiere, so a report that runs again
      // starts at its first record.
      mUngebundenGelaufen = false;
      AktuellerDatensatz = null;
      mDatensatzIndex = 0;
      // The source is read at run time, so a DataSource assigned after Initialisiere is still
      // used.
      mListeDatenobjekte = LiefereDatenobjekte(mReport.DataSource);
      mEreignisse?.BerichtEreignis_ReportStart(mReport);
    }

    private void Report_FetchData(object sender, SectionReport.FetchEventArgs eArgs)
    {
      // Without a data source (unbound) the detail runs once; its sections fill themselves (sub reports).
      if (mReport.DataSource == null && !mUngebundenGelaufen)
      {
        // ActiveReports ends the detail loop when EOF is true. Forcing false once lets the detail
        // section format a single time. The flag lets the next FetchData keep the engine's own EOF
        // so the run can stop.
        eArgs.EOF = false;
        mUngebundenGelaufen = true;
      }
      if (mEreignisse != null)
      {
        // A report with its own handler decides whether and how to advance, for example by calling
        // Behandle_FetchData_Ereignis. Without one, the decorator advances by itself.
        mEreignisse.BerichtEreignis_FetchData(eArgs.EOF);
      }
      else
      {
        Behandle_FetchData_Ereignis(eArgs.EOF);
      }
    }

    private void Report_NoData(object sender, EventArgs e)
    {
      mEreignisse?.BerichtEreignis_NoData();
    }

    /// <summary>
    /// Hands the Format event of a section to the report: the fixed sections to their
    /// IBerichtEreignisse methods, group sections to a method BerichtEreignis_[SectionName]_Format when
    /// the report has one.
    /// </summary>
    private void Section_Format(object sender, EventArgs e)
    {
      Section lSection = (Section)sender;
      // Alternation runs before the report's handler. A handler that calls
      // AlterniereNächstenDatensatz therefore affects the section's following pass, not the
      // current one, and a background colour the handler sets on the section overrides the
      // alternation.
      Alterniere(lSection);
      if (mEreignisse == null)
      {
        // Without IBerichtEreignisse only the alternation is applied.
        return;
      }
      switch (lSection.Type)
      {
        case SectionType.ReportHeader:
          mEreignisse.BerichtEreignis_BerichtKopf_Format();
          return;
        case SectionType.PageHeader:
          mEreignisse.BerichtEreignis_SeitenKopf_Format();
          return;
        case SectionType.Detail:
          mEreignisse.BerichtEreignis_DetailFormat();
          return;
        case SectionType.PageFooter:
          mEreignisse.BerichtEreignis_SeitenFuss_Format();
          return;
        case SectionType.ReportFooter:
          mEreignisse.BerichtEreignis_BerichtFuss_Format();
          return;
      }
      // The reports name the handler of their section "GruppenFussSpaltenüberschriften" in the singular
      // (BerichtEreignis_GruppenFussSpaltenüberschrift_Format).
      MethodInfo lMethode = mEreignisse.GetType().GetMethod("BerichtEreignis_" + lSection.Name + "_Format",
        BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)
        ?? mEreignisse.GetType().GetMethod("BerichtEreignis_" + lSection.Name.Replace("Spaltenüberschriften", "Spaltenüberschrift") + "_Format",
        BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
      // The lookup needs a parameterless instance method, public or not, and it is repeated on
      // each Format. A section without such a method simply formats without a call. For example, a
      // section GruppenKopfProjekt calls BerichtEreignis_GruppenKopfProjekt_Format.
      lMethode?.Invoke(mEreignisse, null);
    }

    /// <summary>
    /// Makes the record the report is at the current one. The report's data are bound, so each call
    /// (without end of data) moves one record on.
    /// </summary>
    public void Behandle_FetchData_Ereignis(bool pEOF)
    {
      if (pEOF)
      {
        // At end of data the record is cleared and the index is left as it is.
        AktuellerDatensatz = null;
        return;
      }
      // A missing list, or an index past its end, yields null instead of throwing. With three
      // objects, calls deliver items 0, 1 and 2; the fourth and later calls give null.
      if (mListeDatenobjekte != null && mDatensatzIndex < mListeDatenobjekte.Count)
      {
        AktuellerDatensatz = mListeDatenobjekte[mDatensatzIndex];
      }
      else
      {
        AktuellerDatensatz = null;
      }
      // Advanced even past the end, so further calls keep returning null until ReportStart resets
      // the index.
      mDatensatzIndex++;
    }

    private static IList LiefereDatenobjekte(object pDatenquelle)
    {
      if (pDatenquelle == null)
      {
        return null;
      }
      if (pDatenquelle is System.Data.DataTable)
      {
        // Rows are copied into a new list, so the records are DataRow objects.
        return ((System.Data.DataTable)pDatenquelle).Rows.Cast<object>().ToList();
      }
      if (pDatenquelle is IList)
      {
        // A list is used as it is, not copied, so the decorator reads the same instance the report
        // is bound to.
        return (IList)pDatenquelle;
      }
      // A string is an IEnumerable of chars. It is excluded here so that it falls through to the
      // single-object case.
      if (pDatenquelle is IEnumerable && !(pDatenquelle is string))
      {
        return ((IEnumerable)pDatenquelle).Cast<object>().ToList();
      }
      // Any other object becomes a one-record list.
      return new List<object> { pDatenquelle };
    }

    #endregion

    #region Statische Hilfen der Berichte

    /// <summary>
    /// Text of the page footer: licensee, user who printed and when.
    /// </summary>
    public static string BildeBerichtFussText(IKontext pKontext)
    {
      // A missing licensee name or user name is left out, but the print time is always added. With
      // only a user known, the result is the user's full name, " / ", then the current time as
      // dd.MM.yyyy HH:mm.
      List<string> lTeile = new List<string>();
      if (pKontext?.Lizenz != null && !string.IsNullOrEmpty(pKontext.Lizenz.KundenName))
      {
        lTeile.Add(pKontext.Lizenz.KundenName);
      }
      if (pKontext?.AngemeldeterBenutzer != null && !string.IsNullOrEmpty(pKontext.AngemeldeterBenutzer.GanzerName))
      {
        lTeile.Add(pKontext.AngemeldeterBenutzer.GanzerName);
      }
      lTeile.Add(DateTime.Now.ToString("dd.MM.yyyy HH:mm"));
      return string.Join(" / ", lTeile);
    }

    /// <summary>
    /// A report on project services may only run when the user may read all services of each project
    /// it covers: the project of the criteria, else every project the criteria select.
    /// </summary>
    public static bool PrüfeBerechtigungProjektLeistungen(IKontext pKontext, Filterkriterien pFilterkriterien)
    {
      // A project in the criteria limits the check to that project. Otherwise every project the
      // criteria select is loaded through BcProjekt.
      IBenutzer lBenutzer = pKontext.AngemeldeterBenutzer;
      IEnumerable<TProject> lProjekte;
      if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Projekt) && pFilterkriterien[FilterkriteriumArt.Projekt].Projekt != null)
      {
        lProjekte = new[] { pFilterkriterien[FilterkriteriumArt.Projekt].Projekt };
      }
      else
      {
        lProjekte = BcProjekt.Liefere(pKontext, pFilterkriterien);
      }
      // Stops at the first project without the right, shows the message once and returns false.
      // When there are no projects at all, the result is true.
      foreach (TProject lProjekt in lProjekte)
      {
        if (!lBenutzer.DarfAlleLeistungenLesen(lProjekt))
        {
          Meldungen.ZeigeInfoMeldung(Strings.BerichtProjektleistungenFehlendeBerechtigung);
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// The project states of the criteria as text joined by pTrennzeichen; pTextAlle when the
    /// criteria hold none.
    /// </summary>
    public string BildeProjektStatusFilterAusgabe(string pTrennzeichen, string pTextAlle)
    {
      if (mFilterkriterien == null || !mFilterkriterien.ContainsKey(FilterkriteriumArt.ProjektStatus))
      {
        return pTextAlle;
      }
      // A criterion holding several values is read as a list. If that gives none, the single-value
      // form is tried.
      List<int> lIDs = mFilterkriterien[FilterkriteriumArt.ProjektStatus].LiefereInt32Werte().ToList();
      if (lIDs.Count == 0)
      {
        int? lID = mFilterkriterien.LiefereWert(FilterkriteriumArt.ProjektStatus, (int?)null);
        if (lID.HasValue)
        {
          lIDs.Add(lID.Value);
        }
      }
      // Names come in the order of ProjektStatusListe, not the order of the criteria, and IDs the
      // list does not know are skipped. For example, IDs 2 and 1 with separator ", " give the
      // names of status 1 and 2 in list order joined by ", ".
      List<string> lTexte = ProjektStatusListe.Instanz.Where(o => lIDs.Contains(o.ID)).Select(o => o.Bezeichnung).ToList();
      return lTexte.Count == 0 ? pTextAlle : string.Join(pTrennzeichen, lTexte);
    }

    #endregion

    #region Sections und Controls finden

    public Section LiefereSection(string pSectionName)
    {
      if (mReport == null || string.IsNullOrEmpty(pSectionName))
      {
        return null;
      }
      // The first section with the name wins. A null report, a null or empty name, or no match
      // give null.
      return mReport.Sections.FirstOrDefault(s => s.Name == pSectionName);
    }

    public ARControl LiefereControl(string pSectionName, string pControlName)
    {
      Section lSection = LiefereSection(pSectionName);
      if (lSection == null || string.IsNullOrEmpty(pControlName))
      {
        return null;
      }
      // Controls are searched only inside the named section, so the same control name may appear
      // in several sections.
      return lSection.Controls.FirstOrDefault(c => c.Name == pControlName);
    }

    private TextControl LiefereTextControl(string pSectionName, string pControlName)
    {
      // Returns null both when the control is missing and when it is not a TextControl, such as a
      // picture. Callers therefore treat a wrong type like a missing control.
      return LiefereControl(pSectionName, pControlName) as TextControl;
    }

    #endregion

    #region Layout

    public void SetzeSeitenränder(float pRandLinksInCm, float pRandRechtsInCm, float pRandObenInCm, float pRandUntenInCm)
    {
      // Only the page settings change here; PrintWidth is not adjusted.
      mReport.PageSettings.Margins.Left = pRandLinksInCm / cZentimeterProZoll;
      mReport.PageSettings.Margins.Right = pRandRechtsInCm / cZentimeterProZoll;
      mReport.PageSettings.Margins.Top = pRandObenInCm / cZentimeterProZoll;
      mReport.PageSettings.Margins.Bottom = pRandUntenInCm / cZentimeterProZoll;
    }

    public void SetzeControlAufMaximaleBreite(string pSectionName, string pControlName)
    {
      ARControl lControl = LiefereControl(pSectionName, pControlName);
      if (lControl != null)
      {
        // Fills from Left up to the print width and never goes negative. Example: PrintWidth 7.5
        // and Left 1.2 give a width of 6.3 inches.
        lControl.Width = Math.Max(0, mReport.PrintWidth - lControl.Left);
      }
    }

    /// <summary>
    /// Widens the control up to the left edge of pControlNameAusrichtenAn.
    /// </summary>
    public void SetzeControlAufMaximaleBreite(string pSectionName, string pControlName, string pControlNameAusrichtenAn)
    {
      ARControl lControl = LiefereControl(pSectionName, pControlName);
      ARControl lAn = LiefereControl(pSectionName, pControlNameAusrichtenAn);
      if (lControl != null && lAn != null)
      {
        // The width ends at the other control's left edge; if that control lies further left, the
        // width becomes 0. Both controls must be in the same section.
        lControl.Width = Math.Max(0, lAn.Left - lControl.Left);
      }
    }

    public void VerschiebeControlGanzNachRechts(string pSectionName, string pControlName)
    {
      ARControl lControl = LiefereControl(pSectionName, pControlName);
      if (lControl != null)
      {
        // Aligns the right edge with the print width. A control wider than the print width is
        // placed at 0.
        lControl.Left = Math.Max(0, mReport.PrintWidth - lControl.Width);
      }
    }

    public void VerschiebeControlGanzNachLinks(string pSectionName, string pControlName, bool pBreiteMaximieren)
    {
      ARControl lControl = LiefereControl(pSectionName, pControlName);
      if (lControl != null)
      {
        lControl.Left = 0;
        if (pBreiteMaximieren)
        {
          // The control then spans the whole print width from the left edge.
          lControl.Width = mReport.PrintWidth;
        }
      }
    }

    /// <summary>
    /// Moves all controls of the section right by the free space right of the rightmost one.
    /// </summary>
    public void VerschiebeControlsNachRechts(string pSectionName)
    {
      Section lSection = LiefereSection(pSectionName);
      if (lSection == null || lSection.Controls.Count == 0)
      {
        return;
      }
      // Rightmost edge over all controls. Example: with PrintWidth 7.0 and an edge at 5.0, every
      // control moves 2.0 inches and their spacing stays the same. With no free space, nothing
      // moves.
      float lRechts = lSection.Controls.Max(c => c.Left + c.Width);
      float lVerschiebung = mReport.PrintWidth - lRechts;
      if (lVerschiebung <= 0)
      {
        return;
      }
      foreach (ARControl lControl in lSection.Controls)
      {
        lControl.Left += lVerschiebung;
      }
    }

    public float? LiefereControlTop(string pSectionName, string pControlName)
    {
      // This and the following getters return null when the section or control is missing, so
      // callers can tell absence apart from position 0.
      return LiefereControl(pSectionName, pControlName)?.Top;
    }

    public float? LiefereControlLeft(string pSectionName, string pControlName)
    {
      return LiefereControl(pSectionName, pControlName)?.Left;
    }

    public float? LiefereControlBreite(string pSectionName, string pControlName)
    {
      return LiefereControl(pSectionName, pControlName)?.Width;
    }

    public float? LiefereControlHöhe(string pSectionName, string pControlName)
    {
      return LiefereControl(pSectionName, pControlName)?.Height;
    }

    public void ÄndereAbstandVonOben(string pSectionName, string pControlName, float pVerschiebenUm)
    {
      ARControl lControl = LiefereControl(pSectionName, pControlName);
      if (lControl != null)
      {
        // A relative move: negative values move the control up.
        lControl.Top += pVerschiebenUm;
      }
    }

    public void ÄndereAbstandDerControlsVonOben(string pSectionName, float pVerschiebenUm)
    {
      Section lSection = LiefereSection(pSectionName);
      if (lSection == null)
      {
        return;
      }
      foreach (ARControl lControl in lSection.Controls)
      {
        // Moves every control of the section by the same amount, keeping their vertical spacing.
        lControl.Top += pVerschiebenUm;
      }
    }

    public void PlatziereLinksNebenControl(string pSectionName, string pControlName, string pControlNameAusrichtenAn)
    {
      ARControl lControl = LiefereControl(pSectionName, pControlName);
      ARControl lAn = LiefereControl(pSectionName, pControlNameAusrichtenAn);
      if (lControl != null && lAn != null)
      {
        // The right edge touches the other control's left edge, clamped at 0. Example: the other
        // at Left 3 and this control 1 wide give Left 2.
        lControl.Left = Math.Max(0, lAn.Left - lControl.Width);
      }
    }

    public void PlatziereRechtsNebenControl(string pSectionName, string pControlName, string pControlNameAusrichtenAn)
    {
      ARControl lControl = LiefereControl(pSectionName, pControlName);
      ARControl lAn = LiefereControl(pSectionName, pControlNameAusrichtenAn);
      if (lControl != null && lAn != null)
      {
        // Placed directly after the other control's right edge; the width stays unchanged.
        lControl.Left = lAn.Left + lAn.Width;
      }
    }

    public void ÄnderePositionLinks(string pSectionName, string pControlName, float pLinks, bool pPositionRechtsBeibehalten)
    {
      ARControl lControl = LiefereControl(pSectionName, pControlName);
      if (lControl == null)
      {
        return;
      }
      if (pPositionRechtsBeibehalten)
      {
        // Example: Left 1 and Width 3 put the right edge at 4. With pLinks 2 the width becomes 2
        // and the right edge stays at 4. A pLinks beyond the right edge gives width 0.
        float lRechts = lControl.Left + lControl.Width;
        lControl.Width = Math.Max(0, lRechts - pLinks);
      }
      lControl.Left = pLinks;
    }

    public void ÄnderePositionLinks(string pSectionName, string pControlName, string pControlNameAusrichtenAn, bool pPositionRechtsBeibehalten)
    {
      ÄnderePositionLinks(pSectionName, pControlName, pSectionName, pControlNameAusrichtenAn, pPositionRechtsBeibehalten);
    }

    public void ÄnderePositionLinks(string pSectionName, string pControlName, string pSectionNameControlAusrichtenAn, string pControlNameAusrichtenAn, bool pPositionRechtsBeibehalten)
    {
      ARControl lAn = LiefereControl(pSectionNameControlAusrichtenAn, pControlNameAusrichtenAn);
      if (lAn != null)
      {
        // The reference may lie in another section and its Left is used as is. A missing reference
        // control changes nothing.
        ÄnderePositionLinks(pSectionName, pControlName, lAn.Left, pPositionRechtsBeibehalten);
      }
    }

    public void ÄnderePositionOben(string pSectionName, string pControlName, float pNeuePositionObenInInch)
    {
      ARControl lControl = LiefereControl(pSectionName, pControlName);
      if (lControl != null)
      {
        lControl.Top = pNeuePositionObenInInch;
      }
    }

    public void ÄndereControlBreite(string pSectionName, string pControlName, float pNeueBreiteInInch, bool pRechtePositionBeibehalten)
    {
      ARControl lControl = LiefereControl(pSectionName, pControlName);
      if (lControl == null)
      {
        return;
      }
      if (pRechtePositionBeibehalten)
      {
        // Example: Left 1, Width 2 and a new width of 1.5 give Left 1.5, so the right edge stays
        // at 3.
        lControl.Left = lControl.Left + lControl.Width - pNeueBreiteInInch;
      }
      lControl.Width = pNeueBreiteInInch;
    }

    public void SetzteControlBreite(string pSectionName, string pControlName, float pBreite)
    {
      ARControl lControl = LiefereControl(pSectionName, pControlName);
      if (lControl != null)
      {
        lControl.Width = pBreite;
      }
    }

    public void SetzteControlBreite(string pSectionName, string pControlName, string pControlNameÜbernehmeVon)
    {
      SetzteControlBreite(pSectionName, pControlName, pSectionName, pControlNameÜbernehmeVon);
    }

    public void SetzteControlBreite(string pSectionName, string pControlName, string pSectionNameControlÜbernehmeVon, string pControlNameÜbernehmeVon)
    {
      ARControl lVon = LiefereControl(pSectionNameControlÜbernehmeVon, pControlNameÜbernehmeVon);
      if (lVon != null)
      {
        // Copies only the width; the position stays unchanged.
        SetzteControlBreite(pSectionName, pControlName, lVon.Width);
      }
    }

    public void ÄndereSectionHöhe(string pSectionName, float pHöheInInch)
    {
      Section lSection = LiefereSection(pSectionName);
      if (lSection != null)
      {
        lSection.Height = pHöheInInch;
      }
    }

    public float? LiefereSectionHöhe(string pSectionName)
    {
      return LiefereSection(pSectionName)?.Height;
    }

    /// <summary>
    /// Stores the report's present layout in the report definition (saved with it by the caller).
    /// </summary>
    public void ÜbernehmeLayoutInBerichtsdefinition()
    {
      if (mBerichtsdefinition != null && mReport != null)
      {
        // The caller has to save the definition; the report itself is not changed.
        mBerichtsdefinition.LayoutDatei = LiefereLayout();
      }
    }

    /// <summary>
    /// Puts back the layout the report had from its class, and drops the one stored in the definition.
    /// </summary>
    public void SetzeBerichtsLayoutZurück()
    {
      if (mUrsprünglichesLayout != null)
      {
        // Only possible after Initialisiere has captured the class layout. Before that, this only
        // drops the stored layout.
        LadeLayout(mUrsprünglichesLayout);
      }
      if (mBerichtsdefinition != null)
      {
        // With the stored layout gone, the next Initialisiere keeps the class layout.
        mBerichtsdefinition.LayoutDatei = null;
      }
    }

    private byte[] LiefereLayout()
    {
      using (MemoryStream lStream = new MemoryStream())
      {
        using (XmlWriter lWriter = XmlWriter.Create(lStream))
        {
          // Disposing the writer before ToArray flushes all XML into the stream. Reading the array
          // inside this block could miss buffered output.
          mReport.SaveLayout(lWriter);
        }
        return lStream.ToArray();
      }
    }

    private void LadeLayout(byte[] pLayout)
    {
      // Expects complete layout XML as written by LiefereLayout.
      using (MemoryStream lStream = new MemoryStream(pLayout))
      using (XmlReader lReader = XmlReader.Create(lStream))
      {
        mReport.LoadLayout(lReader);
      }
    }

    #endregion

    #region Zeit und Beträge

    /// <summary>
    /// Seconds as hours and minutes (h:mm), or as decimal hours when the report shows industrial minutes.
    /// </summary>
    public string KonvertiereSekundenInString(long? pSekunden)
    {
      if (!pSekunden.HasValue)
      {
        // Unset times give an empty string, which SetzeControlText may turn into a blank.
        return string.Empty;
      }
      if (ZeitInIndustrieminuten)
      {
        // IndustrieminutenFormatString controls decimals and grouping, "#,##0.00" by default.
        return KonvertierFunktionen.IndustrieMinutenAusSekunden(pSekunden).ToString(IndustrieminutenFormatString);
      }
      return pSekunden.SekundenToString();
    }

    #endregion

    #region Farben

    private Alternierung LiefereAlternierung(string pSectionName)
    {
      Alternierung lAlternierung;
      // Creates the entry on first use, and a new entry is active. Therefore any of the public
      // colour methods also turns alternation on for that section.
      if (!mAlternierungen.TryGetValue(pSectionName, out lAlternierung))
      {
        lAlternierung = new Alternierung();
        mAlternierungen[pSectionName] = lAlternierung;
      }
      return lAlternierung;
    }

    /// <summary>
    /// The section's background changes between standard and alternating colour from print to print.
    /// </summary>
    public void Alterniere(string pSectionName)
    {
      LiefereAlternierung(pSectionName).Aktiv = true;
    }

    public void DeaktiviereAlternierung(string pSectionName, bool pAktivieren = false)
    {
      // With pAktivieren true this switches alternation back on, the same as Alterniere.
      LiefereAlternierung(pSectionName).Aktiv = pAktivieren;
    }

    public void SetzeStandardFarbe(string pSectionName, Color pFarbe)
    {
      LiefereAlternierung(pSectionName).StandardFarbe = pFarbe;
    }

    public void SetzeAlternierendeFarbe(string pSectionName, Color pFarbe)
    {
      LiefereAlternierung(pSectionName).AlternierendeFarbe = pFarbe;
    }

    public void AlterniereNächstenDatensatz(string pSectionName, bool pAlterniere)
    {
      LiefereAlternierung(pSectionName).NächsterDatensatz = pAlterniere;
    }

    private void Alterniere(Section pSection)
    {
      Alternierung lAlternierung;
      // Sections never named through these methods, unnamed sections and disabled ones keep their
      // own colour.
      if (pSection.Name == null || !mAlternierungen.TryGetValue(pSection.Name, out lAlternierung) || !lAlternierung.Aktiv)
      {
        return;
      }
      // Trace: Alterniert starts false, so the first pass switches to true and gets the
      // alternating colour. The second pass gets the standard colour and the third the alternating
      // one again. After AlterniereNächstenDatensatz(name, false), the next pass repeats the
      // previous colour and the one after switches again.
      bool lWechseln = lAlternierung.NächsterDatensatz ?? true;
      lAlternierung.NächsterDatensatz = null;
      if (lWechseln)
      {
        lAlternierung.Alterniert = !lAlternierung.Alterniert;
      }
      pSection.BackColor = lAlternierung.Alterniert ? lAlternierung.AlternierendeFarbe : lAlternierung.StandardFarbe;
    }

    #endregion

    #region Texte und Werte

    public void SetzeTextInControlsOhneInhalt(string pSectionName, string pText)
    {
      Section lSection = LiefereSection(pSectionName);
      if (lSection == null)
      {
        return;
      }
      foreach (TextControl lControl in lSection.Controls.OfType<TextControl>())
      {
        // Only empty texts are replaced, so texts already set stay as they are.
        if (string.IsNullOrEmpty(lControl.Text))
        {
          lControl.Text = pText;
        }
      }
    }

    /// <summary>
    /// Sets the text of all text boxes of the section.
    /// </summary>
    public void SetzeTextBoxenText(string pSectionName, string pText)
    {
      Section lSection = LiefereSection(pSectionName);
      if (lSection == null)
      {
        return;
      }
      // Only TextBox controls are set; labels keep their text. SetzeTextInControlsOhneInhalt, by
      // contrast, covers all TextControls.
      foreach (ARTextBox lTextBox in lSection.Controls.OfType<ARTextBox>())
      {
        lTextBox.Text = pText;
      }
    }

    public void SetzeControlText(string pSectionName, string pControlName, string pText)
    {
      TextControl lControl = LiefereTextControl(pSectionName, pControlName);
      if (lControl == null)
      {
        return;
      }
      // Example: with the flag on, both "" and null print as one blank. With it off, null becomes
      // an empty string and "" stays empty.
      if (string.IsNullOrEmpty(pText) && ErsetzeKeinZeichenDurchLeerzeichen)
      {
        pText = " ";
      }
      lControl.Text = pText ?? string.Empty;
    }

    public void SetzeControlText(string pSectionName, string pControlName, long? pSekunden)
    {
      // Goes through KonvertiereSekundenInString, so the flags for industrial minutes and blanks
      // apply here too.
      SetzeControlText(pSectionName, pControlName, KonvertiereSekundenInString(pSekunden));
    }

    public void SetzeControlTextAusRessourcen(string pSectionName, string pControlName, string pSchlüssel)
    {
      // The resource key is looked up in the report's language through KulturAdapter, not in the
      // UI culture.
      SetzeControlText(pSectionName, pControlName, KulturAdapter.LiefereString(pSchlüssel));
    }

    public void SetzeControlWert(string pSectionName, string pControlName, object pWert)
    {
      ARControl lControl = LiefereControl(pSectionName, pControlName);
      // TextBox is tested first, so it receives Value rather than Text. A CheckBox gets
      // Convert.ToBoolean, where null yields false and a string that is not a Boolean text throws
      // FormatException. Other control types are left unchanged.
      if (lControl is ARTextBox)
      {
        ((ARTextBox)lControl).Value = pWert;
      }
      else if (lControl is GrapeCity.ActiveReports.SectionReportModel.CheckBox)
      {
        ((GrapeCity.ActiveReports.SectionReportModel.CheckBox)lControl).Checked = Convert.ToBoolean(pWert);
      }
      else if (lControl is TextControl)
      {
        ((TextControl)lControl).Text = Convert.ToString(pWert);
      }
    }

    public void SetzeControlFormatString(string pSectionName, string pControlName, string pFormatString)
    {
      ARTextBox lTextBox = LiefereControl(pSectionName, pControlName) as ARTextBox;
      if (lTextBox != null)
      {
        // Only text boxes take an output format; other controls are ignored.
        lTextBox.OutputFormat = pFormatString;
      }
    }

    public void SetzeSubReportControlReportName(string pSectionName, string pSubReportName, string pReportName)
    {
      SubReport lSubReport = LiefereControl(pSectionName, pSubReportName) as SubReport;
      if (lSubReport != null)
      {
        lSubReport.ReportName = pReportName;
      }
    }

    public void SetzeControlSichtbar(string pSectionName, string pControlName, bool pSichtbar)
    {
      ARControl lControl = LiefereControl(pSectionName, pControlName);
      if (lControl != null)
      {
        lControl.Visible = pSichtbar;
      }
    }

    public void SetzeSectionSichtbar(string pSectionName, bool pSichtbar)
    {
      Section lSection = LiefereSection(pSectionName);
      if (lSection != null)
      {
        lSection.Visible = pSichtbar;
      }
    }

    public void SetzeBild(string pSectionName, string pControlName, Image pBild)
    {
      Picture lPicture = LiefereControl(pSectionName, pControlName) as Picture;
      if (lPicture != null)
      {
        lPicture.Image = pBild;
      }
    }

    public void SetzeControlDataField(string pSectionName, string pControlName, string pDataField, bool pNurFallsUndefiniert = false)
    {
      ARControl lControl = LiefereControl(pSectionName, pControlName);
      if (lControl == null)
      {
        return;
      }
      // With the flag set, a data field already defined in the layout is kept.
      if (pNurFallsUndefiniert && !string.IsNullOrEmpty(lControl.DataField))
      {
        return;
      }
      lControl.DataField = pDataField;
    }

    public void SetzeControlHintergrundFarbe(string pSectionName, string pControlName, Color pColor)
    {
      TextControl lControl = LiefereTextControl(pSectionName, pControlName);
      if (lControl != null)
      {
        lControl.BackColor = pColor;
      }
    }

    public void SetzeControlVordergrundFarbe(string pSectionName, string pControlName, Color pColor)
    {
      TextControl lControl = LiefereTextControl(pSectionName, pControlName);
      if (lControl != null)
      {
        lControl.ForeColor = pColor;
      }
    }

    /// <summary>
    /// Sets bold/italic/underline of the control's font through its style.
    /// </summary>
    public void SetzeControlSchriftart(string pSectionName, string pControlName, GrapeCity.ActiveReports.Document.Drawing.FontStyle pSchriftart)
    {
      TextControl lControl = LiefereTextControl(pSectionName, pControlName);
      if (lControl == null)
      {
        return;
      }
      // Existing style entries for weight, style and decoration are removed and the rest is kept.
      // Example: "font-size: 9pt; font-weight: bold" with Italic gives "font-size: 9pt;
      // font-weight: normal; font-style: italic; text-decoration: none".
      List<string> lTeile = (lControl.Style ?? string.Empty).Split(';').Select(t => t.Trim())
        .Where(t => t.Length > 0 && !t.StartsWith("font-weight") && !t.StartsWith("font-style") && !t.StartsWith("text-decoration")).ToList();
      lTeile.Add("font-weight: " + ((pSchriftart & GrapeCity.ActiveReports.Document.Drawing.FontStyle.Bold) != 0 ? "bold" : "normal"));
      lTeile.Add("font-style: " + ((pSchriftart & GrapeCity.ActiveReports.Document.Drawing.FontStyle.Italic) != 0 ? "italic" : "normal"));
      lTeile.Add("text-decoration: " + ((pSchriftart & GrapeCity.ActiveReports.Document.Drawing.FontStyle.Underline) != 0 ? "underline" : "none"));
      lControl.Style = string.Join("; ", lTeile);
    }

    public void SetzeGroupHeaderDataField(string pGroupHeaderName, string pDataField)
    {
      GroupHeader lKopf = LiefereSection(pGroupHeaderName) as GroupHeader;
      if (lKopf != null)
      {
        // The group header's data field decides where a new group starts.
        lKopf.DataField = pDataField;
      }
    }

    public void SetzeControlClassName(string pSectionName, string pControlName, string pClassName)
    {
      TextControl lControl = LiefereTextControl(pSectionName, pControlName);
      if (lControl != null)
      {
        lControl.ClassName = pClassName;
      }
    }

    /// <summary>
    /// Fills the control's own text, used as format, with the value of its data field in the current record.
    /// </summary>
    public void FormatiereControlText(string pSectionName, string pControlName)
    {
      TextControl lControl = LiefereTextControl(pSectionName, pControlName);
      if (lControl == null || AktuellerDatensatz == null || string.IsNullOrEmpty(lControl.DataField))
      {
        return;
      }
      // The property is looked up by the data field name on the current record's type, and a
      // missing property gives null, which prints as empty. Example: Text "Projekt: {0}",
      // DataField "Name" and a record whose Name is "A" give "Projekt: A". The control's text is
      // overwritten, so its placeholder is gone afterwards.
      PropertyInfo lEigenschaft = AktuellerDatensatz.GetType().GetProperty(lControl.DataField);
      object lWert = lEigenschaft?.GetValue(AktuellerDatensatz, null);
      lControl.Text = string.Format(lControl.Text ?? "{0}", lWert);
    }

    public void FormatiereControlText(string pSectionName, string pControlName, string pFormat, params string[] pTexte)
    {
      // The formatted result goes through SetzeControlText, so an empty result can become a blank.
      SetzeControlText(pSectionName, pControlName, string.Format(pFormat, pTexte));
    }

    public string LiefereControlText(string pSectionName, string pControlName)
    {
      return LiefereTextControl(pSectionName, pControlName)?.Text;
    }

    public string LiefereControlDataField(string pSectionName, string pControlName)
    {
      return LiefereControl(pSectionName, pControlName)?.DataField;
    }

    public bool IstSectionSichtbar(string pSectionName)
    {
      Section lSection = LiefereSection(pSectionName);
      // A missing section counts as not visible; the same holds for controls below.
      return lSection != null && lSection.Visible;
    }

    public bool IstControlSichtbar(string pSectionName, string pControlName)
    {
      ARControl lControl = LiefereControl(pSectionName, pControlName);
      return lControl != null && lControl.Visible;
    }

    /// <summary>
    /// Shows the message in red across the section, in a label added for it.
    /// </summary>
    public void ZeigeFehlermeldung(string pSectionName, string pMeldung)
    {
      Section lSection = LiefereSection(pSectionName);
      if (lSection == null)
      {
        return;
      }
      const string cName = "mLabelFehlermeldung";
      // The label is found by its fixed name, so repeated calls replace the message instead of
      // adding more labels.
      ARLabel lLabel = lSection.Controls.FirstOrDefault(c => c.Name == cName) as ARLabel;
      if (lLabel == null)
      {
        // The label spans the print width from the top-left corner and is 0.2 inch high.
        lLabel = new ARLabel { Name = cName, Left = 0, Top = 0, Width = mReport.PrintWidth, Height = 0.2F };
        lSection.Controls.Add(lLabel);
      }
      lLabel.ForeColor = Color.Red;
      lLabel.Text = pMeldung;
    }

    #endregion

    #region Unterberichte

    /// <summary>
    /// Creates the report named by the sub report control's ReportName (a report class of this
    /// assembly), gives it a decorator on the same context (with this report's filter, currency and
    /// language), initialises it and puts it into the control.
    /// </summary>
    public IBericht ErzeugeUnterbericht(object pSubReportControl)
    {
      SubReport lSubReport = pSubReportControl as SubReport;
      if (lSubReport == null || string.IsNullOrEmpty(lSubReport.ReportName))
      {
        return null;
      }
      // Takes the first type of this assembly whose simple name equals ReportName, ignoring
      // namespaces, provided it is both a SectionReport and an IBericht. Activator.CreateInstance
      // then needs a public parameterless constructor.
      Type lTyp = typeof(BerichtDecorator).Assembly.GetTypes()
        .FirstOrDefault(t => t.Name == lSubReport.ReportName && typeof(SectionReport).IsAssignableFrom(t) && typeof(IBericht).IsAssignableFrom(t));
      if (lTyp == null)
      {
        return null;
      }
      IBericht lBericht = (IBericht)Activator.CreateInstance(lTyp);
      // A null definition lets the sub report keep its own layout.
      IBerichtDecorator lDecorator = lBericht.ErzeugeDecorator(mKontext, null);
      // The same criteria object is shared, not a copy, so changes made by either report are seen
      // by the other.
      lDecorator.Filterkriterien = mFilterkriterien;
      lDecorator.ZeitInIndustrieminuten = ZeitInIndustrieminuten;
      lDecorator.IndustrieminutenFormatString = IndustrieminutenFormatString;
      lDecorator.BeträgeFormatString = BeträgeFormatString;
      lDecorator.Währung = Währung;
      // The resolved language value is passed, so the sub report uses it as an explicit setting
      // instead of its own user fallback.
      lDecorator.Sprache = Sprache;
      // All settings are made before Initialisiere so they are in place while the sub report
      // initialises.
      lBericht.Initialisiere();
      // The cast is sound because the type search above demands SectionReport.
      lSubReport.Report = (SectionReport)lBericht;
      return lBericht;
    }

    #endregion

    #region Drucken und Exportieren

    public void Drucke()
    {
      // Prints the run document without the print dialog or the progress dialog.
      mReport.Document.Print(false, false);
    }

    public void Drucke(TPrinter pDruckerDefinition)
    {
      // Without a device name, the document prints on the printer already set.
      if (pDruckerDefinition != null && !string.IsNullOrEmpty(pDruckerDefinition.StrDeviceName))
      {
        mReport.Document.Printer.PrinterName = pDruckerDefinition.StrDeviceName;
        if (pDruckerDefinition.LCopies > 0 && mReport.Document.Printer.PrinterSettings != null)
        {
          // Only positive copy counts are applied, cast to short.
          mReport.Document.Printer.PrinterSettings.Copies = (short)pDruckerDefinition.LCopies;
        }
      }
      Drucke();
    }

    public string Exportiere(BerichtExportFormat pBerichtExportFormat)
    {
      // Uses a name built from the title or class plus a time stamp.
      return Exportiere(LiefereDateinamen(), pBerichtExportFormat);
    }

    public string Exportiere(string pDateiNameOhneDateiEndung, BerichtExportFormat pBerichtExportFormat)
    {
      // Without a directory, the file goes to the user's temp folder.
      return Exportiere(Path.GetTempPath(), pDateiNameOhneDateiEndung, pBerichtExportFormat);
    }

    /// <summary>
    /// Writes the run report's pages into a file of the format and returns its full name.
    /// </summary>
    public string Exportiere(string pVerzeichnis, string pDateiNameOhneDateiEndung, BerichtExportFormat pBerichtExportFormat)
    {
      string lDateiname;
      switch (pBerichtExportFormat)
      {
        case BerichtExportFormat.PDF:
          lDateiname = Path.Combine(pVerzeichnis, pDateiNameOhneDateiEndung + ".pdf");
          using (PdfExport lExport = new PdfExport())
          {
            // Export reads mReport.Document, so the report must have been run first for the file
            // to contain pages.
            lExport.Export(mReport.Document, lDateiname);
          }
          break;
        case BerichtExportFormat.RTF:
          lDateiname = Path.Combine(pVerzeichnis, pDateiNameOhneDateiEndung + ".rtf");
          using (RtfExport lExport = new RtfExport())
          {
            lExport.Export(mReport.Document, lDateiname);
          }
          break;
        case BerichtExportFormat.XlS:
        case BerichtExportFormat.XLSX:
          lDateiname = Path.Combine(pVerzeichnis, pDateiNameOhneDateiEndung + ".xlsx");
          using (XlsExport lExport = new XlsExport { FileFormat = FileFormat.Xlsx })
          {
            lExport.Export(mReport.Document, lDateiname);
          }
          break;
        default:
          // Any other format value throws NotSupportedException carrying the value's name.
          throw new NotSupportedException(pBerichtExportFormat.ToString());
      }
      return lDateiname;
    }

    private string LiefereDateinamen()
    {
      // Uses the definition's title when one is set, else the report's class name.
      string lName = mBerichtsdefinition != null && !string.IsNullOrEmpty(mBerichtsdefinition.Titel) ? mBerichtsdefinition.Titel : mReport.GetType().Name;
      foreach (char lZeichen in Path.GetInvalidFileNameChars())
      {
        // Characters not allowed in file names become underscores, e.g. "A/B" becomes "A_B". The
        // suffix "_yyyyMMdd_HHmmss" of the current time makes names from exports in different
        // seconds differ.
        lName = lName.Replace(lZeichen, '_');
      }
      return lName + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
    }

    #endregion

    public void Dispose()
    {
      // Handlers are removed from the sections the report holds now. Nothing happens when they
      // were never attached.
      if (mReport != null && mEreignisseAngehängt)
      {
        mReport.ReportStart -= Report_ReportStart;
        mReport.FetchData -= Report_FetchData;
        mReport.NoData -= Report_NoData;
        foreach (Section lSection in mReport.Sections)
        {
          lSection.Format -= Section_Format;
        }
        mEreignisseAngehängt = false;
      }
    }
  }
}
