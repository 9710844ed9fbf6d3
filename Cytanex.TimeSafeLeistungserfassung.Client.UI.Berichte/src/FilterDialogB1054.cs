/*
 * Sets up a report filter dialog based on FilterDialogBasis. It has optional from and to
 * month-year fields, an employee combo and a yes/no switch. The employee combo is built without
 * the "all" option that FilterDialogB1052 offers.
 */
using System.ComponentModel;
using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class FilterDialogB1054 : FilterDialogBasis
    {
        private IContainer components;
        private FilterControlDatum mFilterVon;
        private FilterControlDatum mFilterBis;
        private FilterControlComboBox mFilterControlMitarbeiter;
        /// <summary>
        /// Tagged with ZeigTabelleSortieren, the same criterion kind as the details switch in
        /// FilterDialogB1053.
        /// </summary>
        private FilterControlJaNein mFilterInterneProjekteAnzeigen;

        public FilterDialogB1054()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {               
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1054));
            this.mFilterVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlMitarbeiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterInterneProjekteAnzeigen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFilterInterneProjekteAnzeigen);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiter);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterBis);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterVon);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterVon
            // 
            this.mFilterVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.VonMonatJahr;
            resources.ApplyResources(this.mFilterVon, "mFilterVon");
            this.mFilterVon._Optional = true;
            this.mFilterVon._Schreibgeschützt = false;
            this.mFilterVon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterVon.Name = "mFilterVon";
            // 
            // mFilterBis
            // 
            this.mFilterBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.BisMonatJahr;
            resources.ApplyResources(this.mFilterBis, "mFilterBis");
            this.mFilterBis._Optional = true;
            this.mFilterBis._Schreibgeschützt = false;
            this.mFilterBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterBis.Name = "mFilterBis";
            // 
            // mFilterControlMitarbeiter
            // 
            this.mFilterControlMitarbeiter._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMitarbeiter._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Mitarbeiter;
            resources.ApplyResources(this.mFilterControlMitarbeiter, "mFilterControlMitarbeiter");
            this.mFilterControlMitarbeiter._OptionAlle = false;
            this.mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
            this.mFilterControlMitarbeiter._Schreibgeschützt = false;
            this.mFilterControlMitarbeiter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMitarbeiter.DisplayMember = "DisplayMember";
            this.mFilterControlMitarbeiter.Name = "mFilterControlMitarbeiter";
            this.mFilterControlMitarbeiter.ValueMember = "Instanz";
            // 
            // mFilterInterneProjekteAnzeigen
            // 
            this.mFilterInterneProjekteAnzeigen._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ZeigTabelleSortieren;
            resources.ApplyResources(this.mFilterInterneProjekteAnzeigen, "mFilterInterneProjekteAnzeigen");
            this.mFilterInterneProjekteAnzeigen._Schreibgeschützt = false;
            this.mFilterInterneProjekteAnzeigen.BackColor = System.Drawing.Color.Transparent;
            this.mFilterInterneProjekteAnzeigen.Name = "mFilterInterneProjekteAnzeigen";
            // 
            // FilterDialogB1054
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1054";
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
