using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{ 
    partial class P5028_Gruppen_Schlüssel
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private FilterControlProjekt mFilterControlSchlüssel2;
        private FilterControlProjekt mFilterControlSchlüssel1;
        private Infragistics.Win.Misc.UltraButton mButtonGruppeSchüsseln;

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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.mFilterControlSchlüssel1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlProjekt();
            mFilterControlSchlüssel2 = new FilterControlProjekt();
            mButtonGruppeSchüsseln = new Infragistics.Win.Misc.UltraButton();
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
            this.mGroupBoxFuss.Controls.Add(this.mButtonGruppeSchüsseln);
            this.mGroupBoxFuss.Location = new System.Drawing.Point(0, 303);
            this.mGroupBoxFuss.Size = new System.Drawing.Size(419, 60);
            this.mGroupBoxFuss.Controls.SetChildIndex(this.mButtonVorschau, 0);
            this.mGroupBoxFuss.Controls.SetChildIndex(this.mButtonSchliessen, 0);
            this.mGroupBoxFuss.Controls.SetChildIndex(this.mButtonDrucken, 0);
            this.mGroupBoxFuss.Controls.SetChildIndex(this.mButtonGruppeSchüsseln, 0);
            // 
            // mGroupBoxKopf
            // 
            this.mGroupBoxKopf.Size = new System.Drawing.Size(419, 76);
            // 
            // mButtonSchliessen
            // 
            this.mButtonSchliessen.Location = new System.Drawing.Point(303, 20);
            this.toolTip1.SetToolTip(this.mButtonSchliessen, "Dialog schliessen");
            // 
            // mButtonVorschau
            // 
            this.mButtonVorschau.Location = new System.Drawing.Point(165, 7);
            this.toolTip1.SetToolTip(this.mButtonVorschau, "Druckvorschau anzeigen");
            this.mButtonVorschau.Visible = false;
            // 
            // mButtonDrucken
            // 
            this.mButtonDrucken.Location = new System.Drawing.Point(207, 7);
            this.toolTip1.SetToolTip(this.mButtonDrucken, "Bericht drucken");
            this.mButtonDrucken.Visible = false;
            // 
            // mLabelTitel
            // 
            this.mLabelTitel.Size = new System.Drawing.Size(385, 23);
            this.mLabelTitel.Text = "Gruppen-Schlüssel";
            // 
            // mGroupBoxKriterien
            // 
            this.mGroupBoxKriterien.Controls.Add(mFilterControlSchlüssel2);
            this.mGroupBoxKriterien.Controls.Add(mFilterControlSchlüssel1);
            this.mGroupBoxKriterien.Size = new System.Drawing.Size(419, 227);
            // 
            // mFilterControlSchlüssel1
            // 
            mFilterControlSchlüssel1._FilterkriteriumArt = FilterkriteriumArt.Projekt_Projekt_Schlüssel1;
            mFilterControlSchlüssel1._Kunde = null;
            mFilterControlSchlüssel1._LabelKundeText = "Kunde Schlüssel 1:";
            mFilterControlSchlüssel1._LabelProjektText = "Projekt Schlüssel 1:";
            mFilterControlSchlüssel1._NurAbsenzenProjekte = false;
            mFilterControlSchlüssel1._NurProjekteMitZugriff = true;
            mFilterControlSchlüssel1._Schreibgeschützt = false;
            mFilterControlSchlüssel1._ToolTipText = "";
            mFilterControlSchlüssel1._ZeigeKunde = true;
            mFilterControlSchlüssel1.BackColor = System.Drawing.Color.Transparent;
            mFilterControlSchlüssel1.Location = new System.Drawing.Point(23, 22);
            mFilterControlSchlüssel1.Name = "mFilterControlSchlüssel1";
            mFilterControlSchlüssel1.Size = new System.Drawing.Size(374, 80);
            mFilterControlSchlüssel1.TabIndex = 0;
            // 
            // mFilterControlSchlüssel2
            // 
            mFilterControlSchlüssel2._FilterkriteriumArt = FilterkriteriumArt.Projekt_Projekt_Schlüssel2;
            mFilterControlSchlüssel2._Kunde = null;
            mFilterControlSchlüssel2._LabelKundeText = "Kunde Schlüssel 2:";
            mFilterControlSchlüssel2._LabelProjektText = "Projekt Schlüssel 2:";
            mFilterControlSchlüssel2._NurAbsenzenProjekte = false;
            mFilterControlSchlüssel2._NurProjekteMitZugriff = true;
            mFilterControlSchlüssel2._Schreibgeschützt = false;
            mFilterControlSchlüssel2._ToolTipText = "";
            mFilterControlSchlüssel2._ZeigeKunde = true;
            mFilterControlSchlüssel2.BackColor = System.Drawing.Color.Transparent;
            mFilterControlSchlüssel2.Location = new System.Drawing.Point(23, 129);
            mFilterControlSchlüssel2.Name = "mFilterControlSchlüssel2";
            mFilterControlSchlüssel2.Size = new System.Drawing.Size(374, 92);
            mFilterControlSchlüssel2.TabIndex = 1;
            // 
            // mButtonGruppeSchüsseln
            // 
            this.mButtonGruppeSchüsseln.Location = new System.Drawing.Point(23, 20);
            this.mButtonGruppeSchüsseln.MaximumSize = new System.Drawing.Size(122, 25);
            this.mButtonGruppeSchüsseln.MinimumSize = new System.Drawing.Size(122, 25);
            this.mButtonGruppeSchüsseln.Name = "mButtonGruppeSchüsseln";
            this.mButtonGruppeSchüsseln.Size = new System.Drawing.Size(122, 25);
            this.mButtonGruppeSchüsseln.TabIndex = 70;
            this.mButtonGruppeSchüsseln.Text = "Gruppe schlüsseln";
            this.mButtonGruppeSchüsseln.Click += new System.EventHandler(mButtonGruppeSchlüsseln_Click);
            // 
            // P5028_Gruppen_Schlüssel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(419, 363);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "P5028_Gruppen_Schlüssel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gruppen-Schlüssel";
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
