namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	partial class FilterDialogB1000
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1000));
			this.mFilterControlKostenträger = new FilterControlComboBox();
			this.mFilterControlKunde = new FilterControlComboBoxKunde();
			this.mFilterControlGruppierung = new FilterControlComboBox();
			this.mFilterControlProjektleiter = new FilterControlComboBox();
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
			// mLabelTitel
			// 
			resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
			// 
			// mGroupBoxKriterien
			// 
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMehrfachAuswahlProjektstatus);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlSortierung);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlGruppierung);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjektleiter);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlKunde);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlKostenträger);
			resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
			// 
			// mFilterControlKostenträger
			// 
			this.mFilterControlKostenträger._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mFilterControlKostenträger._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kostenträger;
			resources.ApplyResources(this.mFilterControlKostenträger, "mFilterControlKostenträger");
			this.mFilterControlKostenträger._OptionAlle = true;
			this.mFilterControlKostenträger._OptionAutomatischFüllen = true;
			this.mFilterControlKostenträger._Schreibgeschützt = false;
			this.mFilterControlKostenträger.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlKostenträger.DisplayMember = "DisplayMember";
			this.mFilterControlKostenträger.Name = "mFilterControlKostenträger";
			this.mFilterControlKostenträger.ValueMember = "Instanz";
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
			// mFilterControlGruppierung
			// 
			this.mFilterControlGruppierung._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mFilterControlGruppierung._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Gruppierung_1000;
			resources.ApplyResources(this.mFilterControlGruppierung, "mFilterControlGruppierung");
			this.mFilterControlGruppierung._OptionAlle = true;
			this.mFilterControlGruppierung._OptionAutomatischFüllen = true;
			this.mFilterControlGruppierung._Schreibgeschützt = false;
			this.mFilterControlGruppierung.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlGruppierung.DisplayMember = "DisplayMember";
			this.mFilterControlGruppierung.Name = "mFilterControlGruppierung";
			this.mFilterControlGruppierung.ValueMember = "Instanz";
			// 
			// mFilterControlProjektleiter
			// 
			this.mFilterControlProjektleiter._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mFilterControlProjektleiter._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projektleiter;
			resources.ApplyResources(this.mFilterControlProjektleiter, "mFilterControlProjektleiter");
			this.mFilterControlProjektleiter._OptionAlle = true;
			this.mFilterControlProjektleiter._OptionAutomatischFüllen = true;
			this.mFilterControlProjektleiter._Schreibgeschützt = false;
			this.mFilterControlProjektleiter.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlProjektleiter.DisplayMember = "DisplayMember";
			this.mFilterControlProjektleiter.Name = "mFilterControlProjektleiter";
			this.mFilterControlProjektleiter.ValueMember = "Instanz";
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
			this.mFilterControlSortierung._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Sortierung_1000;
			resources.ApplyResources(this.mFilterControlSortierung, "mFilterControlSortierung");
			this.mFilterControlSortierung._OptionAlle = false;
			this.mFilterControlSortierung._OptionAutomatischFüllen = true;
			this.mFilterControlSortierung._Schreibgeschützt = false;
			this.mFilterControlSortierung.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlSortierung.DisplayMember = "DisplayMember";
			this.mFilterControlSortierung.Name = "mFilterControlSortierung";
			this.mFilterControlSortierung.ValueMember = "Instanz";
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
			// FilterDialogB1000
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "FilterDialogB1000";
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
			this.mGroupBoxFuss.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
			this.mGroupBoxKopf.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
			this.mGroupBoxKriterien.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private FilterControlComboBox mFilterControlKostenträger;
		private FilterControlComboBoxKunde mFilterControlKunde;
		private FilterControlComboBox mFilterControlGruppierung;
		private FilterControlComboBox mFilterControlProjektleiter;
		private FilterControlDatum mFilterControlDatumBis;
		private FilterControlDatum mFilterControlDatumVon;
		private FilterControlComboBox mFilterControlSortierung;
		private FilterControlComboBoxMehrfachAuswahl mFilterControlMehrfachAuswahlProjektstatus;
	}
}
