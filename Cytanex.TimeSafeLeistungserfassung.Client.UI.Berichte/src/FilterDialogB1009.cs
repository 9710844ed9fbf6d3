/*
 * Builds the B1009 report filter dialog on FilterDialogBasis by adding eight controls to the
 * inherited mGroupBoxKriterien: mFilterControlKunde, mComboBoxKostenträger, two date controls, a
 * Sortierung and a Gruppierung combo, a Tätigkeiten text box and ultraLabel1. InitializeComponent
 * gives each filter control its FilterkriteriumArt and its display and value members, then loads
 * layout and text from the form resources. Both date controls are marked _Optional.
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
	/// Filterdialog für Berichte: B1009
	/// </summary>
	public class FilterDialogB1009 : FilterDialogBasis
	{
		private System.ComponentModel.IContainer components;
		private FilterControlComboBoxKunde mFilterControlKunde;
		private FilterControlDatum mFilterControlDatumBis;
		private FilterControlDatum mFilterControlDatumVon;
		private FilterControlComboBox mFilterControlSortierung;
		private FilterControlComboBox mFilterControlGruppierung;
		private FilterControlTextBox mFilterControlTextBoxTätigkeiten;
		/// <summary>
		/// Drawn italic in DarkGray, with its text taken from the resources.
		/// </summary>
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private FilterControlComboBox mComboBoxKostenträger;


		#region Windows Form Designer generated code

		/// <summary>
		/// Initialisiert eine neue Instanz von FilterDialogB1009.
		/// </summary>
		public FilterDialogB1009()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit Dispose, and base.Dispose runs in
			// every case, so the base dialog's cleanup is never skipped.
			if (disposing)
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1009));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.mFilterControlKunde = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxKunde();
			this.mFilterControlDatumBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
			this.mFilterControlDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
			this.mFilterControlSortierung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
			this.mFilterControlGruppierung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
			this.mFilterControlTextBoxTätigkeiten = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlTextBox();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.mComboBoxKostenträger = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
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
			// mLabelUntertitel
			// 
			resources.ApplyResources(this.mLabelUntertitel, "mLabelUntertitel");
			// 
			// mLabelTitel
			// 
			resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
			// 
			// mGroupBoxKriterien
			// 
			this.mGroupBoxKriterien.Controls.Add(this.mComboBoxKostenträger);
			this.mGroupBoxKriterien.Controls.Add(this.ultraLabel1);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlGruppierung);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlSortierung);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlKunde);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlTextBoxTätigkeiten);
			resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
			// 
			// mFilterControlKunde
			// 
			this.mFilterControlKunde._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mFilterControlKunde._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.AuswahlKunde;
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
			this.mFilterControlDatumBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumBis;
			resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
			this.mFilterControlDatumBis._Optional = true;
			this.mFilterControlDatumBis._Schreibgeschützt = false;
			this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
			// 
			// mFilterControlDatumVon
			// 
			this.mFilterControlDatumVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumVon;
			resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
			this.mFilterControlDatumVon._Optional = true;
			this.mFilterControlDatumVon._Schreibgeschützt = false;
			this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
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
			// mFilterControlTextBoxTätigkeiten
			// 
			this.mFilterControlTextBoxTätigkeiten._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.TextBoxTätigkeitenIncl;
			resources.ApplyResources(this.mFilterControlTextBoxTätigkeiten, "mFilterControlTextBoxTätigkeiten");
			this.mFilterControlTextBoxTätigkeiten._Schreibgeschützt = false;
			this.mFilterControlTextBoxTätigkeiten.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlTextBoxTätigkeiten.Name = "mFilterControlTextBoxTätigkeiten";
			// 
			// ultraLabel1
			// 
			appearance1.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
			appearance1.ForeColor = System.Drawing.Color.DarkGray;
			resources.ApplyResources(appearance1, "appearance1");
			this.ultraLabel1.Appearance = appearance1;
			resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
			this.ultraLabel1.Name = "ultraLabel1";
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
			// FilterDialogB1009
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "FilterDialogB1009";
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
