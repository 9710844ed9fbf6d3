/*
 * Builds a vacation-entitlement filter in which the grouping list controls the other criteria.
 * InitializeComponent creates the controls and then subscribes the grouping list's change event.
 * The handler shows or hides department, employee status and the info message as one unit. Until
 * that event first fires, those four controls keep the visibility they got at construction.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using Common;
    using Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Properties;
    using Infragistics.Win.Misc;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Filter dialog for vacation entitlements: year, grouping, and department and employee status,
    /// which are shown only for one grouping choice.
    /// </summary>
    public class FilterDialogB1090 : FilterDialogBasis
    {
        private IContainer components;
        /// <summary>
        /// Offers no "all" entry, unlike the department and employee status lists.
        /// </summary>
        private FilterControlComboBox mFilterControlGruppierungNach;
        private FilterControlComboBox mFilterControlJahr;
        private FilterControlComboBox mFilterControlMitarbeiterStatus;
        private FilterControlComboBox mFilterControlOrganisationseinheit;
        private UltraLabel mLabelMeldungFerienansprüche;
        private PictureBox mPictureBoxMeldungFerienansprüche;

        public FilterDialogB1090()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs on every change of the grouping choice, so the visibility of the dependent criteria
        /// always follows the current selection.
        /// </summary>
        private void mFilterControlGruppierungNach_WertHatGeändert(FilterControlBasis pQuelle, FilterControlBasis.WertHatGeändertEventArgs pArgumente)
        {
            // Only the grouping whose criterion number is 2 uses department and employee status;
            // any other value hides them.
            bool flag = this.mFilterControlGruppierungNach._Filterkriterium.Zahl == 2L;
            FilterControlComboBox mFilterControlMitarbeiterStatus = this.mFilterControlMitarbeiterStatus;
            FilterControlComboBox mFilterControlOrganisationseinheit = this.mFilterControlOrganisationseinheit;
            // The info icon and its message appear together with the dependent criteria, so all
            // four always share one visibility state.
            this.mPictureBoxMeldungFerienansprüche.Visible = this.mLabelMeldungFerienansprüche.Visible = flag;
            // Example: choosing a grouping whose Zahl is 2 shows all four controls, and choosing
            // one with Zahl 1 afterwards hides them again.
            mFilterControlMitarbeiterStatus.Visible = mFilterControlOrganisationseinheit.Visible = flag;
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
        /// The event is subscribed only after the grouping list's properties are set, so a change
        /// raised while configuring it does not reach the handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FilterDialogB1090));
            this.mFilterControlJahr = new FilterControlComboBox();
            this.mLabelMeldungFerienansprüche = new UltraLabel();
            this.mPictureBoxMeldungFerienansprüche = new PictureBox();
            this.mFilterControlGruppierungNach = new FilterControlComboBox();
            this.mFilterControlOrganisationseinheit = new FilterControlComboBox();
            this.mFilterControlMitarbeiterStatus = new FilterControlComboBox();
            this.mGroupBoxFuss.BeginInit();
            this.mGroupBoxFuss.SuspendLayout();
            this.mGroupBoxKopf.BeginInit();
            this.mGroupBoxKopf.SuspendLayout();
            this.mGroupBoxKriterien.BeginInit();
            this.mGroupBoxKriterien.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.mPictureBoxMeldungFerienansprüche).BeginInit();
            base.SuspendLayout();
            manager.ApplyResources(this.mGroupBoxFuss, "mGroupBoxFuss");
            manager.ApplyResources(this.mGroupBoxKopf, "mGroupBoxKopf");
            manager.ApplyResources(this.mButtonSchliessen, "mButtonSchliessen");
            this.toolTip1.SetToolTip(this.mButtonSchliessen, manager.GetString("mButtonSchliessen.ToolTip"));
            manager.ApplyResources(this.mButtonVorschau, "mButtonVorschau");
            this.toolTip1.SetToolTip(this.mButtonVorschau, manager.GetString("mButtonVorschau.ToolTip"));
            manager.ApplyResources(this.mButtonDrucken, "mButtonDrucken");
            this.toolTip1.SetToolTip(this.mButtonDrucken, manager.GetString("mButtonDrucken.ToolTip"));
            manager.ApplyResources(this.mLabelTitel, "mLabelTitel");
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlOrganisationseinheit);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiterStatus);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlGruppierungNach);
            this.mGroupBoxKriterien.Controls.Add(this.mLabelMeldungFerienansprüche);
            this.mGroupBoxKriterien.Controls.Add(this.mPictureBoxMeldungFerienansprüche);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJahr);
            manager.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            this.mFilterControlJahr._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlJahr._FilterkriteriumArt = FilterkriteriumArt.Jahrgang;
            manager.ApplyResources(this.mFilterControlJahr, "mFilterControlJahr");
            this.mFilterControlJahr._OptionAlle = false;
            this.mFilterControlJahr._OptionAutomatischFüllen = true;
            this.mFilterControlJahr._Schreibgeschützt = false;
            this.mFilterControlJahr.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJahr.DisplayMember = "DisplayMember";
            this.mFilterControlJahr.Name = "mFilterControlJahr";
            this.mFilterControlJahr.ValueMember = "Instanz";
            manager.ApplyResources(this.mLabelMeldungFerienansprüche, "mLabelMeldungFerienansprüche");
            this.mLabelMeldungFerienansprüche.Name = "mLabelMeldungFerienansprüche";
            this.mPictureBoxMeldungFerienansprüche.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxMeldungFerienansprüche.Image = (Image) Resources.info_16;
            manager.ApplyResources(this.mPictureBoxMeldungFerienansprüche, "mPictureBoxMeldungFerienansprüche");
            this.mPictureBoxMeldungFerienansprüche.Name = "mPictureBoxMeldungFerienansprüche";
            this.mPictureBoxMeldungFerienansprüche.TabStop = false;
            this.mFilterControlGruppierungNach._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlGruppierungNach._FilterkriteriumArt = FilterkriteriumArt.Ferienanspruch_GruppierungNach;
            manager.ApplyResources(this.mFilterControlGruppierungNach, "mFilterControlGruppierungNach");
            this.mFilterControlGruppierungNach._OptionAlle = false;
            this.mFilterControlGruppierungNach._OptionAutomatischFüllen = true;
            this.mFilterControlGruppierungNach._Schreibgeschützt = false;
            this.mFilterControlGruppierungNach.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlGruppierungNach.DisplayMember = "DisplayMember";
            this.mFilterControlGruppierungNach.Name = "mFilterControlGruppierungNach";
            this.mFilterControlGruppierungNach.ValueMember = "Instanz";
            this.mFilterControlGruppierungNach.WertHatGeändert += new FilterControlBasis.GeändertEventHandler(this.mFilterControlGruppierungNach_WertHatGeändert);
            this.mFilterControlOrganisationseinheit._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlOrganisationseinheit._FilterkriteriumArt = FilterkriteriumArt.Organisationseinheit;
            manager.ApplyResources(this.mFilterControlOrganisationseinheit, "mFilterControlOrganisationseinheit");
            this.mFilterControlOrganisationseinheit._OptionAlle = true;
            this.mFilterControlOrganisationseinheit._OptionAutomatischFüllen = true;
            this.mFilterControlOrganisationseinheit._Schreibgeschützt = false;
            this.mFilterControlOrganisationseinheit.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlOrganisationseinheit.DisplayMember = "DisplayMember";
            this.mFilterControlOrganisationseinheit.Name = "mFilterControlOrganisationseinheit";
            this.mFilterControlOrganisationseinheit.ValueMember = "Instanz";
            this.mFilterControlMitarbeiterStatus._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlMitarbeiterStatus._FilterkriteriumArt = FilterkriteriumArt.Mitarbeiter_Status;
            manager.ApplyResources(this.mFilterControlMitarbeiterStatus, "mFilterControlMitarbeiterStatus");
            this.mFilterControlMitarbeiterStatus._OptionAlle = true;
            this.mFilterControlMitarbeiterStatus._OptionAutomatischFüllen = true;
            this.mFilterControlMitarbeiterStatus._Schreibgeschützt = false;
            this.mFilterControlMitarbeiterStatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMitarbeiterStatus.DisplayMember = "DisplayMember";
            this.mFilterControlMitarbeiterStatus.Name = "mFilterControlMitarbeiterStatus";
            this.mFilterControlMitarbeiterStatus.ValueMember = "Instanz";
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Name = "FilterDialogB1090";
            this.mGroupBoxFuss.EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            this.mGroupBoxKopf.EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            this.mGroupBoxKriterien.EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.mPictureBoxMeldungFerienansprüche).EndInit();
            base.ResumeLayout(false);
        }
    }
}
