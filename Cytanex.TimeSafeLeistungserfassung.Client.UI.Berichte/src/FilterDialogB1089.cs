/*
 * Builds a fixed four-list report filter on the base dialog's header, criteria and footer group
 * boxes. All setup happens in the constructor through InitializeComponent, and no handler reacts
 * to later changes.
 */
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Infragistics.Win.Misc;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using Common;
    using Daten.Interfaces;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Filter dialog for a year with department, employee and employee status; every list except
    /// the year offers "all".
    /// </summary>
    public class FilterDialogB1089 : FilterDialogBasis
    {
        private IContainer components;
        private FilterControlComboBox mComboAbteilung;
        private FilterControlComboBox mFilterControlJahr;
        private FilterControlComboBox mFilterControlMitarbeiter;
        /// <summary>
        /// Bound to the criterion kind for including inactive employees, not to a plain status
        /// list.
        /// </summary>
        private FilterControlComboBox mFilterControlMitarbeiterStatus;
        /// <summary>
        /// Info icon shown beside the message label; both are always visible here, with no grouping
        /// to hide them.
        /// </summary>
        private PictureBox pictureBox1;
        private UltraLabel ultraLabel1;

        public FilterDialogB1089()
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
        /// Every list gets the same data source type, display member and "Instanz" value member, so
        /// only the criterion kind and the "all" flag tell them apart.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FilterDialogB1089));
            this.mFilterControlJahr = new FilterControlComboBox();
            this.mComboAbteilung = new FilterControlComboBox();
            this.mFilterControlMitarbeiter = new FilterControlComboBox();
            this.mFilterControlMitarbeiterStatus = new FilterControlComboBox();
            this.ultraLabel1 = new UltraLabel();
            this.pictureBox1 = new PictureBox();
            this.mGroupBoxFuss.BeginInit();
            this.mGroupBoxFuss.SuspendLayout();
            this.mGroupBoxKopf.BeginInit();
            this.mGroupBoxKopf.SuspendLayout();
            this.mGroupBoxKriterien.BeginInit();
            this.mGroupBoxKriterien.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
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
            this.mGroupBoxKriterien.Controls.Add(this.ultraLabel1);
            this.mGroupBoxKriterien.Controls.Add(this.pictureBox1);
            this.mGroupBoxKriterien.Controls.Add(this.mComboAbteilung);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiter);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiterStatus);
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
            this.mComboAbteilung._Datenquelle = typeof(IListenObjekt);
            this.mComboAbteilung._FilterkriteriumArt = FilterkriteriumArt.Organisationseinheit;
            manager.ApplyResources(this.mComboAbteilung, "mComboAbteilung");
            this.mComboAbteilung._OptionAlle = true;
            this.mComboAbteilung._OptionAutomatischFüllen = true;
            this.mComboAbteilung._Schreibgeschützt = false;
            this.mComboAbteilung.BackColor = System.Drawing.Color.Transparent;
            this.mComboAbteilung.DisplayMember = "DisplayMember";
            this.mComboAbteilung.Name = "mComboAbteilung";
            this.mComboAbteilung.ValueMember = "Instanz";
            this.mFilterControlMitarbeiter._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlMitarbeiter._FilterkriteriumArt = FilterkriteriumArt.MitarbeiterID;
            manager.ApplyResources(this.mFilterControlMitarbeiter, "mFilterControlMitarbeiter");
            this.mFilterControlMitarbeiter._OptionAlle = true;
            this.mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
            this.mFilterControlMitarbeiter._Schreibgeschützt = false;
            this.mFilterControlMitarbeiter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMitarbeiter.DisplayMember = "DisplayMember";
            this.mFilterControlMitarbeiter.Name = "mFilterControlMitarbeiter";
            this.mFilterControlMitarbeiter.ValueMember = "Instanz";
            this.mFilterControlMitarbeiterStatus._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlMitarbeiterStatus._FilterkriteriumArt = FilterkriteriumArt.AuchNichtAktiveMitarbeiter;
            manager.ApplyResources(this.mFilterControlMitarbeiterStatus, "mFilterControlMitarbeiterStatus");
            this.mFilterControlMitarbeiterStatus._OptionAlle = true;
            this.mFilterControlMitarbeiterStatus._OptionAutomatischFüllen = true;
            this.mFilterControlMitarbeiterStatus._Schreibgeschützt = false;
            this.mFilterControlMitarbeiterStatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMitarbeiterStatus.DisplayMember = "DisplayMember";
            this.mFilterControlMitarbeiterStatus.Name = "mFilterControlMitarbeiterStatus";
            this.mFilterControlMitarbeiterStatus.ValueMember = "Instanz";
            manager.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = Resources.info_16;
            manager.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Name = "FilterDialogB1089";
            this.mGroupBoxFuss.EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            this.mGroupBoxKopf.EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            this.mGroupBoxKriterien.EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
