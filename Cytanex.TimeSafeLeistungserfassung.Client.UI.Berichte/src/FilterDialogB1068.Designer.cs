using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class FilterDialogB1068
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FilterControlComboBox mFilterControlProjekttyp;
        private FilterControlComboBox mFilterControlBuchhalter;
        private FilterControlComboBox mFilterControlRechnungsjahr;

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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1068));
            this.mFilterControlProjekttyp = new FilterControlComboBox();
            this.mFilterControlRechnungsjahr = new FilterControlComboBox();
            this.mFilterControlBuchhalter = new FilterControlComboBox();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlBuchhalter);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlRechnungsjahr);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekttyp);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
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
            // mFilterControlRechnungsjahr
            // 
            this.mFilterControlRechnungsjahr._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlRechnungsjahr._FilterkriteriumArt = FilterkriteriumArt.kRechnungsjahr;
            resources.ApplyResources(this.mFilterControlRechnungsjahr, "mFilterControlRechnungsjahr");
            this.mFilterControlRechnungsjahr._OptionAlle = false;
            this.mFilterControlRechnungsjahr._OptionAutomatischFüllen = true;
            this.mFilterControlRechnungsjahr._Schreibgeschützt = false;
            this.mFilterControlRechnungsjahr.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlRechnungsjahr.DisplayMember = "DisplayMember";
            this.mFilterControlRechnungsjahr.Name = "mFilterControlRechnungsjahr";
            this.mFilterControlRechnungsjahr.ValueMember = "Instanz";
            // 
            // mFilterControlBuchhalter
            // 
            this.mFilterControlBuchhalter._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlBuchhalter._FilterkriteriumArt = FilterkriteriumArt.kBuchhalter;
            resources.ApplyResources(this.mFilterControlBuchhalter, "mFilterControlBuchhalter");
            this.mFilterControlBuchhalter._OptionAlle = false;
            this.mFilterControlBuchhalter._OptionAutomatischFüllen = true;
            this.mFilterControlBuchhalter._Schreibgeschützt = false;
            this.mFilterControlBuchhalter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlBuchhalter.DisplayMember = "DisplayMember";
            this.mFilterControlBuchhalter.Name = "mFilterControlBuchhalter";
            this.mFilterControlBuchhalter.ValueMember = "Instanz";
            // 
            // FilterDialogB1068
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1068";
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
