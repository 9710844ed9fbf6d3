namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class OrganisationseinheitDetail
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrganisationseinheitDetail));
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mMitarbeiterFilter = new MitarbeiterFilterEinfach();
            this.mLabelBezeichnung = new System.Windows.Forms.Label();
            this.mLabelMitglieder = new System.Windows.Forms.Label();
            this.mLabelNichtMitglieder = new System.Windows.Forms.Label();
            this.mTextboxBezeichnung = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mBindingSourceOrganisationseinheit = new System.Windows.Forms.BindingSource(this.components);
            this.mButtonHinzufügen = new System.Windows.Forms.Button();
            this.mButtonEntfernen = new System.Windows.Forms.Button();
            this.mMitarbeiterVerfügbar = new MitarbeiterGridEinfach();
            this.mMitarbeiterInOrganisationseinheit = new MitarbeiterGridEinfach();
            this.mBindingSourceErsteller = new System.Windows.Forms.BindingSource(this.components);
            this.mBindingSourcePriorität = new System.Windows.Forms.BindingSource(this.components);
            this.mToolTipButton = new System.Windows.Forms.ToolTip(this.components);
            this.mErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceErsteller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourcePriorität)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBox.Controls.Add(this.mMitarbeiterFilter);
            this.mUltraGroupBox.Controls.Add(this.mLabelBezeichnung);
            this.mUltraGroupBox.Controls.Add(this.mLabelMitglieder);
            this.mUltraGroupBox.Controls.Add(this.mLabelNichtMitglieder);
            this.mUltraGroupBox.Controls.Add(this.mTextboxBezeichnung);
            this.mUltraGroupBox.Controls.Add(this.mButtonHinzufügen);
            this.mUltraGroupBox.Controls.Add(this.mButtonEntfernen);
            this.mUltraGroupBox.Controls.Add(this.mMitarbeiterVerfügbar);
            this.mUltraGroupBox.Controls.Add(this.mMitarbeiterInOrganisationseinheit);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mMitarbeiterFilter
            // 
            this.mMitarbeiterFilter.AktiveDetailView = null;
            resources.ApplyResources(this.mMitarbeiterFilter, "mMitarbeiterFilter");
            this.mMitarbeiterFilter.BackColor = System.Drawing.Color.Transparent;
            this.mMitarbeiterFilter.Cursor = System.Windows.Forms.Cursors.Default;
            this.mMitarbeiterFilter.Kontext = null;
            this.mMitarbeiterFilter.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mMitarbeiterFilter.Name = "mMitarbeiterFilter";
            this.mMitarbeiterFilter.OriginalObjekt = null;
            // 
            // mLabelBezeichnung
            // 
            resources.ApplyResources(this.mLabelBezeichnung, "mLabelBezeichnung");
            this.mLabelBezeichnung.BackColor = System.Drawing.Color.Transparent;
            this.mLabelBezeichnung.Name = "mLabelBezeichnung";
            // 
            // mLabelMitglieder
            // 
            resources.ApplyResources(this.mLabelMitglieder, "mLabelMitglieder");
            this.mLabelMitglieder.BackColor = System.Drawing.Color.Transparent;
            this.mLabelMitglieder.Name = "mLabelMitglieder";
            // 
            // mLabelNichtMitglieder
            // 
            resources.ApplyResources(this.mLabelNichtMitglieder, "mLabelNichtMitglieder");
            this.mLabelNichtMitglieder.BackColor = System.Drawing.Color.Transparent;
            this.mLabelNichtMitglieder.Name = "mLabelNichtMitglieder";
            // 
            // mTextboxBezeichnung
            // 
            resources.ApplyResources(this.mTextboxBezeichnung, "mTextboxBezeichnung");
            this.mTextboxBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisationseinheit, "StrDesignation", true));
            this.mTextboxBezeichnung.Name = "mTextboxBezeichnung";
            // 
            // mBindingSourceOrganisationseinheit
            // 
            this.mBindingSourceOrganisationseinheit.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TDepartment);
            this.mBindingSourceOrganisationseinheit.CurrentItemChanged += new System.EventHandler(this.mBindingSourceOrganisationseinheit_CurrentItemChanged);
            // 
            // mButtonHinzufügen
            // 
            this.mButtonHinzufügen.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.PfeilLinks_16;
            resources.ApplyResources(this.mButtonHinzufügen, "mButtonHinzufügen");
            this.mButtonHinzufügen.Name = "mButtonHinzufügen";
            this.mButtonHinzufügen.UseVisualStyleBackColor = true;
            this.mButtonHinzufügen.Click += new System.EventHandler(this.mButtonHinzufügen_Click);
            // 
            // mButtonEntfernen
            // 
            this.mButtonEntfernen.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.PfeilRechts_16;
            resources.ApplyResources(this.mButtonEntfernen, "mButtonEntfernen");
            this.mButtonEntfernen.Name = "mButtonEntfernen";
            this.mButtonEntfernen.UseVisualStyleBackColor = true;
            this.mButtonEntfernen.Click += new System.EventHandler(this.mButtonEntfernen_Click);
            // 
            // mMitarbeiterVerfügbar
            // 
            this.mMitarbeiterVerfügbar._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mMitarbeiterVerfügbar.AktiveDetailView = null;
            resources.ApplyResources(this.mMitarbeiterVerfügbar, "mMitarbeiterVerfügbar");
            this.mMitarbeiterVerfügbar.Cursor = System.Windows.Forms.Cursors.Default;
            this.mMitarbeiterVerfügbar.DetailDialog = null;
            this.mMitarbeiterVerfügbar.FilterIstPersistent = true;
            this.mMitarbeiterVerfügbar.Kontext = null;
            this.mMitarbeiterVerfügbar.LayoutIstPersistent = true;
            this.mMitarbeiterVerfügbar.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mMitarbeiterVerfügbar.Name = "mMitarbeiterVerfügbar";
            this.mMitarbeiterVerfügbar.OriginalObjekt = null;
            this.mMitarbeiterVerfügbar.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mMitarbeiterVerfügbar.ZeigeColumnChooser = true;
            this.mMitarbeiterVerfügbar.ZeigeFilter = true;
            // 
            // mMitarbeiterInOrganisationseinheit
            // 
            this.mMitarbeiterInOrganisationseinheit._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mMitarbeiterInOrganisationseinheit.AktiveDetailView = null;
            resources.ApplyResources(this.mMitarbeiterInOrganisationseinheit, "mMitarbeiterInOrganisationseinheit");
            this.mMitarbeiterInOrganisationseinheit.Cursor = System.Windows.Forms.Cursors.Default;
            this.mMitarbeiterInOrganisationseinheit.DetailDialog = null;
            this.mMitarbeiterInOrganisationseinheit.FilterIstPersistent = true;
            this.mMitarbeiterInOrganisationseinheit.Kontext = null;
            this.mMitarbeiterInOrganisationseinheit.LayoutIstPersistent = true;
            this.mMitarbeiterInOrganisationseinheit.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mMitarbeiterInOrganisationseinheit.Name = "mMitarbeiterInOrganisationseinheit";
            this.mMitarbeiterInOrganisationseinheit.OriginalObjekt = null;
            this.mMitarbeiterInOrganisationseinheit.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mMitarbeiterInOrganisationseinheit.ZeigeColumnChooser = true;
            this.mMitarbeiterInOrganisationseinheit.ZeigeFilter = true;
            // 
            // mBindingSourceErsteller
            // 
            this.mBindingSourceErsteller.DataSource = this.mBindingSourceOrganisationseinheit;
            // 
            // mBindingSourcePriorität
            // 
            this.mBindingSourcePriorität.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.AufgabenPriorität);
            // 
            // mErrorProvider
            // 
            this.mErrorProvider.ContainerControl = this;
            // 
            // OrganisationseinheitDetail
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "OrganisationseinheitDetail";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            this.mUltraGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceErsteller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourcePriorität)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private System.Windows.Forms.ToolTip mToolTipButton;
        private System.Windows.Forms.ErrorProvider mErrorProvider;
        private System.Windows.Forms.BindingSource mBindingSourceOrganisationseinheit;
        private System.Windows.Forms.BindingSource mBindingSourceErsteller;
        private System.Windows.Forms.BindingSource mBindingSourcePriorität;
        private MitarbeiterGridEinfach mMitarbeiterInOrganisationseinheit;
        private MitarbeiterGridEinfach mMitarbeiterVerfügbar;
        private System.Windows.Forms.Button mButtonHinzufügen;
        private System.Windows.Forms.Button mButtonEntfernen;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextboxBezeichnung;
        private System.Windows.Forms.Label mLabelBezeichnung;
        private System.Windows.Forms.Label mLabelMitglieder;
        private System.Windows.Forms.Label mLabelNichtMitglieder;
        private MitarbeiterFilterEinfach mMitarbeiterFilter;
    }
}
