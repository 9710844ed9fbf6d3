namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class B1088_Honorarübersicht_Allador
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.OpenFileDialog mOpenFileDialog;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum mFilterControlDatumBis;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum mFlterControlDatumVon;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.mFlterControlDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlDatumBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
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
            this.mGroupBoxFuss.Location = new System.Drawing.Point(0, 188);
            this.mGroupBoxFuss.Size = new System.Drawing.Size(324, 58);
            // 
            // mGroupBoxKopf
            // 
            this.mGroupBoxKopf.Size = new System.Drawing.Size(324, 76);
            // 
            // mButtonSchliessen
            // 
            this.mButtonSchliessen.Location = new System.Drawing.Point(231, 22);
            this.mButtonSchliessen.TabIndex = 4;
            this.toolTip1.SetToolTip(this.mButtonSchliessen, "Dialog schliessen");
            // 
            // mButtonVorschau
            // 
            this.mButtonVorschau.Location = new System.Drawing.Point(22, 9);
            this.mButtonVorschau.TabIndex = 0;
            this.toolTip1.SetToolTip(this.mButtonVorschau, "Druckvorschau anzeigen");
            // 
            // mButtonDrucken
            // 
            this.mButtonDrucken.Location = new System.Drawing.Point(75, 9);
            this.toolTip1.SetToolTip(this.mButtonDrucken, "Bericht drucken");
            this.mButtonDrucken.Visible = false;
            // 
            // mLabelUntertitel
            // 
            this.mLabelUntertitel.Size = new System.Drawing.Size(273, 28);
            // 
            // mLabelTitel
            // 
            this.mLabelTitel.Size = new System.Drawing.Size(294, 23);
            this.mLabelTitel.Text = "Honorarübersicht";
            // 
            // mGroupBoxKriterien
            // 
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
            this.mGroupBoxKriterien.Controls.Add(this.mFlterControlDatumVon);
            this.mGroupBoxKriterien.Size = new System.Drawing.Size(324, 112);
            // 
            // mOpenFileDialog
            // 
            this.mOpenFileDialog.Filter = "Excel-Files (*.xlsx)|*.xlsx|Excel-Files (*.xls)|*.xls|Excel-Files (*.xlxt)|*.xlxt" +
    "|Excel-Files (*.xlsm)|*.xlsm|Excel-Files (*.xltm)|*.xltm";
            // 
            // mFlterControlDatumVon
            // 
            this.mFlterControlDatumVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Von;
            this.mFlterControlDatumVon._LabelText = "Von:";
            this.mFlterControlDatumVon._Optional = true;
            this.mFlterControlDatumVon._Schreibgeschützt = false;
            this.mFlterControlDatumVon._ToolTipText = "";
            this.mFlterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
            this.mFlterControlDatumVon.Location = new System.Drawing.Point(22, 34);
            this.mFlterControlDatumVon.Name = "mFlterControlDatumVon";
            this.mFlterControlDatumVon.Size = new System.Drawing.Size(119, 36);
            this.mFlterControlDatumVon.TabIndex = 0;
            // 
            // mFilterControlDatumBis
            // 
            this.mFilterControlDatumBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Bis;
            this.mFilterControlDatumBis._LabelText = "Bis:";
            this.mFilterControlDatumBis._Optional = true;
            this.mFilterControlDatumBis._Schreibgeschützt = false;
            this.mFilterControlDatumBis._ToolTipText = "";
            this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumBis.Location = new System.Drawing.Point(166, 34);
            this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
            this.mFilterControlDatumBis.Size = new System.Drawing.Size(119, 36);
            this.mFilterControlDatumBis.TabIndex = 1;
            // 
            // B1088_Honorarübersicht_Allador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(324, 246);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(340, 285);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(340, 285);
            this.Name = "B1088_Honorarübersicht_Allador";
            this.Text = "1088 Honorarübersicht";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
