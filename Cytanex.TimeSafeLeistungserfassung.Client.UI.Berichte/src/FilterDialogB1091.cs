/*
 * Builds a three-criterion filter dialog that reads its layout and texts from the resources of
 * FilterDialogB0025 and uses that type's name as the form name. Unlike the sibling dialogs, it
 * also sets tooltips on the group boxes, the titles, each criterion and the form itself.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using Common;
    using Daten.Interfaces;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Filter dialog with a mandatory cut-off date, a tenant list that offers an "all" entry, and a
    /// planning-relevance list.
    /// </summary>
    public class FilterDialogB1091 : FilterDialogBasis
    {
        private IContainer components;
        private FilterControlComboBox filterControlComboBox2;
        private FilterControlDatum mFilterControlDatumAbgrenzungsdatum;
        /// <summary>
        /// Filled automatically and offers "all", unlike the planning-relevance list, which is
        /// neither.
        /// </summary>
        private FilterControlComboBox mFilterControlMandant;

        public FilterDialogB1091()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every resource key here must exist in FilterDialogB0025's resources, because that is the
        /// type the manager is created for.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FilterDialogB0025));
            this.mFilterControlDatumAbgrenzungsdatum = new FilterControlDatum();
            this.mFilterControlMandant = new FilterControlComboBox();
            this.filterControlComboBox2 = new FilterControlComboBox();
            this.mGroupBoxFuss.BeginInit();
            this.mGroupBoxFuss.SuspendLayout();
            this.mGroupBoxKopf.BeginInit();
            this.mGroupBoxKopf.SuspendLayout();
            this.mGroupBoxKriterien.BeginInit();
            this.mGroupBoxKriterien.SuspendLayout();
            base.SuspendLayout();
            manager.ApplyResources(this.mGroupBoxFuss, "mGroupBoxFuss");
            this.toolTip1.SetToolTip(this.mGroupBoxFuss, manager.GetString("mGroupBoxFuss.ToolTip"));
            manager.ApplyResources(this.mGroupBoxKopf, "mGroupBoxKopf");
            this.toolTip1.SetToolTip(this.mGroupBoxKopf, manager.GetString("mGroupBoxKopf.ToolTip"));
            manager.ApplyResources(this.mButtonSchliessen, "mButtonSchliessen");
            this.toolTip1.SetToolTip(this.mButtonSchliessen, manager.GetString("mButtonSchliessen.ToolTip"));
            manager.ApplyResources(this.mButtonVorschau, "mButtonVorschau");
            this.toolTip1.SetToolTip(this.mButtonVorschau, manager.GetString("mButtonVorschau.ToolTip"));
            manager.ApplyResources(this.mButtonDrucken, "mButtonDrucken");
            this.toolTip1.SetToolTip(this.mButtonDrucken, manager.GetString("mButtonDrucken.ToolTip"));
            manager.ApplyResources(this.mLabelUntertitel, "mLabelUntertitel");
            this.toolTip1.SetToolTip(this.mLabelUntertitel, manager.GetString("mLabelUntertitel.ToolTip"));
            manager.ApplyResources(this.mLabelTitel, "mLabelTitel");
            this.toolTip1.SetToolTip(this.mLabelTitel, manager.GetString("mLabelTitel.ToolTip"));
            manager.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            this.mGroupBoxKriterien.Controls.Add(this.filterControlComboBox2);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMandant);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumAbgrenzungsdatum);
            this.toolTip1.SetToolTip(this.mGroupBoxKriterien, manager.GetString("mGroupBoxKriterien.ToolTip"));
            this.mFilterControlDatumAbgrenzungsdatum._FilterkriteriumArt = FilterkriteriumArt.Zeitpunkt;
            manager.ApplyResources(this.mFilterControlDatumAbgrenzungsdatum, "mFilterControlDatumAbgrenzungsdatum");
            this.mFilterControlDatumAbgrenzungsdatum._Optional = false;
            this.mFilterControlDatumAbgrenzungsdatum._Schreibgeschützt = false;
            this.mFilterControlDatumAbgrenzungsdatum.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumAbgrenzungsdatum.Name = "mFilterControlDatumAbgrenzungsdatum";
            this.toolTip1.SetToolTip(this.mFilterControlDatumAbgrenzungsdatum, manager.GetString("mFilterControlDatumAbgrenzungsdatum.ToolTip"));
            this.mFilterControlMandant._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlMandant._FilterkriteriumArt = FilterkriteriumArt.Mandant;
            manager.ApplyResources(this.mFilterControlMandant, "mFilterControlMandant");
            this.mFilterControlMandant._OptionAlle = true;
            this.mFilterControlMandant._OptionAutomatischFüllen = true;
            this.mFilterControlMandant._Schreibgeschützt = false;
            this.mFilterControlMandant.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMandant.DisplayMember = "DisplayMember";
            this.mFilterControlMandant.Name = "mFilterControlMandant";
            this.toolTip1.SetToolTip(this.mFilterControlMandant, manager.GetString("mFilterControlMandant.ToolTip"));
            this.mFilterControlMandant.ValueMember = "Instanz";
            this.filterControlComboBox2._Datenquelle = typeof(IListenObjekt);
            this.filterControlComboBox2._FilterkriteriumArt = FilterkriteriumArt.Planungsrelevanz;
            manager.ApplyResources(this.filterControlComboBox2, "filterControlComboBox2");
            this.filterControlComboBox2._OptionAlle = false;
            this.filterControlComboBox2._OptionAutomatischFüllen = false;
            this.filterControlComboBox2._Schreibgeschützt = false;
            this.filterControlComboBox2.BackColor = System.Drawing.Color.Transparent;
            this.filterControlComboBox2.DisplayMember = "DisplayMember";
            this.filterControlComboBox2.Name = "filterControlComboBox2";
            this.toolTip1.SetToolTip(this.filterControlComboBox2, manager.GetString("filterControlComboBox2.ToolTip"));
            this.filterControlComboBox2.ValueMember = "Instanz";
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Name = "FilterDialogB0025";
            this.toolTip1.SetToolTip(this, manager.GetString("$this.ToolTip"));
            this.mGroupBoxFuss.EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            this.mGroupBoxKopf.EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            this.mGroupBoxKriterien.EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
