/*
 * Builds a report filter form that places eight criteria controls into the inherited
 * FilterDialogBasis group box: two date controls, two combo boxes, three yes/no controls and one
 * multi-select list. InitializeComponent creates all eight controls. Localized resources then set
 * the text, size and position of the inherited group boxes while their layout is suspended, each
 * control is configured with its FilterkriteriumArt, and layout resumes. Dispose frees the
 * component container before the base form.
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
    /// Filter dialog with an optional date range, project, employee, multi-select project status
    /// and three yes/no options.
    /// </summary>
    public class FilterDialogB1044 : FilterDialogBasis
    {
        #region Membervariablen
        private System.ComponentModel.IContainer components;
        private FilterControlDatum mFilterControlDatumBis;
        /// <summary>
        /// Both date bounds are optional, so the range may be open at either end or at both.
        /// </summary>
        private FilterControlDatum mFilterControlDatumvon;
        /// <summary>
        /// The three FilterControlJaNein fields are set up with only a FilterkriteriumArt,
        /// resources and the read-only flag, and they have no data source to fill.
        /// </summary>
        private FilterControlJaNein mFilterControlJaNeinKostenkontrolle;
        /// <summary>
        /// Projects offer "all" but are not filled automatically, unlike employees, so their list
        /// has to be filled by other code.
        /// </summary>
        private FilterControlComboBox mFilterControlProjekte;
        /// <summary>
        /// Employees are filled automatically and offer "all", so the box can stay on all
        /// employees.
        /// </summary>
        private FilterControlComboBox mFilterControlMitarbeiter;
        private FilterControlJaNein mFilterControlJaNeinGeleisteteStunden;
        private FilterControlJaNein mFilterControlJaNeinProjektrgruppenAusgeben;
        /// <summary>
        /// The status list sets DisplayMember and ValueMember to null, so its items are shown and
        /// returned as they are.
        /// </summary>
        private FilterControlComboBoxMehrfachAuswahl mFilterControlMehrfachAuswahlProjektstatus;
        #endregion
        #region Konstruktoren
        public FilterDialogB1044()
            : base()
        {
            // Runs after the base constructor because it reconfigures the inherited buttons, label
            // and group boxes.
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
                // Runs even when disposing the components throws, so the inherited form is still
                // released.
                base.Dispose(disposing);
            }
        }

        #endregion

        #region +++++ Windows Form-Designer generated code +++++ 
        /// <summary>
        /// Controls are added to the group box in reverse order of placement; the order sets
        /// z-order and docking priority.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1044));
            mFilterControlDatumvon = new FilterControlDatum();
            mFilterControlDatumBis = new FilterControlDatum();
            mFilterControlProjekte = new FilterControlComboBox();
            mFilterControlJaNeinKostenkontrolle = new FilterControlJaNein();
            mFilterControlMitarbeiter = new FilterControlComboBox();
            mFilterControlJaNeinGeleisteteStunden = new FilterControlJaNein();
            mFilterControlJaNeinProjektrgruppenAusgeben = new FilterControlJaNein();
            mFilterControlMehrfachAuswahlProjektstatus = new FilterControlComboBoxMehrfachAuswahl();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMehrfachAuswahlProjektstatus);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinProjektrgruppenAusgeben);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinGeleisteteStunden);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiter);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinKostenkontrolle);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekte);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumvon);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterControlDatumvon
            // 
            this.mFilterControlDatumvon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumVon;
            resources.ApplyResources(this.mFilterControlDatumvon, "mFilterControlDatumvon");
            this.mFilterControlDatumvon._Optional = true;
            this.mFilterControlDatumvon._Schreibgeschützt = false;
            this.mFilterControlDatumvon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumvon.Name = "mFilterControlDatumvon";
            // 
            // mFilterControlDatumBis
            // 
            this.mFilterControlDatumBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumBis;
            resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
            this.mFilterControlDatumBis._Optional = true;
            this.mFilterControlDatumBis._Schreibgeschützt = false;
            this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
            // 
            // mFilterControlProjekte
            // 
            this.mFilterControlProjekte._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlProjekte._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projekt;
            resources.ApplyResources(this.mFilterControlProjekte, "mFilterControlProjekte");
            this.mFilterControlProjekte._OptionAlle = true;
            this.mFilterControlProjekte._OptionAutomatischFüllen = false;
            this.mFilterControlProjekte._Schreibgeschützt = false;
            this.mFilterControlProjekte.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjekte.DisplayMember = "DisplayMember";
            this.mFilterControlProjekte.Name = "mFilterControlProjekte";
            this.mFilterControlProjekte.ValueMember = "Instanz";
            // 
            // mFilterControlJaNeinKostenkontrolle
            // 
            this.mFilterControlJaNeinKostenkontrolle._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kostenkontrolle;
            resources.ApplyResources(this.mFilterControlJaNeinKostenkontrolle, "mFilterControlJaNeinKostenkontrolle");
            this.mFilterControlJaNeinKostenkontrolle._Schreibgeschützt = false;
            this.mFilterControlJaNeinKostenkontrolle.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinKostenkontrolle.Name = "mFilterControlJaNeinKostenkontrolle";
            // 
            // mFilterControlMitarbeiter
            // 
            this.mFilterControlMitarbeiter._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMitarbeiter._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Mitarbeiter;
            resources.ApplyResources(this.mFilterControlMitarbeiter, "mFilterControlMitarbeiter");
            this.mFilterControlMitarbeiter._OptionAlle = true;
            this.mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
            this.mFilterControlMitarbeiter._Schreibgeschützt = false;
            this.mFilterControlMitarbeiter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMitarbeiter.DisplayMember = "DisplayMember";
            this.mFilterControlMitarbeiter.Name = "mFilterControlMitarbeiter";
            this.mFilterControlMitarbeiter.ValueMember = "Instanz";
            // 
            // mFilterControlJaNeinGeleisteteStunden
            // 
            this.mFilterControlJaNeinGeleisteteStunden._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.GeleisteteStunden;
            resources.ApplyResources(this.mFilterControlJaNeinGeleisteteStunden, "mFilterControlJaNeinGeleisteteStunden");
            this.mFilterControlJaNeinGeleisteteStunden._Schreibgeschützt = false;
            this.mFilterControlJaNeinGeleisteteStunden.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinGeleisteteStunden.Name = "mFilterControlJaNeinGeleisteteStunden";
            // 
            // mFilterControlJaNeinProjektrgruppenAusgeben
            // 
            this.mFilterControlJaNeinProjektrgruppenAusgeben._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ProjektgruppenAusgeben;
            resources.ApplyResources(this.mFilterControlJaNeinProjektrgruppenAusgeben, "mFilterControlJaNeinProjektrgruppenAusgeben");
            this.mFilterControlJaNeinProjektrgruppenAusgeben._Schreibgeschützt = false;
            this.mFilterControlJaNeinProjektrgruppenAusgeben.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinProjektrgruppenAusgeben.Name = "mFilterControlJaNeinProjektrgruppenAusgeben";
            // 
            // mFilterControlMehrfachAuswahlProjektstatus
            // 
            this.mFilterControlMehrfachAuswahlProjektstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projektstatus;
            resources.ApplyResources(this.mFilterControlMehrfachAuswahlProjektstatus, "mFilterControlMehrfachAuswahlProjektstatus");
            this.mFilterControlMehrfachAuswahlProjektstatus._OptionAutomatischFüllen = true;
            this.mFilterControlMehrfachAuswahlProjektstatus._Schreibgeschützt = false;
            this.mFilterControlMehrfachAuswahlProjektstatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMehrfachAuswahlProjektstatus.DisplayMember = null;
            this.mFilterControlMehrfachAuswahlProjektstatus.Name = "mFilterControlMehrfachAuswahlProjektstatus";
            this.mFilterControlMehrfachAuswahlProjektstatus.ValueMember = null;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1044";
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
