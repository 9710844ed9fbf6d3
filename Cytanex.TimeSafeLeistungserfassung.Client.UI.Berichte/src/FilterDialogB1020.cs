/*
 * Builds the filter dialog for report B1020. InitializeComponent creates eight filter controls: an
 * optional end date, combo boxes for employee, customer, organisational unit and project type, a
 * multi-select for project status, and two yes/no switches. It tags each with a
 * FilterkriteriumArt, adds it to the inherited criteria group box and applies localized layout and
 * tooltips, with the group boxes' layout suspended meanwhile.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Report B1020
    /// </summary>
    public class FilterDialogB1020 : Berichte.FilterDialogBasis
    {
        private System.ComponentModel.IContainer components;
        private Berichte.FilterControlDatum mFilterControlDatumBis;
        private Berichte.FilterControlComboBox mFilterControlMitarbeiter;
        private Berichte.FilterControlComboBoxKunde mFilterControlKunde;
        private Berichte.FilterControlComboBox mFilterControlOrganisationseinheit;
        private Berichte.FilterControlJaNein mFilterControlJaNeinIndustrieMinutenAnzeigen;
        private Berichte.FilterControlJaNein mFilterControlJaNeinFürExcelExportOptimieren;
        private Berichte.FilterControlComboBox mFilterControlProjekttyp;
        private Berichte.FilterControlComboBoxMehrfachAuswahl mFilterControlMehrfachAuswahlProjektstatus;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FilterDialogB1020()
        {
            // All filter fields stay null until this call creates them.
            InitializeComponent();
        }

        /// <summary>
        /// Release the resources.
        /// </summary>
        /// <param name="disposing">Indication whether managed resources are to be released.</param>
        protected override void Dispose(bool disposing)
        {
            // Only disposes the container when it has been set.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Called last so the base dialog also releases its own controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Neue Methode: Initialisieren der Designer Werte.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1020));
            this.mFilterControlDatumBis = new Berichte.FilterControlDatum();
            this.mFilterControlMitarbeiter = new Berichte.FilterControlComboBox();
            this.mFilterControlKunde = new Berichte.FilterControlComboBoxKunde();
            this.mFilterControlOrganisationseinheit = new Berichte.FilterControlComboBox();
            this.mFilterControlJaNeinIndustrieMinutenAnzeigen = new Berichte.FilterControlJaNein();
            this.mFilterControlJaNeinFürExcelExportOptimieren = new Berichte.FilterControlJaNein();
            this.mFilterControlProjekttyp = new Berichte.FilterControlComboBox();
            this.mFilterControlMehrfachAuswahlProjektstatus = new Berichte.FilterControlComboBoxMehrfachAuswahl();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekttyp);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinIndustrieMinutenAnzeigen);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinFürExcelExportOptimieren);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlOrganisationseinheit);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlKunde);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiter);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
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
            // mFilterControlMitarbeiter
            // 
            this.mFilterControlMitarbeiter._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMitarbeiter._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.MitarbeiterCombo;
            resources.ApplyResources(this.mFilterControlMitarbeiter, "mFilterControlMitarbeiter");
            this.mFilterControlMitarbeiter._OptionAlle = true;
            this.mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
            this.mFilterControlMitarbeiter._Schreibgeschützt = false;
            this.mFilterControlMitarbeiter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMitarbeiter.DisplayMember = "DisplayMember";
            this.mFilterControlMitarbeiter.Name = "mFilterControlMitarbeiter";
            this.mFilterControlMitarbeiter.ValueMember = "Instanz";
            // 
            // mFilterControlKunde
            // 
            this.mFilterControlKunde._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlKunde._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.KundenCombo;
            resources.ApplyResources(this.mFilterControlKunde, "mFilterControlKunde");
            this.mFilterControlKunde._OptionAlle = true;
            this.mFilterControlKunde._OptionAutomatischFüllen = true;
            this.mFilterControlKunde._Schreibgeschützt = false;
            this.mFilterControlKunde.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlKunde.DisplayMember = "KundenName";
            this.mFilterControlKunde.Name = "mFilterControlKunde";
            this.mFilterControlKunde.ValueMember = "ListenObjektInstanz";
            // 
            // mFilterControlOrganisationseinheit
            // 
            this.mFilterControlOrganisationseinheit._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlOrganisationseinheit._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.OrgEinheitenCombo;
            resources.ApplyResources(this.mFilterControlOrganisationseinheit, "mFilterControlOrganisationseinheit");
            this.mFilterControlOrganisationseinheit._OptionAlle = true;
            this.mFilterControlOrganisationseinheit._OptionAutomatischFüllen = true;
            this.mFilterControlOrganisationseinheit._Schreibgeschützt = false;
            this.mFilterControlOrganisationseinheit.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlOrganisationseinheit.DisplayMember = "DisplayMember";
            this.mFilterControlOrganisationseinheit.Name = "mFilterControlOrganisationseinheit";
            this.mFilterControlOrganisationseinheit.ValueMember = "Instanz";
            // 
            // mFilterControlJaNeinIndustrieMinutenAnzeigen
            // 
            this.mFilterControlJaNeinIndustrieMinutenAnzeigen._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.B1020Indmin;
            resources.ApplyResources(this.mFilterControlJaNeinIndustrieMinutenAnzeigen, "mFilterControlJaNeinIndustrieMinutenAnzeigen");
            this.mFilterControlJaNeinIndustrieMinutenAnzeigen._Schreibgeschützt = false;
            this.mFilterControlJaNeinIndustrieMinutenAnzeigen.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinIndustrieMinutenAnzeigen.Name = "mFilterControlJaNeinIndustrieMinutenAnzeigen";
            // 
            // mFilterControlJaNeinFürExcelExportOptimieren
            // 
            this.mFilterControlJaNeinFürExcelExportOptimieren._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.B1020ExcelOptimierung;
            resources.ApplyResources(this.mFilterControlJaNeinFürExcelExportOptimieren, "mFilterControlJaNeinFürExcelExportOptimieren");
            this.mFilterControlJaNeinFürExcelExportOptimieren._Schreibgeschützt = false;
            this.mFilterControlJaNeinFürExcelExportOptimieren.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinFürExcelExportOptimieren.Name = "mFilterControlJaNeinFürExcelExportOptimieren";
            // 
            // mFilterControlProjekttyp
            // 
            this.mFilterControlProjekttyp._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlProjekttyp._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ProjekttypCombo;
            resources.ApplyResources(this.mFilterControlProjekttyp, "mFilterControlProjekttyp");
            this.mFilterControlProjekttyp._OptionAlle = true;
            this.mFilterControlProjekttyp._OptionAutomatischFüllen = true;
            this.mFilterControlProjekttyp._Schreibgeschützt = false;
            this.mFilterControlProjekttyp.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjekttyp.DisplayMember = "DisplayMember";
            this.mFilterControlProjekttyp.Name = "mFilterControlProjekttyp";
            this.mFilterControlProjekttyp.ValueMember = "Instanz";
            // 
            // mFilterControlMehrfachAuswahlProjektstatus
            // 
            this.mFilterControlMehrfachAuswahlProjektstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.B1020Projektstatus;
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
            this.Name = "FilterDialogB1020";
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
