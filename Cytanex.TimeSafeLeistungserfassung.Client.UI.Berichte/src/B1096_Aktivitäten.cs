/*
 * Builds an Excel report of projects and their activities from a filter dialog. ZeigeAnMitFilter
 * presets the filters, loads or creates the XML configuration stored in the report definition,
 * checks that the five configured free fields exist, fills the project-leader, activity-type and
 * task-status lists and then shows the dialog. Drucke reads the chosen criteria and calls
 * ErstelleExcelBericht, which sets the static configuration of BerichtsDaten, gathers one
 * BerichtsDaten per project and activity in HoleDaten, writes header and rows to a GemBox
 * worksheet, saves it in the user's documents folder and opens it. ErzeugeDecorator must run
 * before the members that read mDecorator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using GemBox.Spreadsheet;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// Berichtsklasse für B1096_Aktivitäten
  /// </summary>
  public partial class B1096_Aktivitäten : FilterDialogBasis, IBericht
  {
    /// <summary>
    /// Report settings kept as XML in the report definition: the keys of five free fields read per
    /// project, and the Excel number format for the two project date columns.
    /// </summary>
    public class Konfiguration
    {
      #region Eigenschaften

      /// <summary>
      /// Freies Feld Projektleiter
      /// </summary>
      public Guid SchlüsselFreiesFeldProjektleiter { get; set; } = Guid.Empty;

      /// <summary>
      /// Freies Feld Kundenberater FIBU
      /// </summary>
      public Guid SchlüsselFreiesFeldKundenberaterFIBU { get; set; } = Guid.Empty;

      /// <summary>
      /// Freies Feld Kundenberater LOBU
      /// </summary>
      public Guid SchlüsselFreiesFeldKundenberaterLOBU { get; set; } = Guid.Empty;

      /// <summary>
      /// Freies Feld Steuern
      /// </summary>
      public Guid SchlüsselFreiesFeldSteuern { get; set; } = Guid.Empty;

      /// <summary>
      /// Freies Feld Controlling
      /// </summary>
      public Guid SchlüsselFreiesFeldControlling { get; set; } = Guid.Empty;

      /// <summary>
      /// Eigenschaft ExcelDatumsFormat
      /// </summary>
      public string ExcelDatumsFormat { get; set; } = "dd.mm.yyyy";

      #endregion Eigenschaften

      #region Öffentliche Methoden

      /// <summary>
      /// Turns the stored XML into settings; a null, empty or whitespace-only string yields an
      /// instance with all defaults instead of failing in deserialisation.
      /// </summary>
      public static Konfiguration Lesen(string pXMLKonfiguration)
      {
        if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
        {
          return new Konfiguration();
        }

        return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
      }

      /// <summary>
      /// Returns an instance with the property defaults only; the context argument is not read.
      /// </summary>
      public static Konfiguration ErstelleMitDefaultWerten(IKontext pKontext)
      {
        var lKonfiguration = new Konfiguration();
        return lKonfiguration;
      }

      #endregion Öffentliche Methoden

      #region Private Methoden

      /// <summary>
      /// Checks the five free fields in a fixed order and stops at the first that cannot be found,
      /// so the user sees at most one message per call; ZeigeAnMitFilter aborts before showing the
      /// dialog when this returns false.
      /// </summary>
      public bool PrüfeKonfiguration(IKontext pKontext)
      {
        if (!PrüfeFreiesFeld(pKontext, SchlüsselFreiesFeldProjektleiter, "Projektleiter"))
        {
          return false;
        }

        if (!PrüfeFreiesFeld(pKontext, SchlüsselFreiesFeldKundenberaterFIBU, "Kundenberater FIBU"))
        {
          return false;
        }

        if (!PrüfeFreiesFeld(pKontext, SchlüsselFreiesFeldKundenberaterLOBU, "Kundenberater LOBU"))
        {
          return false;
        }

        if (!PrüfeFreiesFeld(pKontext, SchlüsselFreiesFeldSteuern, "Steuern"))
        {
          return false;
        }

        if (!PrüfeFreiesFeld(pKontext, SchlüsselFreiesFeldControlling, "Controlling"))
        {
          return false;
        }

        return true;
      }

      /// <summary>
      /// Looks the key up through BcAttribut.Liefere; a null result shows an info message naming
      /// the field and returns false.
      /// </summary>
      private static bool PrüfeFreiesFeld(IKontext pKontext, Guid pSchlüsselFreiesFeld, string pNameFreiesFeld)
      {
        var lFreiesFeld = BcAttribut.Liefere(pKontext, pSchlüsselFreiesFeld);
        if (lFreiesFeld == null)
        {
          Meldungen.ZeigeInfoMeldung($"Das freie Feld '{pNameFreiesFeld}' konnte nicht gefunden werden. Bitte überprüfen Sie die Berichts-Konfiguration!");
          return false;
        }

        return true;
      }

      #endregion Private Methoden
    }


    /// <summary>
    /// Hilfsklasse zum erstellen der Daten für den Excel Export
    /// </summary>
    class BerichtsDaten
    {
      #region Statische Eigenschaften

      /// <summary>
      /// Shared by every BerichtsDaten instance; the five Zusatzfeld properties read it, so
      /// SetzeStandartWerte has to run before any row is built or read.
      /// </summary>
      public static Konfiguration mKonfiguration;
      private static IKontext mKontext;

      #endregion Statische Eigenschaften

      #region Statische Methoden

      /// <summary>
      /// Stores configuration and context in static fields; ErstelleExcelBericht calls this right
      /// before HoleDaten so that the free-field properties use the current report's keys.
      /// </summary>
      public static void SetzeStandartWerte(Konfiguration pKonfiguration, IKontext pKontext)
      {
        mKonfiguration = pKonfiguration;
        mKontext = pKontext;
      }

      #endregion Statische Methoden

      #region Konstruktoren

      /// <summary>
      /// One report row; the activity is null when a project has no activity left after filtering,
      /// and the project is expected to be non-null because every project getter dereferences it.
      /// </summary>
      public BerichtsDaten(TProject pProjekt, TTask pAktivität)
      {
        mProjekt = pProjekt;
        mAktivität = pAktivität;
      }

      #endregion Konstruktoren

      #region Eigenschaften

      /// <summary>
      /// The project getters below read mProjekt without a null check, unlike the activity getters
      /// further down.
      /// </summary>
      public string ProjektStatus { get { return mProjekt._StatusText; } }
      public string ProjektTyp { get { return mProjekt._Projekttyp; } }
      public DateTime? ProjektBeginndatum { get { return mProjekt.DtStart; } }
      public DateTime? ProjektAbschlussdatum { get { return mProjekt.DtEnd; } }
      public string ProjektName { get { return mProjekt.StrDesignation; } }
      /// <summary>
      /// A missing count of active fee orders is reported as 0.
      /// </summary>
      public int AnzAktiveHonoraraufträge { get { return mProjekt.AnzahlAktiveHonoraraufträge.GetValueOrDefault(0); } }
      /// <summary>
      /// Formats the project's value for the configured free-field key; the same pattern repeats
      /// for the four columns below.
      /// </summary>
      public string ZusatzfeldProjektleiter { get { return mProjekt.LiefereAttributWertFormatiert(mKonfiguration.SchlüsselFreiesFeldProjektleiter); } }
      public string ZusatzfeldKundenberaterFIBU { get { return mProjekt.LiefereAttributWertFormatiert(mKonfiguration.SchlüsselFreiesFeldKundenberaterFIBU); } }
      public string ZusatzfeldKundenberaterLOBU { get { return mProjekt.LiefereAttributWertFormatiert(mKonfiguration.SchlüsselFreiesFeldKundenberaterLOBU); } }
      public string ZusatzfeldSteuern { get { return mProjekt.LiefereAttributWertFormatiert(mKonfiguration.SchlüsselFreiesFeldSteuern); } }
      public string ZusatzfeldControlling { get { return mProjekt.LiefereAttributWertFormatiert(mKonfiguration.SchlüsselFreiesFeldControlling); } }

      /// <summary>
      /// The null-conditional access makes the activity columns empty for the placeholder row of a
      /// project without activities.
      /// </summary>
      public string AktivitätsBetreff { get { return mAktivität?.StrSubject; } }
      public string AktivitätsTyp { get { return mAktivität?.AktivitaetstypAlsText; } }
      public string AktivitätsStatus { get { return mAktivität?.AufgabenStatusAlsText; } }
      /// <summary>
      /// Null for the placeholder row, otherwise the localized yes or no text depending on
      /// IstErledigt.
      /// </summary>
      public string AktivitätErledigt { get { return mAktivität == null ? null : mAktivität.IstErledigt ? Cytanex.TimeSafeLeistungserfassung.Properties.Strings.Ja : Cytanex.TimeSafeLeistungserfassung.Properties.Strings.Nein; } }

      #endregion Eigenschaften

      #region Felder

      private TProject mProjekt;
      private TTask mAktivität;

      #endregion Felder
    }

    #region Felder

    /// <summary>
    /// Active project leaders from the standard employee data, loaded in ZeigeAnMitFilter and
    /// handed to HoleDaten to resolve the IDs picked in the project-leader filter.
    /// </summary>
    private List<TEmployee> mProjektleiterStandardfeld;
    /// <summary>
    /// Pseudo-employees built from the selection entries of the project-leader free field; their
    /// ValueMember is the hash code of the entry text.
    /// </summary>
    private List<TEmployee> mProjektleiterZusatzfeld;

    /// <summary>
    /// Created by ErzeugeDecorator; it supplies context, report definition and the filter criteria
    /// that ZeigeAnMitFilter, Drucke and ErstelleExcelBericht share.
    /// </summary>
    private BerichtDecorator mDecorator;
    /// <summary>
    /// Read in ZeigeAnMitFilter and used later by ErstelleExcelBericht, so Drucke depends on the
    /// dialog having been opened through ZeigeAnMitFilter.
    /// </summary>
    private Konfiguration mKonfiguration;

    #endregion

    #region Konstruktor

    /// <summary>
    /// Only builds the controls; decorator and configuration are set up later through
    /// ErzeugeDecorator and ZeigeAnMitFilter.
    /// </summary>
    public B1096_Aktivitäten()
    {
      InitializeComponent();
    }

    #endregion

    #region Implementation of IBericht

    public IList DatenQuelle
    {
      get
      {
        throw new NotImplementedException();
      }
      set
      {
        throw new NotImplementedException();
      }
    }

    /// <summary>
    /// Null until ErzeugeDecorator has run.
    /// </summary>
    public IBerichtDecorator Decorator
    {
      get { return mDecorator; }
    }
    /// <summary>
    /// Reports false; the Excel output of this report is made through Drucke rather than through
    /// this interface member.
    /// </summary>
    public bool ExcelExportIstMöglich
    {
      get { return false; }
    }

    public void ExportiereInExcel()
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// Access requires the logged-in user's right to read other users' activities; this throws if
    /// mDecorator has not been created yet.
    /// </summary>
    public bool HatBenutzerGenügendRechte
    {
      get
      { 
        return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffAktivitäten.LesenFremdeDaten;
      }
    }
    /// <summary>
    /// Replaces any earlier decorator, so criteria set on the previous instance are dropped.
    /// </summary>
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

      return mDecorator;
    }
    /// <summary>
    /// Only verifies that ErzeugeDecorator was called first.
    /// </summary>
    public void Initialisiere()
    {
      if (mDecorator == null)
      {
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      }
    }
    /// <summary>
    /// Returns false for every type, so the report is never offered from an object's context.
    /// </summary>
    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      return false;
    }
    public bool IstFürProgammVarianteVerfügbar
    {
      get { return true; }
    }
    public bool IstHauptbericht
    {
      get { return true; }
    }
    public bool IstIndividuell
    {
      get { return true; }
    }
    public bool IstVorschauVerfügbar
    {
      get { return false; }
    }
    public bool LayoutImportExportMöglich
    {
      get { return false; }
    }
    /// <summary>
    /// BerichtsDaten is the row type that the report is built from.
    /// </summary>
    public Type DatenquelleTyp
    {
      get
      {
        return typeof(BerichtsDaten);
      }
    }
    public Type DatenquelleTypBasis
    {
      get
      {
        return DatenquelleTyp;
      }
    }
    /// <summary>
    /// Always grants access; the only rights check in this class is HatBenutzerGenügendRechte.
    /// </summary>
    public bool PrüfeBerechtigung(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
    {
      return true;
    }
    /// <summary>
    /// Always accepts the criteria, so Drucke never returns early on this check.
    /// </summary>
    public bool PrüfeFilterkriterien(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
    {
      return true;
    }
    public void ReInitialisiere()
    {

    }
    public void Run()
    {
      throw new NotImplementedException();
    }
    public void Run(bool syncDocument)
    {
      throw new NotImplementedException();
    }

    /// <summary>
    /// Setzt die Datenquelle für den Bericht mit einem einzelnen Objekt
    /// </summary>
    /// <typeparam name="T">der Typ des einzelnen Objektes</typeparam>
    /// <param name="pElement">das anzuzeigende Objekt</param>
    public void SetzeDatenquelle<T>(T pElement)
    {
      throw new NotImplementedException();
    }

    /// <summary>
    /// Setzt die Datenquelle der Berichts-Instanz
    /// </summary>
    /// <param name="pFilterkriterien">die Filterkriterien</param>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      throw new NotImplementedException();
    }

    /// <summary>
    /// Setzt die Datenquelle für den Bericht mit einer Liste von Objekten
    /// </summary>
    /// <typeparam name="T">der Typ einer Liste von Objekten</typeparam>
    /// <param name="pElemente">die anzuzeigenden Objekte</param>
    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      throw new NotImplementedException();
    }

    /// <summary>
    /// Both icons are the generic export symbols.
    /// </summary>
    public Bitmap SymbolGross
    {
      get
      {
        return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_32;
      }
    }
    public Bitmap SymbolKlein
    {
      get
      {
        return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_16;
      }
    }

    /// <summary>
    /// Marks the report type as Ausserhalb.
    /// </summary>
    public BerichtTyp Typ
    {
      get { return new BerichtTyp(BerichtTyp.Konstanten.Ausserhalb); }
    }

    #endregion

    #region Öffentliche Methoden

    /// <summary>
    /// The criteria passed in are not used; the decorator's criteria are reset to an empty list and
    /// then filled with the defaults below.
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      mDecorator.Filterkriterien = Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien.LeereListe;

      // 1.1. des aktuellen Jahres setzen
      mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Termine_Von, new DateTime(DateTime.Today.Year, 1, 1));

      // Objektstatus 1 und 4 vorbelegen
      mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.ObjStatusVonBis, string.Format("{0}, {1}", 1, 4));

      // GemBox requires a license to be set before the first ExcelFile is created.
      SpreadsheetInfo.SetLicense("GEMBOX-LICENSE-KEY");

      // On first use the default configuration is serialised into the report definition and
      // stored, so that later runs read back every key and the date format.
      if (string.IsNullOrEmpty(mDecorator.Berichtsdefinition.XMLKonfiguration))
      {
        mDecorator.Berichtsdefinition.XMLKonfiguration = new Konfiguration().Serialisiere<Konfiguration>();
        mDecorator.Kontext.Speicher.Speichere(false);
      }

      // Parsing is done on every opening, so changes to the stored XML take effect the next time
      // the dialog opens.
      mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);

      // Wenn die Konfiguration nicht in Ordnung ist dann abbrechen.
      if (!mKonfiguration.PrüfeKonfiguration(mDecorator.Kontext))
      {
        // Returns without showing the dialog; the missing field has already been reported by
        // PrüfeFreiesFeld.
        return;
      }

      // Binds the filter controls to the decorator's criteria, so the defaults set above appear in
      // the controls and Drucke later reads the user's choices back through this object.
      FilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, FilterControls, mDecorator.Filterkriterien);
      LadeDaten();

      // Projekt-/Mandantsleiter finden
      mProjektleiterStandardfeld = BcMitarbeiter.LiefereProjektleiter(mDecorator.Kontext, MitarbeiterStatus.Konstanten.Aktiv);
      // The free field was just found by PrüfeKonfiguration, so this lookup does not return null
      // here; duplicate entry texts are reduced to one.
      var lProjektleiterZusatzfeld = BcAttribut.Liefere(mDecorator.Kontext, mKonfiguration.SchlüsselFreiesFeldProjektleiter).AttributAuswahlListeElemente
        .ToList()
        .Select(x => x.AnzeigeWert_de)
        .Distinct()
        .ToList();

      // Turns each distinct text into a pseudo-employee whose ID is the text's hash code;
      // HoleDaten recognises a selection as a free-field entry when its ID equals one of these
      // hash codes.
      mProjektleiterZusatzfeld = lProjektleiterZusatzfeld.Select(y => new TEmployee() { ValueMember = y.GetHashCode(), StrLastName = y }).ToList();

      // Example of the merge below: if the standard list holds A and B and the free field holds a
      // and C, compared by inverse full name case-insensitively, the list gets B, a and C sorted
      // by name, so each person appears once.
      var lValueListeProjektleiter = new ValueList();

      mProjektleiterStandardfeld.Where(x => !mProjektleiterZusatzfeld.Any(y => y.GanzerNameInvers.ToLowerInvariant() == x.GanzerNameInvers.ToLowerInvariant()))
        .Concat(mProjektleiterZusatzfeld)
        .OrderBy(z => z.GanzerNameInvers)
        .ToList()
        .ForEach(x => lValueListeProjektleiter.ValueListItems.Add(x.Instanz, x.GanzerNameInvers));

      ((UltraComboEditor)mFilterControlProjektleiter.DropDownControl).ValueList = lValueListeProjektleiter;


      // Puts an "all" entry with the AlleID value at the top of the list of activity types.
      var lAktivitätstypen = BcAktivitätstyp.Liefere(mDecorator.Kontext);
      lAktivitätstypen.Insert(0, new Aktivitaetstyp() { Bezeichnung = Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ComboBoxAlle, ValueMember = Konstanten.AlleID });
      mFilterControlAktivitätstyp._Datenquelle = lAktivitätstypen;

      // Aufgabenstatus einfüllen
      var lAufgabenStati = new ValueList();
      // Offers every task status and preselects all except Begriffsklärung, so by default tasks
      // with that status are filtered out in HoleDaten.
      AufgabenStatusListe.Instanz.ForEach(x => lAufgabenStati.ValueListItems.Add(x.Instanz, x.DisplayMember));
      ((UltraComboEditor)mFilterControlAufgabenstatus.DropDownControl).ValueList = lAufgabenStati;
      mFilterControlAufgabenstatus.DropDownControl._MarkierteEinträge = AufgabenStatusListe.Instanz.Where(x => x.ID != (int)TaskStatus.Begriffsklärung).ToList<object>();

      // Dialog erst jetzt anzeigen.
      base.ShowDialog();
    }

    /// <summary>
    /// Same as the overload above, with a new empty criteria object that the overload does not
    /// read.
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      ZeigeAnMitFilter(pVorschaufenster, new Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien());
    }

    #endregion

    #region Protected Methoden

    /// <summary>
    /// After the dialog appears, focus moves to the preview button.
    /// </summary>
    protected override void OnShown(EventArgs e)
    {
      base.OnShown(e);
      mButtonVorschau.Select();
    }

    /// <summary>
    /// Any choice of output leads to the Excel report; the wait cursor is reset in finally even
    /// when creation throws.
    /// </summary>
    public override void Drucke(Ausgaben pAusgabe)
    {
      try
      {
        Cursor = Cursors.WaitCursor;

        // Takes the user's choices from the controls; ErstelleExcelBericht then reads them from
        // the decorator.
        mDecorator.Filterkriterien = FilterControlsLogik.LiefereFilterkriterien();
        if (!PrüfeFilterkriterien(mDecorator.Filterkriterien))
        {
          return;
        }

        ErstelleExcelBericht();
      }
      finally
      {
        Cursor = Cursors.Default;
      }
    }


    #endregion

    #region Private Methoden

    /// <summary>
    /// Die wichtigste Methode von allen, da hier der Bericht erzeugt wird.
    /// </summary>
    private void ErstelleExcelBericht()
    {
      // Erstelle Dateipfad
      var lDatei = $"Aktivitäten {DateTime.Now.ToString("yyyy-MM-dd hh.mm.ss")}.xlsx";
      // The file goes to the user's personal documents folder; the time stamp down to seconds
      // makes a clash with an existing file unlikely.
      var lDateipfad = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), lDatei);

      // Erzeuge Excel File und Arbeitsblatt
      ExcelFile lExcelDatei = ErzeugeExcelFile(lDateipfad);
      // If ErzeugeExcelFile loaded an existing workbook, a sheet called Aktivitäten is replaced
      // rather than duplicated.
      ExcelWorksheet lArbeitsblatt = ErstelleArbeitsblatt("Aktivitäten", lExcelDatei);

      // Fülle Daten
      BerichtsDaten.SetzeStandartWerte(mKonfiguration, mDecorator.Kontext);
      // The configuration must already be set on BerichtsDaten at this point because the rows read
      // their free-field values from it.
      var lDaten = HoleDaten(mDecorator.Kontext, mDecorator.Filterkriterien, mKonfiguration, mProjektleiterStandardfeld, mProjektleiterZusatzfeld);

      // Sind keine Daten vorhanden dann abbrechen.
      if (!lDaten.Any())
      {
        // No file is saved or opened when the filters leave no row.
        Meldungen.ZeigeInfoMeldung("Es wurden keine Daten mit dem entsprechenden Filterkriterien gefunden!");
        return;
      }

      // Fülle Arbeitsblatt und Passe an
      FülleDatenAb(ref lArbeitsblatt, lDaten, mKonfiguration);
      // Runs after filling, because column widths are fitted to the written content.
      PasseZellenBreitenPassendAn(ref lArbeitsblatt);

      // Datei und Arbeitsblatt speichern
      SpeichereDatei(lDateipfad, lExcelDatei, lArbeitsblatt);

      // Datei öffnen
      HilfsFunktionen.StarteProgrammZuDatei(lDateipfad, null);
    }

    /// <summary>
    /// Makes the filled sheet the active one, and if the target is locked saves under a free name
    /// from HilfsFunktionen.BildeFreienDateinamen.
    /// </summary>
    private static void SpeichereDatei(string lDateipfad, ExcelFile lExcelDatei, ExcelWorksheet pAktivesArbeitsblatt)
    {
      lExcelDatei.Worksheets.ActiveWorksheet = pAktivesArbeitsblatt;
      if (HilfsFunktionen.IstDateiGelocked(lDateipfad))
      {
        lDateipfad = HilfsFunktionen.BildeFreienDateinamen(lDateipfad);
      }

      lExcelDatei.Save(lDateipfad, SaveOptions.XlsxDefault);
    }

    /// <summary>
    /// Removes a sheet with the same name first, so the result is always a new empty sheet of that
    /// name.
    /// </summary>
    private static ExcelWorksheet ErstelleArbeitsblatt(string lExcelTabellenblattName, ExcelFile lExcelDatei)
    {
      bool lWorkSheetSchonVorhanden = false;
      foreach (var w in lExcelDatei.Worksheets)
      {
        if (w.Name == lExcelTabellenblattName)
        {
          lWorkSheetSchonVorhanden = true;
          break;
        }
      }

      // Arbeitsblatt vorhanden? Falls ja löschen.
      if (lWorkSheetSchonVorhanden)
      {
        lExcelDatei.Worksheets.Remove(lExcelTabellenblattName);
      }

      // Neu erzeugen
      return lExcelDatei.Worksheets.Add(lExcelTabellenblattName);
    }

    /// <summary>
    /// A new workbook if the path does not exist, otherwise the existing file loaded with features
    /// GemBox cannot edit preserved on save.
    /// </summary>
    private static ExcelFile ErzeugeExcelFile(string lDateipfad)
    {
      ExcelFile lExcelDatei;

      // Erstelle oder Lade Datei
      if (!File.Exists(lDateipfad))
      {
        lExcelDatei = new ExcelFile();
      }
      else
      {
        lExcelDatei = ExcelFile.Load(lDateipfad, new XlsxLoadOptions() { PreserveUnsupportedFeatures = true });
      }

      return lExcelDatei;
    }

    /// <summary>
    /// The row counter is passed by reference: ErzeugeHeader writes row 0 and moves it to 1, so the
    /// data rows start at row 1.
    /// </summary>
    private static void FülleDatenAb(ref ExcelWorksheet pArbeitsblatt, List<BerichtsDaten> pHonorarDaten, Konfiguration pKonfiguration)
    {
      int lZeilennummer = 0;
      ErzeugeHeader(ref pArbeitsblatt, ref lZeilennummer);
      ErzeugeDatenZeilen(ref pArbeitsblatt, ref lZeilennummer, pHonorarDaten, pKonfiguration);
    }
    /// <summary>
    /// Writes 14 column titles; their order must match the 14 values written per row in
    /// ErzeugeDatenZeilen.
    /// </summary>
    private static void ErzeugeHeader(ref ExcelWorksheet pArbeitsblatt, ref int pZeilennummer)
    {
      int lSpaltenNummer = 0;
      pArbeitsblatt.Cells[pZeilennummer, lSpaltenNummer].Value = "Mandatsstatus";
      lSpaltenNummer++;
      pArbeitsblatt.Cells[pZeilennummer, lSpaltenNummer].Value = "Mandatstyp";
      lSpaltenNummer++;
      pArbeitsblatt.Cells[pZeilennummer, lSpaltenNummer].Value = "Mandat gültig ab";
      lSpaltenNummer++;
      pArbeitsblatt.Cells[pZeilennummer, lSpaltenNummer].Value = "Mandat gültig bis";
      lSpaltenNummer++;
      pArbeitsblatt.Cells[pZeilennummer, lSpaltenNummer].Value = "Mandatsname";
      lSpaltenNummer++;
      pArbeitsblatt.Cells[pZeilennummer, lSpaltenNummer].Value = "Zusatzfeld - Mandatsleiter";
      lSpaltenNummer++;
      pArbeitsblatt.Cells[pZeilennummer, lSpaltenNummer].Value = "Zusatzfeld - Kundenberater FIBU";
      lSpaltenNummer++;
      pArbeitsblatt.Cells[pZeilennummer, lSpaltenNummer].Value = "Zusatzfeld - Kundenberater LOBU";
      lSpaltenNummer++;
      pArbeitsblatt.Cells[pZeilennummer, lSpaltenNummer].Value = "Zusatzfeld - Steuern";
      lSpaltenNummer++;
      pArbeitsblatt.Cells[pZeilennummer, lSpaltenNummer].Value = "Zusatzfeld - Controlling";
      lSpaltenNummer++;
      pArbeitsblatt.Cells[pZeilennummer, lSpaltenNummer].Value = "Aktivitätsbetreff";
      lSpaltenNummer++;
      pArbeitsblatt.Cells[pZeilennummer, lSpaltenNummer].Value = "Aktivitätstyp";
      lSpaltenNummer++;
      pArbeitsblatt.Cells[pZeilennummer, lSpaltenNummer].Value = "Aktivitätsstatus";
      lSpaltenNummer++;
      pArbeitsblatt.Cells[pZeilennummer, lSpaltenNummer].Value = "Aktivität erledigt";

      pZeilennummer++;
    }

    /// <summary>
    /// One sheet row per BerichtsDaten, in the sorted order from HoleDaten; columns 2 and 3 hold
    /// the project dates and get the configured date format.
    /// </summary>
    private static void ErzeugeDatenZeilen(ref ExcelWorksheet pArbeitsblatt, ref int lZeilennummer, List<BerichtsDaten> pBerichtsDaten, Konfiguration pKonfiguration)
    {
      // Datenteil aufbauen
      foreach (var lHonorardaten in pBerichtsDaten)
      {
        int lSpaltennummer = 0;
        pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorardaten.ProjektStatus;
        lSpaltennummer++;
        pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorardaten.ProjektTyp;
        lSpaltennummer++;
        pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorardaten.ProjektBeginndatum;
        pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Style.NumberFormat = pKonfiguration.ExcelDatumsFormat;
        lSpaltennummer++;
        pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorardaten.ProjektAbschlussdatum;
        pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Style.NumberFormat = pKonfiguration.ExcelDatumsFormat;
        lSpaltennummer++;
        pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorardaten.ProjektName;
        lSpaltennummer++;
        pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorardaten.ZusatzfeldProjektleiter;
        lSpaltennummer++;
        pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorardaten.ZusatzfeldKundenberaterFIBU;
        lSpaltennummer++;
        pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorardaten.ZusatzfeldKundenberaterLOBU;
        lSpaltennummer++;
        pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorardaten.ZusatzfeldSteuern;
        lSpaltennummer++;
        pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorardaten.ZusatzfeldControlling;
        lSpaltennummer++;
        pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorardaten.AktivitätsBetreff;
        lSpaltennummer++;
        pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorardaten.AktivitätsTyp;
        lSpaltennummer++;
        pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorardaten.AktivitätsStatus;
        lSpaltennummer++;
        pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorardaten.AktivitätErledigt;

        lZeilennummer++;
      }
    }

    /// <summary>
    /// Fits every used column to the text in all rows from the header down to the last row.
    /// </summary>
    private static void PasseZellenBreitenPassendAn(ref ExcelWorksheet pArbeitsblatt)
    {
      int lAnzahlSpalten = pArbeitsblatt.CalculateMaxUsedColumns();
      for (var i = 0; i < lAnzahlSpalten; i++)
      {
        pArbeitsblatt.Columns[i].AutoFit(1, pArbeitsblatt.Rows[0], pArbeitsblatt.Rows[pArbeitsblatt.Rows.Count - 1]);
      }
    }

    /// <summary>
    /// Loads projects with their activities, filtered only by object status, then narrows them in
    /// memory by project leader and narrows each project's activities by type, task status and
    /// appointment dates.
    /// </summary>
    private static List<BerichtsDaten> HoleDaten(IKontext pKontext, Filterkriterien pFilterkriterien, Konfiguration pKonfiguration, List<TEmployee> pProjektleiterStandardfeld, List<TEmployee> pProjektleiterZusatzfeld)
    {
      // Projekte holen
      Filterkriterien lFilterkriterienProjekt = Filterkriterien.LeereListe;
      // Only the object-status criterion goes to the server query; all other criteria are applied
      // in memory below.
      lFilterkriterienProjekt.FügeHinzu(pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.ObjStatusVonBis));
      var lProjekte = BcProjekt.Liefere(pKontext, lFilterkriterienProjekt, IncludeTabelle.Aktivitäten);

      var lGefilterteProjekte = lProjekte;
      // The project-leader criterion is a comma-separated list of IDs such as "17,42"; IDs equal
      // to a hash code in the free-field list stand for free-field entries, all others for
      // employee IDs.
      var lProjektleiterFilterString = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projektleiter, (string)null);
      if (!string.IsNullOrEmpty(lProjektleiterFilterString))
      {
        // Example: with "17,42" where 42 is a free-field entry, 42 becomes a search text, 17 stays
        // an employee ID, and a standard leader with the same name as entry 42 (case-insensitive)
        // adds that employee's ID as well.
        List<int> lProjektleiterIDs = lProjektleiterFilterString.Split(',').Select(x => int.Parse(x)).ToList();
        List<int> lProjektleiterIDsZusatzfeld = lProjektleiterIDs.Where(x => pProjektleiterZusatzfeld.Any(y => y.ValueMember == x)).ToList();
        IEnumerable<string> lProjektleiterSuchtexteZusatzfeld = pProjektleiterZusatzfeld.Where(x => lProjektleiterIDsZusatzfeld.Contains(x.ValueMember)).Select(x => x.GanzerNameInvers);
        var lProjektleiterStandardfeldIDs = pProjektleiterStandardfeld.Where(y => lProjektleiterSuchtexteZusatzfeld.Any(z => z.ToLowerInvariant() == y.GanzerNameInvers.ToLowerInvariant())).Select(x => x.ID);
        // The two sequences above and this one are lazy and are evaluated again for each project
        // tested below.
        var lProjektleiterIDsStandardfeld = lProjektleiterIDs.Where(lProjektleiterID => !lProjektleiterIDsZusatzfeld.Contains(lProjektleiterID)).Concat(lProjektleiterStandardfeldIDs);

        // With both kinds selected a project is kept if either its free-field value matches a
        // search text or a team member flagged as project leader has one of the IDs.
        if (lProjektleiterSuchtexteZusatzfeld.Any() && lProjektleiterIDsStandardfeld.Any())
        {
          lGefilterteProjekte = lProjekte.Where(x => lProjektleiterSuchtexteZusatzfeld.Contains(x.LiefereAttributWertFormatiert(pKonfiguration.SchlüsselFreiesFeldProjektleiter)) ||
                                                     x.ProjektTeam.Any(y => y.BProjectLeader && lProjektleiterIDsStandardfeld.Contains(y.LEmployeeID))).ToList();
        }
        else if (lProjektleiterSuchtexteZusatzfeld.Any())
        {
          lGefilterteProjekte = lProjekte.Where(x => lProjektleiterSuchtexteZusatzfeld.Contains(x.LiefereAttributWertFormatiert(pKonfiguration.SchlüsselFreiesFeldProjektleiter))).ToList();
        }
        else if (lProjektleiterIDsStandardfeld.Any())
        {
          lGefilterteProjekte = lProjekte.Where(x => x.ProjektTeam.Any(y => y.BProjectLeader && lProjektleiterIDsStandardfeld.Contains(y.LEmployeeID))).ToList();
        }
      }


      // The filter values below are read again for every project; they do not change inside the
      // loop.
      var lReturnValue = new List<BerichtsDaten>();
      foreach (var lProjekt in lGefilterteProjekte)
      {
        var lFilterAktivitätsTyp = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.Aktivitätstypen, null);
        var lFilterAufgabenstatus = pFilterkriterien.LiefereWert(FilterkriteriumArt.Aufgabenstatus, (string)null);
        var lFilterTermineVon = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.Termine_Von, null);
        var lFilterTermineBis = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.Termine_Bis, null);
        var lAktivitäten = lProjekt.Aktivitäten;

        // A null value, the "all" sentinel or an empty Guid leave the activity list untouched.
        if (lFilterAktivitätsTyp != null && (lFilterAktivitätsTyp.Value != Konstanten.AlleUniqueidentifier && lFilterAktivitätsTyp.Value != Guid.Empty))
        {
          lAktivitäten = lAktivitäten.Where(x => x.Aktivitaetstypid == lFilterAktivitätsTyp.Value).ToList();
        }

        if (!string.IsNullOrEmpty(lFilterAufgabenstatus))
        {
          int[] lAufgabenStatusIDs = lFilterAufgabenstatus.Split(',').Select(x => int.Parse(x)).ToArray();
          // Activities that are not tasks always pass; tasks pass only if their status ID is in
          // the chosen list.
          lAktivitäten = lAktivitäten.Where(x => !x.IstAufgabe || x.IstAufgabe && lAufgabenStatusIDs.Contains((int)x.AufgabenStatus.Wert)).ToList();
        }

        if (lFilterTermineVon != null)
        {
          // Only appointments are checked: one passes if its start date, compared by date without
          // time, is on or after the filter date; an appointment without a start is dropped, other
          // activities pass.
          lAktivitäten = lAktivitäten.Where(x =>
          {
            if (x.IstTermin)
            {
              if (x.IstTermin && x.VonDB.HasValue)
              {
                return x.VonDB.Value.Date >= lFilterTermineVon.Value.Date;
              }

              return false;
            }

            return true;
          }).ToList();
        }

        if (lFilterTermineBis != null)
        {
          // Same rule for the end: an appointment passes only if it has an end whose date is on or
          // before the filter date.
          lAktivitäten = lAktivitäten.Where(x =>
          {
            if (x.IstTermin)
            {
              if (x.IstTermin && x.Bis.HasValue)
              {
                return x.Bis.Value.Date <= lFilterTermineBis.Value.Date;
              }

              return false;
            }

            return true;
          }).ToList();
        }

        List<TTask> lAktivitätenDesGefiltertenProjektes = lAktivitäten.ToList();

        // Ein Projekt ohne Aktivität wird mit einer leeren Aktivität aufgenommen.
        int lZähler = 0;
        // The do-while runs at least once, so a project with zero remaining activities still gets
        // one row, with a null activity and empty activity columns; with three activities it gets
        // three rows.
        do
        {
          var lAktivität = lAktivitätenDesGefiltertenProjektes.Count == 0 ? null : lAktivitätenDesGefiltertenProjektes[lZähler];
          lReturnValue.Add(new BerichtsDaten(lProjekt, lAktivität));
          lZähler++;
        } while (lZähler < lAktivitätenDesGefiltertenProjektes.Count);
      }

      // Rows are sorted by project name, then activity type, then subject.
      lReturnValue = lReturnValue
        .OrderBy(x => x.ProjektName)
        .ThenBy(x => x.AktivitätsTyp)
        .ThenBy(x => x.AktivitätsBetreff)
        .ToList();

      return lReturnValue;
    }

    #endregion
  }
}
