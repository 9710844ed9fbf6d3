using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class FilterDialogB1067
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FilterControlDatum mFilterControlDatumBis;
        private FilterControlDatum mFilterControlDatumVon;
        private FilterControlComboBox mFilterControlProjekttyp;
        private FilterControlComboBoxKunde mFilterControlKunde;
        private FilterControlJaNein mFilterControlNurProjekteMitLeistungen;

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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1067));
            this.mFilterControlDatumVon = new FilterControlDatum();
            this.mFilterControlDatumBis = new FilterControlDatum();
            this.mFilterControlKunde = new FilterControlComboBoxKunde();
            this.mFilterControlProjekttyp = new FilterControlComboBox();
            this.mFilterControlNurProjekteMitLeistungen = new FilterControlJaNein();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlNurProjekteMitLeistungen);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekttyp);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlKunde);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterControlDatumVon
            // 
            this.mFilterControlDatumVon._FilterkriteriumArt = FilterkriteriumArt.kDVon;
            resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
            this.mFilterControlDatumVon._Optional = true;
            this.mFilterControlDatumVon._Schreibgeschützt = false;
            this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
            // 
            // mFilterControlDatumBis
            // 
            this.mFilterControlDatumBis._FilterkriteriumArt = FilterkriteriumArt.kDBis;
            resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
            this.mFilterControlDatumBis._Optional = true;
            this.mFilterControlDatumBis._Schreibgeschützt = false;
            this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
            // 
            // mFilterControlKunde
            // 
            this.mFilterControlKunde._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlKunde._FilterkriteriumArt = FilterkriteriumArt.kKunde;
            resources.ApplyResources(this.mFilterControlKunde, "mFilterControlKunde");
            this.mFilterControlKunde._OptionAlle = true;
            this.mFilterControlKunde._OptionAutomatischFüllen = true;
            this.mFilterControlKunde._Schreibgeschützt = false;
            this.mFilterControlKunde.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlKunde.DisplayMember = "KundenName";
            this.mFilterControlKunde.Name = "mFilterControlKunde";
            this.mFilterControlKunde.ValueMember = "ListenObjektInstanz";
            // 
            // mFilterControlProjekttyp
            // 
            this.mFilterControlProjekttyp._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlProjekttyp._FilterkriteriumArt = FilterkriteriumArt.kProjekttypen;
            resources.ApplyResources(this.mFilterControlProjekttyp, "mFilterControlProjekttyp");
            this.mFilterControlProjekttyp._OptionAlle = true;
            this.mFilterControlProjekttyp._OptionAutomatischFüllen = true;
            this.mFilterControlProjekttyp._Schreibgeschützt = false;
            this.mFilterControlProjekttyp.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjekttyp.DisplayMember = "DisplayMember";
            this.mFilterControlProjekttyp.Name = "mFilterControlProjekttyp";
            this.mFilterControlProjekttyp.ValueMember = "Instanz";
            // 
            // mFilterControlNurProjekteMitLeistungen
            // 
            this.mFilterControlNurProjekteMitLeistungen._FilterkriteriumArt = FilterkriteriumArt.kJaNein;
            resources.ApplyResources(this.mFilterControlNurProjekteMitLeistungen, "mFilterControlNurProjekteMitLeistungen");
            this.mFilterControlNurProjekteMitLeistungen._Schreibgeschützt = false;
            this.mFilterControlNurProjekteMitLeistungen.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlNurProjekteMitLeistungen.Name = "mFilterControlNurProjekteMitLeistungen";
            // 
            // FilterDialogB1067
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1067";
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
