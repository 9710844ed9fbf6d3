/*
 * Defines a report filter dialog with project type, customer, an optional from/to date range, a
 * sort order and a multi-select project status. InitializeComponent, run by the constructor, tags
 * each control with its FilterkriteriumArt, adds it to the inherited criteria group box and
 * applies resource layout. The dialog sets _WerdenFilterEinstellungenGespeichert to true.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Text;

	using Cytanex.TimeSafeLeistungserfassung.Common;
	using Cytanex.TimeSafeLeistungserfassung.Daten;
	using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Properties;

	public class FilterDialogKundeProjektstatusProjekttypVonBisSortierung : FilterDialogBasis
	{
		#region Felder

		private IContainer components = null;

		#endregion


		#region Steuerelemente

		private FilterControlComboBox mComboBoxProjekttyp;
		private FilterControlComboBoxKunde mFilterControlKunde;
		private FilterControlDatum mFilterControlDatumBis;
		private FilterControlDatum mFilterControlDatumVon;
		/// <summary>
		/// The only combo box here with _OptionAlle set to false, so its list gets no "all" entry.
		/// </summary>
		private FilterControlComboBox mFilterControlSortierung;
		private FilterControlComboBoxMehrfachAuswahl mFilterControlMehrfachAuswahlProjektstatus;

		#endregion


		#region Konstruktoren

		public FilterDialogKundeProjektstatusProjekttypVonBisSortierung()
		{
			InitializeComponent();
		}

		#endregion


		#region Dispose

		/// <summary>
		/// Disposes the container only when called with disposing true, then always passes on to
		/// the base class.
		/// </summary>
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

		#endregion


		#region Vom Erstellungsassistenten generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(FilterDialogKundeProjektstatusProjekttypVonBisSortierung));
			this.mComboBoxProjekttyp = new FilterControlComboBox();
			this.mFilterControlKunde = new FilterControlComboBoxKunde();
			this.mFilterControlDatumBis = new FilterControlDatum();
			this.mFilterControlDatumVon = new FilterControlDatum();
			this.mFilterControlSortierung = new FilterControlComboBox();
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
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMehrfachAuswahlProjektstatus);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlSortierung);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlKunde);
			this.mGroupBoxKriterien.Controls.Add(this.mComboBoxProjekttyp);
			resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
			// 
			// mComboBoxProjekttyp
			// 
			this.mComboBoxProjekttyp._Datenquelle = typeof(IListenObjekt);
			this.mComboBoxProjekttyp._FilterkriteriumArt = FilterkriteriumArt.Projekttyp;
			resources.ApplyResources(this.mComboBoxProjekttyp, "mComboBoxProjekttyp");
			this.mComboBoxProjekttyp._OptionAlle = true;
			this.mComboBoxProjekttyp._OptionAutomatischFüllen = true;
			this.mComboBoxProjekttyp._Schreibgeschützt = false;
			this.mComboBoxProjekttyp.BackColor = Color.Transparent;
			this.mComboBoxProjekttyp.DisplayMember = "DisplayMember";
			this.mComboBoxProjekttyp.Name = "mComboBoxProjekttyp";
			this.mComboBoxProjekttyp.ValueMember = "Instanz";
			// 
			// mFilterControlKunde
			// 
			this.mFilterControlKunde._Datenquelle = typeof(IListenObjekt);
			this.mFilterControlKunde._FilterkriteriumArt = FilterkriteriumArt.Kunde;
			resources.ApplyResources(this.mFilterControlKunde, "mFilterControlKunde");
			this.mFilterControlKunde._OptionAlle = true;
			this.mFilterControlKunde._OptionAutomatischFüllen = true;
			this.mFilterControlKunde._Schreibgeschützt = false;
			this.mFilterControlKunde.BackColor = Color.Transparent;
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
			this.mFilterControlDatumBis.BackColor = Color.Transparent;
			this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
			// 
			// mFilterControlDatumVon
			// 
			this.mFilterControlDatumVon._FilterkriteriumArt = FilterkriteriumArt.DatumVon;
			resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
			this.mFilterControlDatumVon._Optional = true;
			this.mFilterControlDatumVon._Schreibgeschützt = false;
			this.mFilterControlDatumVon.BackColor = Color.Transparent;
			this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
			// 
			// mFilterControlSortierung
			// 
			this.mFilterControlSortierung._Datenquelle = typeof(IListenObjekt);
			this.mFilterControlSortierung._FilterkriteriumArt = FilterkriteriumArt.Sortierung;
			resources.ApplyResources(this.mFilterControlSortierung, "mFilterControlSortierung");
			this.mFilterControlSortierung._OptionAlle = false;
			this.mFilterControlSortierung._OptionAutomatischFüllen = true;
			this.mFilterControlSortierung._Schreibgeschützt = false;
			this.mFilterControlSortierung.BackColor = Color.Transparent;
			this.mFilterControlSortierung.DisplayMember = "DisplayMember";
			this.mFilterControlSortierung.Name = "mFilterControlSortierung";
			this.mFilterControlSortierung.ValueMember = "Instanz";
			// 
			// mFilterControlMehrfachAuswahlProjektstatus
			// 
			this.mFilterControlMehrfachAuswahlProjektstatus._FilterkriteriumArt = FilterkriteriumArt.Projektstatus;
			resources.ApplyResources(this.mFilterControlMehrfachAuswahlProjektstatus, "mFilterControlMehrfachAuswahlProjektstatus");
			this.mFilterControlMehrfachAuswahlProjektstatus._OptionAutomatischFüllen = true;
			this.mFilterControlMehrfachAuswahlProjektstatus._Schreibgeschützt = false;
			this.mFilterControlMehrfachAuswahlProjektstatus.BackColor = Color.Transparent;
			this.mFilterControlMehrfachAuswahlProjektstatus.DisplayMember = null;
			this.mFilterControlMehrfachAuswahlProjektstatus.Name = "mFilterControlMehrfachAuswahlProjektstatus";
			this.mFilterControlMehrfachAuswahlProjektstatus.ValueMember = null;
			// 
			// _WerdenFilterEinstellungenGespeichert
			// 
			this._WerdenFilterEinstellungenGespeichert = true;
			// 
			// FilterDialogKundeProjektstatusProjekttypVonBisSortierung
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "FilterDialogKundeProjektstatusProjekttypVonBisSortierung";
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
