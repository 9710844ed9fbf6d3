namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public class FilterDialogOrganisationseinheitVonBisProjekt : FilterDialogBasis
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
		private Infragistics.Win.Misc.UltraGroupBox mGroupBoxUnten;
		private Infragistics.Win.Misc.UltraGroupBox mGroupBoxOben;
		private FilterControlComboBox mFilterControlMandant;
		private FilterControlDatumsbereich filterControlDatumsbereich1;

		public FilterDialogOrganisationseinheitVonBisProjekt()
		{
			InitializeComponent();
		}

		public override System.Collections.Generic.List<FilterControlBasis> FilterControls
		{
			get
			{
				return LiefereFilterControls(this.Controls);
			}
		}

		/// <summary>
		/// Liefert rekursiv FilterControls im Dialog
		/// </summary>
		private System.Collections.Generic.List<FilterControlBasis> LiefereFilterControls(System.Windows.Forms.Control.ControlCollection pControls)
		{
			System.Collections.Generic.List<FilterControlBasis> ergebnis = new System.Collections.Generic.List<FilterControlBasis>();
			foreach (System.Windows.Forms.Control control in pControls)
			{
				if (control.HasChildren)
				{
					ergebnis.AddRange(LiefereFilterControls(control.Controls));
				}

				if (control is FilterControlBasis)
				{
					ergebnis.Add((FilterControlBasis)control);
				}
			}

			return ergebnis;
		}

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogOrganisationseinheitVonBisProjekt));
			this.mFilterControlOrganisationseinheit = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
			this.mFilterControlDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
			this.mFilterControlDatumBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.mFilterControlProjekt = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlProjekt();
			this.mGroupBoxOben = new Infragistics.Win.Misc.UltraGroupBox();
			this.filterControlDatumsbereich1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatumsbereich();
			this.mGroupBoxUnten = new Infragistics.Win.Misc.UltraGroupBox();
			this.mFilterControlMandant = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).BeginInit();
			this.mGroupBoxFuss.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).BeginInit();
			this.mGroupBoxKopf.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).BeginInit();
			this.mGroupBoxKriterien.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxOben)).BeginInit();
			this.mGroupBoxOben.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxUnten)).BeginInit();
			this.mGroupBoxUnten.SuspendLayout();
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
			this.mGroupBoxKriterien.Controls.Add(this.mGroupBoxUnten);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMandant);
			this.mGroupBoxKriterien.Controls.Add(this.mGroupBoxOben);
			resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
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
			this.mFilterControlProjekt._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projekt;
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
			// mGroupBoxOben
			// 
			this.mGroupBoxOben.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
			this.mGroupBoxOben.Controls.Add(this.filterControlDatumsbereich1);
			this.mGroupBoxOben.Controls.Add(this.mFilterControlOrganisationseinheit);
			this.mGroupBoxOben.Controls.Add(this.mFilterControlProjekt);
			this.mGroupBoxOben.Controls.Add(this.mFilterControlDatumVon);
			this.mGroupBoxOben.Controls.Add(this.mFilterControlDatumBis);
			resources.ApplyResources(this.mGroupBoxOben, "mGroupBoxOben");
			this.mGroupBoxOben.Name = "mGroupBoxOben";
			// 
			// filterControlDatumsbereich1
			// 
			this.filterControlDatumsbereich1._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Datumsbereich;
			this.filterControlDatumsbereich1._Schreibgeschützt = false;
			resources.ApplyResources(this.filterControlDatumsbereich1, "filterControlDatumsbereich1");
			this.filterControlDatumsbereich1._ZeitraumVorwählen = Cytanex.TimeSafeLeistungserfassung.Daten.ZeitraumZeitpunktAbhängig.VorJahr;
			this.filterControlDatumsbereich1.BackColor = System.Drawing.Color.Transparent;
			this.filterControlDatumsbereich1.Name = "filterControlDatumsbereich1";
			// 
			// mGroupBoxUnten
			// 
			this.mGroupBoxUnten.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
			this.mGroupBoxUnten.Controls.Add(this.ultraLabel1);
			this.mGroupBoxUnten.Controls.Add(this.pictureBox1);
			resources.ApplyResources(this.mGroupBoxUnten, "mGroupBoxUnten");
			this.mGroupBoxUnten.Name = "mGroupBoxUnten";
			// 
			// mFilterControlMandant
			// 
			this.mFilterControlMandant._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mFilterControlMandant._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Mandant;
			resources.ApplyResources(this.mFilterControlMandant, "mFilterControlMandant");
			this.mFilterControlMandant._OptionAlle = true;
			this.mFilterControlMandant._OptionAutomatischFüllen = true;
			this.mFilterControlMandant._Schreibgeschützt = false;
			this.mFilterControlMandant.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlMandant.DisplayMember = "DisplayMember";
			this.mFilterControlMandant.Name = "mFilterControlMandant";
			this.mFilterControlMandant.ValueMember = "Instanz";
			// 
			// FilterDialogOrganisationseinheitVonBisProjekt
			// 
			this._WerdenFilterEinstellungenGespeichert = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "FilterDialogOrganisationseinheitVonBisProjekt";
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
			this.mGroupBoxFuss.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
			this.mGroupBoxKopf.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
			this.mGroupBoxKriterien.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxOben)).EndInit();
			this.mGroupBoxOben.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxUnten)).EndInit();
			this.mGroupBoxUnten.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
