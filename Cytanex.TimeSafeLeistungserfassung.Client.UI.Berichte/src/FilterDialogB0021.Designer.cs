using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class FilterDialogB0021
    {
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB0021));
            this.mFilterControlZuständiger = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlAktivitätstyp = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlAktivität = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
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
            // mLabelUntertitel
            // 
            resources.ApplyResources(this.mLabelUntertitel, "mLabelUntertitel");
            // 
            // mLabelTitel
            // 
            resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            // 
            // mGroupBoxKriterien
            // 
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlAktivität);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlAktivitätstyp);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlZuständiger);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterControlZuständiger
            // 
            this.mFilterControlZuständiger._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlZuständiger._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Zuständiger;
            resources.ApplyResources(this.mFilterControlZuständiger, "mFilterControlZuständiger");
            this.mFilterControlZuständiger._OptionAlle = false;
            this.mFilterControlZuständiger._OptionAutomatischFüllen = false;
            this.mFilterControlZuständiger._Schreibgeschützt = false;
            this.mFilterControlZuständiger.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlZuständiger.DisplayMember = "DisplayMember";
            this.mFilterControlZuständiger.Name = "mFilterControlZuständiger";
            this.mFilterControlZuständiger.ValueMember = "Instanz";
            // 
            // mFilterControlAktivitätstyp
            // 
            this.mFilterControlAktivitätstyp._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlAktivitätstyp._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Aktivitätstyp;
            resources.ApplyResources(this.mFilterControlAktivitätstyp, "mFilterControlAktivitätstyp");
            this.mFilterControlAktivitätstyp._OptionAlle = true;
            this.mFilterControlAktivitätstyp._OptionAutomatischFüllen = false;
            this.mFilterControlAktivitätstyp._Schreibgeschützt = false;
            this.mFilterControlAktivitätstyp.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlAktivitätstyp.DisplayMember = "DisplayMember";
            this.mFilterControlAktivitätstyp.Name = "mFilterControlAktivitätstyp";
            this.mFilterControlAktivitätstyp.ValueMember = "Instanz";
            // 
            // mFilterControlAktivität
            // 
            this.mFilterControlAktivität._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlAktivität._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Aktivität;
            resources.ApplyResources(this.mFilterControlAktivität, "mFilterControlAktivität");
            this.mFilterControlAktivität._OptionAlle = false;
            this.mFilterControlAktivität._OptionAutomatischFüllen = false;
            this.mFilterControlAktivität._Schreibgeschützt = false;
            this.mFilterControlAktivität.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlAktivität.DisplayMember = "DisplayMember";
            this.mFilterControlAktivität.Name = "mFilterControlAktivität";
            this.mFilterControlAktivität.ValueMember = "Instanz";
            // 
            // FilterDialogB0021
            // 
            this._WerdenFilterEinstellungenGespeichert = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB0021";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private FilterControlComboBox mFilterControlAktivitätstyp;
        private FilterControlComboBox mFilterControlZuständiger;
        private FilterControlComboBox mFilterControlAktivität;
    }
}
