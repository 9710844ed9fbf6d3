/*
 * Builds the B1011 report filter dialog on FilterDialogBasis by adding ten controls to
 * mGroupBoxKriterien: combos for Verrechnungsstatus, Kostenträger, Sortierung, Ertragskonto,
 * Gruppierung and Mitarbeiter, two date controls, a Provision text box and label9. Each filter
 * control gets its FilterkriteriumArt, and its layout and text come from the form resources. After
 * resuming layout, the criteria box gets one explicit PerformLayout.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Filterdialog für Berichte: B1011
	/// </summary>
	public class FilterDialogB1011 : FilterDialogBasis
	{
		private System.ComponentModel.IContainer components;
		private FilterControlComboBox mFilterControlLeistungenVerrechnungsstatus;
		/// <summary>
		/// Unlike B1009, both date controls here have _Optional set to false.
		/// </summary>
		private FilterControlDatum mFilterControlDatumBis;
		private FilterControlDatum mFilterControlDatumVon;
		private FilterControlComboBox mComboBoxKostenträger;
		private FilterControlComboBox mFilterControlSortierung;
        private FilterControlComboBox mFilterControlErtragskonto;
        /// <summary>
        /// A plain WinForms label drawn in CornflowerBlue, with its text taken from the resources.
        /// </summary>
        private System.Windows.Forms.Label label9;
		private FilterControlComboBox mFilterControlGruppierung;
		private FilterControlTextBox mFilterControlTextBoxProvision;
        private FilterControlComboBox mFilterControlMitarbeiter;


		#region Windows Form Designer generated code

		/// <summary>
		/// Initialisiert eine neue Instanz von FilterDialogB1011.
		/// </summary>
		public FilterDialogB1011()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is disposed only when disposing is true, and base.Dispose always runs
			// afterwards.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1011));
            this.mFilterControlLeistungenVerrechnungsstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlDatumBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mComboBoxKostenträger = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlSortierung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.mFilterControlErtragskonto = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlGruppierung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlTextBoxProvision = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlTextBox();
            this.mFilterControlMitarbeiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiter);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlTextBoxProvision);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlGruppierung);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlErtragskonto);
            this.mGroupBoxKriterien.Controls.Add(this.label9);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlSortierung);
            this.mGroupBoxKriterien.Controls.Add(this.mComboBoxKostenträger);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlLeistungenVerrechnungsstatus);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterControlLeistungenVerrechnungsstatus
            // 
            this.mFilterControlLeistungenVerrechnungsstatus._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlLeistungenVerrechnungsstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.AuswahlLeistungenVerrechnungsstatus;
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
            this.mFilterControlDatumVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumVon;
            resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
            this.mFilterControlDatumVon._Optional = false;
            this.mFilterControlDatumVon._Schreibgeschützt = false;
            this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
            // 
            // mFilterControlDatumBis
            // 
            this.mFilterControlDatumBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumBis;
            resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
            this.mFilterControlDatumBis._Optional = false;
            this.mFilterControlDatumBis._Schreibgeschützt = false;
            this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
            // 
            // mComboBoxKostenträger
            // 
            this.mComboBoxKostenträger._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboBoxKostenträger._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.AuswahlKostenträger;
            resources.ApplyResources(this.mComboBoxKostenträger, "mComboBoxKostenträger");
            this.mComboBoxKostenträger._OptionAlle = true;
            this.mComboBoxKostenträger._OptionAutomatischFüllen = true;
            this.mComboBoxKostenträger._Schreibgeschützt = false;
            this.mComboBoxKostenträger.BackColor = System.Drawing.Color.Transparent;
            this.mComboBoxKostenträger.DisplayMember = "DisplayMember";
            this.mComboBoxKostenträger.Name = "mComboBoxKostenträger";
            this.mComboBoxKostenträger.ValueMember = "Instanz";
            // 
            // mFilterControlSortierung
            // 
            this.mFilterControlSortierung._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlSortierung._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.AuswahlSortierung;
            resources.ApplyResources(this.mFilterControlSortierung, "mFilterControlSortierung");
            this.mFilterControlSortierung._OptionAlle = false;
            this.mFilterControlSortierung._OptionAutomatischFüllen = true;
            this.mFilterControlSortierung._Schreibgeschützt = false;
            this.mFilterControlSortierung.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlSortierung.DisplayMember = "DisplayMember";
            this.mFilterControlSortierung.Name = "mFilterControlSortierung";
            this.mFilterControlSortierung.ValueMember = "Instanz";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label9.Name = "label9";
            // 
            // mFilterControlErtragskonto
            // 
            this.mFilterControlErtragskonto._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlErtragskonto._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.AuswahlErtragskonto;
            resources.ApplyResources(this.mFilterControlErtragskonto, "mFilterControlErtragskonto");
            this.mFilterControlErtragskonto._OptionAlle = true;
            this.mFilterControlErtragskonto._OptionAutomatischFüllen = true;
            this.mFilterControlErtragskonto._Schreibgeschützt = false;
            this.mFilterControlErtragskonto.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlErtragskonto.DisplayMember = "DisplayMember";
            this.mFilterControlErtragskonto.Name = "mFilterControlErtragskonto";
            this.mFilterControlErtragskonto.ValueMember = "Instanz";
            // 
            // mFilterControlGruppierung
            // 
            this.mFilterControlGruppierung._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlGruppierung._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.AuswahlGruppierungDetails;
            resources.ApplyResources(this.mFilterControlGruppierung, "mFilterControlGruppierung");
            this.mFilterControlGruppierung._OptionAlle = false;
            this.mFilterControlGruppierung._OptionAutomatischFüllen = true;
            this.mFilterControlGruppierung._Schreibgeschützt = false;
            this.mFilterControlGruppierung.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlGruppierung.DisplayMember = "DisplayMember";
            this.mFilterControlGruppierung.Name = "mFilterControlGruppierung";
            this.mFilterControlGruppierung.ValueMember = "Instanz";
            // 
            // mFilterControlTextBoxProvision
            // 
            this.mFilterControlTextBoxProvision._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.TextBoxProvision;
            resources.ApplyResources(this.mFilterControlTextBoxProvision, "mFilterControlTextBoxProvision");
            this.mFilterControlTextBoxProvision._Schreibgeschützt = false;
            this.mFilterControlTextBoxProvision.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlTextBoxProvision.Name = "mFilterControlTextBoxProvision";
            // 
            // mFilterControlMitarbeiter
            // 
            this.mFilterControlMitarbeiter._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMitarbeiter._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.AuswahlMitarbeiter;
            resources.ApplyResources(this.mFilterControlMitarbeiter, "mFilterControlMitarbeiter");
            this.mFilterControlMitarbeiter._OptionAlle = true;
            this.mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
            this.mFilterControlMitarbeiter._Schreibgeschützt = false;
            this.mFilterControlMitarbeiter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMitarbeiter.DisplayMember = "DisplayMember";
            this.mFilterControlMitarbeiter.Name = "mFilterControlMitarbeiter";
            this.mFilterControlMitarbeiter.ValueMember = "Instanz";
            // 
            // FilterDialogB1011
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1011";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.mGroupBoxKriterien.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
