/*
 * Sets up a report filter dialog based on FilterDialogBasis. Its criteria group box holds five
 * filters: a customer combo, a project picker, a year combo, a project-lead combo and a
 * multi-select project-status list. Each filter is tagged with its FilterkriteriumArt, and sizes
 * and texts come from the resource file.
 */
using System.ComponentModel;
using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class FilterDialogB1051 : FilterDialogBasis
    {
        private IContainer components;
        private FilterControlComboBoxKunde mFilterControlKunde;
        private FilterControlProjekt mFilterControlProjekt;
        private FilterControlComboBox mComboJahr;
        private FilterControlComboBox mFilterControlProjektleiter;
        private FilterControlComboBoxMehrfachAuswahl mFilterControlMehrfachAuswahlProjektstatus;

        public FilterDialogB1051()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the components container only on an explicit Dispose call, then hands on to the
        /// base dialog.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the form and its three inherited group boxes while controls are
        /// filled, so it runs once at the ResumeLayout calls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1051));
            this.mFilterControlKunde = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxKunde();
            this.mFilterControlProjekt = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlProjekt();
            this.mComboJahr = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlProjektleiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlMehrfachAuswahlProjektstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxMehrfachAuswahl();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjektleiter);
            this.mGroupBoxKriterien.Controls.Add(this.mComboJahr);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlKunde);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekt);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterControlKunde
            // 
            this.mFilterControlKunde._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlKunde._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kunde;
            resources.ApplyResources(this.mFilterControlKunde, "mFilterControlKunde");
            this.mFilterControlKunde._OptionAlle = true;
            this.mFilterControlKunde._OptionAutomatischFüllen = true;
            this.mFilterControlKunde._Schreibgeschützt = false;
            this.mFilterControlKunde.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlKunde.DisplayMember = "KundenName";
            this.mFilterControlKunde.Name = "mFilterControlKunde";
            this.mFilterControlKunde.ValueMember = "ListenObjektInstanz";
            // 
            // mFilterControlProjekt
            // 
            this.mFilterControlProjekt._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projekt;
            this.mFilterControlProjekt._Kunde = null;
            resources.ApplyResources(this.mFilterControlProjekt, "mFilterControlProjekt");
            this.mFilterControlProjekt._NurAbsenzenProjekte = false;
            this.mFilterControlProjekt._NurProjekteMitZugriff = true;
            this.mFilterControlProjekt._Schreibgeschützt = false;
            this.mFilterControlProjekt._ZeigeKunde = false;
            this.mFilterControlProjekt.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjekt.Name = "mFilterControlProjekt";
            // 
            // mComboJahr
            // 
            this.mComboJahr._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboJahr._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.JahrBerechneteTage;
            resources.ApplyResources(this.mComboJahr, "mComboJahr");
            this.mComboJahr._OptionAlle = true;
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
            // mFilterControlMehrfachAuswahlProjektstatus
            // 
            this.mFilterControlMehrfachAuswahlProjektstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ProjektStatus;
            resources.ApplyResources(this.mFilterControlMehrfachAuswahlProjektstatus, "mFilterControlMehrfachAuswahlProjektstatus");
            this.mFilterControlMehrfachAuswahlProjektstatus._OptionAutomatischFüllen = true;
            this.mFilterControlMehrfachAuswahlProjektstatus._Schreibgeschützt = false;
            this.mFilterControlMehrfachAuswahlProjektstatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMehrfachAuswahlProjektstatus.DisplayMember = null;
            this.mFilterControlMehrfachAuswahlProjektstatus.Name = "mFilterControlMehrfachAuswahlProjektstatus";
            this.mFilterControlMehrfachAuswahlProjektstatus.ValueMember = null;
            // 
            // FilterDialogB1051
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1051";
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
