/*
 * Declares a filter dialog built on FilterDialogBasis whose InitializeComponent creates six filter
 * controls, sets each one's criterion kind and options, and adds them to the criteria group box.
 * Layout, texts and tooltips for the inherited header, footer and buttons come from the resource
 * file.
 */
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.TStructure;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;



namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Beschreibung für FilterDialogB1055.
    /// </summary>
	public class FilterDialogB1055 : FilterDialogBasis
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Fills itself from IListenObjekt items, offers an "all" entry, shows DisplayMember and
		/// yields Instanz as its value.
		/// </summary>
		private FilterControlComboBox mFilterControlLeistungenVerrechnungsstatus;
		private FilterControlDatum mFilterControlDatumBis;
		/// <summary>
		/// Both date bounds are flagged _Optional and stay editable.
		/// </summary>
		private FilterControlDatum mFilterControlDatumVon;
		/// <summary>
		/// Has no preset customer (_Kunde is null) and lists only projects flagged by
		/// _NurProjekteMitZugriff, including non-absence projects.
		/// </summary>
		private FilterControlProjekt mFilterControlProjekt;
        /// <summary>
        /// Set up like the billing status combo box, but for the Mitarbeiter criterion.
        /// </summary>
        private FilterControlComboBox mFilterControlMitarbeiter;
        /// <summary>
        /// Fixed to the project structure kind of element; other kinds need a separate control
        /// setting.
        /// </summary>
        private FilterControlProjektstrukturElement mFilterControlProjektstrukturElement;

		/// <summary>
		/// Unlike the other dialogs, the project control here shows the customer, and the structure
		/// element filter includes inactive elements.
		/// </summary>
		public FilterDialogB1055()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Skips disposal when the designer created no container.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			// Runs even when disposing is false so the base class cleans up.
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1055));
			this.mFilterControlLeistungenVerrechnungsstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
			this.mFilterControlDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
			this.mFilterControlDatumBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
			this.mFilterControlProjekt = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlProjekt();
			this.mFilterControlMitarbeiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
			this.mFilterControlProjektstrukturElement = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlProjektstrukturElement();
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
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjektstrukturElement);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiter);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekt);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlLeistungenVerrechnungsstatus);
			resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
			// 
			// mFilterControlLeistungenVerrechnungsstatus
			// 
			this.mFilterControlLeistungenVerrechnungsstatus._Datenquelle = typeof(IListenObjekt);
			this.mFilterControlLeistungenVerrechnungsstatus._FilterkriteriumArt = FilterkriteriumArt.LeistungenVerrechnungsstatus;
			resources.ApplyResources(this.mFilterControlLeistungenVerrechnungsstatus, "mFilterControlLeistungenVerrechnungsstatus");
			this.mFilterControlLeistungenVerrechnungsstatus._OptionAlle = true;
			this.mFilterControlLeistungenVerrechnungsstatus._OptionAutomatischFüllen = true;
			this.mFilterControlLeistungenVerrechnungsstatus._Schreibgeschützt = false;
			this.mFilterControlLeistungenVerrechnungsstatus.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlLeistungenVerrechnungsstatus.DisplayMember = "DisplayMember";
			this.mFilterControlLeistungenVerrechnungsstatus.Name = "mFilterControlLeistungenVerrechnungsstatus";
			this.mFilterControlLeistungenVerrechnungsstatus.ValueMember = "Instanz";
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
			// mFilterControlDatumBis
			// 
			this.mFilterControlDatumBis._FilterkriteriumArt = FilterkriteriumArt.DatumBis;
			resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
			this.mFilterControlDatumBis._Optional = true;
			this.mFilterControlDatumBis._Schreibgeschützt = false;
			this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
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
			// mFilterControlProjektstrukturElement
			// 
			this.mFilterControlProjektstrukturElement._ArtDerStrukturelement = ArtDerStrukturWert.Projektstruktur;
			this.mFilterControlProjektstrukturElement._FilterkriteriumArt = FilterkriteriumArt.ProjektstrukturElement;
			resources.ApplyResources(this.mFilterControlProjektstrukturElement, "mFilterControlProjektstrukturElement");
			this.mFilterControlProjektstrukturElement._NurAktiveElemtene = false;
			this.mFilterControlProjektstrukturElement._Schreibgeschützt = false;
			this.mFilterControlProjektstrukturElement.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlProjektstrukturElement.Name = "mFilterControlProjektstrukturElement";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "FilterDialogB1055";
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
			this.mGroupBoxFuss.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
			this.mGroupBoxKopf.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
			this.mGroupBoxKriterien.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
