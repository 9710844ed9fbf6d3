/*
 * Displays FIBUSchnittstelle records in an Infragistics UltraGrid bound through a BindingSource,
 * with a context menu for new, properties, delete, print preview and print, plus two report plugin
 * submenus. The constructor hands the designer-built grid and binding source to BasisGrid.
 * Aktivieren then builds the KontextMenu while grid events are suppressed, and Initialisiere
 * attaches or detaches the menu for the chosen usage mode. DeAktivieren and EntferneDatenquelle
 * suppress events and reset the binding source to the record type. For each row, the InitializeRow
 * handler fills an unbound column with a client name or export target read from the row's export
 * configuration, chosen by export format.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  /// <summary>
  /// mKontext, mKontextMenu and mEreignisseUnterdrücken are used here but not declared in this
  /// class, so they come from BasisGrid.
  /// </summary>
  public class StammdatenFIBUSchnittstellenGrid : BasisGrid
  {
    #region Menü

    #region Menüeinträge

    /// <summary>
    /// Built in InitializeComponent and attached to the grid there, so the menu is present before
    /// Initialisiere runs. In the strip, Eigenschaften comes before Neu, which is not the order of
    /// these fields.
    /// </summary>
    private ContextMenuStrip mContextMenuAnzeigenBearbeiten;
    private ToolStripMenuItem mMenuItemNeu;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem mMenuItemEigenschaften;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem mMenuItemLöschen;
    private ToolStripSeparator toolStripSeparator5;
    private ToolStripMenuItem mMenuItemZeigeDruckvorschau;
    private ToolStripMenuItem mMenuItemDrucken;

    #endregion

    #endregion

    #region Grid

    /// <summary>
    /// Protected internal, so subclasses and code in the same assembly can reach it. The
    /// constructor also hands it to BasisGrid as Grid.
    /// </summary>
    protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridSchnittstellen = null;
    /// <summary>
    /// The designer sets its DataSource to typeof(FIBUSchnittstelle), and EntferneDatenquelle puts
    /// that same value back.
    /// </summary>
    private BindingSource mBindingSource = null;

    /// <summary>
    /// Caps auto row height at 5 text lines.
    /// </summary>
    public override int _RowSizingAutoMaxLines { get { return 5; } }

    #endregion

    #region Konstruktoren

    public StammdatenFIBUSchnittstellenGrid()
    {
      // Creates all 26 band columns, most of them hidden, binds the grid to mBindingSource and
      // hooks InitializeRow.
      InitializeComponent();

      // These assignments hand the designer-created grid and binding source to BasisGrid. They
      // need InitializeComponent to have run first.
      Grid = mGridSchnittstellen;

      BindingSource = mBindingSource;
    }

    #endregion

    #region Überschreibungen

    public override void Aktivieren(IKontext pKontext, IView pBesitzer)
    {
      // Grid events are suppressed while the base activation and the menu wiring run. They are
      // enabled again only at the end, so an exception on the way leaves them suppressed.
      mEreignisseUnterdrücken = true;

      // The base activation runs first, before mKontextMenu is replaced.
      base.Aktivieren(pKontext, pBesitzer);

      // A new KontextMenu is built on every activation. Initialisiere relies on it in display
      // mode, so it must be called after Aktivieren.
      mKontextMenu = new KontextMenu(this, mContextMenuAnzeigenBearbeiten);
      // Each call pairs an action value with its menu item. The separators are not registered.
      mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Neu, mMenuItemNeu);
      mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften, mMenuItemEigenschaften);
      mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
      mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemZeigeDruckvorschau);
      mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);

      // Passes true as the third flag, while the Beleg submenu below passes false.
      var lBerichtMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.TSLEFIBUSchnittstelle), typeof(FIBUSchnittstelle), true);
      mKontextMenu.FügeSubKontextMenuHinzu(lBerichtMenu);

      // Both report submenus are bound to FIBUSchnittstelle and differ only in report type and the
      // third flag.
      var lBelegMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.FibuSchnittstelleBeleg), typeof(FIBUSchnittstelle), false);
      mKontextMenu.FügeSubKontextMenuHinzu(lBelegMenu);

      mEreignisseUnterdrücken = false;
    }

    public override void DeAktivieren()
    {
      // Suppression stays on after deactivation. Only the next Aktivieren turns it off again.
      mEreignisseUnterdrücken = true;

      // EntferneDatenquelle sets suppression again itself and unbinds the data before the base
      // teardown runs.
      EntferneDatenquelle();

      base.DeAktivieren();
    }

    public override void EntferneDatenquelle()
    {
      // Set before the base call, so it is already on while the base removes the source.
      mEreignisseUnterdrücken = true;

      base.EntferneDatenquelle();

      // The source is set back to the type, not null, so the grid keeps its column schema while it
      // holds no data.
      mBindingSource.DataSource = typeof(FIBUSchnittstelle);
    }

    /// <summary>
    /// The switch has no default, so any usage value other than the three listed leaves the grid's
    /// ContextMenuStrip as it was.
    /// </summary>
    public override void Initialisiere(ListeViewVerwendung pListeViewVerwendung)
    {
      base.Initialisiere(pListeViewVerwendung);

      switch (pListeViewVerwendung)
      {
        case ListeViewVerwendung.Anzeige:
          // Only display mode shows the context menu. Both edit modes remove it from the grid.
          mGridSchnittstellen.ContextMenuStrip = mContextMenuAnzeigenBearbeiten;
          mKontextMenu.SetzeMenu(mContextMenuAnzeigenBearbeiten);
          break;
        case ListeViewVerwendung.Bearbeite1Eintrag:
        case ListeViewVerwendung.Bearbeite1EintragPflichteingabe:
          mGridSchnittstellen.ContextMenuStrip = null;
          break;
      }
    }

    #endregion

    #region Ereignisse

    /// <summary>
    /// Handler wired in InitializeComponent. It writes only the unbound column
    /// UnboundColumnMandantExportDatei and never touches bound data.
    /// </summary>
    private void mGridSchnittstellen_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      // Reset first because rows are reused on refresh, so a format that sets nothing, or a config
      // whose cast fails, must not keep a previous row's text.
      e.Row.Cells["UnboundColumnMandantExportDatei"].Value = string.Empty;

      // Rows whose list object is not a FIBUSchnittstelle keep the empty string set above.
      var lFibuSchnittstelle = e.Row.ListObject as FIBUSchnittstelle;
      if (lFibuSchnittstelle != null)
      {
        // The provider is built from the stored format and configuration XML for every row this
        // event fires for. The switch then uses the provider's own Format, not the row's field.
        var fibuExportAnbieter = FIBUExportAnbieterFactory.LiefereExportAnbieter(mKontext, lFibuSchnittstelle.FIBUExportFormat,
                                                                                 lFibuSchnittstelle.KonfigurationXml);
        // Formats without a case leave the cell empty.
        switch (fibuExportAnbieter.Format)
        {
          // Both Sage 50 formats show PfadMandant, each read from its own configuration type. A
          // failed cast leaves the empty string.
          case FIBUExportFormat.Konstanten.Sage50_Fibu_Ole:
            var config50 = fibuExportAnbieter.Konfiguration as FIBUExportKonfigurationSage50FibuOLE;
            if (config50 != null)
            {
              e.Row.Cells["UnboundColumnMandantExportDatei"].Value = config50.PfadMandant;
            }
            break;
          case FIBUExportFormat.Konstanten.Sage50_Debi_ole:
            var configDebi50 = fibuExportAnbieter.Konfiguration as FIBUExportKonfigurationSage50DebiOLE;
            if (configDebi50 != null)
            {
              e.Row.Cells["UnboundColumnMandantExportDatei"].Value = configDebi50.PfadMandant;
            }
            break;
          // For Sage 200 the cell shows the Mandant value, not a path.
          case FIBUExportFormat.Konstanten.Sage200_Debi_ole:
            var configDebiKore200 = fibuExportAnbieter.Konfiguration as FIBUExportKonfigurationSage200DebiKoreOLE;
            if (configDebiKore200 != null)
            {
              e.Row.Cells["UnboundColumnMandantExportDatei"].Value = configDebiKore200.Mandant;
            }
            break;
          // All these file-based formats share one configuration type, so one branch shows its
          // Ziel for each of them.
          case FIBUExportFormat.Konstanten.TopalREST_Fibu:
          case FIBUExportFormat.Konstanten.TopalFiBuExtDBOLE:
          case FIBUExportFormat.Konstanten.XMLAbraFebiA:
          case FIBUExportFormat.Konstanten.CSVArabella:
          case FIBUExportFormat.Konstanten.CSVExtfFi:
          case FIBUExportFormat.Konstanten.CSVBMD:
            var configNeu = fibuExportAnbieter.Konfiguration as FIBUExportKonfigurationDateiExport;
            if (configNeu != null)
            {
              e.Row.Cells["UnboundColumnMandantExportDatei"].Value = configNeu.Ziel;
            }
            break;
          // Topal REST Debi shows the Topal client name from its own REST configuration type.
          case FIBUExportFormat.Konstanten.TopalREST_Debi:
            var configDebiTopal = fibuExportAnbieter.Konfiguration as FIBUExportKonfigurationTopalDebiREST;
            if (configDebiTopal != null)
            {
              e.Row.Cells["UnboundColumnMandantExportDatei"].Value = configDebiTopal.TopalMandantName;
            }
            break;
          // This case casts to the Topal Fibu REST configuration, not the file export one. If the
          // provider hands back another type, the cell stays empty.
          case FIBUExportFormat.Konstanten.TopalFiBuExtDBNormFile:
            var configNeuNorm = fibuExportAnbieter.Konfiguration as FIBUExportKonfigurationTopalFibuREST;
            if (configNeuNorm != null)
            {
              e.Row.Cells["UnboundColumnMandantExportDatei"].Value = configNeuNorm.TopalMandantName;
            }
            break;
          // For example, a row whose ZielBelege and ZielZahlungen are both set shows two lines,
          // receipts first and payments second.
          case FIBUExportFormat.Konstanten.AbacusDEBIXML:
            var configAbacus = fibuExportAnbieter.Konfiguration as FIBUExportKonfigurationAbacusDEBIXMLV2018;
            if (configAbacus != null)
            {
              // Two targets are joined by a line break. The column is multi-line, and
              // _RowSizingAutoMaxLines allows up to 5 lines, so both stay visible.
              e.Row.Cells["UnboundColumnMandantExportDatei"].Value = configAbacus.ZielBelege + Environment.NewLine +
                                                                         configAbacus.ZielZahlungen;
            }
            break;
          // The cell becomes null only when the cast succeeds. With any other configuration type
          // it keeps the empty string set at the top.
          case FIBUExportFormat.Konstanten.BexioFibuREST:
            var configBexio = fibuExportAnbieter.Konfiguration as FIBUExportKonfigurationBexioFibuREST;
            if (configBexio != null)
            {
              // For this format the cell is set to null rather than left as the empty string.
              e.Row.Cells["UnboundColumnMandantExportDatei"].Value = null;
            }
            break;
        }
      }
    }

    #endregion

    #region Clean-Up

    /// <summary>
    /// The context menu and binding source are created with this container, so disposing it
    /// disposes both of them.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Veraltete Ressourcen bereinigen
    /// </summary>
    /// <param name="disposing">Gibt an, ob verwaltete Ressourcen verworfen werden müssen</param>
    protected override void Dispose(bool disposing)
    {
      // Managed parts are released only when disposing is true. The base call then runs in both
      // cases.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Vom Komponenten-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FIBUSchnittstelle", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormatBezeichnung", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormatBeschreibung");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIBUExportFormat");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GuidID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchSystemVerursacht");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzteÄnderung");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzterÄnderer");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIBUSchnittstelleID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bezeichnung");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Format");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KonfigurationXml");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderungAm");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MandantEinstellungen");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColIcon", 0);
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnMandantExportDatei", 1);
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenFIBUSchnittstellenGrid));
      this.mGridSchnittstellen = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.mContextMenuAnzeigenBearbeiten = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.mMenuItemEigenschaften = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.mMenuItemNeu = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.mMenuItemLöschen = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
      this.mMenuItemZeigeDruckvorschau = new System.Windows.Forms.ToolStripMenuItem();
      this.mMenuItemDrucken = new System.Windows.Forms.ToolStripMenuItem();
      this.mBindingSource = new System.Windows.Forms.BindingSource(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.mGridSchnittstellen)).BeginInit();
      this.mContextMenuAnzeigenBearbeiten.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).BeginInit();
      this.SuspendLayout();
      // 
      // mGridSchnittstellen
      // 
      this.mGridSchnittstellen.ContextMenuStrip = this.mContextMenuAnzeigenBearbeiten;
      this.mGridSchnittstellen.DataSource = this.mBindingSource;
      appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
      appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
      appearance1.BorderColor = System.Drawing.Color.Gray;
      this.mGridSchnittstellen.DisplayLayout.Appearance = appearance1;
      ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      ultraGridColumn1.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
      resources.ApplyResources(ultraGridColumn1.Header, "ultraGridColumn1.Header");
      ultraGridColumn1.Header.VisiblePosition = 2;
      ultraGridColumn1.Width = 188;
      ultraGridColumn1.ForceApplyResources = "Header";
      ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      ultraGridColumn2.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
      resources.ApplyResources(ultraGridColumn2.Header, "ultraGridColumn2.Header");
      ultraGridColumn2.Header.VisiblePosition = 17;
      ultraGridColumn2.Hidden = true;
      ultraGridColumn2.Width = 211;
      ultraGridColumn2.ForceApplyResources = "Header";
      ultraGridColumn3.Header.VisiblePosition = 18;
      ultraGridColumn3.Hidden = true;
      ultraGridColumn4.Header.VisiblePosition = 13;
      ultraGridColumn4.Hidden = true;
      ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn5.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      resources.ApplyResources(ultraGridColumn5.Header, "ultraGridColumn6.Header");
      ultraGridColumn5.Header.VisiblePosition = 8;
      ultraGridColumn5.ForceApplyResources = "Header";
      ultraGridColumn6.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
      ultraGridColumn6.Header.VisiblePosition = 15;
      ultraGridColumn6.Hidden = true;
      ultraGridColumn7.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
      ultraGridColumn7.Header.VisiblePosition = 20;
      ultraGridColumn7.Hidden = true;
      ultraGridColumn8.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
      ultraGridColumn8.Header.VisiblePosition = 19;
      ultraGridColumn8.Hidden = true;
      ultraGridColumn9.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
      ultraGridColumn9.Header.VisiblePosition = 16;
      ultraGridColumn9.Hidden = true;
      ultraGridColumn10.Header.VisiblePosition = 23;
      ultraGridColumn10.Hidden = true;
      ultraGridColumn11.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
      ultraGridColumn11.Header.VisiblePosition = 14;
      ultraGridColumn11.Hidden = true;
      ultraGridColumn12.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
      ultraGridColumn12.Header.VisiblePosition = 9;
      ultraGridColumn12.Hidden = true;
      ultraGridColumn13.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
      ultraGridColumn13.Header.VisiblePosition = 22;
      ultraGridColumn13.Hidden = true;
      ultraGridColumn14.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
      ultraGridColumn14.Header.VisiblePosition = 24;
      ultraGridColumn14.Hidden = true;
      ultraGridColumn15.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
      ultraGridColumn15.Header.VisiblePosition = 21;
      ultraGridColumn15.Hidden = true;
      ultraGridColumn16.Header.VisiblePosition = 12;
      ultraGridColumn16.Hidden = true;
      ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn17.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      ultraGridColumn17.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
      ultraGridColumn17.Header.VisiblePosition = 1;
      ultraGridColumn17.Width = 102;
      resources.ApplyResources(ultraGridColumn17.Header, "ultraGridColumn13.Header");
      ultraGridColumn17.ForceApplyResources = "Header";
      ultraGridColumn18.Header.VisiblePosition = 10;
      ultraGridColumn18.Hidden = true;
      ultraGridColumn19.Header.VisiblePosition = 11;
      ultraGridColumn19.Hidden = true;
      ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn20.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      ultraGridColumn20.Header.VisiblePosition = 4;
      resources.ApplyResources(ultraGridColumn20.Header, "ultraGridColumn17.Header");
      ultraGridColumn20.ForceApplyResources = "Header";
      ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn21.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      resources.ApplyResources(ultraGridColumn21, "ultraGridColumn18");
      resources.ApplyResources(ultraGridColumn21.Header, "ultraGridColumn18.Header");
      ultraGridColumn21.Header.VisiblePosition = 5;
      ultraGridColumn21.ForceApplyResources = "Header|";
      ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn22.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      resources.ApplyResources(ultraGridColumn22.Header, "ultraGridColumn19.Header");
      ultraGridColumn22.Header.VisiblePosition = 6;
      ultraGridColumn22.ForceApplyResources = "Header";
      ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn23.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      resources.ApplyResources(ultraGridColumn23, "ultraGridColumn20");
      resources.ApplyResources(ultraGridColumn23.Header, "ultraGridColumn20.Header");
      ultraGridColumn23.Header.VisiblePosition = 7;
      ultraGridColumn23.ForceApplyResources = "Header|";
      ultraGridColumn24.Header.VisiblePosition = 25;
      ultraGridColumn24.Hidden = true;
      ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      appearance2.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.fibu_schnittstelle_16;
      appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
      ultraGridColumn25.CellAppearance = appearance2;
      ultraGridColumn25.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      ultraGridColumn25.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
      ultraGridColumn25.DataType = typeof(object);
      resources.ApplyResources(ultraGridColumn25.Header, "ultraGridColumn27.Header");
      ultraGridColumn25.Header.VisiblePosition = 0;
      ultraGridColumn25.LockedWidth = true;
      ultraGridColumn25.MaxWidth = 20;
      ultraGridColumn25.MinWidth = 20;
      ultraGridColumn25.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
      ultraGridColumn25.Width = 20;
      ultraGridColumn25.ForceApplyResources = "Header";
      ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn26.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      ultraGridColumn26.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
      resources.ApplyResources(ultraGridColumn26.Header, "ultraGridColumn4.Header");
      ultraGridColumn26.Header.VisiblePosition = 3;
      ultraGridColumn26.Width = 175;
      ultraGridColumn26.ForceApplyResources = "Header";
      ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
      ultraGridBand1.Expandable = false;
      appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.None;
      appearance3.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
      appearance3.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
      appearance3.Image = "ThumbnailLoadingHS.png";
      ultraGridBand1.Header.Appearance = appearance3;
      ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
      this.mGridSchnittstellen.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.mGridSchnittstellen.DisplayLayout.InterBandSpacing = 10;
      this.mGridSchnittstellen.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
      this.mGridSchnittstellen.DisplayLayout.MaxBandDepth = 1;
      this.mGridSchnittstellen.DisplayLayout.MaxColScrollRegions = 1;
      this.mGridSchnittstellen.DisplayLayout.MaxRowScrollRegions = 1;
      this.mGridSchnittstellen.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
      this.mGridSchnittstellen.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
      appearance4.BackColor = System.Drawing.Color.DarkGray;
      this.mGridSchnittstellen.DisplayLayout.Override.AddRowAppearance = appearance4;
      this.mGridSchnittstellen.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.mGridSchnittstellen.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
      this.mGridSchnittstellen.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.mGridSchnittstellen.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
      this.mGridSchnittstellen.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
      appearance5.BackColor = System.Drawing.Color.Transparent;
      this.mGridSchnittstellen.DisplayLayout.Override.CardAreaAppearance = appearance5;
      appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
      this.mGridSchnittstellen.DisplayLayout.Override.EditCellAppearance = appearance6;
      this.mGridSchnittstellen.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
      this.mGridSchnittstellen.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
      this.mGridSchnittstellen.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
      this.mGridSchnittstellen.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
      this.mGridSchnittstellen.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
      appearance7.BackColor = System.Drawing.Color.White;
      appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
      appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.mGridSchnittstellen.DisplayLayout.Override.FilterRowAppearance = appearance7;
      this.mGridSchnittstellen.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
      appearance8.BackColor = System.Drawing.Color.WhiteSmoke;
      appearance8.BackColor2 = System.Drawing.Color.LightGray;
      appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance8.ForeColor = System.Drawing.Color.Black;
      resources.ApplyResources(appearance8, "appearance8");
      appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
      this.mGridSchnittstellen.DisplayLayout.Override.HeaderAppearance = appearance8;
      this.mGridSchnittstellen.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
      appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
      this.mGridSchnittstellen.DisplayLayout.Override.RowAppearance = appearance9;
      appearance10.BackColor = System.Drawing.Color.WhiteSmoke;
      this.mGridSchnittstellen.DisplayLayout.Override.RowSelectorAppearance = appearance10;
      this.mGridSchnittstellen.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
      this.mGridSchnittstellen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
      this.mGridSchnittstellen.DisplayLayout.Override.RowSelectorWidth = 12;
      this.mGridSchnittstellen.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
      appearance11.BackColor = System.Drawing.Color.LightGray;
      appearance11.ForeColor = System.Drawing.Color.Black;
      this.mGridSchnittstellen.DisplayLayout.Override.SelectedRowAppearance = appearance11;
      this.mGridSchnittstellen.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
      this.mGridSchnittstellen.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
      this.mGridSchnittstellen.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
      this.mGridSchnittstellen.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
      this.mGridSchnittstellen.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
      this.mGridSchnittstellen.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
      this.mGridSchnittstellen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.mGridSchnittstellen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.mGridSchnittstellen.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      resources.ApplyResources(this.mGridSchnittstellen, "mGridSchnittstellen");
      this.mGridSchnittstellen.Name = "mGridSchnittstellen";
      this.mGridSchnittstellen.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridSchnittstellen_InitializeRow);
      // 
      // mContextMenuAnzeigenBearbeiten
      // 
      this.mContextMenuAnzeigenBearbeiten.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemEigenschaften,
            this.toolStripSeparator1,
            this.mMenuItemNeu,
            this.toolStripSeparator2,
            this.mMenuItemLöschen,
            this.toolStripSeparator5,
            this.mMenuItemZeigeDruckvorschau,
            this.mMenuItemDrucken});
      this.mContextMenuAnzeigenBearbeiten.Name = "mContextMenuStrip";
      resources.ApplyResources(this.mContextMenuAnzeigenBearbeiten, "mContextMenuAnzeigenBearbeiten");
      // 
      // mMenuItemEigenschaften
      // 
      resources.ApplyResources(this.mMenuItemEigenschaften, "mMenuItemEigenschaften");
      this.mMenuItemEigenschaften.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.öffnen_16;
      this.mMenuItemEigenschaften.Name = "mMenuItemEigenschaften";
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
      // 
      // mMenuItemNeu
      // 
      this.mMenuItemNeu.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.fibu_schnittstelle_16;
      this.mMenuItemNeu.Name = "mMenuItemNeu";
      resources.ApplyResources(this.mMenuItemNeu, "mMenuItemNeu");
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
      // 
      // mMenuItemLöschen
      // 
      this.mMenuItemLöschen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
      this.mMenuItemLöschen.Name = "mMenuItemLöschen";
      resources.ApplyResources(this.mMenuItemLöschen, "mMenuItemLöschen");
      // 
      // toolStripSeparator5
      // 
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
      // 
      // mMenuItemZeigeDruckvorschau
      // 
      this.mMenuItemZeigeDruckvorschau.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.druckvorschau_16;
      this.mMenuItemZeigeDruckvorschau.Name = "mMenuItemZeigeDruckvorschau";
      resources.ApplyResources(this.mMenuItemZeigeDruckvorschau, "mMenuItemZeigeDruckvorschau");
      // 
      // mMenuItemDrucken
      // 
      this.mMenuItemDrucken.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
      this.mMenuItemDrucken.Name = "mMenuItemDrucken";
      resources.ApplyResources(this.mMenuItemDrucken, "mMenuItemDrucken");
      // 
      // mBindingSource
      // 
      this.mBindingSource.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.FIBUSchnittstelle);
      // 
      // StammdatenFIBUSchnittstellenGrid
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.mGridSchnittstellen);
      this.Name = "StammdatenFIBUSchnittstellenGrid";
      ((System.ComponentModel.ISupportInitialize)(this.mGridSchnittstellen)).EndInit();
      this.mContextMenuAnzeigenBearbeiten.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
