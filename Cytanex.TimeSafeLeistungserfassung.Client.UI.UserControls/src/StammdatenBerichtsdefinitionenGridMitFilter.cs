using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  /// <summary>
  /// UserControl, welches ein Grid zum Anzeigen der Berichtsdefinitionen beinhaltet.
  /// </summary>
  public class StammdatenBerichtsdefinitionenGridMitFilter : BasisControl, IArbeitsbereichView
  {
    private IGuiController mGuiController;
    private bool mIstAktiv;
    private HeaderMitTextFilter mHeader;
    private StammdatenBerichtsdefinitionenFilter mFilter;
    private StammdatenBerichtsdefinitionenGrid mGrid;

    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Konstruktor für StammdatenBerichtsdefinitionenGridMitFilter
    /// </summary>
    public StammdatenBerichtsdefinitionenGridMitFilter()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Führt die Aktivierungsaktionen dieses Controls aus.
    /// </summary>
    /// <param name="pKontext">Der Kontext für die gebundene Datenschicht.</param>
    /// <param name="pBesitzer">Die Ansicht, die das Control enthält.</param>
    public override void Aktivieren(IKontext pKontext, IView pBesitzer)
    {
      // IMMER zuerst den Basisaufruf machen!
      base.Aktivieren(pKontext, pBesitzer);

      // dann das Aktivieren auf die Subviews umleiten
      mFilter.Aktivieren(pKontext, pBesitzer);
      mGrid.Aktivieren(pKontext, pBesitzer);
      // The controller is created only after filter and grid are activated, because it is wired to
      // both views and uses the same context they were activated with.
      mGuiController = new GuiControllerStammdatenBerichtsdefinitionen(pKontext, mFilter, mGrid);

      // The header's text filter joins the filter view only after the controller exists, so text
      // input feeds the same filter the controller reads.
      mFilter.FügeFilterHinzu(mHeader.TextFilterView, true);

      mGuiController.AktualisiereListe();
    }

    /// <summary>
    /// Aktualisiert alle gebundenen Daten dieses UserControls in den zugeordneten GUI-Controls.
    /// </summary>
    public override void Aktualisiere()
    {
      // The previous context is disposed before a new one is built from the current session data,
      // so the controller must be handed the new context before the list is reloaded; reloading
      // first would query through a disposed context.
      if (mKontext != null)
        mKontext.Dispose();
      mKontext = KontextFactory.Neu(WinUI.KontextDaten);
      mGuiController.Kontext = mKontext;
      mGuiController.AktualisiereListe();

      base.Aktualisiere();
    }

    /// <summary>
    /// Führt die Deaktivierungsaktionen dieses Controls aus.
    /// </summary>
    public override void DeAktivieren()
    {
      // The controller is null if the control was never activated; layout settings are saved
      // before the controller is deactivated and disposed.
      if (mGuiController != null)
      {
        mGuiController.SpeichereLayoutEinstellungen();
        mGuiController.DeAktivieren();
        mGuiController.Dispose();
      }

      base.DeAktivieren();
    }

    /// <summary>
    /// Setzt den Fokus innerhalb dieses UserControls auf das Grid.
    /// </summary> 
    public override void SetzeFokus()
    {
      mGrid.SetzeFokus();
    }

    /// <summary>
    /// (De)aktiviert dieses UserControl.
    /// </summary>
    public bool IstAktiv
    {
      get
      {
        return this.mIstAktiv;
      }
      set
      {
        mIstAktiv = value;
        if (mGuiController != null)
          mGuiController.FühreAktionenAus = value;
        // Setting false unbinds the grid from its data source, while the controller stops running
        // actions; setting true does not rebind, a later reload does.
        if (!value)
          mGrid.EntferneDatenquelle(); // Die Datenquelle entfernen, um alle Bindungen zu lösen!
      }
    }

    /// <summary>
    /// Gibt an, ob die Daten in den zum Gui gehörenden Subelementen gültig sind.
    /// </summary>
    public bool SindDatenGültig
    {
      get
      {
        return true;
      }
    }


    /// <summary>
    /// Fügt dem UserControl ein Objekt hinzu, welches einfach nur vom UserControl aufgerufen wird.
    /// </summary>
    /// <param name="pObservable">Das anzumeldende Objekt.</param>
    public override void FügeObservableHinzu(IObservable pObservable)
    {
      base.FügeObservableHinzu(pObservable);
      // The controller must already exist, so this is only valid after activation; the grid then
      // handles a selection change so the new observable gets the current selection at once.
      mGuiController.FügeObservableHinzu(pObservable);
      mGrid.OnAktionAngefordert(
        new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.
              BehandleSelektionsänderung));
    }

    #region Ereignisbehandlung geerbt von BasisControl

    /// <summary>
    /// Behandelt die Anforderung einer Aktion.
    /// </summary>
    /// <param name="pQuelle">Die Ansicht, die die Aktion angefordert hat.</param>
    /// <param name="pArgumente">Die Argumente der Aktionsanforderung.</param>
    protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
    {
      // Requests are ignored while inactive or without a source view.
      if (mIstAktiv && pQuelle != null)
      {
        switch (pArgumente.Aktion)
        {
          case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
            pQuelle.SelektiereAlleEinträge();
            break;
          case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
            Aktualisiere();
            break;
          // New report definitions are not handled here and are dropped on purpose.
          case ViewAktionAngefordertEventArgs.AktionWert.NeueBerichtsdefinition:
            break;
          default:
            // All other actions go to a decorator around the requesting view.
            ArbeitsbereichDecorator lController = new ArbeitsbereichDecorator(pQuelle, null);
            lController.FühreAktionAus(pArgumente);
            break;
        }
      }
      // Dieses UserControl bzw der ErfassungsbereichDecorator behandelt die Aktion selber
      // Die Basisklasse muss hier nicht aufgerufen werden, da das UserControl bzw der ErfassungsbereichDecorator selber
      // die AktionAngefordert-Nachricht weiterleitet.
    }

    #endregion

    private void mHeader_CollapseExpand(object sender, CollapseExpandEventArgs e)
    {
      // The extended filter is shown only while the header is expanded.
      mFilter.Visible = e.Expand;
    }

    /// <summary>
    /// Gibt die verwendeten Ressourcen frei.
    /// </summary>
    /// <param name="disposing">true, wenn verwaltete Ressourcen freigegeben werden sollen.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenBerichtsdefinitionenGridMitFilter));
      this.mHeader = new HeaderMitTextFilter();
      this.mFilter = new StammdatenBerichtsdefinitionenFilter();
      this.mGrid = new StammdatenBerichtsdefinitionenGrid();
      this.SuspendLayout();
      // 
      // mHeader
      // 
      this.mHeader._Bild = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.berichtsdefinition_32;
      this.mHeader._ErweiterterFilter = true;
      this.mHeader._Filter = true;
      this.mHeader._FilterDockStyle = System.Windows.Forms.DockStyle.Right;
      resources.ApplyResources(this.mHeader, "mHeader");
      this.mHeader._FilterSize = new System.Drawing.Size(259, 30);
      this.mHeader._FilterZurücksetzen = true;
      this.mHeader._Schriftart = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mHeader.AktiveDetailView = null;
      this.mHeader.BackColor = System.Drawing.Color.Transparent;
      this.mHeader.Cursor = System.Windows.Forms.Cursors.Default;
      this.mHeader.Kontext = null;
      this.mHeader.Mauszeiger = System.Windows.Forms.Cursors.Default;
      this.mHeader.Name = "mHeader";
      this.mHeader.OriginalObjekt = null;
      this.mHeader._CollapseExpand += new CollapseExpandEventHandler(this.mHeader_CollapseExpand);
      // 
      // mFilter
      // 
      this.mFilter.AktiveDetailView = null;
      this.mFilter.Cursor = System.Windows.Forms.Cursors.Default;
      resources.ApplyResources(this.mFilter, "mFilter");
      this.mFilter.Kontext = null;
      this.mFilter.Mauszeiger = System.Windows.Forms.Cursors.Default;
      this.mFilter.Name = "mFilter";
      this.mFilter.OriginalObjekt = null;
      // 
      // mGrid
      // 
      this.mGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
      this.mGrid.AktiveDetailView = null;
      this.mGrid.Cursor = System.Windows.Forms.Cursors.Default;
      this.mGrid.DetailDialog = null;
      resources.ApplyResources(this.mGrid, "mGrid");
      this.mGrid.FilterIstPersistent = true;
      this.mGrid.Kontext = null;
      this.mGrid.LayoutIstPersistent = true;
      this.mGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
      this.mGrid.Name = "mGrid";
      this.mGrid.OriginalObjekt = null;
      this.mGrid.PluginsAnzeigen = false;
      this.mGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
      this.mGrid.ZeigeColumnChooser = true;
      this.mGrid.ZeigeFilter = false;
      // 
      // StammdatenBerichtsdefinitionenGridMitFilter
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.mGrid);
      this.Controls.Add(this.mFilter);
      this.Controls.Add(this.mHeader);
      this.Name = "StammdatenBerichtsdefinitionenGridMitFilter";
      this.ResumeLayout(false);
    }
  }
}
