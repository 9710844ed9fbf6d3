/*
 * Builds a report filter dialog with organisational unit, a required date range and a project
 * filter not limited to accessible projects, plus an info icon, a label and a configuration link.
 * Clicking the link goes through OnZeigeKonfiguration and raises ZeigeKonfiguration, so the owner
 * can react by showing a configuration. The owner decides whether the link is shown, through
 * KonfigurationMöglich.
 */
using System;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Beschreibung für FilterDialogB1056.
    /// </summary>
	public class FilterDialogB1056 : FilterDialogBasis
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private FilterControlComboBox mFilterControlOrganisationseinheit;
		private FilterControlDatum mFilterControlDatumBis;
		private FilterControlDatum mFilterControlDatumVon;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private FilterControlProjekt mFilterControlProjekt;
		private System.Windows.Forms.LinkLabel mLinkLabelKonfiguration;

		/// <summary>
		/// Raised with this dialog as the source and arguments that carry no data.
		/// </summary>
		public delegate void ZeigeKonfigurationEventHandler(FilterDialogB1056 pQuelle, ZeigeKonfigurationEventArgs pArgumente);	public event ZeigeKonfigurationEventHandler ZeigeKonfiguration;

		public class ZeigeKonfigurationEventArgs : System.EventArgs
		{
		}

		/// <summary>
		/// The null check keeps the dialog from throwing when no handler has subscribed.
		/// </summary>
		protected virtual void OnZeigeKonfiguration()
		{
			// Event auslösen
			if (ZeigeKonfiguration != null)
			{
				ZeigeKonfigurationEventArgs e;
				e = new ZeigeKonfigurationEventArgs();
				ZeigeKonfiguration(this, e);
			}
		}

		public FilterDialogB1056()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Write-only: it just shows or hides the configuration link, and nothing can read it back.
		/// </summary>
		public bool KonfigurationMöglich
		{
			set
			{
				mLinkLabelKonfiguration.Visible = value;
			}
		}

        /// <summary>
        /// Wired to LinkClicked in InitializeComponent.
        /// </summary>
        private void mLinkLabelKonfiguration_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            OnZeigeKonfiguration();
        }




		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Frees only the designer container; the base call always runs.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1056));
			this.mFilterControlOrganisationseinheit = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
			this.mFilterControlDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
			this.mFilterControlDatumBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.mFilterControlProjekt = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlProjekt();
			this.mLinkLabelKonfiguration = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).BeginInit();
			this.mGroupBoxFuss.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).BeginInit();
			this.mGroupBoxKopf.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).BeginInit();
			this.mGroupBoxKriterien.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
			this.mGroupBoxKriterien.Controls.Add(this.mLinkLabelKonfiguration);
			this.mGroupBoxKriterien.Controls.Add(this.ultraLabel1);
			this.mGroupBoxKriterien.Controls.Add(this.pictureBox1);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlOrganisationseinheit);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekt);
			resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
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
			// ultraLabel1
			// 
			resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
			this.ultraLabel1.Name = "ultraLabel1";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// mFilterControlProjekt
			// 
			this.mFilterControlProjekt._FilterkriteriumArt = FilterkriteriumArt.Projekt;
			this.mFilterControlProjekt._Kunde = null;
			resources.ApplyResources(this.mFilterControlProjekt, "mFilterControlProjekt");
			this.mFilterControlProjekt._NurAbsenzenProjekte = false;
			this.mFilterControlProjekt._NurProjekteMitZugriff = false;
			this.mFilterControlProjekt._Schreibgeschützt = false;
			this.mFilterControlProjekt._ZeigeKunde = false;
			this.mFilterControlProjekt.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlProjekt.Name = "mFilterControlProjekt";
			this.toolTip1.SetToolTip(this.mFilterControlProjekt, resources.GetString("mFilterControlProjekt.ToolTip"));
			// 
			// mLinkLabelKonfiguration
			// 
			resources.ApplyResources(this.mLinkLabelKonfiguration, "mLinkLabelKonfiguration");
			this.mLinkLabelKonfiguration.Name = "mLinkLabelKonfiguration";
			this.mLinkLabelKonfiguration.TabStop = true;
			this.mLinkLabelKonfiguration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelKonfiguration_LinkClicked);
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "FilterDialogB1056";
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
			this.mGroupBoxFuss.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
			this.mGroupBoxKopf.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
			this.mGroupBoxKriterien.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

	}
}
