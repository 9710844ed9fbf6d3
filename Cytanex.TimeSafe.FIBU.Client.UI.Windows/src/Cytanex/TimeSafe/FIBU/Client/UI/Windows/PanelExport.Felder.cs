/*
 * Holds the fields for the panel's grids, tab pages, search controls, toolbar buttons, tooltips,
 * dataset and binding sources, and releases the shared component container when the panel is
 * disposed.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

using Cytanex.EAP.Client;
using Cytanex.EAP.Common;
using Cytanex.TimeSafe.FIBU.Common.DataSets;

namespace Cytanex.TimeSafe.FIBU.Client.UI.Windows
{
  /// <summary>
  /// Faktura-Onlineauskunft with zahlungen und buchungssätze
  /// </summary>
  public partial class PanelExport
    : PanelBasis
  {
    #region Fields
    /// <summary>
    /// Container for the panel's components; Dispose releases it only when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private DsFakturenZahlungen mDsFakturenZahlungen;
    private BindingSource bindingSourceFakturen;
    private BindingSource bindingSourceOrganisation;
    private BindingSource bindingSourceFakturaStatus;
    private UltraGrid mGridZahlungen;
    private System.Windows.Forms.BindingSource bindingSourceZahlungen;
    private UltraTabControl mTabControlExport;
    private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    private UltraGroupBox groupBoxSuche;
    private UltraDateTimeEditor dateTimeBis;
    private Label label1;
    private System.Windows.Forms.Label label5;
    private UltraCombo ultraComboFakturaStatus;
    private Label label3;
    private UltraCombo ultraComboOrganisation;
    private UltraButton buttonSuchen;
    private UltraDateTimeEditor dateTimeVon;
    private System.Windows.Forms.Label label2;
    private UltraTabPageControl ultraTabPageControl1;
    private UltraTabPageControl ultraTabPageControl2;
    private UltraGrid mGridFakturen;
    private ToolStrip mToolsVorgänge;
    private ToolStripButton mButtonBuchungssätze;
    private ToolStripButton mButtonExportieren;
    private UltraGroupBox groupBoxFakturen;
    private UltraGroupBox groupBoxZahlungen;
    private UltraGrid mGridBuchungssätze;
    private BindingSource bindingSourceBuchungssätze;
    private ToolTip toolTip1;
    private ToolTip toolTip2;
    #endregion Fields
    #region Methods
    /// <summary>
    /// Release Ressourcen
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      // Managed components are released only on an explicit Dispose, where disposing is true; from
      // a finalizer, disposing is false and other managed objects must not be touched. The null
      // check covers a panel whose container was never created.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // Runs whether or not disposing is true, so PanelBasis always gets to release its own
      // resources, after this panel's components.
      base.Dispose(disposing);
    }


    #endregion Methods
  }
}
