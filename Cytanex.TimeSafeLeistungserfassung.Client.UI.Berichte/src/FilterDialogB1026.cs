/*
 * Builds a report filter dialog on FilterDialogBasis. InitializeComponent creates six filter
 * controls, adds them to the inherited criteria group box and reads their texts and positions from
 * the form's resource file. Each control gets a FilterkriteriumArt: the activity combo uses
 * UserDef9 and the yes/no control UserDef8. Layout is suspended while the controls are set up and
 * resumed at the end.
 */
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Report filter dialog for project tasks where both dates are optional, unlike B1027 and
	/// B1028.
	/// </summary>
	public class FilterDialogB1026 : FilterDialogBasis
	{
		private System.ComponentModel.IContainer components;
		private FilterControlDatum mFilterControlDatumVon;
		/// <summary>
		/// Unlike B1027, _ZeigeKunde is true here; _Kunde stays null and _NurProjekteMitZugriff is
		/// set.
		/// </summary>
		private FilterControlProjekt mFilterControlProjekt;
		private FilterControlComboBox mFilterControlAufgabenStatus;
		private FilterControlDatum mFilterControlDatumBis;
		/// <summary>
		/// Binds items through DisplayMember and Instanz and offers an "all" entry, like the task
		/// status combo.
		/// </summary>
		private FilterControlComboBox mFilterControlTätigkeit;
		/// <summary>
		/// Yes/no filter deciding whether internal texts appear in the report.
		/// </summary>
		private FilterControlJaNein mFilterControlInternenTextAnzeigen;

		public FilterDialogB1026()
		{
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
		/// Task status and activity lists are not filled automatically here, unlike the combo boxes
		/// in B1027.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1026));
			this.mFilterControlDatumVon = new FilterControlDatum();
			this.mFilterControlProjekt = new FilterControlProjekt();
			this.mFilterControlAufgabenStatus = new FilterControlComboBox();
			this.mFilterControlDatumBis = new FilterControlDatum();
			this.mFilterControlTätigkeit = new FilterControlComboBox();
			this.mFilterControlInternenTextAnzeigen = new FilterControlJaNein();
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
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlInternenTextAnzeigen);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlTätigkeit);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlAufgabenStatus);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekt);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
			resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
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
			// mFilterControlProjekt
			// 
			this.mFilterControlProjekt._FilterkriteriumArt = FilterkriteriumArt.Projekt;
			this.mFilterControlProjekt._Kunde = null;
			resources.ApplyResources(this.mFilterControlProjekt, "mFilterControlProjekt");
			this.mFilterControlProjekt._NurAbsenzenProjekte = false;
			this.mFilterControlProjekt._NurProjekteMitZugriff = true;
			this.mFilterControlProjekt._Schreibgeschützt = false;
			this.mFilterControlProjekt._ZeigeKunde = true;
			this.mFilterControlProjekt.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlProjekt.Name = "mFilterControlProjekt";
			// 
			// mFilterControlAufgabenStatus
			// 
			this.mFilterControlAufgabenStatus._Datenquelle = typeof(IListenObjekt);
			this.mFilterControlAufgabenStatus._FilterkriteriumArt = FilterkriteriumArt.AufgabenStatus;
			resources.ApplyResources(this.mFilterControlAufgabenStatus, "mFilterControlAufgabenStatus");
			this.mFilterControlAufgabenStatus._OptionAlle = true;
			this.mFilterControlAufgabenStatus._OptionAutomatischFüllen = false;
			this.mFilterControlAufgabenStatus._Schreibgeschützt = false;
			this.mFilterControlAufgabenStatus.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlAufgabenStatus.DisplayMember = "DisplayMember";
			this.mFilterControlAufgabenStatus.Name = "mFilterControlAufgabenStatus";
			this.mFilterControlAufgabenStatus.ValueMember = "Instanz";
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
			// mFilterControlTätigkeit
			// 
			this.mFilterControlTätigkeit._Datenquelle = typeof(IListenObjekt);
			this.mFilterControlTätigkeit._FilterkriteriumArt = FilterkriteriumArt.UserDef9;
			resources.ApplyResources(this.mFilterControlTätigkeit, "mFilterControlTätigkeit");
			this.mFilterControlTätigkeit._OptionAlle = true;
			this.mFilterControlTätigkeit._OptionAutomatischFüllen = false;
			this.mFilterControlTätigkeit._Schreibgeschützt = false;
			this.mFilterControlTätigkeit.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlTätigkeit.DisplayMember = "DisplayMember";
			this.mFilterControlTätigkeit.Name = "mFilterControlTätigkeit";
			this.mFilterControlTätigkeit.ValueMember = "Instanz";
			// 
			// mFilterControlInternenTextAnzeigen
			// 
			this.mFilterControlInternenTextAnzeigen._FilterkriteriumArt = FilterkriteriumArt.UserDef8;
			resources.ApplyResources(this.mFilterControlInternenTextAnzeigen, "mFilterControlInternenTextAnzeigen");
			this.mFilterControlInternenTextAnzeigen._Schreibgeschützt = false;
			this.mFilterControlInternenTextAnzeigen.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlInternenTextAnzeigen.Name = "mFilterControlInternenTextAnzeigen";
			// 
			// FilterDialogB1026
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "FilterDialogB1026";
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
