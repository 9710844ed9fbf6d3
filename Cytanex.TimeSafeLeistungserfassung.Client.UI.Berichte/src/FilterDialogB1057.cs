/*
 * Builds a report filter dialog with an optional work-date range and an action choice, all in the
 * criteria group box inherited from FilterDialogBasis. InitializeComponent tags each control with
 * its FilterkriteriumArt and lets the action combo box fill itself from list objects. It also
 * applies localized text and tooltips to the inherited buttons, title and group boxes. Dispose
 * tears down the designer container before the base class.
 */
using System.ComponentModel;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// Summary description for FilterDialogB1057.
  /// </summary>
  public class FilterDialogB1057 : FilterDialogBasis
  {
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Both dates are optional here, so the report can run over an open-ended work-date range.
    /// </summary>
    private FilterControlDatum mFilterControlDatumBis;
    /// <summary>
    /// Start of the work-date range (DatumVonLeistungserfassung), paired with
    /// mFilterControlDatumBis for the end.
    /// </summary>
    private FilterControlDatum mFilterControlDatumVon;
    /// <summary>
    /// With _OptionAlle false the action list has no "all" entry, so one specific action must be
    /// chosen.
    /// </summary>
    private Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox mFilterControlAktion;

    /// <summary>
    /// All criteria come from InitializeComponent; the class has no logic of its own.
    /// </summary>
    public FilterDialogB1057()
    {
      InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      // Managed cleanup runs only when disposing is true; on the finalizer path only the base call
      // happens.
      if (disposing)
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code
    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1057));
      this.mFilterControlDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
      this.mFilterControlDatumBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
      this.mFilterControlAktion = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).BeginInit();
      this.mGroupBoxFuss.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).BeginInit();
      this.mGroupBoxKopf.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).BeginInit();
      this.mGroupBoxKriterien.SuspendLayout();
      this.SuspendLayout();
      // 
      // mGroupBoxFuss
      // 
      resources.ApplyResources(this.mGroupBoxFuss, "mGroupBoxFuss");
      // 
      // mGroupBoxKopf
      // 
      resources.ApplyResources(this.mGroupBoxKopf, "mGroupBoxKopf");
      // 
      // mButtonSchliessen
      // 
      resources.ApplyResources(this.mButtonSchliessen, "mButtonSchliessen");
      this.toolTip1.SetToolTip(this.mButtonSchliessen, resources.GetString("mButtonSchliessen.ToolTip"));
      // 
      // mButtonVorschau
      // 
      resources.ApplyResources(this.mButtonVorschau, "mButtonVorschau");
      this.toolTip1.SetToolTip(this.mButtonVorschau, resources.GetString("mButtonVorschau.ToolTip"));
      // 
      // mButtonDrucken
      // 
      resources.ApplyResources(this.mButtonDrucken, "mButtonDrucken");
      this.toolTip1.SetToolTip(this.mButtonDrucken, resources.GetString("mButtonDrucken.ToolTip"));
      // 
      // mLabelTitel
      // 
      resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
      // 
      // mGroupBoxKriterien
      // 
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlAktion);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
      resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
			this.mFilterControlDatumVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumVonLeistungserfassung;
      resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
			this.mFilterControlDatumVon._Optional = true;
			this.mFilterControlDatumVon._Schreibgeschützt = false;
      this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
			this.mFilterControlDatumBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumBisLeistungserfassung;
      resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
			this.mFilterControlDatumBis._Optional = true;
			this.mFilterControlDatumBis._Schreibgeschützt = false;
      this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
			this.mFilterControlAktion._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mFilterControlAktion._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.TAT_Aktion;
      resources.ApplyResources(this.mFilterControlAktion, "mFilterControlAktion");
			this.mFilterControlAktion._OptionAlle = false;
			this.mFilterControlAktion._OptionAutomatischFüllen = true;
			this.mFilterControlAktion._Schreibgeschützt = false;
      this.mFilterControlAktion.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlAktion.DisplayMember = "DisplayMember";
      this.mFilterControlAktion.Name = "mFilterControlAktion";
      this.mFilterControlAktion.ValueMember = "Instanz";
      // 
      // FilterDialogB1057
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Name = "FilterDialogB1057";
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
      this.mGroupBoxFuss.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
      this.mGroupBoxKopf.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
      this.mGroupBoxKriterien.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
