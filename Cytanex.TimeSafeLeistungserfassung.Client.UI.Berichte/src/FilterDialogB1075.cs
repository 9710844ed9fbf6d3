/*
 * Configures the criteria dialog for report 1075 with a single multi-select project-status control
 * of kind Sonstiges_Projektstatus, which is filled automatically. Its DisplayMember and
 * ValueMember are set to null, so neither names a property of the items. The control is added to
 * the inherited criteria group box. The localized layout, with the button tooltips, comes from the
 * resource manager. Layout is suspended while these values are applied.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Kriteriendialog für Bericht Nr. 1075.
	/// </summary>
	public class FilterDialogB1075 : FilterDialogBasis
	{
		#region Controls

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The only criterion of this dialog. Project statuses are filled automatically and several
		/// can be selected at once.
		/// </summary>
		private FilterControlComboBoxMehrfachAuswahl mFilterControlMehrfachAuswahlProjektstatus;

		#endregion // Controls


		#region Konstruktor / Destruktor

		/// <summary>
		/// All criterion settings come from InitializeComponent; this dialog has no load logic of
		/// its own.
		/// </summary>
		public FilterDialogB1075()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}


		#endregion// Konstruktor / Destruktor


		#region weiter Code

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed cleanup happens only on an explicit dispose.
			if (disposing)
			{
				// The container may be null, so it is checked first.
				if (components != null)
				{
					// Disposes all components registered with the container.
					components.Dispose();
				}
			}
			// The base form cleanup runs whether or not disposing is true.
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1075));
			this.mFilterControlMehrfachAuswahlProjektstatus = new global::Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxMehrfachAuswahl();
			((global::System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).BeginInit();
			this.mGroupBoxFuss.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).BeginInit();
			this.mGroupBoxKopf.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).BeginInit();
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
			resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
			// 
			// mFilterControlMehrfachAuswahlProjektstatus
			// 
			this.mFilterControlMehrfachAuswahlProjektstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Sonstiges_Projektstatus;
			resources.ApplyResources(this.mFilterControlMehrfachAuswahlProjektstatus, "mFilterControlMehrfachAuswahlProjektstatus");
			this.mFilterControlMehrfachAuswahlProjektstatus._OptionAutomatischFüllen = true;
			this.mFilterControlMehrfachAuswahlProjektstatus._Schreibgeschützt = false;
			this.mFilterControlMehrfachAuswahlProjektstatus.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlMehrfachAuswahlProjektstatus.DisplayMember = null;
			this.mFilterControlMehrfachAuswahlProjektstatus.Name = "mFilterControlMehrfachAuswahlProjektstatus";
			this.mFilterControlMehrfachAuswahlProjektstatus.ValueMember = null;
			// 
			// FilterDialogB1075
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "FilterDialogB1075";
			((global::System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
			this.mGroupBoxFuss.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
			this.mGroupBoxKopf.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
			this.mGroupBoxKriterien.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion // Vom Windows Form-Designer generierter Code
		#endregion
	}
}
