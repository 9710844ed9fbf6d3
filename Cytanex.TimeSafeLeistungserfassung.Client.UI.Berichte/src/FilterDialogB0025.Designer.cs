using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class FilterDialogB0025
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB0025));
            this.mFilterControlDatumAbgrenzungsdatum = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlMandant = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.filterControlComboBox2 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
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
            this.mGroupBoxKriterien.Controls.Add(this.filterControlComboBox2);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMandant);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumAbgrenzungsdatum);
            this.toolTip1.SetToolTip(this.mGroupBoxKriterien, resources.GetString("mGroupBoxKriterien.ToolTip"));
            // 
            // mFilterControlDatumAbgrenzungsdatum
            // 
            this.mFilterControlDatumAbgrenzungsdatum._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Datum02;
            resources.ApplyResources(this.mFilterControlDatumAbgrenzungsdatum, "mFilterControlDatumAbgrenzungsdatum");
            this.mFilterControlDatumAbgrenzungsdatum._Optional = false;
            this.mFilterControlDatumAbgrenzungsdatum._Schreibgeschützt = false;
            this.mFilterControlDatumAbgrenzungsdatum.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumAbgrenzungsdatum.Name = "mFilterControlDatumAbgrenzungsdatum";
            this.toolTip1.SetToolTip(this.mFilterControlDatumAbgrenzungsdatum, resources.GetString("mFilterControlDatumAbgrenzungsdatum.ToolTip"));
            // 
            // mFilterControlMandant
            // 
            this.mFilterControlMandant._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMandant._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Mandant;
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
            // filterControlComboBox2
            // 
            this.filterControlComboBox2._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.filterControlComboBox2._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ProjekttypListe;
            resources.ApplyResources(this.filterControlComboBox2, "filterControlComboBox2");
            this.filterControlComboBox2._OptionAlle = false;
            this.filterControlComboBox2._OptionAutomatischFüllen = false;
            this.filterControlComboBox2._Schreibgeschützt = false;
            this.filterControlComboBox2.BackColor = System.Drawing.Color.Transparent;
            this.filterControlComboBox2.DisplayMember = "DisplayMember";
            this.filterControlComboBox2.Name = "filterControlComboBox2";
            this.toolTip1.SetToolTip(this.filterControlComboBox2, resources.GetString("filterControlComboBox2.ToolTip"));
            this.filterControlComboBox2.ValueMember = "Instanz";

            // 
            // FilterDialogB0025
            // 
            this._WerdenFilterEinstellungenGespeichert = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB0025";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private FilterControlDatum mFilterControlDatumAbgrenzungsdatum;
        private FilterControlComboBox mFilterControlMandant;
        private FilterControlComboBox filterControlComboBox2;
    }
}
