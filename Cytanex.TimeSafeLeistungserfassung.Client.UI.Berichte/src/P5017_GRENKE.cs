using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using GrapeCity.ActiveReports;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  public partial class P5017_GRENKE : BasisDialog, IBericht
  {
    #region Felddefinitionen

    private Konfiguration mKonfiguration;
    private Protokoll mProtokoll;
    private BerichtDecorator mDecorator;

    /// <summary>
    /// Dieses Array beinhaltet die Namen der Spalten, die beim Export in Excel 
    /// automatisch versteckt werden sollen.
    /// </summary>
    private string[] mVersteckeSpaltenExport;

    private System.ComponentModel.IContainer components;
    private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControl;
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlImportExport;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlKonfiguration;
    private System.Windows.Forms.PropertyGrid mPropertyGridKonfiguration;
    protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridProtokoll;
    private System.Windows.Forms.BindingSource mBindingSourceProtokoll;
    private System.Windows.Forms.ToolTip toolTip1;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.PictureBox pictureBox2;
    private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxInfo;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private System.Windows.Forms.PictureBox pictureBox3;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxGRENKEcsvDatei;
    private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControlVorschauProtokoll;
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlValidierung;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlRohdaten;
    private System.Windows.Forms.BindingSource mBindingSourceRohdaten;
    private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider mUltraGridFilterUIProvider;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlZahlungen;
    protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridZahlungen;
    private System.Windows.Forms.BindingSource mBindingSourceZahlungen;
    protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridRohdaten;
    protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridValidierung;
    private System.Windows.Forms.BindingSource mBindingSourceValidierung;
    private System.Windows.Forms.PictureBox mPictureBoxExcelProtokoll;
    private System.Windows.Forms.PictureBox mPictureBoxExcelGrenkeDaten;
    private System.Windows.Forms.PictureBox mPictureBoxExcelValidierung;
    private System.Windows.Forms.PictureBox mPictureBoxExcelZahlungen;
    private System.Windows.Forms.LinkLabel mLinkLabelCsvDatei;

    #endregion

    #region Konstruktoren

    public P5017_GRENKE()
    {
      InitializeComponent();
    }
    #endregion

    #region IBericht Members

    /// <summary>
    /// Liefert oder setzt die Datenquelle des Berichts.
    /// </summary>
    public System.Collections.IList DatenQuelle
    {
      get
      {
        throw new NotSupportedException();
      }
      set
      {
        throw new NotSupportedException();
      }
    }

    /// <summary>
    /// Liefert den BerichtsDecorator.
    /// </summary>
    public IBerichtDecorator Decorator
    {
      get
      {
        return mDecorator;
      }
    }

    /// <summary>
    /// Ermittelt ob Excel Export möglich ist.
    /// </summary>
    public bool ExcelExportIstMöglich
    {
      get { return false; }
    }

    /// <summary>
    /// Exportiert Daten einer Such-Tabelle nach Excel.
    /// </summary>
    public void ExportiereInExcel()
    {
    }

    /// <summary>
    /// Exportiert Daten(Grid) einer bestimmten Tabelle nach Excel.
    /// </summary>
    /// <param name="pPfad">Zielverzeichnis der Exportdatei</param>
    /// <param name="pDateiName">Dateiname der Exportdatei</param>
    /// <param name="pGrid">Grid(UltraWinGrid)</param>
    public void ExportiereInExcel(String pPfad, String pDateiName, Infragistics.Win.UltraWinGrid.UltraGrid pGrid)
    {
      // The icon column is hidden in the exported layout only. ExportStarted hands over a copy of
      // the layout, so the visible grid keeps its column.
      mVersteckeSpaltenExport = new string[] { "UnboundColumnIcon" };
      Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter lExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
      try
      {
        Cursor = Cursors.WaitCursor;
        lExcelExporter.ExportStarted += lExcelExporter_ExportStarted;
        String lGültigerDateiname = HilfsFunktionen.BildeGültigenDateinamen(pDateiName);
        // The file name is cleaned first and then made unique in the target folder, so an existing
        // file is not overwritten. The exported file is opened right away.
        String lFreierDateiname = HilfsFunktionen.BildeFreienDateinamen(System.IO.Path.Combine(pPfad, lGültigerDateiname));
        lExcelExporter.Export(pGrid, lFreierDateiname);
        HilfsFunktionen.StarteProgrammZuDatei(lFreierDateiname, null);
      }
      catch
      {
        throw;
      }
      finally
      {
        // The handler is detached in finally, so a failed export does not leave it attached to the
        // exporter.
        lExcelExporter.ExportStarted -= lExcelExporter_ExportStarted;
        GC.Collect();
        Cursor = Cursors.Default;
      }

    }

    private void lExcelExporter_ExportStarted(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.ExportStartedEventArgs e)
    {
      VersteckeSpalten(e.Layout.Bands[0]);
    }

    /// <summary>
    /// Versteckt die im Array mVersteckeSpalten definierten Felder.
    /// </summary>
    private void VersteckeSpalten(Infragistics.Win.UltraWinGrid.UltraGridBand pBand)
    {
      if (mVersteckeSpaltenExport != null)
      {
        foreach (string lSpaltenname in mVersteckeSpaltenExport)
        {
          if (pBand.Columns.Exists(lSpaltenname))
          {
            pBand.Columns[lSpaltenname].Hidden = true;
          }
        }
      }
    }

    /// <summary>
    /// Prüft die Berechtigung für den Report für den angemeldeten Benutzer.
    /// </summary>
    public bool HatBenutzerGenügendRechte
    {
      // Only full access in the reports area opens this report. Read access is not enough.
      get { return mDecorator.Kontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Berichte].Recht == BerechtigungsAdapter.Zugriffsrecht.Vollzugriff; }
    }

    /// <summary>
    /// Erzeugt den Berichtsdecorator.
    /// </summary>
    /// <param name="pKontext">Der Berichtsdecorator wird im Kontext des Managements erzeugt.</param>
    /// <param name="pBerichtsDefinition">Diese Berichtsdefinition wird im Decorator verwendet.</param>
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
      return mDecorator;
    }
    /// <summary>
    /// Initialisiert den Bericht.
    /// </summary>
    public void Initialisiere()
    {
      // ErzeugeDecorator must be called before this. Later members use mDecorator without a null
      // check.
      if (mDecorator == null)
      {
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      }
    }

    /// <summary>
    /// Prüft ob die Berichtsansicht für ein Objekt aufgerufen werden kann.
    /// </summary>
    /// <param name="pObjektTyp">Objekttyp bezüglich der Sichtbarkeit des Menueintrags.</param>
    public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
    {
      return false;
    }

    /// <summary>
    /// Ermittelt ob der Bericht für die gegenwärtige Programmvariante(TimeSafe/VR) verfügbar ist.
    /// </summary>
    public bool IstFürProgammVarianteVerfügbar
    {
      get { return true; }
    }

    /// <summary>
    /// Liefert true, wenn der Bericht ein Hauptbericht ist - d.h. ohne (spezieller) Filterung direkt aufgerufen werden kann.
    /// </summary>
    public bool IstHauptbericht
    {
      get { return true; }
    }

    /// <summary>
    /// Liefert true, wenn der Bericht individuell ist - z.B. darf er nur für einen oder mehrere Anwender verfügbar sein.
    /// </summary>
    public bool IstIndividuell
    {
      get { return true; }
    }

    /// <summary>
    /// Liefert true, wenn eine Vorschau verfügbar ist.
    /// </summary>
    public bool IstVorschauVerfügbar
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Liefert oder setzt einen Wert, der angibt, ob das Layout in andere Office Formate exportierbar bzw. importierbar ist.
    /// </summary>
    public bool LayoutImportExportMöglich
    {
      get { return false; }
    }

    /// <summary>
    /// Liefert oder setzt den Typ der Datenquelle.
    /// </summary>
    public Type DatenquelleTyp
    {
      get { return typeof(object); }
    }

    /// <summary>
    /// Liefert oder setzt den Typ der Basis-Datenquelle (z.B. für Typisierung von DataSources).
    /// </summary>
    public Type DatenquelleTypBasis
    {
      get { return DatenquelleTyp; }
    }

    /// <summary>
    /// Prüft die Filterkriterien dahingehend, ob die zur Anzeige gekommenen Daten eine allgemeine Berechtigung besitzen.
    /// Dies ist nur dann sinnvoll, wenn die Berechtigung nicht schon im Server geprüft wird.
    /// </summary>
    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      return true;
    }

    /// <summary>
    /// Prüft die Filterkriterien und entfernt alle nicht zugelässigen Objekte aus dem Ergebnis.
    /// </summary>
    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      return true;
    }

    /// <summary>
    /// Reinitialisiert den Bericht.
    /// </summary>
    public void ReInitialisiere()
    {
      return;
    }

    /// <summary>
    /// Startet den Bericht.
    /// </summary>
    public void Run()
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// Startet den Bericht.
    /// </summary>
    public void Run(bool syncDocument)
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// Setzt die Datenquelle des Berichts.
    /// </summary>
    public void SetzeDatenquelle<T>(T pElement)
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// Setzt die Datenquelle des Berichts. Hier sind die Filterkriterien enthalten.
    /// </summary>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// Setzt die Datenquelle des Berichts.
    /// </summary>
    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
    }

    /// <summary>
    /// Liefert oder setzt das grosse Symbol des Berichts.
    /// </summary>
    public System.Drawing.Bitmap SymbolGross
    {
      get { return Resources.plugins_32; }
    }

    /// <summary>
    /// Liefert oder setzt das kleine Symbol des Berichts.
    /// </summary>
    public System.Drawing.Bitmap SymbolKlein
    {
      get { return Resources.plugins_16; }
    }

    /// <summary>
    /// Liefert oder setzt den Typ des Berichts.
    /// </summary>
    public BerichtTyp Typ
    {
      get { return new BerichtTyp(BerichtTyp.Konstanten.B5100_GRENKE); }
    }

    /// <summary>
    /// Zeigt den Bericht mit einem bestimmten Filter an.
    /// </summary>
    /// <param name="pVorschaufenster">Vorschaufenster, auf dem die Anzeige erfolgen soll.</param>
    /// <param name="pFilterkriterien">Filter.</param>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      Aktivieren(mDecorator.Kontext, this);

      mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
      mKonfiguration.Initialisiere();
      mKonfiguration.FordertAktivkontoAn += Konfiguration_FordertAktivkontoAn;
      mPropertyGridKonfiguration.SelectedObject = mKonfiguration;

      mBindingSourceProtokoll.DataSource = typeof(Protokoll.Eintrag);
      mBindingSourceRohdaten.DataSource = typeof(GRENKE.Datensatz);
      mBindingSourceValidierung.DataSource = typeof(GRENKE.Datensatz);
      mBindingSourceZahlungen.DataSource = typeof(GRENKE.Datensatz);
      mBindingSourceProtokoll.ResetBindings(false);
      mBindingSourceRohdaten.ResetBindings(false);
      mBindingSourceValidierung.ResetBindings(false);
      mBindingSourceZahlungen.ResetBindings(false);

      // A new log is created on every call. The handlers are removed again after the modal dialog
      // closes, so an old log does not keep updating this form.
      mProtokoll = new Protokoll();
      mProtokoll.Gelöscht += mProtokoll_Gelöscht;
      mProtokoll.EintragHinzugefügt += mProtokoll_EintragHinzugefügt;

      // Filter einrichten
      this.mGridRohdaten.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
      this.mGridValidierung.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
      this.mGridZahlungen.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
      this.mGridRohdaten.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
      this.mGridValidierung.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
      this.mGridZahlungen.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
      this.mGridRohdaten.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
      this.mGridValidierung.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
      this.mGridZahlungen.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;

      this.mGridRohdaten.DisplayLayout.Override.FilterOperandDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.None;
      this.mGridRohdaten.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Default;
      this.mGridRohdaten.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Default;
      this.mGridRohdaten.DisplayLayout.Override.FilterUIProvider = mUltraGridFilterUIProvider;
      // Filters are cleared on every open, so filter rows from an earlier session do not hide new
      // data.
      this.mGridRohdaten.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();

      this.mGridValidierung.DisplayLayout.Override.FilterOperandDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.None;
      this.mGridValidierung.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Default;
      this.mGridValidierung.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Default;
      this.mGridValidierung.DisplayLayout.Override.FilterUIProvider = mUltraGridFilterUIProvider;
      this.mGridValidierung.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();

      this.mGridZahlungen.DisplayLayout.Override.FilterOperandDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.None;
      this.mGridZahlungen.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Default;
      this.mGridZahlungen.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Default;
      this.mGridZahlungen.DisplayLayout.Override.FilterUIProvider = mUltraGridFilterUIProvider;
      this.mGridZahlungen.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();

      // The validation and payment tabs start disabled, and the raw data tab is selected first.
      mUltraTabPageControlValidierung.Enabled = false;
      mUltraTabPageControlZahlungen.Enabled = false;
      mUltraTabControlVorschauProtokoll.SelectedTab = mUltraTabPageControlRohdaten.Tab;

      // ShowDialog blocks until the dialog is closed. The detach steps below only run after that.
      ShowDialog();

      mProtokoll.Gelöscht -= mProtokoll_Gelöscht;
      mProtokoll.EintragHinzugefügt -= mProtokoll_EintragHinzugefügt;
    }

    /// <summary>
    /// Looks up the debit account whose account number equals the requested KontoNr. It returns
    /// null if there is no such account.
    /// </summary>
    private Daten.TMasterAccount Konfiguration_FordertAktivkontoAn(Konfiguration pQuelle, Konfiguration.FordertAktivkontoAnEventArgs pArgumente)
    {
      return Server.DomainLayer.Geschäftslogik.BcKonto.Liefere(mKontext, Daten.Kontotyp.Konstanten.Aktiv, false, null).FirstOrDefault(x => x.StrAccountNo == pArgumente.KontoNr);
    }

    #endregion IBericht Members

    #region Ereignisbehandlung

    /// <summary>
    /// Handlers of the log events call DoEvents, so log lines show up while a long import still
    /// blocks the UI thread. Because of that, user input can also be processed in the middle of an
    /// import.
    /// </summary>
    private void mProtokoll_Gelöscht(Protokoll pQuelle, Protokoll.GelöschtEventArgs pArgumente)
    {
      /* In diesem Ereignis muss der Protokollanzeigebereich gelöscht werden. */
      SetzeDatenquelle(new List<Protokoll.Eintrag>(), mGridProtokoll, mBindingSourceProtokoll);
      AktualisiereDarstellung(false);
      Application.DoEvents();
    }
    private void mProtokoll_EintragHinzugefügt(Protokoll pQuelle, Protokoll.EintragHinzugefügtEventArgs pArgumente)
    {
      /* In diesem Ereignis muss der Protokollanzeigebereich aktualisiert werden. */
      FügeEintragHinzu(pArgumente.Eintrag);
      AktualisiereDarstellung(false);
      Application.DoEvents();
    }

    /// <summary>
    /// Zeigt den Bericht mit einem bestimmten Filter an.
    /// </summary>
    /// <param name="pVorschaufenster">Vorschaufenster, auf dem die Anzeige erfolgen soll.</param>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    /// <summary>
    /// Settings are stored only when the user switches tabs through the tab control itself and
    /// leaves the configuration tab. A change of tab from code, while another control has focus,
    /// saves nothing.
    /// </summary>
    private void mUltraTabControl_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
    {
      if (ActiveControl == null || ActiveControl != mUltraTabControl)
      {
        return;
      }
      if (!e.Tab.Equals(mUltraTabPageControlKonfiguration.Tab))
      {
        SpeichereKonfiguration();
      }
    }

    #endregion Ereignisbehandlung

    #region Hilfsfunktionen

    /// <summary>
    /// Speichert die Konfiguration in die Parametrierung des Berichts.
    /// </summary>
    private void SpeichereKonfiguration()
    {
      try
      {
        Cursor = Cursors.WaitCursor;
        var lKonfigurationAlsString = mKonfiguration.Serialisiere();
        mDecorator.Berichtsdefinition.XMLKonfiguration = lKonfigurationAlsString;
        mDecorator.Kontext.Speicher.Speichere(false);
      }
      catch (Exception lFehler)
      {
        MessageBox.Show(string.Format("Beim Speichern der Konfiguration ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, lFehler.Message));
        throw;
      }
      finally
      {
        Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Importiert und validiert die Daten aus der angegebenen Datei.
    /// </summary>
    /// <param name="pCsvDateiName">Der Name der CSV-Datei.</param>
    /// <returns>Die eingelesenen Datensätze.</returns>
    private List<GRENKE.Datensatz> Importiere(string pCsvDateiName)
    {
      var lDatensätze = new List<GRENKE.Datensatz>();

      try
      {
        Cursor = Cursors.WaitCursor;

        // The log is reset first. Its Gelöscht event clears the log grid before the new entries of
        // this run arrive.
        mProtokoll.Zurücksetzen();

        int lAnzahlEingelesenerDatensätze = 0;
        int lAnzahlIgnorierteDatensätze = 0;
        int lAnzahlFehler = 0;

        mProtokoll.FügeEintragHinzu("Prüfe Konfiguration…", Protokoll.Eintrag.EintragsArt.Information);

        // The configuration is checked before any file access. If it throws, the import stops in
        // the outer catch with an empty list.
        mKonfiguration.Prüfe();

        var lImport = new GRENKE.Import(mKonfiguration);

        mProtokoll.FügeEintragHinzu(String.Format("Lese GRENKE Daten aus Datei '{0}' ein…", pCsvDateiName), Protokoll.Eintrag.EintragsArt.Information);
        var lGRENKEDaten = lImport.LeseDatenEin(pCsvDateiName);
        mProtokoll.FügeEintragHinzu(String.Format("Die GRENKE Daten wurden erfolgreich eingelesen!"), Protokoll.Eintrag.EintragsArt.Information);

        var lZeilenNr = 1;
        foreach (DataRow lZeile in lGRENKEDaten.Rows)
        {
          try
          {
            mProtokoll.FügeEintragHinzu(string.Format("Validiere Datensatz in Zeile '{0}'…", lZeilenNr), Protokoll.Eintrag.EintragsArt.Information);
            var lValidierungsresultat = lImport.Validiere(lZeile);
            switch (lValidierungsresultat.Key)
            {
              case GRENKE.Import.ValidierungsResultat.Fehler:
                lAnzahlFehler++;
                mProtokoll.FügeEintragHinzu(string.Format("Beim Lesen der Zeile {0} ist der folgende Fehler aufgetreten:{1}{2}", lZeilenNr, Environment.NewLine, lValidierungsresultat.Value.Message), Protokoll.Eintrag.EintragsArt.Fehler);
                break;
              default:
                // Rows that validation marks Ignorieren are counted, but they are still adapted
                // and added to the result.
                if (lValidierungsresultat.Key == GRENKE.Import.ValidierungsResultat.Ignorieren)
                {
                  lAnzahlIgnorierteDatensätze++;
                }
                var lDatensatz = lImport.Adaptiere(lZeile);
                lDatensatz.ZeilenNr = lZeilenNr;
                // Every result other than OK, including Ignorieren, becomes ZahlungErzeugen. An
                // ignored row is therefore still listed as a payment unless the later duplicate
                // check below changes it.
                lDatensatz.VorgangsAktion = lValidierungsresultat.Key == GRENKE.Import.ValidierungsResultat.OK ? GRENKE.Datensatz.VorgangAktion.RechnungErzeugen : GRENKE.Datensatz.VorgangAktion.ZahlungErzeugen;

                lDatensätze.Add(lDatensatz);
                lAnzahlEingelesenerDatensätze++;
                break;
            }
          }
          catch (Exception lFehler)
          {
            lAnzahlFehler++;
            mProtokoll.FügeEintragHinzu(string.Format("Beim Einlesen der Zeile {0} ist der folgende Fehler aufgetreten:{1}{2}", lZeilenNr, Environment.NewLine, lFehler.Message), Protokoll.Eintrag.EintragsArt.Fehler);
          }
          finally
          {
            // The counter moves on in finally, so a row that throws or fails validation still uses
            // up its number. Logged line numbers then keep matching the position in the data
            // table, with the first data row as 1.
            ++lZeilenNr;
          }
        }

        // nachträgliche Prüfung, ob Zahlungsdatensätze vorhanden sind, die nicht aufgrund des Codes ignoriert werden sollten
        mProtokoll.FügeEintragHinzu("Prüfe mehrfach vorhandene Codes…", Protokoll.Eintrag.EintragsArt.Information);
        // ToList takes a snapshot, so the loop below can change VorgangsAktion on these rows
        // without changing the sequence it walks. Only rows that were sorted as payments in the
        // first pass are checked here; invoice rows and failed rows are never reclassified.
        var lDatensätzeUngleichRechnung = lDatensätze.Where(x => x.VorgangsAktion == GRENKE.Datensatz.VorgangAktion.ZahlungErzeugen).ToList();
        foreach (var lZahlung in lDatensätzeUngleichRechnung)
        {
          // A payment row is dropped only when an invoice row with the same invoice number and the
          // same Vorgang has a strictly later posting date. Example: a payment booked on the 3rd
          // and an invoice with equal keys booked on the 5th turns the payment to Ignorieren; an
          // invoice booked on the same day keeps the payment.
          var lAnzahlRechnungenMitGleichemCode = lDatensätze.Where(x => x.VorgangsAktion == GRENKE.Datensatz.VorgangAktion.RechnungErzeugen && x.RechnungsNr == lZahlung.RechnungsNr && x.Vorgang == lZahlung.Vorgang && x.Buchungsdatum > lZahlung.Buchungsdatum).Count();
          if (lAnzahlRechnungenMitGleichemCode > 0)
          {
            // The lookup goes by ZeilenNr, which is unique because every row added to lDatensätze
            // gets the running line counter. It therefore finds the same object as lZahlung.
            var lIgnorierterDatensatz = lDatensätze.FirstOrDefault(x => x.ZeilenNr == lZahlung.ZeilenNr);
            lIgnorierterDatensatz.VorgangsAktion = GRENKE.Datensatz.VorgangAktion.Ignorieren;
            // This counter also holds the rows that validation already marked Ignorieren. Those
            // rows stay in the list as payments, so the summary count mixes both kinds of ignored
            // rows.
            lAnzahlIgnorierteDatensätze++;
          }
        }

        // Rückmeldungen
        mProtokoll.FügeEintragHinzu(String.Format("{0} von {1} Datensätzen wurden eingelesen!", lDatensätze.Count, lGRENKEDaten.Rows.Count), Protokoll.Eintrag.EintragsArt.Information);
        if (lAnzahlFehler == 0)
        {
          mProtokoll.FügeEintragHinzu(String.Format("Das Einlesen der GRENKE Daten wurde ohne Fehler beendet.\r\n{0} Datensätze werden aufgrund des Vorgangscodes ignoriert!", lAnzahlIgnorierteDatensätze), Protokoll.Eintrag.EintragsArt.Information);
        }
        else
        {
          mProtokoll.FügeEintragHinzu(String.Format("Beim Einlesen der GRENKE Daten sind {0} Fehler aufgetreten!\r\n{1} Datensätze werden aufgrund des Vorgangscodes ignoriert!", lAnzahlFehler, lAnzahlIgnorierteDatensätze), Protokoll.Eintrag.EintragsArt.Information);
        }
        return lDatensätze;
      }
      catch (Exception lFehler)
      {
        mProtokoll.FügeEintragHinzu(String.Format("Beim Import ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, lFehler.Message), Protokoll.Eintrag.EintragsArt.Fehler);
        mProtokoll.FügeEintragHinzu("Der Import wurde mit Fehlern beendet!", Protokoll.Eintrag.EintragsArt.Information);
        return lDatensätze;
      }
      finally
      {
        Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Weist die Datenquelle jedem Bereich zu.
    /// </summary>
    /// <typeparam name="T">Typ der Objekte.</typeparam>
    private void SetzeDatenquelle<T>(List<T> pDaten, Infragistics.Win.UltraWinGrid.UltraGrid pUltraGrid, BindingSource pBindingSource)
    {
      // The element type is set first so the grid keeps its column layout even for an empty list.
      // A null list is replaced by an empty one.
      pBindingSource.DataSource = typeof(T);
      List<T> lDaten;

      if (pDaten == null)
      {
        lDaten = new List<T>();
      }
      else
      {
        lDaten = pDaten;
      }

      pBindingSource.DataSource = lDaten;

      // Selection and the active row are cleared, so no row of the old data stays selected after
      // the data source changes.
      pUltraGrid.Selected.Rows.Clear();
      pUltraGrid.ActiveRow = null;
    }

    #endregion Hilfsfunktionen

    #region BasisDialog Members

    /// <summary>
    /// Aktualisiert die Darstellung
    /// </summary>
    /// <param name="pErstenEintragSelektieren">Wahr, wenn der erste Eintrag selektiert werden soll.</param>
    public override void AktualisiereDarstellung(bool pErstenEintragSelektieren)
    {
      // The method returns early while the grid or its layout does not exist yet. This can happen
      // when log events arrive before the form is fully set up.
      if (mGridProtokoll == null || mGridProtokoll.Rows == null || mGridProtokoll.DisplayLayout == null)
      {
        return;
      }

      // The rows are reloaded and the sort is run again, so entries added directly to the binding
      // source show up in sorted order.
      mGridProtokoll.Rows.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.ReloadData);
      mGridProtokoll.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);

      // Selektion des ersten Eintrags
      if (pErstenEintragSelektieren)
      {
        SelektiereErstenEintrag();
      }
    }

    /// <summary>
    /// Selektiert den ersten Eintrag der Grid-Liste.
    /// </summary>
    public override void SelektiereErstenEintrag()
    {
      // The first visible row becomes active, but Rows[0] is selected, so with an active filter or
      // sort the two can be different rows.
      if (mGridProtokoll.Rows.Count > 0)
      {
        mGridProtokoll.ActiveRow = mGridProtokoll.Rows.GetRowAtVisibleIndex(0);
        mGridProtokoll.Rows[0].Selected = true;
      }
    }
    public override void FügeEintragHinzu(IDatenObjekt pObjekt)
    {
      FügeEintragHinzu(pObjekt, mBindingSourceProtokoll, mGridProtokoll);
    }
    private void FügeEintragHinzu(IDatenObjekt pObjekt, BindingSource pBindingSource, Infragistics.Win.UltraWinGrid.UltraGrid pGrid)
    {
      // Null objects and duplicates are skipped, so each log entry appears only once in the grid.
      if (pObjekt == null || pBindingSource == null || pBindingSource.Contains(pObjekt))
      {
        return;
      }
      pBindingSource.Add(pObjekt);
      pBindingSource.ResetBindings(false);
      SelektiereEintrag(pObjekt, pBindingSource, pGrid);

      // The first row is selected automatically only when it is the only row and nothing is
      // selected yet.
      if (pGrid.Rows.Count != 1 || LiefereSelektiertenEintrag<IDatenObjekt>() != null)
      {
        return;
      }
      SelektiereZeile(pGrid.Rows[0], pGrid);
    }
    /// <summary>
    /// Selektiert das angegebene IDatenObjekt.-
    /// </summary>
    public override void SelektiereEintrag(IDatenObjekt pObjekt)
    {
      SelektiereEintrag(pObjekt, mBindingSourceProtokoll, mGridProtokoll);
    }
    #endregion
  }
}
