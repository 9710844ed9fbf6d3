namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class ProjektCockpitContainer
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjektCockpitContainer));
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override ultraTreeNode2Override = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode3 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override ultraTreeNode3Override = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode4 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override ultraTreeNode4Override = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode5 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override ultraTreeNode5Override = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode6 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override ultraTreeNode6Override = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinTree.Override ultraTreeNode1Override = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode7 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode8 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override ultraTreeNode8Override = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode9 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override ultraTreeNode9Override = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode10 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override ultraTreeNode10Override = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinTree.Override ultraTreeNode7Override = new Infragistics.Win.UltraWinTree.Override();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mBaum = new Infragistics.Win.UltraWinTree.UltraTree();
            this.headerMitTextFilter2 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HeaderMitTextFilter();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mBaum)).BeginInit();
            this.SuspendLayout();
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.mUltraGroupBox.Controls.Add(this.mBaum);
            this.mUltraGroupBox.Controls.Add(this.headerMitTextFilter2);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mBaum
            // 
            resources.ApplyResources(this.mBaum, "mBaum");
            this.mBaum.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mBaum.Name = "mBaum";
            this.mBaum.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            // 
            // ultraTreeNode2
            // 
            ultraTreeNode2.CheckedState = System.Windows.Forms.CheckState.Checked;
            ultraTreeNode2.Key = "NurBudgetierte";
            ultraTreeNode2Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            ultraTreeNode2.Override = ultraTreeNode2Override;
            resources.ApplyResources(ultraTreeNode2, "ultraTreeNode2");
            // 
            // ultraTreeNode3
            // 
            ultraTreeNode3.CheckedState = System.Windows.Forms.CheckState.Checked;
            ultraTreeNode3.Key = "MitGewinn";
            ultraTreeNode3Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            ultraTreeNode3.Override = ultraTreeNode3Override;
            resources.ApplyResources(ultraTreeNode3, "ultraTreeNode3");
            // 
            // ultraTreeNode4
            // 
            ultraTreeNode4.CheckedState = System.Windows.Forms.CheckState.Checked;
            ultraTreeNode4.Key = "MitVerlust";
            ultraTreeNode4Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            ultraTreeNode4.Override = ultraTreeNode4Override;
            resources.ApplyResources(ultraTreeNode4, "ultraTreeNode4");
            // 
            // ultraTreeNode5
            // 
            ultraTreeNode5.Key = "NurMitBudgetüberschreitungErtrag";
            ultraTreeNode5Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            ultraTreeNode5.Override = ultraTreeNode5Override;
            resources.ApplyResources(ultraTreeNode5, "ultraTreeNode5");
            // 
            // ultraTreeNode6
            // 
            ultraTreeNode6.Key = "NurMitBudgetüberschreitungAufwand";
            ultraTreeNode6Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            ultraTreeNode6.Override = ultraTreeNode6Override;
            resources.ApplyResources(ultraTreeNode6, "ultraTreeNode6");
            // 
            // ultraTreeNode1
            // 
            ultraTreeNode1.Key = "ZeigeBudgetierungsdaten";
            ultraTreeNode1.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode2,
            ultraTreeNode3,
            ultraTreeNode4,
            ultraTreeNode5,
            ultraTreeNode6});
            ultraTreeNode1Override.NodeSpacingBefore = 5;
            ultraTreeNode1Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            ultraTreeNode1.Override = ultraTreeNode1Override;
            resources.ApplyResources(ultraTreeNode1, "ultraTreeNode1");
            ultraTreeNode8.CheckedState = System.Windows.Forms.CheckState.Checked;
            ultraTreeNode8.Key = "NurMitZeitvorgabe";
            ultraTreeNode8Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            ultraTreeNode8.Override = ultraTreeNode8Override;
            resources.ApplyResources(ultraTreeNode8, "ultraTreeNode8");
            ultraTreeNode9.CheckedState = System.Windows.Forms.CheckState.Checked;
            ultraTreeNode9.Key = "MitZeitüberschreitung";
            ultraTreeNode9Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            ultraTreeNode9.Override = ultraTreeNode9Override;
            resources.ApplyResources(ultraTreeNode9, "ultraTreeNode9");
            ultraTreeNode10.CheckedState = System.Windows.Forms.CheckState.Checked;
            ultraTreeNode10.Key = "OhneZeitüberschreitung";
            ultraTreeNode10Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            ultraTreeNode10.Override = ultraTreeNode10Override;
            resources.ApplyResources(ultraTreeNode10, "ultraTreeNode10");
            ultraTreeNode7.Key = "ZeigeZeitkontrolledaten";
            ultraTreeNode7.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode8,
            ultraTreeNode9,
            ultraTreeNode10});
            ultraTreeNode7Override.NodeSpacingBefore = 10;
            ultraTreeNode7Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            ultraTreeNode7.Override = ultraTreeNode7Override;
            resources.ApplyResources(ultraTreeNode7, "ultraTreeNode7");
            // 
            // mBaum.Nodes
            // 
            this.mBaum.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1,
            ultraTreeNode7});
            this.mBaum.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.mBaum_AfterCheck);
            // 
            // headerMitTextFilter2
            // 
            this.headerMitTextFilter2._Bild = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projekt_16;
            this.headerMitTextFilter2._ErweiterterFilter = false;
            this.headerMitTextFilter2._Filter = false;
            this.headerMitTextFilter2._FilterDockStyle = System.Windows.Forms.DockStyle.Right;
            resources.ApplyResources(this.headerMitTextFilter2, "headerMitTextFilter2");
            this.headerMitTextFilter2._FilterSize = new System.Drawing.Size(4880, 37);
            this.headerMitTextFilter2._FilterZurücksetzen = false;
            this.headerMitTextFilter2._Schriftart = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerMitTextFilter2.AktiveDetailView = null;
            this.headerMitTextFilter2.BackColor = System.Drawing.Color.Transparent;
            this.headerMitTextFilter2.Cursor = System.Windows.Forms.Cursors.Default;
            this.headerMitTextFilter2.Kontext = null;
            this.headerMitTextFilter2.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.headerMitTextFilter2.Name = "headerMitTextFilter2";
            this.headerMitTextFilter2.OriginalObjekt = null;
            this.headerMitTextFilter2.WurdeSkaliert = false;
            // 
            // ProjektCockpitContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "ProjektCockpitContainer";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mBaum)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HeaderMitTextFilter headerMitTextFilter2;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private Infragistics.Win.UltraWinTree.UltraTree mBaum;
    }
}
