namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class StammdatenTätigkeitTarifstufenDetail : BasisControl
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;        
        private System.Windows.Forms.ToolTip mToolTipButton;
        private System.Windows.Forms.ErrorProvider mErrorProvider;
        private System.Windows.Forms.BindingSource mBindingSourceStammTätigkeit;
        private System.Windows.Forms.BindingSource mBindingSourceErsteller;
        private System.Windows.Forms.BindingSource mBindingSourcePriorität;

        private StammdatenTarifstufenGrid mGrid;

        /// <summary>
        /// Die zur Anzeige verwendete Logik.
        /// </summary>
        private Interfaces.IGuiController mGuiController;

        #region Komponenten-Designer generierter Code

        public StammdatenTätigkeitTarifstufenDetail()
        {
            // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();
        }

        public override void Aktivieren(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext,
                                        Client.UI.UserControls.Interfaces.IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            mGrid.Aktivieren(pKontext, pBesitzer);
        }


        public override void DeAktivieren()
        {
            base.DeAktivieren();

            if(mGuiController != null)
            {
                mGuiController.SpeichereLayoutEinstellungen();
                mGuiController.DeAktivieren();
                mGuiController.Dispose();
            }
        }
        

        public override void Aktualisiere()
        {
            base.Aktualisiere();
            mBindingSourceStammTätigkeit.ResetCurrentItem();
        }


        /// <summary>
        /// Übergibt die Daten an das Nutzer-Steuerelement.
        /// </summary>
        /// <param name="pDaten">Die zu übergebenden Daten.</param>
        public override void SetzeDatenquelle<T>(System.Collections.Generic.List<T> pDaten)
        {
            base.SetzeDatenquelle(pDaten);

            mEreignisseUnterdrücken = true;

            mBindingSourceStammTätigkeit.DataSource = pDaten[0];
            
            mGuiController = new GuiControllerStammdatenTarifstufen(mKontext, base.LiefereSelektiertenEintrag<Daten.TMasterActivity>(), (Interfaces.IFilterView)null, mGrid);
            mGuiController.AktualisiereListe();

            mEreignisseUnterdrücken = false;
        }


        /// <summary>
        /// Setzt die zur Verfügung stehenden Aktionen.
        /// </summary>
        /// <param name="pQuelle">Das View, das die Events bereit stellt.</param>
        /// <param name="pGültigeAktionen">Die zur Verfügung stehenden Aktionen.</param>
        public override void SetzeGültigeAktionen(Client.UI.UserControls.Interfaces.IView pQuelle, System.Collections.Generic.List<Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            bool lEditierungMöglich = false;
            if (pGültigeAktionen.Contains(Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Editieren))
            {
                lEditierungMöglich = true;
            }
            UIHilfsfunktionen.AktivierenDeaktivieren(mUltraGroupBox, lEditierungMöglich, true);
        }

        /// <summary>
        /// Beendet die Bearbeitung
        /// </summary>
        public override void BeendeBearbeiten()
        {
            mErrorProvider.Clear();
            mBindingSourceStammTätigkeit.EndEdit();

            mGrid.SchliesseÄnderungDerTarifstufenAb();
        }


        /// <summary>
        /// Liefert die zur Hilfe gehörende ID.
        /// </summary>
        private int LiefereHilfeKontextID()
        {
            return 0;
        }


        private void mBindingSourceAbteilung_CurrentItemChanged(object sender, System.EventArgs e)
        {
            OnAktionAngefordert(new Interfaces.ViewAktionAngefordertEventArgs(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung));
        }
        
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }

            base.Dispose( disposing );
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenTätigkeitTarifstufenDetail));
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mGrid = new StammdatenTarifstufenGrid();
            this.mBindingSourceStammTätigkeit = new System.Windows.Forms.BindingSource(this.components);
            this.mBindingSourceErsteller = new System.Windows.Forms.BindingSource(this.components);
            this.mBindingSourcePriorität = new System.Windows.Forms.BindingSource(this.components);
            this.mToolTipButton = new System.Windows.Forms.ToolTip(this.components);
            this.mErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceStammTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceErsteller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourcePriorität)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedCorners;
            this.mUltraGroupBox.Controls.Add(this.mGrid);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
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
            // mBindingSourceStammTätigkeit
            // 
            this.mBindingSourceStammTätigkeit.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TMasterActivity);
            this.mBindingSourceStammTätigkeit.CurrentItemChanged += new System.EventHandler(this.mBindingSourceAbteilung_CurrentItemChanged);
            // 
            // mBindingSourceErsteller
            // 
            this.mBindingSourceErsteller.DataSource = this.mBindingSourceStammTätigkeit;
            // 
            // mBindingSourcePriorität
            // 
            this.mBindingSourcePriorität.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.AufgabenPriorität);
            // 
            // mErrorProvider
            // 
            this.mErrorProvider.ContainerControl = this;
            // 
            // StammdatenTätigkeitTarifstufenDetail
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "StammdatenTätigkeitTarifstufenDetail";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceStammTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceErsteller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourcePriorität)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
