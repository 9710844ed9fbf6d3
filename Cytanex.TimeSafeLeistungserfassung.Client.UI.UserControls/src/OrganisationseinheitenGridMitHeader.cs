using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  public class OrganisationseinheitenGridMitHeader : BasisControl, IArbeitsbereichView
  {
    #region Konstruktoren
    /// <summary>
    /// Standardkonstruktor von <see cref="OrganisationseinheitenGridMitHeader" />.
    /// </summary>
    public OrganisationseinheitenGridMitHeader()
      : base()
    {
      // The grid is added before the header. With Windows Forms docking, the control added last is
      // docked first, so the header takes its place at the top.
      InitializeComponent();
    }
    #endregion

    #region Überschriebene Methoden

    /// <summary>
    /// Aktiviert die Arbeitsfläche. Es werden alle benötigten Ressourcen angelegt/initialisiert. Es wird zum Beispiel auch
    /// der GUI-Controller erzeugt der für die interne Verarbeitung der GUI-Events und Ablaufsteuerung zuständig ist.
    /// </summary>
    /// <param name="pKontext">Der Kontext, in dem die Daten von der Oberfläche verarbeitet werden.</param>
    /// <param name="pBesitzer">Der View, der das Child besitzt.</param>
    /// <remarks>
    /// Wird innerhalb der Arbeitsfläche das Aktivieren zwischengespeichert, so sollten keine Ressourcen angelegt, sondern nur
    /// die relevanten Daten zwischengespeichert werden.
    /// </remarks>
    public override void Aktivieren(IKontext pKontext, IView pBesitzer)
    {
      base.Aktivieren(pKontext, pBesitzer);

      mGrid.Aktivieren(pKontext, pBesitzer);
      // A new controller is created on every activation. It is bound to the same grid that was
      // activated just before.
      mGuiController = new GuiControllerOrganisationseinheiten(pKontext, mGrid);

      mGuiController.AktualisiereListe();
    }

    /// <summary>
    /// Aktualisiere.
    /// </summary>
    public override void Aktualisiere()
    {
      if (mKontext != null)
      {
        // The previous context is disposed before a new one is created, so each refresh starts
        // from fresh data. On the first refresh the context may still be null, and then nothing is
        // disposed.
        mKontext.Dispose();
      }

      mKontext = KontextFactory.Neu(WinUI.KontextDaten);
      // The controller keeps its own reference to the context, so it must be given the new one
      // before the list is reloaded. Otherwise it would work on the context that was just
      // disposed.
      mGuiController.Kontext = mKontext;
      mGuiController.AktualisiereListe();

      base.Aktualisiere();
    }

    /// <summary>
    /// Deaktiviert die Arbeitsfläche und gibt alle Ressourcen frei.
    /// </summary>
    /// <remarks>
    /// Wird innerhalb der Arbeitsfläche das Deaktivieren zwischengespeichert, so sollten keine Ressourcen freigegeben, sondern nur
    /// bestimmte zwischengepufferte Objekte in den Anfangszustand versetzt werden.
    /// </remarks>
    public override void DeAktivieren()
    {
      if (mGuiController != null)
      {
        // Layout is saved before the controller is deactivated and disposed, so the grid state is
        // still available when it is written.
        mGuiController.SpeichereLayoutEinstellungen();
        mGuiController.DeAktivieren();
        mGuiController.Dispose();
      }

      base.DeAktivieren();
    }

    /// <summary>
    /// Setzt den Fokus auf das Control.
    /// </summary>
    public override void SetzeFokus()
    {
      mGrid.SetzeFokus();
    }

    /// <summary>
    /// Fügt ein IObservable hinzu, dass der IView beobachtet..
    /// </summary>
    /// <param name="pObservable">Das zu beobachtende <see cref="IObservable"/>.</param>
    public override void FügeObservableHinzu(IObservable pObservable)
    {
      base.FügeObservableHinzu(pObservable);

      // This relies on Aktivieren having run first, because the controller only exists after
      // activation.
      mGuiController.FügeObservableHinzu(pObservable);

      // A selection change is requested right after the observable is registered, so observers
      // receive the current selection immediately.
      mGrid.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
    }

    /// <summary>
    /// Behandlung in dieser Methode, wenn in der View eine Aktion angefordert wurde
    /// </summary>
    /// <param name="pQuelle">Die aufrufende <see cref="IView"/></param>
    /// <param name="pArgumente">Die Argumente mit der angeforderten Aktion</param>
    protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
    {
      // Actions are ignored while the workspace is inactive or has no source view, so a hidden
      // panel does not react to requests from other views.
      if (!mIstAktiv || (pQuelle == null))
      {
        return;
      }

      switch (pArgumente.Aktion)
      {
        case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
          Aktualisiere();
          break;
        // A request for a new unit is accepted here but has no effect in this panel.
        case ViewAktionAngefordertEventArgs.AktionWert.NeueOrganisationseinheit:
          break;
        case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
          pQuelle.SelektiereAlleEinträge();
          break;
        default:
          // Any action not handled above is passed to a decorator around the source view, which
          // carries it out.
          ArbeitsbereichDecorator arbeitsbereich = new ArbeitsbereichDecorator(pQuelle, null);
          arbeitsbereich.FühreAktionAus(pArgumente);
          break;
      }
    }

    /// <summary>
    /// Setzt oder Ermittelt, ob die Arbeitsfläche aktiv ist, sprich, ob die Controller Ereignisse auch tatsächlich behandelt.
    /// </summary>
    public bool IstAktiv
    {
      get
      {
        return mIstAktiv;
      }
      set
      {
        mIstAktiv = value;

        // Before the first activation there is no controller yet, so only the flag is stored.
        if (mGuiController != null)
        {
          mGuiController.FühreAktionenAus = value;
        }

        // When the workspace is deactivated, the grid's data source is removed so the grid no
        // longer shows the data.
        if (value == false)
        {
          mGrid.EntferneDatenquelle();
        }
      }
    }

    /// <summary>
    /// Mit dieser Abfrage kann ermittelt werden, ob die Daten im Arbeitsfenster gültig sind.
    /// </summary>
    public bool SindDatenGültig
    {
      get
      {
        // This panel never reports invalid data.
        return true;
      }
    }

    /// <summary>
    /// Gibt die von <see cref="System.ComponentModel.Component" /> verwendeten Ressourcen mit der angegebenen Bereinigung frei.
    /// </summary>
    /// <param name="disposing">true, um verwaltete und nicht verwaltete Ressourcen zu bereinigen, false, um nur nicht verwaltete Ressourcen freizugeben.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }
    #endregion

    #region Variablen
    /// <summary>
    /// Die Interaktionslogik (GUI-Controller).
    /// </summary>
    private IGuiController mGuiController;

    /// <summary>
    /// Ist die Arbeitsfläche aktiv?
    /// </summary>
    private bool mIstAktiv;
    #endregion

    #region Designer

    /// <summary> 
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrganisationseinheitenGridMitHeader));
      this.mHeaderMitTextFilter = new HeaderMitTextFilter();
      this.mGrid = new OrganisationseinheitenGrid();
      this.SuspendLayout();
      // 
      // mHeaderMitTextFilter
      // 
      this.mHeaderMitTextFilter._Bild = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.organisationseinheit_32;
      this.mHeaderMitTextFilter._ErweiterterFilter = false;
      this.mHeaderMitTextFilter._Filter = false;
      this.mHeaderMitTextFilter._FilterDockStyle = System.Windows.Forms.DockStyle.Top;
      resources.ApplyResources(this.mHeaderMitTextFilter, "mHeaderMitTextFilter");
      this.mHeaderMitTextFilter._FilterSize = new System.Drawing.Size(259, 29);
      this.mHeaderMitTextFilter._FilterZurücksetzen = false;
      this.mHeaderMitTextFilter._Schriftart = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mHeaderMitTextFilter.AktiveDetailView = null;
      this.mHeaderMitTextFilter.BackColor = System.Drawing.Color.Transparent;
      this.mHeaderMitTextFilter.Cursor = System.Windows.Forms.Cursors.Default;
      this.mHeaderMitTextFilter.Kontext = null;
      this.mHeaderMitTextFilter.Mauszeiger = System.Windows.Forms.Cursors.Default;
      this.mHeaderMitTextFilter.Name = "mHeaderMitTextFilter";
      this.mHeaderMitTextFilter.OriginalObjekt = null;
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
      this.mGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
      this.mGrid.ZeigeColumnChooser = false;
      this.mGrid.ZeigeFilter = false;
      // 
      // OrganisationseinheitenGridMitHeader
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.mGrid);
      this.Controls.Add(this.mHeaderMitTextFilter);
      this.Name = "OrganisationseinheitenGridMitHeader";
      this.ResumeLayout(false);

    }

    #endregion

    #region Eigentümer

    /// <summary>
    /// Das Arbeitsbereich-Label
    /// </summary>
    private HeaderMitTextFilter mHeaderMitTextFilter;

    /// <summary>
    /// Das Grid mit den Organisationseinheiten.
    /// </summary>
    private OrganisationseinheitenGrid mGrid;
    #endregion

  }
}
