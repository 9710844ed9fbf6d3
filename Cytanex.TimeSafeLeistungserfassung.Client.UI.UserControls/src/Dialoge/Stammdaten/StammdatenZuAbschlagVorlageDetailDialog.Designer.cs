namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge.Stammdaten
{
    partial class StammdatenZuAbschlagVorlageDetailDialog
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Left;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Right;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Top;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Bottom;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenZuAbschlagVorlageDetailDialog));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Neu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SpeichernSchliessen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SpeichernNeu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Löschen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Beenden");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SpeichernNeu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SpeichernSchliessen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Beenden");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribbon1");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SpeichernSchliessen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Neu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SpeichernNeu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Löschen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SpeichernSchliessen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SpeichernSchliessen");
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SpeichernNeu");
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Neu");
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Löschen");
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupMenuTool1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Neu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SpeichernNeu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SpeichernSchliessen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Löschen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Beenden");
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Hilfe");
            this.mPanelContent = new System.Windows.Forms.Panel();
            this.mUltraToolbarsManagerMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraToolbarsManagerMenu)).BeginInit();
            this.SuspendLayout();
            this.mPanelContent.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mPanelContent, "mPanelContent");
            this.mPanelContent.Name = "mPanelContent";
            // 
            // mUltraToolbarsManagerMenu
            // 
            this.mUltraToolbarsManagerMenu.DesignerFlags = 1;
            this.mUltraToolbarsManagerMenu.DockWithinContainer = this;
            this.mUltraToolbarsManagerMenu.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            buttonTool16.InstanceProps.IsFirstInGroup = true;
            this.mUltraToolbarsManagerMenu.Ribbon.ApplicationMenu.ToolAreaLeft.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool9,
            buttonTool16});
            this.mUltraToolbarsManagerMenu.Ribbon.ApplicationMenu.ToolAreaRight.MaxWidth = 1;
            this.mUltraToolbarsManagerMenu.Ribbon.ApplicationMenu.ToolAreaRight.MinWidth = 1;
            this.mUltraToolbarsManagerMenu.Ribbon.ApplicationMenu2010.NavigationMenu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool17,
            buttonTool19,
            buttonTool20});
            this.mUltraToolbarsManagerMenu.Ribbon.FileMenuButtonCaption = "Datei";
            this.mUltraToolbarsManagerMenu.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.ApplicationMenu2010;
            resources.ApplyResources(ribbonTab1, "ribbonTab1");
            resources.ApplyResources(ribbonGroup1, "ribbonGroup1");
            buttonTool6.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool10});
            ribbonGroup1.ForceApplyResources = "";
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1});
            this.mUltraToolbarsManagerMenu.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.mUltraToolbarsManagerMenu.Ribbon.QuickAccessToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool18});
            this.mUltraToolbarsManagerMenu.Ribbon.Visible = true;
            this.mUltraToolbarsManagerMenu.ShowFullMenusDelay = 500;
            this.mUltraToolbarsManagerMenu.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2013;
            appearance100.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.speichern_schliessen_32;
            buttonTool43.SharedPropsInternal.AppearancesLarge.Appearance = appearance100;
            appearance101.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.speichern_schliessen_16;
            buttonTool43.SharedPropsInternal.AppearancesSmall.Appearance = appearance101;
            resources.ApplyResources(buttonTool43.SharedPropsInternal, "buttonTool10.SharedPropsInternal");
            buttonTool43.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            buttonTool43.ForceApplyResources = "SharedPropsInternal";
            appearance102.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.speichern_neu_32;
            buttonTool44.SharedPropsInternal.AppearancesLarge.Appearance = appearance102;
            appearance103.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.speichern_neu_16;
            buttonTool44.SharedPropsInternal.AppearancesSmall.Appearance = appearance103;
            resources.ApplyResources(buttonTool44.SharedPropsInternal, "buttonTool11.SharedPropsInternal");
            buttonTool44.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F12;
            buttonTool44.ForceApplyResources = "SharedPropsInternal";
            appearance104.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.neu_32;
            buttonTool45.SharedPropsInternal.AppearancesLarge.Appearance = appearance104;
            appearance105.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.zu_abschlag_16;
            buttonTool45.SharedPropsInternal.AppearancesSmall.Appearance = appearance105;
            resources.ApplyResources(buttonTool45.SharedPropsInternal, "buttonTool12.SharedPropsInternal");
            buttonTool45.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            buttonTool45.ForceApplyResources = "SharedPropsInternal";
            appearance106.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_32;
            buttonTool46.SharedPropsInternal.AppearancesLarge.Appearance = appearance106;
            appearance107.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            buttonTool46.SharedPropsInternal.AppearancesSmall.Appearance = appearance107;
            resources.ApplyResources(buttonTool46.SharedPropsInternal, "buttonTool13.SharedPropsInternal");
            buttonTool46.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
            buttonTool46.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool1.SharedPropsInternal, "popupMenuTool1.SharedPropsInternal");
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool47,
            buttonTool48,
            buttonTool49,
            buttonTool50});
            popupMenuTool1.ForceApplyResources = "SharedPropsInternal";
            appearance108.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.beenden_32;
            buttonTool51.SharedPropsInternal.AppearancesLarge.Appearance = appearance108;
            appearance109.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.beenden_16;
            buttonTool51.SharedPropsInternal.AppearancesSmall.Appearance = appearance109;
            resources.ApplyResources(buttonTool51.SharedPropsInternal, "buttonTool18.SharedPropsInternal");
            buttonTool51.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(labelTool2.SharedPropsInternal, "labelTool2.SharedPropsInternal");
            labelTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            labelTool2.ForceApplyResources = "SharedPropsInternal";
            this.mUltraToolbarsManagerMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool43,
            buttonTool44,
            buttonTool45,
            buttonTool46,
            popupMenuTool1,
            buttonTool51,
            labelTool2});
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            resources.ApplyResources(this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Left, "_StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Left");
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Left.Name = "_StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Left";
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.mUltraToolbarsManagerMenu;
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            resources.ApplyResources(this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Right, "_StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Right");
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Right.Name = "_StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Right";
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.mUltraToolbarsManagerMenu;
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Top, "_StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Top");
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Top.Name = "_StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Top";
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.mUltraToolbarsManagerMenu;
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            resources.ApplyResources(this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Bottom, "_StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Bottom");
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Bottom.Name = "_StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Bottom";
            this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mUltraToolbarsManagerMenu;
            // 
            // StammdatenZuAbschlagVorlageDetailDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mPanelContent);
            this.Controls.Add(this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._StammdatenZuAbschlagVorlageDetailForm_Toolbars_Dock_Area_Top);
            this.KeyPreview = true;
            this.Name = "StammdatenZuAbschlagVorlageDetailDialog";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraToolbarsManagerMenu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel mPanelContent;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager mUltraToolbarsManagerMenu;
        private DialogMenuBerichtePlugins mBerichtePluginsRibbon;
    }
}
