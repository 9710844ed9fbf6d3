namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class RechnungDetailZahlungen
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RechnungDetailZahlungen));
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mZahlFeldBetragOffen = new ZahlFeld();
            this.mBindingSourceRechnung = new System.Windows.Forms.BindingSource(this.components);
            this.mZahlFeldBetragBezahlt = new ZahlFeld();
            this.mZahlFeldBetragRechnung = new ZahlFeld();
            this.mGrid = new ZahlungenGrid();
            this.mLabelBetragOffenEinheit = new System.Windows.Forms.Label();
            this.mLabelBetragTotalEinheit = new System.Windows.Forms.Label();
            this.mLabelBetragBezahltEinheit = new System.Windows.Forms.Label();
            this.mLabelBetragOffen = new System.Windows.Forms.Label();
            this.mLabelBetragBezahlt = new System.Windows.Forms.Label();
            this.mLabelBetragTotal = new System.Windows.Forms.Label();
            this.mToolTipButton = new System.Windows.Forms.ToolTip(this.components);
            this.mErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldBetragOffen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceRechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldBetragBezahlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldBetragRechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.mUltraGroupBox.Controls.Add(this.mZahlFeldBetragOffen);
            this.mUltraGroupBox.Controls.Add(this.mZahlFeldBetragBezahlt);
            this.mUltraGroupBox.Controls.Add(this.mZahlFeldBetragRechnung);
            this.mUltraGroupBox.Controls.Add(this.mGrid);
            this.mUltraGroupBox.Controls.Add(this.mLabelBetragOffenEinheit);
            this.mUltraGroupBox.Controls.Add(this.mLabelBetragTotalEinheit);
            this.mUltraGroupBox.Controls.Add(this.mLabelBetragBezahltEinheit);
            this.mUltraGroupBox.Controls.Add(this.mLabelBetragOffen);
            this.mUltraGroupBox.Controls.Add(this.mLabelBetragBezahlt);
            this.mUltraGroupBox.Controls.Add(this.mLabelBetragTotal);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mZahlFeldBetragOffen
            // 
            this.mZahlFeldBetragOffen.AnzahlStellen = 0;
            this.mZahlFeldBetragOffen.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceRechnung, "_Offen", true));
            this.mZahlFeldBetragOffen.FormatString = "#,###,##0.00";
            resources.ApplyResources(this.mZahlFeldBetragOffen, "mZahlFeldBetragOffen");
            this.mZahlFeldBetragOffen.MaskInput = "{LOC}-nnnnnnnnnn.nn";
            this.mZahlFeldBetragOffen.Name = "mZahlFeldBetragOffen";
            this.mZahlFeldBetragOffen.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mZahlFeldBetragOffen.PromptChar = ' ';
            this.mZahlFeldBetragOffen.ReadOnly = true;
            this.mZahlFeldBetragOffen.Zahl = 0D;
            // 
            // mBindingSourceRechnung
            // 
            this.mBindingSourceRechnung.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TInvoice);
            this.mBindingSourceRechnung.CurrentItemChanged += new System.EventHandler(this.mBindingSourceRechnung_CurrentItemChanged);
            // 
            // mZahlFeldBetragBezahlt
            // 
            this.mZahlFeldBetragBezahlt.AnzahlStellen = 0;
            this.mZahlFeldBetragBezahlt.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceRechnung, "_Bezahlt", true));
            this.mZahlFeldBetragBezahlt.FormatString = "#,###,##0.00";
            resources.ApplyResources(this.mZahlFeldBetragBezahlt, "mZahlFeldBetragBezahlt");
            this.mZahlFeldBetragBezahlt.MaskInput = "{LOC}-nnnnnnnnnn.nn";
            this.mZahlFeldBetragBezahlt.Name = "mZahlFeldBetragBezahlt";
            this.mZahlFeldBetragBezahlt.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mZahlFeldBetragBezahlt.PromptChar = ' ';
            this.mZahlFeldBetragBezahlt.ReadOnly = true;
            this.mZahlFeldBetragBezahlt.Zahl = 0D;
            // 
            // mZahlFeldBetragRechnung
            // 
            this.mZahlFeldBetragRechnung.AnzahlStellen = 0;
            this.mZahlFeldBetragRechnung.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceRechnung, "DecAmount", true));
            this.mZahlFeldBetragRechnung.FormatString = "#,###,##0.00";
            resources.ApplyResources(this.mZahlFeldBetragRechnung, "mZahlFeldBetragRechnung");
            this.mZahlFeldBetragRechnung.MaskInput = "{LOC}-nnnnnnnnnn.nn";
            this.mZahlFeldBetragRechnung.Name = "mZahlFeldBetragRechnung";
            this.mZahlFeldBetragRechnung.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mZahlFeldBetragRechnung.PromptChar = ' ';
            this.mZahlFeldBetragRechnung.ReadOnly = true;
            this.mZahlFeldBetragRechnung.Zahl = 0D;
            // 
            // mGrid
            // 
            this.mGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mGrid.AktiveDetailView = null;
            resources.ApplyResources(this.mGrid, "mGrid");
            this.mGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mGrid.DetailDialog = null;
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
            // mLabelBetragOffenEinheit
            // 
            this.mLabelBetragOffenEinheit.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.mLabelBetragOffenEinheit, "mLabelBetragOffenEinheit");
            this.mLabelBetragOffenEinheit.Name = "mLabelBetragOffenEinheit";
            // 
            // mLabelBetragTotalEinheit
            // 
            this.mLabelBetragTotalEinheit.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.mLabelBetragTotalEinheit, "mLabelBetragTotalEinheit");
            this.mLabelBetragTotalEinheit.Name = "mLabelBetragTotalEinheit";
            // 
            // mLabelBetragBezahltEinheit
            // 
            this.mLabelBetragBezahltEinheit.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.mLabelBetragBezahltEinheit, "mLabelBetragBezahltEinheit");
            this.mLabelBetragBezahltEinheit.Name = "mLabelBetragBezahltEinheit";
            // 
            // mLabelBetragOffen
            // 
            resources.ApplyResources(this.mLabelBetragOffen, "mLabelBetragOffen");
            this.mLabelBetragOffen.BackColor = System.Drawing.Color.Transparent;
            this.mLabelBetragOffen.Name = "mLabelBetragOffen";
            // 
            // mLabelBetragBezahlt
            // 
            resources.ApplyResources(this.mLabelBetragBezahlt, "mLabelBetragBezahlt");
            this.mLabelBetragBezahlt.BackColor = System.Drawing.Color.Transparent;
            this.mLabelBetragBezahlt.Name = "mLabelBetragBezahlt";
            // 
            // mLabelBetragTotal
            // 
            resources.ApplyResources(this.mLabelBetragTotal, "mLabelBetragTotal");
            this.mLabelBetragTotal.BackColor = System.Drawing.Color.Transparent;
            this.mLabelBetragTotal.Name = "mLabelBetragTotal";
            // 
            // mErrorProvider
            // 
            this.mErrorProvider.ContainerControl = this;
            // 
            // RechnungDetailZahlungen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "RechnungDetailZahlungen";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            this.mUltraGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldBetragOffen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceRechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldBetragBezahlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldBetragRechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private System.Windows.Forms.ToolTip mToolTipButton;
        private System.Windows.Forms.ErrorProvider mErrorProvider;
        private System.Windows.Forms.BindingSource mBindingSourceRechnung;
        private System.Windows.Forms.Label mLabelBetragTotal;
        private System.Windows.Forms.Label mLabelBetragOffen;
        private System.Windows.Forms.Label mLabelBetragBezahlt;
        private System.Windows.Forms.Label mLabelBetragOffenEinheit;
        private System.Windows.Forms.Label mLabelBetragTotalEinheit;
        private System.Windows.Forms.Label mLabelBetragBezahltEinheit;
        private ZahlungenGrid mGrid;
        private ZahlFeld mZahlFeldBetragRechnung;
        private ZahlFeld mZahlFeldBetragOffen;
        private ZahlFeld mZahlFeldBetragBezahlt;
    }
}
