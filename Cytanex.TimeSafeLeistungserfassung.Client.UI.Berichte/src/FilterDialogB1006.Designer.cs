namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	partial class FilterDialogB1006
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1006));
			this.mFilterControlDatumVon = new FilterControlDatum();
			this.mFilterControlDatumBis = new FilterControlDatum();
			this.mFilterControlMitarbeiter = new FilterControlComboBox();
			this.mFilterControlKunde = new FilterControlComboBoxKunde();
			this.mFilterControlOrganisationseinheit = new FilterControlComboBox();
			this.mFilterControlLeistungenVerrechnungsstatus = new FilterControlComboBox();
			this.mFilterControlJaNeinIndustrieMinutenAnzeigen = new FilterControlJaNein();
			this.mFilterControlJaNeinFürExcelExportOptimieren = new FilterControlJaNein();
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
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinIndustrieMinutenAnzeigen);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinFürExcelExportOptimieren);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlLeistungenVerrechnungsstatus);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlOrganisationseinheit);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlKunde);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiter);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
			resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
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
			// mFilterControlDatumBis
			// 
			this.mFilterControlDatumBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumBis;
			resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
			this.mFilterControlDatumBis._Optional = true;
			this.mFilterControlDatumBis._Schreibgeschützt = false;
			this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
			// 
			// mFilterControlMitarbeiter
			// 
			this.mFilterControlMitarbeiter._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mFilterControlMitarbeiter._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Mitarbeiter;
			resources.ApplyResources(this.mFilterControlMitarbeiter, "mFilterControlMitarbeiter");
			this.mFilterControlMitarbeiter._OptionAlle = true;
			this.mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
			this.mFilterControlMitarbeiter._Schreibgeschützt = false;
			this.mFilterControlMitarbeiter.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlMitarbeiter.DisplayMember = "DisplayMember";
			this.mFilterControlMitarbeiter.Name = "mFilterControlMitarbeiter";
			this.mFilterControlMitarbeiter.ValueMember = "Instanz";
			// 
			// mFilterControlKunde
			// 
			this.mFilterControlKunde._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mFilterControlKunde._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kunde;
			resources.ApplyResources(this.mFilterControlKunde, "mFilterControlKunde");
			this.mFilterControlKunde._OptionAlle = true;
			this.mFilterControlKunde._OptionAutomatischFüllen = true;
			this.mFilterControlKunde._Schreibgeschützt = false;
			this.mFilterControlKunde.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlKunde.DisplayMember = "KundenName";
			this.mFilterControlKunde.Name = "mFilterControlKunde";
			this.mFilterControlKunde.ValueMember = "ListenObjektInstanz";
			// 
			// mFilterControlOrganisationseinheit
			// 
			this.mFilterControlOrganisationseinheit._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mFilterControlOrganisationseinheit._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Organisationseinheit;
			resources.ApplyResources(this.mFilterControlOrganisationseinheit, "mFilterControlOrganisationseinheit");
			this.mFilterControlOrganisationseinheit._OptionAlle = true;
			this.mFilterControlOrganisationseinheit._OptionAutomatischFüllen = true;
			this.mFilterControlOrganisationseinheit._Schreibgeschützt = false;
			this.mFilterControlOrganisationseinheit.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlOrganisationseinheit.DisplayMember = "DisplayMember";
			this.mFilterControlOrganisationseinheit.Name = "mFilterControlOrganisationseinheit";
			this.mFilterControlOrganisationseinheit.ValueMember = "Instanz";
			// 
			// mFilterControlLeistungenVerrechnungsstatus
			// 
			this.mFilterControlLeistungenVerrechnungsstatus._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mFilterControlLeistungenVerrechnungsstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.LeistungenVerrechnungsstatus;
			resources.ApplyResources(this.mFilterControlLeistungenVerrechnungsstatus, "mFilterControlLeistungenVerrechnungsstatus");
			this.mFilterControlLeistungenVerrechnungsstatus._OptionAlle = true;
			this.mFilterControlLeistungenVerrechnungsstatus._OptionAutomatischFüllen = true;
			this.mFilterControlLeistungenVerrechnungsstatus._Schreibgeschützt = false;
			this.mFilterControlLeistungenVerrechnungsstatus.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlLeistungenVerrechnungsstatus.DisplayMember = "DisplayMember";
			this.mFilterControlLeistungenVerrechnungsstatus.Name = "mFilterControlLeistungenVerrechnungsstatus";
			this.mFilterControlLeistungenVerrechnungsstatus.ValueMember = "Instanz";
			// 
			// mFilterControlJaNeinIndustrieMinutenAnzeigen
			// 
			this.mFilterControlJaNeinIndustrieMinutenAnzeigen._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.JaNein_IndustrieMinutenAnzeigen;
			resources.ApplyResources(this.mFilterControlJaNeinIndustrieMinutenAnzeigen, "mFilterControlJaNeinIndustrieMinutenAnzeigen");
			this.mFilterControlJaNeinIndustrieMinutenAnzeigen._Schreibgeschützt = false;
			this.mFilterControlJaNeinIndustrieMinutenAnzeigen.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlJaNeinIndustrieMinutenAnzeigen.Name = "mFilterControlJaNeinIndustrieMinutenAnzeigen";
			// 
			// mFilterControlJaNeinFürExcelExportOptimieren
			// 
			this.mFilterControlJaNeinFürExcelExportOptimieren._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.JaNein_FürExcelExportOptimieren;
			resources.ApplyResources(this.mFilterControlJaNeinFürExcelExportOptimieren, "mFilterControlJaNeinFürExcelExportOptimieren");
			this.mFilterControlJaNeinFürExcelExportOptimieren._Schreibgeschützt = false;
			this.mFilterControlJaNeinFürExcelExportOptimieren.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlJaNeinFürExcelExportOptimieren.Name = "mFilterControlJaNeinFürExcelExportOptimieren";
			// 
			// mFilterControlMehrfachAuswahlProjektstatus
			// 
			this.mFilterControlMehrfachAuswahlProjektstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.MehrfachauswahlProjektstatus;
			resources.ApplyResources(this.mFilterControlMehrfachAuswahlProjektstatus, "mFilterControlMehrfachAuswahlProjektstatus");
			this.mFilterControlMehrfachAuswahlProjektstatus._OptionAutomatischFüllen = true;
			this.mFilterControlMehrfachAuswahlProjektstatus._Schreibgeschützt = false;
			this.mFilterControlMehrfachAuswahlProjektstatus.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlMehrfachAuswahlProjektstatus.DisplayMember = null;
			this.mFilterControlMehrfachAuswahlProjektstatus.Name = "mFilterControlMehrfachAuswahlProjektstatus";
			this.mFilterControlMehrfachAuswahlProjektstatus.ValueMember = null;
			// 
			// FilterDialogB1006
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "FilterDialogB1006";
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
			this.mGroupBoxFuss.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
			this.mGroupBoxKopf.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
			this.mGroupBoxKriterien.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private FilterControlDatum mFilterControlDatumBis;
		private FilterControlDatum mFilterControlDatumVon;
		private FilterControlComboBox mFilterControlMitarbeiter;
		private FilterControlComboBoxKunde mFilterControlKunde;
		private FilterControlComboBox mFilterControlOrganisationseinheit;
		private FilterControlComboBox mFilterControlLeistungenVerrechnungsstatus;
		private FilterControlJaNein mFilterControlJaNeinIndustrieMinutenAnzeigen;
		private FilterControlJaNein mFilterControlJaNeinFürExcelExportOptimieren;
		private FilterControlComboBoxMehrfachAuswahl mFilterControlMehrfachAuswahlProjektstatus;
	}
}
