/*
 * Defines a report filter dialog on FilterDialogBasis with ten filter controls: a date range,
 * project type, billing status, customer, employee, project, multi-select project status and two
 * yes/no switches. The constructor runs InitializeComponent. That method creates the controls,
 * tags each with its FilterkriteriumArt and adds them to the inherited criteria group box. It
 * loads their layout and texts from the form's resources while layout is suspended.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;

	using Cytanex.TimeSafeLeistungserfassung.Common;
	using Cytanex.TimeSafeLeistungserfassung.Daten;
	using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

	public class FilterDialogB1037 : FilterDialogBasis
	{
		#region Felder

		private IContainer components = null;

		#endregion


		#region Steuerelemente

		private FilterControlDatum mFilterControlDatumBis;
		/// <summary>
		/// Set optional in InitializeComponent, unlike the end date above, so only the start bound
		/// is marked optional.
		/// </summary>
		private FilterControlDatum mFilterControlDatumVon;
		private FilterControlComboBox mFilterControlProjekttyp;
		private FilterControlJaNein mFilterControlJaNeinOptimierenExcel;
		private FilterControlJaNein mFilterControlJaNeinVolltextZuLeistungen;
		private FilterControlComboBox mFilterControlVerrechnungsstatus;
		private FilterControlComboBoxKunde mFilterControlKunde;
		private FilterControlComboBox mFilterControlMitarbeiter;
		private FilterControlProjekt mFilterControlProjekt;
		private FilterControlComboBoxMehrfachAuswahl mFilterControlMehrfachAuswahlProjektstatus;

		#endregion


		#region Konstruktoren

		public FilterDialogB1037()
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
			var resources = new ComponentResourceManager(typeof(FilterDialogB1037));
			this.mFilterControlDatumVon = new FilterControlDatum();
			this.mFilterControlDatumBis = new FilterControlDatum();
			this.mFilterControlProjekttyp = new FilterControlComboBox();
			this.mFilterControlJaNeinOptimierenExcel = new FilterControlJaNein();
			this.mFilterControlJaNeinVolltextZuLeistungen = new FilterControlJaNein();
			this.mFilterControlVerrechnungsstatus = new FilterControlComboBox();
			this.mFilterControlKunde = new FilterControlComboBoxKunde();
			this.mFilterControlMitarbeiter = new FilterControlComboBox();
			this.mFilterControlProjekt = new FilterControlProjekt();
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
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekt);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiter);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlKunde);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlVerrechnungsstatus);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinVolltextZuLeistungen);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinOptimierenExcel);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekttyp);
			resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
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
			// mFilterControlDatumBis
			// 
			this.mFilterControlDatumBis._FilterkriteriumArt = FilterkriteriumArt.DatumBis;
			resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
			this.mFilterControlDatumBis._Optional = false;
			this.mFilterControlDatumBis._Schreibgeschützt = false;
			this.mFilterControlDatumBis.BackColor = Color.Transparent;
			this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
			// 
			// mFilterControlProjekttyp
			// 
			this.mFilterControlProjekttyp._Datenquelle = typeof(IListenObjekt);
			this.mFilterControlProjekttyp._FilterkriteriumArt = FilterkriteriumArt.Projekttyp;
			resources.ApplyResources(this.mFilterControlProjekttyp, "mFilterControlProjekttyp");
			this.mFilterControlProjekttyp._OptionAlle = true;
			this.mFilterControlProjekttyp._OptionAutomatischFüllen = true;
			this.mFilterControlProjekttyp._Schreibgeschützt = false;
			this.mFilterControlProjekttyp.BackColor = Color.Transparent;
			this.mFilterControlProjekttyp.DisplayMember = "DisplayMember";
			this.mFilterControlProjekttyp.Name = "mFilterControlProjekttyp";
			this.mFilterControlProjekttyp.ValueMember = "Instanz";
			// 
			// mFilterControlJaNeinOptimierenExcel
			// 
			this.mFilterControlJaNeinOptimierenExcel._FilterkriteriumArt = FilterkriteriumArt.B1037_OptimieretesExcelVersionFür250Datensätze;
			resources.ApplyResources(this.mFilterControlJaNeinOptimierenExcel, "mFilterControlJaNeinOptimierenExcel");
			this.mFilterControlJaNeinOptimierenExcel._Schreibgeschützt = false;
			this.mFilterControlJaNeinOptimierenExcel.BackColor = Color.Transparent;
			this.mFilterControlJaNeinOptimierenExcel.Name = "mFilterControlJaNeinOptimierenExcel";
			// 
			// mFilterControlJaNeinVolltextZuLeistungen
			// 
			this.mFilterControlJaNeinVolltextZuLeistungen._FilterkriteriumArt = FilterkriteriumArt.B1037_VolltextzuLeistungen;
			resources.ApplyResources(this.mFilterControlJaNeinVolltextZuLeistungen, "mFilterControlJaNeinVolltextZuLeistungen");
			this.mFilterControlJaNeinVolltextZuLeistungen._Schreibgeschützt = false;
			this.mFilterControlJaNeinVolltextZuLeistungen.BackColor = Color.Transparent;
			this.mFilterControlJaNeinVolltextZuLeistungen.Name = "mFilterControlJaNeinVolltextZuLeistungen";
			// 
			// mFilterControlVerrechnungsstatus
			// 
			this.mFilterControlVerrechnungsstatus._Datenquelle = typeof(IListenObjekt);
			this.mFilterControlVerrechnungsstatus._FilterkriteriumArt = FilterkriteriumArt.Verrechnungsstatus;
			resources.ApplyResources(this.mFilterControlVerrechnungsstatus, "mFilterControlVerrechnungsstatus");
			this.mFilterControlVerrechnungsstatus._OptionAlle = true;
			this.mFilterControlVerrechnungsstatus._OptionAutomatischFüllen = false;
			this.mFilterControlVerrechnungsstatus._Schreibgeschützt = false;
			this.mFilterControlVerrechnungsstatus.BackColor = Color.Transparent;
			this.mFilterControlVerrechnungsstatus.DisplayMember = "DisplayMember";
			this.mFilterControlVerrechnungsstatus.Name = "mFilterControlVerrechnungsstatus";
			this.mFilterControlVerrechnungsstatus.ValueMember = "Instanz";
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
			// mFilterControlMitarbeiter
			// 
			this.mFilterControlMitarbeiter._Datenquelle = typeof(IListenObjekt);
			this.mFilterControlMitarbeiter._FilterkriteriumArt = FilterkriteriumArt.Mitarbeiter;
			resources.ApplyResources(this.mFilterControlMitarbeiter, "mFilterControlMitarbeiter");
			this.mFilterControlMitarbeiter._OptionAlle = true;
			this.mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
			this.mFilterControlMitarbeiter._Schreibgeschützt = false;
			this.mFilterControlMitarbeiter.BackColor = Color.Transparent;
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
			this.mFilterControlProjekt.BackColor = Color.Transparent;
			this.mFilterControlProjekt.Name = "mFilterControlProjekt";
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
			// FilterDialogB1037
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "FilterDialogB1037";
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
