namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	partial class FilterDialogProjektVonBisVerrechnungsstatusGruppierung
	{

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Diese Methode ist für die Unterstützung des Designers erforderlich. 
		/// Der Inhalt der Methode darf mit dem Code-Editor nicht geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogProjektVonBisVerrechnungsstatusGruppierung));
			this.mFilterControlLeistungenVerrechnungsstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
			this.mFilterControlDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
			this.mFilterControlDatumBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
			this.mFilterControlProjekt = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlProjekt();
			this.mFilterControlGruppierung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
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
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlGruppierung);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekt);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlLeistungenVerrechnungsstatus);
			resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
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
			// mFilterControlProjekt
			// 
			this.mFilterControlProjekt._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ProjektNeu;
			this.mFilterControlProjekt._Kunde = null;
			resources.ApplyResources(this.mFilterControlProjekt, "mFilterControlProjekt");
			this.mFilterControlProjekt._NurAbsenzenProjekte = false;
			this.mFilterControlProjekt._NurProjekteMitZugriff = true;
			this.mFilterControlProjekt._Schreibgeschützt = false;
			this.mFilterControlProjekt._ZeigeKunde = true;
			this.mFilterControlProjekt.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlProjekt.Name = "mFilterControlProjekt";
			// 
			// mFilterControlGruppierung
			// 
			this.mFilterControlGruppierung._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mFilterControlGruppierung._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.LeistungGruppierung;
			resources.ApplyResources(this.mFilterControlGruppierung, "mFilterControlGruppierung");
			this.mFilterControlGruppierung._OptionAlle = false;
			this.mFilterControlGruppierung._OptionAutomatischFüllen = true;
			this.mFilterControlGruppierung._Schreibgeschützt = false;
			this.mFilterControlGruppierung.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlGruppierung.DisplayMember = "DisplayMember";
			this.mFilterControlGruppierung.Name = "mFilterControlGruppierung";
			this.mFilterControlGruppierung.ValueMember = "Instanz";
			// 
			// _WerdenFilterEinstellungenGespeichert
			// 
			this._WerdenFilterEinstellungenGespeichert = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "FilterDialogProjektVonBisVerrechnungsstatusGruppierung";
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
			this.mGroupBoxFuss.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
			this.mGroupBoxKopf.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
			this.mGroupBoxKriterien.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion Vom Windows Form-Designer generierter Code

		private FilterControlComboBox mFilterControlLeistungenVerrechnungsstatus;
		private FilterControlDatum mFilterControlDatumBis;
		private FilterControlDatum mFilterControlDatumVon;
		private FilterControlProjekt mFilterControlProjekt;
		private FilterControlComboBox mFilterControlGruppierung;
	}
}
