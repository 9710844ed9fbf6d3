/*
 * Builds the B1003 filter form on top of FilterDialogBasis. The constructor runs
 * InitializeComponent, which creates six criteria controls and tags each with a
 * FilterkriteriumArt. It adds them to the inherited criteria group box and takes their layout and
 * texts from the localized resources. Layout of the form and its inherited group boxes is
 * suspended before the children are added and resumed afterwards.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Filter dialog for report B1003: customer, optional date range, sorting, and two yes/no
	/// switches for grouping by employee or by project group.
	/// </summary>
	public class FilterDialogB1003 : FilterDialogBasis
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Customer combo; here it is set with _OptionAlle true, unlike the customer combo in
		/// B1004.
		/// </summary>
		private FilterControlComboBoxKunde mFilterControlKunde;
		private FilterControlDatum mFilterControlDatumBis;
		private FilterControlDatum mFilterControlDatumVon;
		private FilterControlComboBox mFilterControlSortierung;
		private FilterControlJaNein mFilterControlJaNeinGruppiertNachMitarbeiter;
		private FilterControlJaNein mFilterControlJaNeinGruppiertNachPRojektgruppe;

		public FilterDialogB1003()
		{
			// The base constructor has already run at this point, so the inherited group boxes,
			// buttons and toolTip1 that InitializeComponent configures already exist.
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the designer container only on an explicit dispose; the base class then
		/// releases its own controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container is never assigned in this class, so it stays null and the
			// base call does the cleanup.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1003));
			this.mFilterControlKunde = new FilterControlComboBoxKunde();
			this.mFilterControlDatumBis = new FilterControlDatum();
			this.mFilterControlDatumVon = new FilterControlDatum();
			this.mFilterControlSortierung = new FilterControlComboBox();
			this.mFilterControlJaNeinGruppiertNachMitarbeiter = new FilterControlJaNein();
			this.mFilterControlJaNeinGruppiertNachPRojektgruppe = new FilterControlJaNein();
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
			((System.Windows.Forms.Control)this.mGroupBoxKriterien).Controls.Add((System.Windows.Forms.Control)this.mFilterControlJaNeinGruppiertNachMitarbeiter);
			((System.Windows.Forms.Control)this.mGroupBoxKriterien).Controls.Add((System.Windows.Forms.Control)this.mFilterControlJaNeinGruppiertNachPRojektgruppe);
			((System.Windows.Forms.Control)this.mGroupBoxKriterien).Controls.Add((System.Windows.Forms.Control)this.mFilterControlSortierung);
			((System.Windows.Forms.Control)this.mGroupBoxKriterien).Controls.Add((System.Windows.Forms.Control)this.mFilterControlDatumBis);
			((System.Windows.Forms.Control)this.mGroupBoxKriterien).Controls.Add((System.Windows.Forms.Control)this.mFilterControlDatumVon);
			((System.Windows.Forms.Control)this.mGroupBoxKriterien).Controls.Add((System.Windows.Forms.Control)this.mFilterControlKunde);
			resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
			// 
			// mFilterControlKunde
			// 
			this.mFilterControlKunde._Datenquelle = typeof(IListenObjekt);
			this.mFilterControlKunde._FilterkriteriumArt = FilterkriteriumArt.KundeL;
			resources.ApplyResources(this.mFilterControlKunde, "mFilterControlKunde");
			this.mFilterControlKunde._OptionAlle = true;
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
			// mFilterControlSortierung
			// 
			this.mFilterControlSortierung._Datenquelle = typeof(IListenObjekt);
			this.mFilterControlSortierung._FilterkriteriumArt = FilterkriteriumArt.OptionSortierungReport;
			resources.ApplyResources(this.mFilterControlSortierung, "mFilterControlSortierung");
			this.mFilterControlSortierung._OptionAlle = false;
			this.mFilterControlSortierung._OptionAutomatischFüllen = true;
			this.mFilterControlSortierung._Schreibgeschützt = false;
			this.mFilterControlSortierung.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlSortierung.DisplayMember = "DisplayMember";
			this.mFilterControlSortierung.Name = "mFilterControlSortierung";
			this.mFilterControlSortierung.ValueMember = "Instanz";
			// 
			// mFilterControlJaNeinGruppiertNachMitarbeiter
			// 
			this.mFilterControlJaNeinGruppiertNachMitarbeiter._FilterkriteriumArt = FilterkriteriumArt.JaNeinGruppiertNachMitarbeiter;
			resources.ApplyResources(this.mFilterControlJaNeinGruppiertNachMitarbeiter, "mFilterControlJaNeinGruppiertNachMitarbeiter");
			this.mFilterControlJaNeinGruppiertNachMitarbeiter._Schreibgeschützt = false;
			this.mFilterControlJaNeinGruppiertNachMitarbeiter.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlJaNeinGruppiertNachMitarbeiter.Name = "mFilterControlJaNeinGruppiertNachMitarbeiter";
			// 
			// mFilterControlJaNeinGruppiertNachPRojektgruppe
			// 
			this.mFilterControlJaNeinGruppiertNachPRojektgruppe._FilterkriteriumArt = FilterkriteriumArt.JaNeinGruppiertNachProjektgruppe;
			resources.ApplyResources(this.mFilterControlJaNeinGruppiertNachPRojektgruppe, "mFilterControlJaNeinGruppiertNachPRojektgruppe");
			this.mFilterControlJaNeinGruppiertNachPRojektgruppe._Schreibgeschützt = false;
			this.mFilterControlJaNeinGruppiertNachPRojektgruppe.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlJaNeinGruppiertNachPRojektgruppe.Name = "mFilterControlJaNeinGruppiertNachPRojektgruppe";
			// 
			// FilterDialogB1003
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "FilterDialogB1003";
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
