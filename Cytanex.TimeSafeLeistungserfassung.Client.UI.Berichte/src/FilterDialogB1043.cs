/*
 * Builds a report filter form that adds four combo-box criteria to the inherited FilterDialogBasis
 * layout: mandant, year, project leader and project type. The constructor runs the base
 * constructor first and then InitializeComponent. That method suspends layout on the inherited
 * group boxes, applies localized resources to the inherited buttons and title, adds the four boxes
 * to mGroupBoxKriterien and tags each box with its FilterkriteriumArt. Dispose releases the
 * component container before handing over to the base form.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System.Resources;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Filter dialog for mandant, year, project leader and project type.
    /// </summary>
    public class FilterDialogB1043 : FilterDialogBasis
    {
        #region Membervariablen
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Year has no "all" option, so exactly one year is always selected.
        /// </summary>
        private FilterControlComboBox mComboJahr;
        /// <summary>
        /// Project type and project leader both offer an "all" entry and fill themselves, so either
        /// one can stay on "all".
        /// </summary>
        private FilterControlComboBox mFilterControlProjekttyp;
        private FilterControlComboBox mFilterControlProjektleiter;
        /// <summary>
        /// The mandant box is read-only, so the user sees it but cannot change it.
        /// </summary>
        private FilterControlComboBox filterControlComboBox1;
        #endregion
        #region Konstruktoren
        public FilterDialogB1043()
            : base()
        {
            // Must follow the base constructor, since it configures inherited controls such as
            // mGroupBoxKriterien and toolTip1, which have to exist by then.
            this.InitializeComponent();
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #endregion

        #region +++++ Windows Form-Designer generated code +++++
        /// <summary>
        /// All four boxes bind IListenObjekt items by "Instanz", so their values must be read as
        /// those instances.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1043));
            filterControlComboBox1 = new FilterControlComboBox();
            mComboJahr = new FilterControlComboBox();
            mFilterControlProjektleiter = new FilterControlComboBox();
            mFilterControlProjekttyp = new FilterControlComboBox();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekttyp);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjektleiter);
            this.mGroupBoxKriterien.Controls.Add(this.mComboJahr);
            this.mGroupBoxKriterien.Controls.Add(this.filterControlComboBox1);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // filterControlComboBox1
            // 
            this.filterControlComboBox1._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.filterControlComboBox1._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Mandant;
            resources.ApplyResources(this.filterControlComboBox1, "filterControlComboBox1");
            this.filterControlComboBox1._OptionAlle = true;
            this.filterControlComboBox1._OptionAutomatischFüllen = true;
            this.filterControlComboBox1._Schreibgeschützt = true;
            this.filterControlComboBox1.BackColor = System.Drawing.Color.Transparent;
            this.filterControlComboBox1.DisplayMember = "DisplayMember";
            this.filterControlComboBox1.Name = "filterControlComboBox1";
            this.filterControlComboBox1.ValueMember = "Instanz";
            // 
            // mComboJahr
            // 
            this.mComboJahr._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboJahr._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Jahr;
            resources.ApplyResources(this.mComboJahr, "mComboJahr");
            this.mComboJahr._OptionAlle = false;
            this.mComboJahr._OptionAutomatischFüllen = true;
            this.mComboJahr._Schreibgeschützt = false;
            this.mComboJahr.BackColor = System.Drawing.Color.Transparent;
            this.mComboJahr.DisplayMember = "DisplayMember";
            this.mComboJahr.Name = "mComboJahr";
            this.mComboJahr.ValueMember = "Instanz";
            // 
            // mFilterControlProjektleiter
            // 
            this.mFilterControlProjektleiter._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlProjektleiter._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projektleiter;
            resources.ApplyResources(this.mFilterControlProjektleiter, "mFilterControlProjektleiter");
            this.mFilterControlProjektleiter._OptionAlle = true;
            this.mFilterControlProjektleiter._OptionAutomatischFüllen = true;
            this.mFilterControlProjektleiter._Schreibgeschützt = false;
            this.mFilterControlProjektleiter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjektleiter.DisplayMember = "DisplayMember";
            this.mFilterControlProjektleiter.Name = "mFilterControlProjektleiter";
            this.mFilterControlProjektleiter.ValueMember = "Instanz";
            // 
            // mFilterControlProjekttyp
            // 
            this.mFilterControlProjekttyp._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlProjekttyp._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projekttyp;
            resources.ApplyResources(this.mFilterControlProjekttyp, "mFilterControlProjekttyp");
            this.mFilterControlProjekttyp._OptionAlle = true;
            this.mFilterControlProjekttyp._OptionAutomatischFüllen = true;
            this.mFilterControlProjekttyp._Schreibgeschützt = false;
            this.mFilterControlProjekttyp.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjekttyp.DisplayMember = "DisplayMember";
            this.mFilterControlProjekttyp.Name = "mFilterControlProjekttyp";
            this.mFilterControlProjekttyp.ValueMember = "Instanz";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1043";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion +++++ Ende Windows Form-Designer generated code +++++
	}
}
