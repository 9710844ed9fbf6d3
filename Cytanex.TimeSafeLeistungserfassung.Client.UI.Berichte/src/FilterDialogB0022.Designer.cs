namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB0022 : FilterDialogBasis
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        public FilterDialogB0022()
        {
            this.InitializeComponent();
        }

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB0022));
            this.mFilterControlDatumPer = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlMandant = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlOffenPer = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.mFilterControlKunde = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxKunde();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).BeginInit();
            this.mGroupBoxFuss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).BeginInit();
            this.mGroupBoxKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).BeginInit();
            this.mGroupBoxKriterien.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // mGroupBoxFuss
            // 
            resources.ApplyResources(this.mGroupBoxFuss, "mGroupBoxFuss");
            this.toolTip1.SetToolTip(this.mGroupBoxFuss, resources.GetString("mGroupBoxFuss.ToolTip"));
            // 
            // mGroupBoxKopf
            // 
            resources.ApplyResources(this.mGroupBoxKopf, "mGroupBoxKopf");
            this.toolTip1.SetToolTip(this.mGroupBoxKopf, resources.GetString("mGroupBoxKopf.ToolTip"));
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
            // mLabelUntertitel
            // 
            resources.ApplyResources(this.mLabelUntertitel, "mLabelUntertitel");
            this.toolTip1.SetToolTip(this.mLabelUntertitel, resources.GetString("mLabelUntertitel.ToolTip"));
            // 
            // mLabelTitel
            // 
            resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            this.toolTip1.SetToolTip(this.mLabelTitel, resources.GetString("mLabelTitel.ToolTip"));
            // 
            // mGroupBoxKriterien
            // 
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlKunde);
            this.mGroupBoxKriterien.Controls.Add(this.pictureBox2);
            this.mGroupBoxKriterien.Controls.Add(this.pictureBox1);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlOffenPer);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMandant);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumPer);
            this.toolTip1.SetToolTip(this.mGroupBoxKriterien, resources.GetString("mGroupBoxKriterien.ToolTip"));
            // 
            // mFilterControlDatumPer
            // 
            this.mFilterControlDatumPer._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.StichtagOffenePosten));
            resources.ApplyResources(this.mFilterControlDatumPer, "mFilterControlDatumPer");
            this.mFilterControlDatumPer._Optional = false;
            this.mFilterControlDatumPer._Schreibgeschützt = false;
            this.mFilterControlDatumPer.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumPer.Name = "mFilterControlDatumPer";
            this.toolTip1.SetToolTip(this.mFilterControlDatumPer, resources.GetString("mFilterControlDatumPer.ToolTip"));
            // 
            // mFilterControlMandant
            // 
            this.mFilterControlMandant._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMandant._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Mandant));
            resources.ApplyResources(this.mFilterControlMandant, "mFilterControlMandant");
            this.mFilterControlMandant._OptionAlle = true;
            this.mFilterControlMandant._OptionAutomatischFüllen = true;
            this.mFilterControlMandant._Schreibgeschützt = false;
            this.mFilterControlMandant.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMandant.DisplayMember = "DisplayMember";
            this.mFilterControlMandant.Name = "mFilterControlMandant";
            this.toolTip1.SetToolTip(this.mFilterControlMandant, resources.GetString("mFilterControlMandant.ToolTip"));
            this.mFilterControlMandant.ValueMember = "Instanz";
            // 
            // mFilterControlOffenPer
            // 
            this.mFilterControlOffenPer._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.OffenPer));
            resources.ApplyResources(this.mFilterControlOffenPer, "mFilterControlOffenPer");
            this.mFilterControlOffenPer._Optional = false;
            this.mFilterControlOffenPer._Schreibgeschützt = false;
            this.mFilterControlOffenPer.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlOffenPer.Name = "mFilterControlOffenPer";
            this.toolTip1.SetToolTip(this.mFilterControlOffenPer, resources.GetString("mFilterControlOffenPer.ToolTip"));
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, resources.GetString("pictureBox2.ToolTip"));
            // 
            // mFilterControlKunde
            // 
            this.mFilterControlKunde._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlKunde._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kunde));
            resources.ApplyResources(this.mFilterControlKunde, "mFilterControlKunde");
            this.mFilterControlKunde._OptionAlle = true;
            this.mFilterControlKunde._OptionAutomatischFüllen = true;
            this.mFilterControlKunde._Schreibgeschützt = false;
            this.mFilterControlKunde.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlKunde.DisplayMember = "KundenName";
            this.mFilterControlKunde.Name = "mFilterControlKunde";
            this.toolTip1.SetToolTip(this.mFilterControlKunde, resources.GetString("mFilterControlKunde.ToolTip"));
            this.mFilterControlKunde.ValueMember = "ListenObjektInstanz";
            // 
            // _WerdenFilterEinstellungenGespeichert
            // 
            this._WerdenFilterEinstellungenGespeichert = true;
            // 
            // FilterDialogB0022
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB0022";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        private FilterControlDatum mFilterControlDatumPer;
        private FilterControlComboBox mFilterControlMandant;
        private FilterControlDatum mFilterControlOffenPer;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private FilterControlComboBoxKunde mFilterControlKunde;
    }
}
