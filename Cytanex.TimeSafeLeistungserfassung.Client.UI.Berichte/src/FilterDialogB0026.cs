/*
 * A report filter dialog built on FilterDialogBasis that places its filter controls on two tabs:
 * one with selection lists for customer, project status, cost bearer, project type, project
 * leader, grouping, sorting and Mandant, and one with optional date ranges and two yes/no
 * switches. FilterControls finds these controls by walking the whole control tree at each read, so
 * the designer layout alone decides what is returned.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	#region Using-Direktiven

	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;

	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinGrid;

	using Cytanex.TimeSafeLeistungserfassung.Common;
	using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

	#endregion Using-Direktiven

	public
		class FilterDialogB0026 : FilterDialogBasis
	{
		#region Konstruktoren

		/// <summary>
		/// Initialisierung des Objektes.
		/// </summary>
		public
			FilterDialogB0026()
		{
			InitializeComponent();
		}

		#endregion Konstruktoren

		#region Felder

		private System.ComponentModel.IContainer components;

		private Infragistics.Win.UltraWinTabControl.UltraTabControl mTabFilter;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mTabPageControl;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.Misc.UltraGroupBox mGroupBoxFilterAllgemein;
		private FilterControlComboBoxKunde mFilterControlKunde;
		private FilterControlComboBoxMehrfachAuswahl mFilterControlMehrfachAuswahlProjektstatus;
		private FilterControlComboBox mFilterControlKostenträger;
		private FilterControlComboBox mFilterControlProjekttyp;
		private FilterControlComboBox mFilterControlProjektleiter;
		private FilterControlComboBox mFilterControlMandant;
		private FilterControlDatum mFilterControlErstelltBis;
		private FilterControlDatum mFilterControlErstelltVon;
		private System.Windows.Forms.Label label2;
		private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie1;
		private FilterControlComboBox mFilterControlGruppierung;
		private FilterControlComboBox mFilterControlSortierung;
		private System.Windows.Forms.Label label3;
		private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie2;
		private FilterControlDatum mFilterControlNachkalkulationBis;
		private FilterControlDatum mFilterControlNachkalkulationVon;
		private System.Windows.Forms.Label label1;
		private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie4;
		private FilterControlJaNein mFilterControlNachkalkulationDurchführen;
		private System.Windows.Forms.Label label4;
		private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie3;
		private FilterControlJaNein mFilterControlZeitkonrolleDurchführen;

		#endregion Felder

		#region Eigenschaften

		#region FilterControls

		/// <summary>
		/// Each read builds a new list, so controls added to or removed from the tree later are
		/// reflected at the next read.
		/// </summary>
		public override List<FilterControlBasis> FilterControls
		{
			get
			{
				// Starting at the dialog's own Controls covers the inherited mGroupBoxKriterien,
				// which hosts mTabFilter and both tab pages, so controls on the tab not shown are
				// returned as well.
				return LiefereFilterControls(this.Controls);
			}
		}

		#endregion FilterControls

		#endregion Eigenschaften

		#region Methoden

		#region LiefereFilterControls
		/// <summary>
		/// Rekursive Ermittlung der verwendeten FilterControls
		/// </summary>
		private
			List<FilterControlBasis> LiefereFilterControls(Control.ControlCollection pControls)
		{
			List<FilterControlBasis> result = new List<FilterControlBasis>();

			foreach (Control control in pControls)
			{
				// Depth-first: a container's nested filter controls are added before the container
				// itself, so a filter control that has child filter controls is listed after them.
				// An empty collection yields an empty list.
				if (control.HasChildren)
				{
					result.AddRange(LiefereFilterControls(control.Controls));
				}

				if (control is FilterControlBasis)
				{
					result.Add(control as FilterControlBasis);
				}
			}

			return result;
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Benutzte Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
		protected override void
			Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose call, and the null check
			// covers the case where no container exists.
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#endregion

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Layout stays suspended while children are added and resources applied, and is resumed
		/// once at the end.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB0026));
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.mTabPageControl = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mGroupBoxFilterAllgemein = new Infragistics.Win.Misc.UltraGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.horizontaleLinie1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mFilterControlKunde = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxKunde();
            this.mFilterControlGruppierung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlMehrfachAuswahlProjektstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxMehrfachAuswahl();
            this.mFilterControlSortierung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlKostenträger = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlProjekttyp = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlProjektleiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlMandant = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mFilterControlZeitkonrolleDurchführen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            this.mFilterControlNachkalkulationDurchführen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            this.label4 = new System.Windows.Forms.Label();
            this.horizontaleLinie3 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.label3 = new System.Windows.Forms.Label();
            this.horizontaleLinie2 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mFilterControlNachkalkulationBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlNachkalkulationVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.label1 = new System.Windows.Forms.Label();
            this.horizontaleLinie4 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mFilterControlErstelltBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlErstelltVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mTabFilter = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).BeginInit();
            this.mGroupBoxFuss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).BeginInit();
            this.mGroupBoxKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).BeginInit();
            this.mGroupBoxKriterien.SuspendLayout();
            this.mTabPageControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFilterAllgemein)).BeginInit();
            this.mGroupBoxFilterAllgemein.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTabFilter)).BeginInit();
            this.mTabFilter.SuspendLayout();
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
            this.mGroupBoxKriterien.Controls.Add(this.mTabFilter);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mTabPageControl
            // 
            this.mTabPageControl.Controls.Add(this.mGroupBoxFilterAllgemein);
            this.mTabPageControl.Controls.Add(this.mFilterControlMandant);
            resources.ApplyResources(this.mTabPageControl, "mTabPageControl");
            this.mTabPageControl.Name = "mTabPageControl";
            // 
            // mGroupBoxFilterAllgemein
            // 
            appearance.BackColor = System.Drawing.Color.Transparent;
            this.mGroupBoxFilterAllgemein.Appearance = appearance;
            this.mGroupBoxFilterAllgemein.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.mGroupBoxFilterAllgemein.Controls.Add(this.label2);
            this.mGroupBoxFilterAllgemein.Controls.Add(this.horizontaleLinie1);
            this.mGroupBoxFilterAllgemein.Controls.Add(this.mFilterControlKunde);
            this.mGroupBoxFilterAllgemein.Controls.Add(this.mFilterControlGruppierung);
            this.mGroupBoxFilterAllgemein.Controls.Add(this.mFilterControlMehrfachAuswahlProjektstatus);
            this.mGroupBoxFilterAllgemein.Controls.Add(this.mFilterControlSortierung);
            this.mGroupBoxFilterAllgemein.Controls.Add(this.mFilterControlKostenträger);
            this.mGroupBoxFilterAllgemein.Controls.Add(this.mFilterControlProjekttyp);
            this.mGroupBoxFilterAllgemein.Controls.Add(this.mFilterControlProjektleiter);
            resources.ApplyResources(this.mGroupBoxFilterAllgemein, "mGroupBoxFilterAllgemein");
            this.mGroupBoxFilterAllgemein.Name = "mGroupBoxFilterAllgemein";
            this.mGroupBoxFilterAllgemein.UseAppStyling = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label2.Name = "label2";
            // 
            // horizontaleLinie1
            // 
            this.horizontaleLinie1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie1.ForeColor = System.Drawing.Color.CornflowerBlue;
            resources.ApplyResources(this.horizontaleLinie1, "horizontaleLinie1");
            this.horizontaleLinie1.Name = "horizontaleLinie1";
            // 
            // mFilterControlKunde
            // 
            this.mFilterControlKunde._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlKunde._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.dataSourceKunde;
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
            this.mFilterControlGruppierung._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.dataSourceProjektbericht1Gruppierung;
            resources.ApplyResources(this.mFilterControlGruppierung, "mFilterControlGruppierung");
            this.mFilterControlGruppierung._OptionAlle = false;
            this.mFilterControlGruppierung._OptionAutomatischFüllen = false;
            this.mFilterControlGruppierung._Schreibgeschützt = false;
            this.mFilterControlGruppierung.AllowDrop = true;
            this.mFilterControlGruppierung.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlGruppierung.DisplayMember = "DisplayMember";
            this.mFilterControlGruppierung.Name = "mFilterControlGruppierung";
            this.mFilterControlGruppierung.ValueMember = "Instanz";
            // 
            // mFilterControlMehrfachAuswahlProjektstatus
            // 
            this.mFilterControlMehrfachAuswahlProjektstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.dataSourceProjektstatus;
            resources.ApplyResources(this.mFilterControlMehrfachAuswahlProjektstatus, "mFilterControlMehrfachAuswahlProjektstatus");
            this.mFilterControlMehrfachAuswahlProjektstatus._OptionAutomatischFüllen = true;
            this.mFilterControlMehrfachAuswahlProjektstatus._Schreibgeschützt = false;
            this.mFilterControlMehrfachAuswahlProjektstatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMehrfachAuswahlProjektstatus.DisplayMember = null;
            this.mFilterControlMehrfachAuswahlProjektstatus.Name = "mFilterControlMehrfachAuswahlProjektstatus";
            this.mFilterControlMehrfachAuswahlProjektstatus.ValueMember = null;
            // 
            // mFilterControlSortierung
            // 
            this.mFilterControlSortierung._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlSortierung._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.dataSourceProjektbericht1Sortierung;
            resources.ApplyResources(this.mFilterControlSortierung, "mFilterControlSortierung");
            this.mFilterControlSortierung._OptionAlle = false;
            this.mFilterControlSortierung._OptionAutomatischFüllen = false;
            this.mFilterControlSortierung._Schreibgeschützt = false;
            this.mFilterControlSortierung.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlSortierung.DisplayMember = "DisplayMember";
            this.mFilterControlSortierung.Name = "mFilterControlSortierung";
            this.toolTip1.SetToolTip(this.mFilterControlSortierung, resources.GetString("mFilterControlSortierung.ToolTip"));
            this.mFilterControlSortierung.ValueMember = "Instanz";
            // 
            // mFilterControlKostenträger
            // 
            this.mFilterControlKostenträger._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlKostenträger._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.dataSourceKostenträger;
            resources.ApplyResources(this.mFilterControlKostenträger, "mFilterControlKostenträger");
            this.mFilterControlKostenträger._OptionAlle = true;
            this.mFilterControlKostenträger._OptionAutomatischFüllen = true;
            this.mFilterControlKostenträger._Schreibgeschützt = false;
            this.mFilterControlKostenträger.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlKostenträger.DisplayMember = "DisplayMember";
            this.mFilterControlKostenträger.Name = "mFilterControlKostenträger";
            this.mFilterControlKostenträger.ValueMember = "Instanz";
            // 
            // mFilterControlProjekttyp
            // 
            this.mFilterControlProjekttyp._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlProjekttyp._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.dataSourceProjektart;
            resources.ApplyResources(this.mFilterControlProjekttyp, "mFilterControlProjekttyp");
            this.mFilterControlProjekttyp._OptionAlle = true;
            this.mFilterControlProjekttyp._OptionAutomatischFüllen = true;
            this.mFilterControlProjekttyp._Schreibgeschützt = false;
            this.mFilterControlProjekttyp.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjekttyp.DisplayMember = "DisplayMember";
            this.mFilterControlProjekttyp.Name = "mFilterControlProjekttyp";
            this.mFilterControlProjekttyp.ValueMember = "Instanz";
            // 
            // mFilterControlProjektleiter
            // 
            this.mFilterControlProjektleiter._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlProjektleiter._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.dataSourceProjektleiter;
            resources.ApplyResources(this.mFilterControlProjektleiter, "mFilterControlProjektleiter");
            this.mFilterControlProjektleiter._OptionAlle = true;
            this.mFilterControlProjektleiter._OptionAutomatischFüllen = true;
            this.mFilterControlProjektleiter._Schreibgeschützt = false;
            this.mFilterControlProjektleiter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjektleiter.DisplayMember = "DisplayMember";
            this.mFilterControlProjektleiter.Name = "mFilterControlProjektleiter";
            this.mFilterControlProjektleiter.ValueMember = "Instanz";
            // 
            // mFilterControlMandant
            // 
            this.mFilterControlMandant._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMandant._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.dataSourceMandant;
            resources.ApplyResources(this.mFilterControlMandant, "mFilterControlMandant");
            this.mFilterControlMandant._OptionAlle = true;
            this.mFilterControlMandant._OptionAutomatischFüllen = true;
            this.mFilterControlMandant._Schreibgeschützt = false;
            this.mFilterControlMandant.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMandant.DisplayMember = "DisplayMember";
            this.mFilterControlMandant.Name = "mFilterControlMandant";
            this.mFilterControlMandant.ValueMember = "Instanz";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlZeitkonrolleDurchführen);
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlNachkalkulationDurchführen);
            this.ultraTabPageControl2.Controls.Add(this.label4);
            this.ultraTabPageControl2.Controls.Add(this.horizontaleLinie3);
            this.ultraTabPageControl2.Controls.Add(this.label3);
            this.ultraTabPageControl2.Controls.Add(this.horizontaleLinie2);
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlNachkalkulationBis);
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlNachkalkulationVon);
            this.ultraTabPageControl2.Controls.Add(this.label1);
            this.ultraTabPageControl2.Controls.Add(this.horizontaleLinie4);
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlErstelltBis);
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlErstelltVon);
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // mFilterControlZeitkonrolleDurchführen
            // 
            this.mFilterControlZeitkonrolleDurchführen._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.zeitkonrolleDurchführen;
            resources.ApplyResources(this.mFilterControlZeitkonrolleDurchführen, "mFilterControlZeitkonrolleDurchführen");
            this.mFilterControlZeitkonrolleDurchführen._Schreibgeschützt = false;
            this.mFilterControlZeitkonrolleDurchführen.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlZeitkonrolleDurchführen.Name = "mFilterControlZeitkonrolleDurchführen";
            // 
            // mFilterControlNachkalkulationDurchführen
            // 
            this.mFilterControlNachkalkulationDurchführen._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.nachkalkulationDurchführen;
            resources.ApplyResources(this.mFilterControlNachkalkulationDurchführen, "mFilterControlNachkalkulationDurchführen");
            this.mFilterControlNachkalkulationDurchführen._Schreibgeschützt = false;
            this.mFilterControlNachkalkulationDurchführen.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlNachkalkulationDurchführen.Name = "mFilterControlNachkalkulationDurchführen";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label4.Name = "label4";
            // 
            // horizontaleLinie3
            // 
            this.horizontaleLinie3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie3.ForeColor = System.Drawing.Color.CornflowerBlue;
            resources.ApplyResources(this.horizontaleLinie3, "horizontaleLinie3");
            this.horizontaleLinie3.Name = "horizontaleLinie3";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label3.Name = "label3";
            // 
            // horizontaleLinie2
            // 
            this.horizontaleLinie2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie2.ForeColor = System.Drawing.Color.CornflowerBlue;
            resources.ApplyResources(this.horizontaleLinie2, "horizontaleLinie2");
            this.horizontaleLinie2.Name = "horizontaleLinie2";
            // 
            // mFilterControlNachkalkulationBis
            // 
            this.mFilterControlNachkalkulationBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.projektNachkalkulationBis;
            resources.ApplyResources(this.mFilterControlNachkalkulationBis, "mFilterControlNachkalkulationBis");
            this.mFilterControlNachkalkulationBis._Optional = true;
            this.mFilterControlNachkalkulationBis._Schreibgeschützt = false;
            this.mFilterControlNachkalkulationBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlNachkalkulationBis.Name = "mFilterControlNachkalkulationBis";
            // 
            // mFilterControlNachkalkulationVon
            // 
            this.mFilterControlNachkalkulationVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.projektNachkalkulationVon;
            resources.ApplyResources(this.mFilterControlNachkalkulationVon, "mFilterControlNachkalkulationVon");
            this.mFilterControlNachkalkulationVon._Optional = true;
            this.mFilterControlNachkalkulationVon._Schreibgeschützt = false;
            this.mFilterControlNachkalkulationVon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlNachkalkulationVon.Name = "mFilterControlNachkalkulationVon";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label1.Name = "label1";
            // 
            // horizontaleLinie4
            // 
            this.horizontaleLinie4.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie4.ForeColor = System.Drawing.Color.CornflowerBlue;
            resources.ApplyResources(this.horizontaleLinie4, "horizontaleLinie4");
            this.horizontaleLinie4.Name = "horizontaleLinie4";
            // 
            // mFilterControlErstelltBis
            // 
            this.mFilterControlErstelltBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.projektErstellungsdatumBis;
            resources.ApplyResources(this.mFilterControlErstelltBis, "mFilterControlErstelltBis");
            this.mFilterControlErstelltBis._Optional = true;
            this.mFilterControlErstelltBis._Schreibgeschützt = false;
            this.mFilterControlErstelltBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlErstelltBis.Name = "mFilterControlErstelltBis";
            // 
            // mFilterControlErstelltVon
            // 
            this.mFilterControlErstelltVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.projektErstellungsdatumVon;
            resources.ApplyResources(this.mFilterControlErstelltVon, "mFilterControlErstelltVon");
            this.mFilterControlErstelltVon._Optional = true;
            this.mFilterControlErstelltVon._Schreibgeschützt = false;
            this.mFilterControlErstelltVon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlErstelltVon.Name = "mFilterControlErstelltVon";
            // 
            // mTabFilter
            // 
            this.mTabFilter.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mTabFilter.Controls.Add(this.mTabPageControl);
            this.mTabFilter.Controls.Add(this.ultraTabPageControl2);
            resources.ApplyResources(this.mTabFilter, "mTabFilter");
            this.mTabFilter.Name = "mTabFilter";
            this.mTabFilter.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab1.Key = "TabHauptfilter";
            ultraTab1.TabPage = this.mTabPageControl;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            ultraTab2.Key = "TabErstelldatum";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            this.mTabFilter.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // FilterDialogB0026
            // 
            this._WerdenFilterEinstellungenGespeichert = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB0026";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.mTabPageControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFilterAllgemein)).EndInit();
            this.mGroupBoxFilterAllgemein.ResumeLayout(false);
            this.mGroupBoxFilterAllgemein.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTabFilter)).EndInit();
            this.mTabFilter.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion Vom Komponenten-Designer generierter Code

		#endregion Methoden
	}
}
