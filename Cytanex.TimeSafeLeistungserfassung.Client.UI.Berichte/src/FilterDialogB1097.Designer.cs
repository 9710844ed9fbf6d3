using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	partial class FilterDialogB1097
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1097));
            this.mFilterControlProjekt = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlProjekt();
            this.mFilterControlProjekttyp = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlMehrfachAuswahlProjektstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxMehrfachAuswahl();
            this.mFilterControlProjektleiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjektleiter);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMehrfachAuswahlProjektstatus);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekttyp);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekt);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterControlProjekt
            // 
            this.mFilterControlProjekt._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projekt;
            this.mFilterControlProjekt._Kunde = null;
            resources.ApplyResources(this.mFilterControlProjekt, "mFilterControlProjekt");
            this.mFilterControlProjekt._NurAbsenzenProjekte = false;
            this.mFilterControlProjekt._NurProjekteMitZugriff = true;
            this.mFilterControlProjekt._Schreibgeschützt = false;
            this.mFilterControlProjekt._ZeigeKunde = true;
            this.mFilterControlProjekt.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjekt.Name = "mFilterControlProjekt";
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
            // mFilterControlMehrfachAuswahlProjektstatus
            // 
            this.mFilterControlMehrfachAuswahlProjektstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ProjektstatusMehrfachAuswahl;
            resources.ApplyResources(this.mFilterControlMehrfachAuswahlProjektstatus, "mFilterControlMehrfachAuswahlProjektstatus");
            this.mFilterControlMehrfachAuswahlProjektstatus._OptionAutomatischFüllen = true;
            this.mFilterControlMehrfachAuswahlProjektstatus._Schreibgeschützt = false;
            this.mFilterControlMehrfachAuswahlProjektstatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMehrfachAuswahlProjektstatus.DisplayMember = null;
            this.mFilterControlMehrfachAuswahlProjektstatus.Name = "mFilterControlMehrfachAuswahlProjektstatus";
            this.mFilterControlMehrfachAuswahlProjektstatus.ValueMember = null;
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
            // FilterDialogB1097
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1097";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        private FilterControlProjekt mFilterControlProjekt;
        private FilterControlComboBox mFilterControlProjekttyp;
        private FilterControlComboBoxMehrfachAuswahl mFilterControlMehrfachAuswahlProjektstatus;
        private FilterControlComboBox mFilterControlProjektleiter;
    }
}
