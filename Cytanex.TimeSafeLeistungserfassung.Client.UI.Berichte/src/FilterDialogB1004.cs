/*
 * Builds the B1004 filter form with InitializeComponent, which creates seven criteria controls and
 * binds each to a FilterkriteriumArt. It adds them to the inherited criteria group box and applies
 * localized layout and tooltips inside one suspended-layout block. The customer and grouping
 * combos have _OptionAlle false, while the employee and organisational unit combos have it true.
 */
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using System.Drawing;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Filter dialog for report B1004: customer, project, optional date range, employee,
	/// organisational unit and a grouping option.
	/// </summary>
	public class FilterDialogB1004 : FilterDialogBasis
	{
		private System.ComponentModel.IContainer components;
		private FilterControlComboBoxKunde mFilterControlKunde;
		private FilterControlDatum mFilterControlDatumBis;
		private FilterControlDatum mFilterControlDatumVon;
		/// <summary>
		/// The project filter is created with no customer bound and shows projects without an
		/// access or absence restriction.
		/// </summary>
		private FilterControlProjekt filterControlProjekt1;
        private FilterControlComboBox mFilterControlMitarbeiter;
        private FilterControlComboBox mFilterControlOrganisationseinheit;
        /// <summary>
        /// Grouping combo tagged OptionGruppierungReport; like the sorting combo in B1003, it binds
        /// DisplayMember and Instanz rather than the customer fields.
        /// </summary>
        private FilterControlComboBox mFilterControlGruppierung;

		public FilterDialogB1004()
		{
			// The criteria fields stay null until this call creates them.
			InitializeComponent();
		}

		/// <summary>
		/// Only the designer container is disposed here; it is never assigned in this class, so
		/// cleanup falls to the base dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1004));
			this.mFilterControlKunde = new FilterControlComboBoxKunde();
			this.mFilterControlDatumBis = new FilterControlDatum();
			this.mFilterControlDatumVon = new FilterControlDatum();
			this.filterControlProjekt1 = new FilterControlProjekt();
            this.mFilterControlMitarbeiter = new FilterControlComboBox();
            this.mFilterControlOrganisationseinheit = new FilterControlComboBox();
            this.mFilterControlGruppierung = new FilterControlComboBox();
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).BeginInit();
			((System.Windows.Forms.Control)this.mGroupBoxFuss).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).BeginInit();
			((System.Windows.Forms.Control)this.mGroupBoxKopf).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).BeginInit();
			((System.Windows.Forms.Control)this.mGroupBoxKriterien).SuspendLayout();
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
			((System.Windows.Forms.Control)this.mGroupBoxKriterien).Controls.Add((System.Windows.Forms.Control)this.mFilterControlMitarbeiter);
			((System.Windows.Forms.Control)this.mGroupBoxKriterien).Controls.Add((System.Windows.Forms.Control)this.mFilterControlOrganisationseinheit);
			((System.Windows.Forms.Control)this.mGroupBoxKriterien).Controls.Add((System.Windows.Forms.Control)this.mFilterControlGruppierung);
			((System.Windows.Forms.Control)this.mGroupBoxKriterien).Controls.Add((System.Windows.Forms.Control)this.mFilterControlKunde);
			((System.Windows.Forms.Control)this.mGroupBoxKriterien).Controls.Add((System.Windows.Forms.Control)this.filterControlProjekt1);
			((System.Windows.Forms.Control)this.mGroupBoxKriterien).Controls.Add((System.Windows.Forms.Control)this.mFilterControlDatumBis);
			((System.Windows.Forms.Control)this.mGroupBoxKriterien).Controls.Add((System.Windows.Forms.Control)this.mFilterControlDatumVon);
			resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
			// 
			// mFilterControlKunde
			// 
			this.mFilterControlKunde._Datenquelle = typeof(IListenObjekt);
			this.mFilterControlKunde._FilterkriteriumArt = FilterkriteriumArt.KundeL;
			resources.ApplyResources(this.mFilterControlKunde, "mFilterControlKunde");
			this.mFilterControlKunde._OptionAlle = false;
			this.mFilterControlKunde._OptionAutomatischFüllen = true;
			this.mFilterControlKunde._Schreibgeschützt = false;
			this.mFilterControlKunde.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlKunde.DisplayMember = "KundenName";
			this.mFilterControlKunde.Name = "mFilterControlKunde";
			this.mFilterControlKunde.ValueMember = "ListenObjektInstanz";
			// 
			// mFilterControlDatumBis
			// 
			this.mFilterControlDatumBis._FilterkriteriumArt = FilterkriteriumArt.DatumBis;
			resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
			this.mFilterControlDatumBis._Optional = true;
			this.mFilterControlDatumBis._Schreibgeschützt = false;
			this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
			// 
			// mFilterControlDatumVon
			// 
			this.mFilterControlDatumVon._FilterkriteriumArt = FilterkriteriumArt.DatumVon;
			resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
			this.mFilterControlDatumVon._Optional = true;
			this.mFilterControlDatumVon._Schreibgeschützt = false;
			this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
			// 
			// filterControlProjekt1
			// 
			this.filterControlProjekt1._FilterkriteriumArt = FilterkriteriumArt.Projekt;
			this.filterControlProjekt1._Kunde = null;
			resources.ApplyResources(this.filterControlProjekt1, "filterControlProjekt1");
			this.filterControlProjekt1._NurAbsenzenProjekte = false;
			this.filterControlProjekt1._NurProjekteMitZugriff = false;
			this.filterControlProjekt1._Schreibgeschützt = false;
			this.filterControlProjekt1._ZeigeKunde = false;
			this.filterControlProjekt1.BackColor = System.Drawing.Color.Transparent;
			this.filterControlProjekt1.Name = "filterControlProjekt1";
			// 
			// mFilterControlMitarbeiter
			// 
			this.mFilterControlMitarbeiter._Datenquelle = typeof(IListenObjekt);
			this.mFilterControlMitarbeiter._FilterkriteriumArt = FilterkriteriumArt.MitarbeiterL;
			resources.ApplyResources(this.mFilterControlMitarbeiter, "mFilterControlMitarbeiter");
			this.mFilterControlMitarbeiter._OptionAlle = true;
			this.mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
			this.mFilterControlMitarbeiter._Schreibgeschützt = false;
			this.mFilterControlMitarbeiter.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlMitarbeiter.DisplayMember = "DisplayMember";
			this.mFilterControlMitarbeiter.Name = "mFilterControlMitarbeiter";
			this.mFilterControlMitarbeiter.ValueMember = "Instanz";
			// 
			// mFilterControlOrganisationseinheit
			// 
			this.mFilterControlOrganisationseinheit._Datenquelle = typeof(IListenObjekt);
			this.mFilterControlOrganisationseinheit._FilterkriteriumArt = FilterkriteriumArt.Organisationseinheit;
			resources.ApplyResources(this.mFilterControlOrganisationseinheit, "mFilterControlOrganisationseinheit");
			this.mFilterControlOrganisationseinheit._OptionAlle = true;
			this.mFilterControlOrganisationseinheit._OptionAutomatischFüllen = true;
			this.mFilterControlOrganisationseinheit._Schreibgeschützt = false;
			this.mFilterControlOrganisationseinheit.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlOrganisationseinheit.DisplayMember = "DisplayMember";
			this.mFilterControlOrganisationseinheit.Name = "mFilterControlOrganisationseinheit";
			this.mFilterControlOrganisationseinheit.ValueMember = "Instanz";
			// 
			// mFilterControlGruppierung
			// 
			this.mFilterControlGruppierung._Datenquelle = typeof(IListenObjekt);
			this.mFilterControlGruppierung._FilterkriteriumArt = FilterkriteriumArt.OptionGruppierungReport;
			resources.ApplyResources(this.mFilterControlGruppierung, "mFilterControlGruppierung");
			this.mFilterControlGruppierung._OptionAlle = false;
			this.mFilterControlGruppierung._OptionAutomatischFüllen = true;
			this.mFilterControlGruppierung._Schreibgeschützt = false;
			this.mFilterControlGruppierung.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlGruppierung.DisplayMember = "DisplayMember";
			this.mFilterControlGruppierung.Name = "mFilterControlGruppierung";
			this.mFilterControlGruppierung.ValueMember = "Instanz";
			// 
			// FilterDialogB1004
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "FilterDialogB1004";
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
			((System.Windows.Forms.Control)this.mGroupBoxFuss).ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
			((System.Windows.Forms.Control)this.mGroupBoxKopf).ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
			((System.Windows.Forms.Control)this.mGroupBoxKriterien).ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
