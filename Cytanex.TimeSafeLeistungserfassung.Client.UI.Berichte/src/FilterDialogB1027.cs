/*
 * Builds a report filter dialog on FilterDialogBasis. InitializeComponent creates seven filter
 * controls inside the inherited criteria group box, with layout and texts taken from the resource
 * file. Both dates have _Optional false. The customer, employee and cost unit combos and the
 * status multi-select have _OptionAutomatischFüllen set, and each combo offers an "all" entry.
 */
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Report filter dialog with a required date range plus customer, employee, project, cost unit
	/// and project status.
	/// </summary>
	public class FilterDialogB1027 : FilterDialogBasis
	{
		private System.ComponentModel.IContainer components;
		private FilterControlDatum mFilterControlDatumBis;
		private FilterControlDatum mFilterControlDatumVon;
		/// <summary>
		/// Binds KundenName and ListenObjektInstanz, while the other combos bind DisplayMember and
		/// Instanz.
		/// </summary>
		private FilterControlComboBoxKunde mFilterControlKunde;
		private FilterControlComboBox mFilterControlMitarbeiter;
		/// <summary>
		/// _ZeigeKunde is false here, where B1026 sets it to true.
		/// </summary>
		private FilterControlProjekt mFilterControlProjekt;
		private FilterControlComboBox mComboBoxKostenträger;
		/// <summary>
		/// Multi-select control, so several project statuses can be chosen at once.
		/// </summary>
		private FilterControlComboBoxMehrfachAuswahl mFilterControlMehrfachAuswahlProjektstatus;

		public FilterDialogB1027()
		{
			// Every filter field stays null until this call creates it.
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-maintained layout; text and positions come from the resource file, so edit them
		/// through the designer.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1027));
			this.mFilterControlDatumVon = new FilterControlDatum();
			this.mFilterControlDatumBis = new FilterControlDatum();
			this.mFilterControlKunde = new FilterControlComboBoxKunde();
			this.mFilterControlMitarbeiter = new FilterControlComboBox();
			this.mFilterControlProjekt = new FilterControlProjekt();
			this.mComboBoxKostenträger = new FilterControlComboBox();
			this.mFilterControlMehrfachAuswahlProjektstatus = new FilterControlComboBoxMehrfachAuswahl();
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
			this.mGroupBoxKriterien.Controls.Add(this.mComboBoxKostenträger);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiter);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlKunde);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekt);
			resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
			// 
			// mFilterControlDatumVon
			// 
			this.mFilterControlDatumVon._FilterkriteriumArt = FilterkriteriumArt.DatumVon;
			resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
			this.mFilterControlDatumVon._Optional = false;
			this.mFilterControlDatumVon._Schreibgeschützt = false;
			this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
			// 
			// mFilterControlDatumBis
			// 
			this.mFilterControlDatumBis._FilterkriteriumArt = FilterkriteriumArt.DatumBis;
			resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
			this.mFilterControlDatumBis._Optional = false;
			this.mFilterControlDatumBis._Schreibgeschützt = false;
			this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
			// 
			// mFilterControlKunde
			// 
			this.mFilterControlKunde._Datenquelle = typeof(IListenObjekt);
			this.mFilterControlKunde._FilterkriteriumArt = FilterkriteriumArt.Kunde;
			resources.ApplyResources(this.mFilterControlKunde, "mFilterControlKunde");
			this.mFilterControlKunde._OptionAlle = true;
			this.mFilterControlKunde._OptionAutomatischFüllen = true;
			this.mFilterControlKunde._Schreibgeschützt = false;
			this.mFilterControlKunde.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlKunde.DisplayMember = "KundenName";
			this.mFilterControlKunde.Name = "mFilterControlKunde";
			this.mFilterControlKunde.ValueMember = "ListenObjektInstanz";
			// 
			// mFilterControlMitarbeiter
			// 
			this.mFilterControlMitarbeiter._Datenquelle = typeof(IListenObjekt);
			this.mFilterControlMitarbeiter._FilterkriteriumArt = FilterkriteriumArt.Mitarbeiter;
			resources.ApplyResources(this.mFilterControlMitarbeiter, "mFilterControlMitarbeiter");
			this.mFilterControlMitarbeiter._OptionAlle = true;
			this.mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
			this.mFilterControlMitarbeiter._Schreibgeschützt = false;
			this.mFilterControlMitarbeiter.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlMitarbeiter.DisplayMember = "DisplayMember";
			this.mFilterControlMitarbeiter.Name = "mFilterControlMitarbeiter";
			this.mFilterControlMitarbeiter.ValueMember = "Instanz";
			// 
			// mFilterControlProjekt
			// 
			this.mFilterControlProjekt._FilterkriteriumArt = FilterkriteriumArt.Projekt;
			this.mFilterControlProjekt._Kunde = null;
			resources.ApplyResources(this.mFilterControlProjekt, "mFilterControlProjekt");
			this.mFilterControlProjekt._NurAbsenzenProjekte = false;
			this.mFilterControlProjekt._NurProjekteMitZugriff = true;
			this.mFilterControlProjekt._Schreibgeschützt = false;
			this.mFilterControlProjekt._ZeigeKunde = false;
			this.mFilterControlProjekt.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlProjekt.Name = "mFilterControlProjekt";
			// 
			// mComboBoxKostenträger
			// 
			this.mComboBoxKostenträger._Datenquelle = typeof(IListenObjekt);
			this.mComboBoxKostenträger._FilterkriteriumArt = FilterkriteriumArt.Kostenträger;
			resources.ApplyResources(this.mComboBoxKostenträger, "mComboBoxKostenträger");
			this.mComboBoxKostenträger._OptionAlle = true;
			this.mComboBoxKostenträger._OptionAutomatischFüllen = true;
			this.mComboBoxKostenträger._Schreibgeschützt = false;
			this.mComboBoxKostenträger.BackColor = System.Drawing.Color.Transparent;
			this.mComboBoxKostenträger.DisplayMember = "DisplayMember";
			this.mComboBoxKostenträger.Name = "mComboBoxKostenträger";
			this.mComboBoxKostenträger.ValueMember = "Instanz";
			// 
			// mFilterControlMehrfachAuswahlProjektstatus
			// 
			this.mFilterControlMehrfachAuswahlProjektstatus._FilterkriteriumArt = FilterkriteriumArt.Projektstatus;
			resources.ApplyResources(this.mFilterControlMehrfachAuswahlProjektstatus, "mFilterControlMehrfachAuswahlProjektstatus");
			this.mFilterControlMehrfachAuswahlProjektstatus._OptionAutomatischFüllen = true;
			this.mFilterControlMehrfachAuswahlProjektstatus._Schreibgeschützt = false;
			this.mFilterControlMehrfachAuswahlProjektstatus.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlMehrfachAuswahlProjektstatus.DisplayMember = null;
			this.mFilterControlMehrfachAuswahlProjektstatus.Name = "mFilterControlMehrfachAuswahlProjektstatus";
			this.mFilterControlMehrfachAuswahlProjektstatus.ValueMember = null;
			// 
			// FilterDialogB1027
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "FilterDialogB1027";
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
