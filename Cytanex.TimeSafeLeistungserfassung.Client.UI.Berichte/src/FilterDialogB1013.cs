/*
 * Report filter dialog that fills the inherited criteria group box with a required date range,
 * four auto-filled combo boxes, a text criterion and a coloured label, all sized and labelled from
 * localized resources.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class FilterDialogB1013 : FilterDialogBasis
    {
        private IContainer components;
        private FilterControlDatum mFilterControlDatumBis;
        private FilterControlDatum mFilterControlDatumVon;
        private FilterControlComboBox mComboBoxKostenträger;
        /// <summary>
        /// Sorting and grouping set _OptionAlle false, whereas mComboBoxKostenträger and the
        /// employee box set it true.
        /// </summary>
        private FilterControlComboBox mFilterControlSortierung;
        private FilterControlComboBox mFilterControlGruppierung;
        private FilterControlTextBox mFilterControlTextBoxProvision;
        private FilterControlComboBox mFilterControlMitarbeiter;
        private Label label9;

        public FilterDialogB1013()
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

        /// <summary>
        /// Unlike the sibling dialogs, this one calls PerformLayout on the criteria group box after
        /// resuming it, so the added label is laid out.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FilterDialogB1013));
            mFilterControlDatumVon = new FilterControlDatum();
            mFilterControlDatumBis = new FilterControlDatum();
            mComboBoxKostenträger = new FilterControlComboBox();
            mFilterControlSortierung = new FilterControlComboBox();
            mFilterControlGruppierung = new FilterControlComboBox();
            mFilterControlTextBoxProvision = new FilterControlTextBox();
            mFilterControlMitarbeiter = new FilterControlComboBox();
            label9 = new Label();
            ((ISupportInitialize)mGroupBoxFuss).BeginInit();
            mGroupBoxFuss.SuspendLayout();
            ((ISupportInitialize)mGroupBoxKopf).BeginInit();
            mGroupBoxKopf.SuspendLayout();
            ((ISupportInitialize)mGroupBoxKriterien).BeginInit();
            mGroupBoxKriterien.SuspendLayout();
            SuspendLayout();
            resources.ApplyResources(mGroupBoxFuss, "mGroupBoxFuss");
            resources.ApplyResources(mGroupBoxKopf, "mGroupBoxKopf");
            resources.ApplyResources(mButtonSchliessen, "mButtonSchliessen");
            toolTip1.SetToolTip(mButtonSchliessen, resources.GetString("mButtonSchliessen.ToolTip"));
            resources.ApplyResources(mButtonVorschau, "mButtonVorschau");
            toolTip1.SetToolTip(mButtonVorschau, resources.GetString("mButtonVorschau.ToolTip"));
            resources.ApplyResources(mButtonDrucken, "mButtonDrucken");
            toolTip1.SetToolTip(mButtonDrucken, resources.GetString("mButtonDrucken.ToolTip"));
            resources.ApplyResources(mLabelTitel, "mLabelTitel");
            mGroupBoxKriterien.Controls.Add(label9);
            mGroupBoxKriterien.Controls.Add(mFilterControlMitarbeiter);
            mGroupBoxKriterien.Controls.Add(mFilterControlTextBoxProvision);
            mGroupBoxKriterien.Controls.Add(mFilterControlGruppierung);
            mGroupBoxKriterien.Controls.Add(mFilterControlSortierung);
            mGroupBoxKriterien.Controls.Add(mComboBoxKostenträger);
            mGroupBoxKriterien.Controls.Add(mFilterControlDatumBis);
            mGroupBoxKriterien.Controls.Add(mFilterControlDatumVon);
            resources.ApplyResources(mGroupBoxKriterien, "mGroupBoxKriterien");
            // mFilterControlDatumVon
            mFilterControlDatumVon._FilterkriteriumArt = FilterkriteriumArt.DatumVon;
            resources.ApplyResources(mFilterControlDatumVon, "mFilterControlDatumVon");
            mFilterControlDatumVon._Optional = false;
            mFilterControlDatumVon._Schreibgeschützt = false;
            mFilterControlDatumVon.BackColor = Color.Transparent;
            mFilterControlDatumVon.Name = "mFilterControlDatumVon";
            // mFilterControlDatumBis
            mFilterControlDatumBis._FilterkriteriumArt = FilterkriteriumArt.DatumBis;
            resources.ApplyResources(mFilterControlDatumBis, "mFilterControlDatumBis");
            mFilterControlDatumBis._Optional = false;
            mFilterControlDatumBis._Schreibgeschützt = false;
            mFilterControlDatumBis.BackColor = Color.Transparent;
            mFilterControlDatumBis.Name = "mFilterControlDatumBis";
            // mComboBoxKostenträger
            mComboBoxKostenträger._Datenquelle = typeof(IListenObjekt);
            mComboBoxKostenträger._FilterkriteriumArt = FilterkriteriumArt.Kostenträger;
            resources.ApplyResources(mComboBoxKostenträger, "mComboBoxKostenträger");
            mComboBoxKostenträger._OptionAlle = true;
            mComboBoxKostenträger._OptionAutomatischFüllen = true;
            mComboBoxKostenträger._Schreibgeschützt = false;
            mComboBoxKostenträger.BackColor = Color.Transparent;
            mComboBoxKostenträger.DisplayMember = "DisplayMember";
            mComboBoxKostenträger.Name = "mComboBoxKostenträger";
            mComboBoxKostenträger.ValueMember = "Instanz";
            // mFilterControlSortierung
            mFilterControlSortierung._Datenquelle = typeof(IListenObjekt);
            mFilterControlSortierung._FilterkriteriumArt = FilterkriteriumArt.Sortierung;
            resources.ApplyResources(mFilterControlSortierung, "mFilterControlSortierung");
            mFilterControlSortierung._OptionAlle = false;
            mFilterControlSortierung._OptionAutomatischFüllen = true;
            mFilterControlSortierung._Schreibgeschützt = false;
            mFilterControlSortierung.BackColor = Color.Transparent;
            mFilterControlSortierung.DisplayMember = "DisplayMember";
            mFilterControlSortierung.Name = "mFilterControlSortierung";
            mFilterControlSortierung.ValueMember = "Instanz";
            // mFilterControlGruppierung
            mFilterControlGruppierung._Datenquelle = typeof(IListenObjekt);
            mFilterControlGruppierung._FilterkriteriumArt = FilterkriteriumArt.Gruppierung;
            resources.ApplyResources(mFilterControlGruppierung, "mFilterControlGruppierung");
            mFilterControlGruppierung._OptionAlle = false;
            mFilterControlGruppierung._OptionAutomatischFüllen = true;
            mFilterControlGruppierung._Schreibgeschützt = false;
            mFilterControlGruppierung.BackColor = Color.Transparent;
            mFilterControlGruppierung.DisplayMember = "DisplayMember";
            mFilterControlGruppierung.Name = "mFilterControlGruppierung";
            mFilterControlGruppierung.ValueMember = "Instanz";
            // mFilterControlTextBoxProvision
            mFilterControlTextBoxProvision._FilterkriteriumArt = FilterkriteriumArt.Provision;
            resources.ApplyResources(mFilterControlTextBoxProvision, "mFilterControlTextBoxProvision");
            mFilterControlTextBoxProvision._Schreibgeschützt = false;
            mFilterControlTextBoxProvision.BackColor = Color.Transparent;
            mFilterControlTextBoxProvision.Name = "mFilterControlTextBoxProvision";
            // mFilterControlMitarbeiter
            mFilterControlMitarbeiter._Datenquelle = typeof(IListenObjekt);
            mFilterControlMitarbeiter._FilterkriteriumArt = FilterkriteriumArt.Mitarbeiter;
            resources.ApplyResources(mFilterControlMitarbeiter, "mFilterControlMitarbeiter");
            mFilterControlMitarbeiter._OptionAlle = true;
            mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
            mFilterControlMitarbeiter._Schreibgeschützt = false;
            mFilterControlMitarbeiter.BackColor = Color.Transparent;
            mFilterControlMitarbeiter.DisplayMember = "DisplayMember";
            mFilterControlMitarbeiter.Name = "mFilterControlMitarbeiter";
            mFilterControlMitarbeiter.ValueMember = "Instanz";
            // label9
            resources.ApplyResources(label9, "label9");
            label9.BackColor = Color.Transparent;
            label9.ForeColor = Color.CornflowerBlue;
            label9.Name = "label9";
            // FilterDialogB1013
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Dpi;
            Name = "FilterDialogB1013";
            ((ISupportInitialize)mGroupBoxFuss).EndInit();
            mGroupBoxFuss.ResumeLayout(false);
            ((ISupportInitialize)mGroupBoxKopf).EndInit();
            mGroupBoxKopf.ResumeLayout(false);
            ((ISupportInitialize)mGroupBoxKriterien).EndInit();
            mGroupBoxKriterien.ResumeLayout(false);
            mGroupBoxKriterien.PerformLayout();
            ResumeLayout(false);
        }
    }
}
