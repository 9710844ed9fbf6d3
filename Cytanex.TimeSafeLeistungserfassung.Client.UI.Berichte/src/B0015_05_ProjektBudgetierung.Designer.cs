using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class B0015_05_ProjektBudgetierung : SectionReport, IBerichtEreignisse
	{
		/// <summary>
		/// mReport always refers to this same instance, set in the constructor.
		/// </summary>
		public B0015_05_ProjektBudgetierung mReport;

		private BerichtDecorator mDecorator;
		private Detail Detail;
		private TextBox mTextBoxBudgetErtragZeit;
		private TextBox mTextBoxIstErtragZeit;
		private TextBox mTextBoxDifferenzErtragZeit;
		private TextBox mTextBoxBudgetAufwandZeit;
		private TextBox mTextBoxIstAufwandZeit;
		private TextBox mTextBoxDifferenzAufwandZeit;
		private TextBox mTextBoxBudgetErtragSpesen;
		private TextBox mTextBoxIstErtragSpesen;
		private TextBox mTextBoxDifferenzErtragSpesen;
		private TextBox mTextBoxBudgetAufwandSpesen;
		private TextBox mTextBoxIstAufwandSpesen;
		private TextBox mTextBoxDifferenzAufwandSpesen;
		private TextBox mTextBoxBudgetErtragMaterial;
		private TextBox mTextBoxIstErtragMaterial;
		private TextBox mTextBoxDifferenzErtragMaterial;
		private TextBox mTextBoxBudgetAufwandMaterial;
		private TextBox mTextBoxIstAufwandMaterial;
		private TextBox mTextBoxDifferenzAufwandMaterial;
		private TextBox mTextBoxBudgetErtragPauschalen;
		private TextBox mTextBoxIstErtragPauschalen;
		private TextBox mTextBoxDifferenzErtragPauschalen;
		private TextBox mTextBoxBudgetErtragHonorare;
		private TextBox mTextBoxIstErtragHonorare;
		private TextBox mTextBoxDifferenzErtragHonorare;
		private TextBox mTextBoxBudgetErtragTotal;
		private TextBox mTextBoxIstErtragTotal;
		private TextBox mTextBoxDifferenzErtragTotal;
		private TextBox mTextBoxBudgetAufwandTotal;
		private TextBox mTextBoxIstAufwandTotal;
		private TextBox mTetxtBoxDifferenzAufwandTotal;
		private TextBox mTextBoxBudgetGewinn;
		private TextBox mTextBoxIstGewinn;
		private TextBox mTextBoxDifferenzGewinn;
		private Label mLabelSpaltenüberschriftDifferenz;
		private Label mLabelSpaltenüberschriftIstwert;
		private Label mLabelSpaltenüberschriftBudget;
		private Line line1;
		private Line line2;
		private Line line3;
		private Line line4;
		private Line line5;
		private Line line6;
		private Line line7;
		private Line line8;
		private Line line9;
		private Line line10;
		private Line line19;
		private Label mLabelGewinn;
		private Label mLabelAufwandTotal;
		private Label mLabelErtragTotal;
		private Label mLabelErtragAusHonorarleistungen;
		private Label mLabelErtragAusPauschalleistungen;
		private Label mLabelAufwandMaterialleistungen;
		private Label mLabelErtragMaterialleistungen;
		private Label mLabelAufwandSpesenleistungen;
		private Label mLabelErtragSpesenleistungen;
		private Label mLabelAufwandZeitleistungen;
		private Label mLabelErtragZeitleistungen;
		private GroupHeader GruppenKopfSpaltenüberschriften;
		private GroupFooter GruppenFussSpaltenüberschriften;
		private CrossSectionLine crossSectionLine1;
		private CrossSectionLine crossSectionLine2;
		private TextBox mTextBoxDifferenzAufwandPauschalen;
		private TextBox mTextBoxIstAufwandPauschalen;
		private TextBox mTextBoxBudgetAufwandPauschalen;
		private Label mLabelAufwandPauschalleistungen;
		private Line line11;
		private TextBox mTextBoxDifferenzAufwandHonorare;
		private TextBox mTextBoxIstAufwandHonorare;
		private TextBox mTextBoxBudgetAufwandHonorare;
		private Label mLabelAufwandHonorarleistungen;
		private Line line12;

		/// <summary>
		/// InitializeComponent must run before mReport is set and before any data binding. It
		/// creates the sections and text boxes whose DataField paths, such as
		/// "BudgetierungErtragZeit.Budget", must match Projektdaten property names.
		/// </summary>
		public B0015_05_ProjektBudgetierung()
		{
			//
			// Erforderlich für die Unterstützung des Windows Forms-Designers
			//
			InitializeComponent();
			mReport = this;
		}

		#region IBericht Implementierung

		#region Symbol

		public Bitmap SymbolKlein => Properties.Resources.bericht_16;

		public Bitmap SymbolGross => Properties.Resources.bericht_32;

		#endregion

		#region Excel Export

		public bool ExcelExportIstMöglich => false;

		public void ExportiereInExcel()
		{
		}

		#endregion

		#region Decorator

		/// <summary>
		/// This is null until ErzeugeDecorator runs. SetzeDatenquelle, ReInitialisiere and the
		/// report events all use it without a null check.
		/// </summary>
		public IBerichtDecorator Decorator => mDecorator;

		public IBerichtDecorator ErzeugeDecorator( IKontext pKontext, BerichtsDefinition pBerichtsDefinition )
		{
			mDecorator = new BerichtDecorator( pKontext, pBerichtsDefinition );
			return mDecorator;
		}

		#endregion

		#region Berichtevents

		/// <summary>
		/// Requires ErzeugeDecorator to have run first. Otherwise this throws before any report
		/// event can dereference a null decorator.
		/// </summary>
		public void Initialisiere()
		{
			if ( mDecorator == null )
			{
				throw new Exception( "Es wurde kein Berichtsdecorator erzeugt!" );
			}
			mDecorator.Initialisiere( this );
		}

		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();
		}

		public void BerichtEreignis_ReportStart( SectionReport rpt )
		{
			// Only the first element becomes the decorator's current record. The layout binds one
			// project per detail section, so any further list items are not reflected here.
			if ( DatenQuelle != null && DatenQuelle.Count > 0 )
			{
				mDecorator.AktuellerDatensatz = DatenQuelle[ 0 ];
			}
			else
			{
				// An empty or missing data source clears the current record, so nothing from an
				// earlier run is carried over.
				mDecorator.AktuellerDatensatz = null;
			}
		}

		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		public void BerichtEreignis_DetailFormat()
		{
		}

		public void BerichtEreignis_GruppenFussSummen_Format()
		{
		}

		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		/// <summary>
		/// The end-of-data flag goes to the decorator unchanged. Record advancing is decided there,
		/// not in this class.
		/// </summary>
		public void BerichtEreignis_FetchData( bool pEOF )
		{
			mDecorator.Behandle_FetchData_Ereignis( pEOF );
		}

		public void BerichtEreignis_NoData()
		{
			// With no data the run is cancelled instead of printing an empty budget table.
			mDecorator.Report.Cancel();
		}

		public bool PrüfeFilterkriterien( Filterkriterien pFilterkriterien )
		{
			return true;
		}

		public bool PrüfeBerechtigung( Filterkriterien pFilterkriterien )
		{
			return true;
		}

		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		#endregion

		/// <summary>
		/// Nothing extra is released here. Designer controls are disposed by the base
		/// SectionReport.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Designer generierter Code

		/// <summary>
		/// Erforderliche Designervariable.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(B0015_05_ProjektBudgetierung));
			this.mLabelGewinn = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelAufwandTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelErtragTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelErtragAusHonorarleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelErtragAusPauschalleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelAufwandMaterialleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelErtragMaterialleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelAufwandSpesenleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelErtragSpesenleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelAufwandZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelErtragZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxBudgetErtragZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxIstErtragZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDifferenzErtragZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBudgetAufwandZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxIstAufwandZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDifferenzAufwandZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBudgetErtragSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxIstErtragSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDifferenzErtragSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBudgetAufwandSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxIstAufwandSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDifferenzAufwandSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBudgetErtragMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxIstErtragMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDifferenzErtragMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBudgetAufwandMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxIstAufwandMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDifferenzAufwandMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBudgetErtragPauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxIstErtragPauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDifferenzErtragPauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBudgetErtragHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxIstErtragHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDifferenzErtragHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBudgetErtragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxIstErtragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDifferenzErtragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBudgetAufwandTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxIstAufwandTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTetxtBoxDifferenzAufwandTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBudgetGewinn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxIstGewinn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDifferenzGewinn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelSpaltenüberschriftDifferenz = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftIstwert = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBudget = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
			this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
			this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelAufwandPauschalleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxBudgetAufwandPauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxIstAufwandPauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDifferenzAufwandPauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelAufwandHonorarleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxBudgetAufwandHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxIstAufwandHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDifferenzAufwandHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mLabelGewinn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAufwandTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErtragTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErtragAusHonorarleistungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErtragAusPauschalleistungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAufwandMaterialleistungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErtragMaterialleistungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAufwandSpesenleistungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErtragSpesenleistungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAufwandZeitleistungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErtragZeitleistungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetErtragZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstErtragZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzErtragZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetAufwandZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstAufwandZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzAufwandZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetErtragSpesen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstErtragSpesen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzErtragSpesen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetAufwandSpesen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstAufwandSpesen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzAufwandSpesen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetErtragMaterial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstErtragMaterial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzErtragMaterial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetAufwandMaterial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstAufwandMaterial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzAufwandMaterial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetErtragPauschalen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstErtragPauschalen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzErtragPauschalen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetErtragHonorare)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstErtragHonorare)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzErtragHonorare)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetErtragTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstErtragTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzErtragTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetAufwandTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstAufwandTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTetxtBoxDifferenzAufwandTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetGewinn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstGewinn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzGewinn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDifferenz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIstwert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBudget)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAufwandPauschalleistungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetAufwandPauschalen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstAufwandPauschalen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzAufwandPauschalen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAufwandHonorarleistungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetAufwandHonorare)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstAufwandHonorare)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzAufwandHonorare)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mLabelGewinn
			// 
			resources.ApplyResources(this.mLabelGewinn, "mLabelGewinn");
			this.mLabelGewinn.Name = "mLabelGewinn";
			// 
			// mLabelAufwandTotal
			// 
			resources.ApplyResources(this.mLabelAufwandTotal, "mLabelAufwandTotal");
			this.mLabelAufwandTotal.Name = "mLabelAufwandTotal";
			// 
			// mLabelErtragTotal
			// 
			resources.ApplyResources(this.mLabelErtragTotal, "mLabelErtragTotal");
			this.mLabelErtragTotal.Name = "mLabelErtragTotal";
			// 
			// mLabelErtragAusHonorarleistungen
			// 
			resources.ApplyResources(this.mLabelErtragAusHonorarleistungen, "mLabelErtragAusHonorarleistungen");
			this.mLabelErtragAusHonorarleistungen.Name = "mLabelErtragAusHonorarleistungen";
			// 
			// mLabelErtragAusPauschalleistungen
			// 
			resources.ApplyResources(this.mLabelErtragAusPauschalleistungen, "mLabelErtragAusPauschalleistungen");
			this.mLabelErtragAusPauschalleistungen.Name = "mLabelErtragAusPauschalleistungen";
			// 
			// mLabelAufwandMaterialleistungen
			// 
			resources.ApplyResources(this.mLabelAufwandMaterialleistungen, "mLabelAufwandMaterialleistungen");
			this.mLabelAufwandMaterialleistungen.Name = "mLabelAufwandMaterialleistungen";
			// 
			// mLabelErtragMaterialleistungen
			// 
			resources.ApplyResources(this.mLabelErtragMaterialleistungen, "mLabelErtragMaterialleistungen");
			this.mLabelErtragMaterialleistungen.Name = "mLabelErtragMaterialleistungen";
			// 
			// mLabelAufwandSpesenleistungen
			// 
			resources.ApplyResources(this.mLabelAufwandSpesenleistungen, "mLabelAufwandSpesenleistungen");
			this.mLabelAufwandSpesenleistungen.Name = "mLabelAufwandSpesenleistungen";
			// 
			// mLabelErtragSpesenleistungen
			// 
			resources.ApplyResources(this.mLabelErtragSpesenleistungen, "mLabelErtragSpesenleistungen");
			this.mLabelErtragSpesenleistungen.Name = "mLabelErtragSpesenleistungen";
			// 
			// mLabelAufwandZeitleistungen
			// 
			resources.ApplyResources(this.mLabelAufwandZeitleistungen, "mLabelAufwandZeitleistungen");
			this.mLabelAufwandZeitleistungen.Name = "mLabelAufwandZeitleistungen";
			// 
			// mLabelErtragZeitleistungen
			// 
			resources.ApplyResources(this.mLabelErtragZeitleistungen, "mLabelErtragZeitleistungen");
			this.mLabelErtragZeitleistungen.Name = "mLabelErtragZeitleistungen";
			// 
			// mTextBoxBudgetErtragZeit
			// 
			resources.ApplyResources(this.mTextBoxBudgetErtragZeit, "mTextBoxBudgetErtragZeit");
			this.mTextBoxBudgetErtragZeit.CanShrink = true;
			this.mTextBoxBudgetErtragZeit.CountNullValues = true;
			this.mTextBoxBudgetErtragZeit.DataField = "BudgetierungErtragZeit.Budget";
			this.mTextBoxBudgetErtragZeit.Name = "mTextBoxBudgetErtragZeit";
			// 
			// mTextBoxIstErtragZeit
			// 
			resources.ApplyResources(this.mTextBoxIstErtragZeit, "mTextBoxIstErtragZeit");
			this.mTextBoxIstErtragZeit.CanShrink = true;
			this.mTextBoxIstErtragZeit.DataField = "BudgetierungErtragZeit.Istwert";
			this.mTextBoxIstErtragZeit.Name = "mTextBoxIstErtragZeit";
			// 
			// mTextBoxDifferenzErtragZeit
			// 
			resources.ApplyResources(this.mTextBoxDifferenzErtragZeit, "mTextBoxDifferenzErtragZeit");
			this.mTextBoxDifferenzErtragZeit.CanShrink = true;
			this.mTextBoxDifferenzErtragZeit.DataField = "BudgetierungErtragZeit.Differenz";
			this.mTextBoxDifferenzErtragZeit.Name = "mTextBoxDifferenzErtragZeit";
			// 
			// mTextBoxBudgetAufwandZeit
			// 
			resources.ApplyResources(this.mTextBoxBudgetAufwandZeit, "mTextBoxBudgetAufwandZeit");
			this.mTextBoxBudgetAufwandZeit.CanShrink = true;
			this.mTextBoxBudgetAufwandZeit.CountNullValues = true;
			this.mTextBoxBudgetAufwandZeit.DataField = "BudgetierungAufwandZeit.Budget";
			this.mTextBoxBudgetAufwandZeit.Name = "mTextBoxBudgetAufwandZeit";
			// 
			// mTextBoxIstAufwandZeit
			// 
			resources.ApplyResources(this.mTextBoxIstAufwandZeit, "mTextBoxIstAufwandZeit");
			this.mTextBoxIstAufwandZeit.CanShrink = true;
			this.mTextBoxIstAufwandZeit.DataField = "BudgetierungAufwandZeit.Istwert";
			this.mTextBoxIstAufwandZeit.Name = "mTextBoxIstAufwandZeit";
			// 
			// mTextBoxDifferenzAufwandZeit
			// 
			resources.ApplyResources(this.mTextBoxDifferenzAufwandZeit, "mTextBoxDifferenzAufwandZeit");
			this.mTextBoxDifferenzAufwandZeit.CanShrink = true;
			this.mTextBoxDifferenzAufwandZeit.DataField = "BudgetierungAufwandZeit.Differenz";
			this.mTextBoxDifferenzAufwandZeit.Name = "mTextBoxDifferenzAufwandZeit";
			// 
			// mTextBoxBudgetErtragSpesen
			// 
			resources.ApplyResources(this.mTextBoxBudgetErtragSpesen, "mTextBoxBudgetErtragSpesen");
			this.mTextBoxBudgetErtragSpesen.CanShrink = true;
			this.mTextBoxBudgetErtragSpesen.CountNullValues = true;
			this.mTextBoxBudgetErtragSpesen.DataField = "BudgetierungErtragSpesen.Budget";
			this.mTextBoxBudgetErtragSpesen.Name = "mTextBoxBudgetErtragSpesen";
			// 
			// mTextBoxIstErtragSpesen
			// 
			resources.ApplyResources(this.mTextBoxIstErtragSpesen, "mTextBoxIstErtragSpesen");
			this.mTextBoxIstErtragSpesen.CanShrink = true;
			this.mTextBoxIstErtragSpesen.DataField = "BudgetierungErtragSpesen.Istwert";
			this.mTextBoxIstErtragSpesen.Name = "mTextBoxIstErtragSpesen";
			// 
			// mTextBoxDifferenzErtragSpesen
			// 
			resources.ApplyResources(this.mTextBoxDifferenzErtragSpesen, "mTextBoxDifferenzErtragSpesen");
			this.mTextBoxDifferenzErtragSpesen.CanShrink = true;
			this.mTextBoxDifferenzErtragSpesen.DataField = "BudgetierungErtragSpesen.Differenz";
			this.mTextBoxDifferenzErtragSpesen.Name = "mTextBoxDifferenzErtragSpesen";
			// 
			// mTextBoxBudgetAufwandSpesen
			// 
			resources.ApplyResources(this.mTextBoxBudgetAufwandSpesen, "mTextBoxBudgetAufwandSpesen");
			this.mTextBoxBudgetAufwandSpesen.CanShrink = true;
			this.mTextBoxBudgetAufwandSpesen.CountNullValues = true;
			this.mTextBoxBudgetAufwandSpesen.DataField = "BudgetierungAufwandSpesen.Budget";
			this.mTextBoxBudgetAufwandSpesen.Name = "mTextBoxBudgetAufwandSpesen";
			// 
			// mTextBoxIstAufwandSpesen
			// 
			resources.ApplyResources(this.mTextBoxIstAufwandSpesen, "mTextBoxIstAufwandSpesen");
			this.mTextBoxIstAufwandSpesen.CanShrink = true;
			this.mTextBoxIstAufwandSpesen.DataField = "BudgetierungAufwandSpesen.Istwert";
			this.mTextBoxIstAufwandSpesen.Name = "mTextBoxIstAufwandSpesen";
			// 
			// mTextBoxDifferenzAufwandSpesen
			// 
			resources.ApplyResources(this.mTextBoxDifferenzAufwandSpesen, "mTextBoxDifferenzAufwandSpesen");
			this.mTextBoxDifferenzAufwandSpesen.CanShrink = true;
			this.mTextBoxDifferenzAufwandSpesen.DataField = "BudgetierungAufwandSpesen.Differenz";
			this.mTextBoxDifferenzAufwandSpesen.Name = "mTextBoxDifferenzAufwandSpesen";
			// 
			// mTextBoxBudgetErtragMaterial
			// 
			resources.ApplyResources(this.mTextBoxBudgetErtragMaterial, "mTextBoxBudgetErtragMaterial");
			this.mTextBoxBudgetErtragMaterial.CanShrink = true;
			this.mTextBoxBudgetErtragMaterial.CountNullValues = true;
			this.mTextBoxBudgetErtragMaterial.DataField = "BudgetierungErtragMaterial.Budget";
			this.mTextBoxBudgetErtragMaterial.Name = "mTextBoxBudgetErtragMaterial";
			// 
			// mTextBoxIstErtragMaterial
			// 
			resources.ApplyResources(this.mTextBoxIstErtragMaterial, "mTextBoxIstErtragMaterial");
			this.mTextBoxIstErtragMaterial.CanShrink = true;
			this.mTextBoxIstErtragMaterial.DataField = "BudgetierungErtragMaterial.Istwert";
			this.mTextBoxIstErtragMaterial.Name = "mTextBoxIstErtragMaterial";
			// 
			// mTextBoxDifferenzErtragMaterial
			// 
			resources.ApplyResources(this.mTextBoxDifferenzErtragMaterial, "mTextBoxDifferenzErtragMaterial");
			this.mTextBoxDifferenzErtragMaterial.CanShrink = true;
			this.mTextBoxDifferenzErtragMaterial.DataField = "BudgetierungErtragMaterial.Differenz";
			this.mTextBoxDifferenzErtragMaterial.Name = "mTextBoxDifferenzErtragMaterial";
			// 
			// mTextBoxBudgetAufwandMaterial
			// 
			resources.ApplyResources(this.mTextBoxBudgetAufwandMaterial, "mTextBoxBudgetAufwandMaterial");
			this.mTextBoxBudgetAufwandMaterial.CanShrink = true;
			this.mTextBoxBudgetAufwandMaterial.CountNullValues = true;
			this.mTextBoxBudgetAufwandMaterial.DataField = "BudgetierungAufwandMaterial.Budget";
			this.mTextBoxBudgetAufwandMaterial.Name = "mTextBoxBudgetAufwandMaterial";
			// 
			// mTextBoxIstAufwandMaterial
			// 
			resources.ApplyResources(this.mTextBoxIstAufwandMaterial, "mTextBoxIstAufwandMaterial");
			this.mTextBoxIstAufwandMaterial.CanShrink = true;
			this.mTextBoxIstAufwandMaterial.DataField = "BudgetierungAufwandMaterial.Istwert";
			this.mTextBoxIstAufwandMaterial.Name = "mTextBoxIstAufwandMaterial";
			// 
			// mTextBoxDifferenzAufwandMaterial
			// 
			resources.ApplyResources(this.mTextBoxDifferenzAufwandMaterial, "mTextBoxDifferenzAufwandMaterial");
			this.mTextBoxDifferenzAufwandMaterial.CanShrink = true;
			this.mTextBoxDifferenzAufwandMaterial.DataField = "BudgetierungAufwandMaterial.Differenz";
			this.mTextBoxDifferenzAufwandMaterial.Name = "mTextBoxDifferenzAufwandMaterial";
			// 
			// mTextBoxBudgetErtragPauschalen
			// 
			resources.ApplyResources(this.mTextBoxBudgetErtragPauschalen, "mTextBoxBudgetErtragPauschalen");
			this.mTextBoxBudgetErtragPauschalen.CanShrink = true;
			this.mTextBoxBudgetErtragPauschalen.CountNullValues = true;
			this.mTextBoxBudgetErtragPauschalen.DataField = "BudgetierungErtragPauschalen.Budget";
			this.mTextBoxBudgetErtragPauschalen.Name = "mTextBoxBudgetErtragPauschalen";
			// 
			// mTextBoxIstErtragPauschalen
			// 
			resources.ApplyResources(this.mTextBoxIstErtragPauschalen, "mTextBoxIstErtragPauschalen");
			this.mTextBoxIstErtragPauschalen.CanShrink = true;
			this.mTextBoxIstErtragPauschalen.DataField = "BudgetierungErtragPauschalen.Istwert";
			this.mTextBoxIstErtragPauschalen.Name = "mTextBoxIstErtragPauschalen";
			// 
			// mTextBoxDifferenzErtragPauschalen
			// 
			resources.ApplyResources(this.mTextBoxDifferenzErtragPauschalen, "mTextBoxDifferenzErtragPauschalen");
			this.mTextBoxDifferenzErtragPauschalen.CanShrink = true;
			this.mTextBoxDifferenzErtragPauschalen.DataField = "BudgetierungErtragPauschalen.Differenz";
			this.mTextBoxDifferenzErtragPauschalen.Name = "mTextBoxDifferenzErtragPauschalen";
			// 
			// mTextBoxBudgetErtragHonorare
			// 
			resources.ApplyResources(this.mTextBoxBudgetErtragHonorare, "mTextBoxBudgetErtragHonorare");
			this.mTextBoxBudgetErtragHonorare.CanShrink = true;
			this.mTextBoxBudgetErtragHonorare.CountNullValues = true;
			this.mTextBoxBudgetErtragHonorare.DataField = "BudgetierungErtragHonorare.Budget";
			this.mTextBoxBudgetErtragHonorare.Name = "mTextBoxBudgetErtragHonorare";
			// 
			// mTextBoxIstErtragHonorare
			// 
			resources.ApplyResources(this.mTextBoxIstErtragHonorare, "mTextBoxIstErtragHonorare");
			this.mTextBoxIstErtragHonorare.CanShrink = true;
			this.mTextBoxIstErtragHonorare.DataField = "BudgetierungErtragHonorare.Istwert";
			this.mTextBoxIstErtragHonorare.Name = "mTextBoxIstErtragHonorare";
			// 
			// mTextBoxDifferenzErtragHonorare
			// 
			resources.ApplyResources(this.mTextBoxDifferenzErtragHonorare, "mTextBoxDifferenzErtragHonorare");
			this.mTextBoxDifferenzErtragHonorare.CanShrink = true;
			this.mTextBoxDifferenzErtragHonorare.DataField = "BudgetierungErtragHonorare.Differenz";
			this.mTextBoxDifferenzErtragHonorare.Name = "mTextBoxDifferenzErtragHonorare";
			// 
			// mTextBoxBudgetErtragTotal
			// 
			resources.ApplyResources(this.mTextBoxBudgetErtragTotal, "mTextBoxBudgetErtragTotal");
			this.mTextBoxBudgetErtragTotal.CanShrink = true;
			this.mTextBoxBudgetErtragTotal.CountNullValues = true;
			this.mTextBoxBudgetErtragTotal.DataField = "BudgetierungErtragTotal.Budget";
			this.mTextBoxBudgetErtragTotal.Name = "mTextBoxBudgetErtragTotal";
			// 
			// mTextBoxIstErtragTotal
			// 
			resources.ApplyResources(this.mTextBoxIstErtragTotal, "mTextBoxIstErtragTotal");
			this.mTextBoxIstErtragTotal.CanShrink = true;
			this.mTextBoxIstErtragTotal.DataField = "BudgetierungErtragTotal.Istwert";
			this.mTextBoxIstErtragTotal.Name = "mTextBoxIstErtragTotal";
			// 
			// mTextBoxDifferenzErtragTotal
			// 
			resources.ApplyResources(this.mTextBoxDifferenzErtragTotal, "mTextBoxDifferenzErtragTotal");
			this.mTextBoxDifferenzErtragTotal.CanShrink = true;
			this.mTextBoxDifferenzErtragTotal.DataField = "BudgetierungErtragTotal.Differenz";
			this.mTextBoxDifferenzErtragTotal.Name = "mTextBoxDifferenzErtragTotal";
			// 
			// mTextBoxBudgetAufwandTotal
			// 
			resources.ApplyResources(this.mTextBoxBudgetAufwandTotal, "mTextBoxBudgetAufwandTotal");
			this.mTextBoxBudgetAufwandTotal.CanShrink = true;
			this.mTextBoxBudgetAufwandTotal.CountNullValues = true;
			this.mTextBoxBudgetAufwandTotal.DataField = "BudgetierungAufwandTotal.Budget";
			this.mTextBoxBudgetAufwandTotal.Name = "mTextBoxBudgetAufwandTotal";
			// 
			// mTextBoxIstAufwandTotal
			// 
			resources.ApplyResources(this.mTextBoxIstAufwandTotal, "mTextBoxIstAufwandTotal");
			this.mTextBoxIstAufwandTotal.CanShrink = true;
			this.mTextBoxIstAufwandTotal.DataField = "BudgetierungAufwandTotal.Istwert";
			this.mTextBoxIstAufwandTotal.Name = "mTextBoxIstAufwandTotal";
			// 
			// mTetxtBoxDifferenzAufwandTotal
			// 
			resources.ApplyResources(this.mTetxtBoxDifferenzAufwandTotal, "mTetxtBoxDifferenzAufwandTotal");
			this.mTetxtBoxDifferenzAufwandTotal.CanShrink = true;
			this.mTetxtBoxDifferenzAufwandTotal.DataField = "BudgetierungAufwandTotal.Differenz";
			this.mTetxtBoxDifferenzAufwandTotal.Name = "mTetxtBoxDifferenzAufwandTotal";
			// 
			// mTextBoxBudgetGewinn
			// 
			resources.ApplyResources(this.mTextBoxBudgetGewinn, "mTextBoxBudgetGewinn");
			this.mTextBoxBudgetGewinn.CanShrink = true;
			this.mTextBoxBudgetGewinn.CountNullValues = true;
			this.mTextBoxBudgetGewinn.DataField = "BudgetierungGewinn.Budget";
			this.mTextBoxBudgetGewinn.Name = "mTextBoxBudgetGewinn";
			// 
			// mTextBoxIstGewinn
			// 
			resources.ApplyResources(this.mTextBoxIstGewinn, "mTextBoxIstGewinn");
			this.mTextBoxIstGewinn.CanShrink = true;
			this.mTextBoxIstGewinn.DataField = "BudgetierungGewinn.Istwert";
			this.mTextBoxIstGewinn.Name = "mTextBoxIstGewinn";
			// 
			// mTextBoxDifferenzGewinn
			// 
			resources.ApplyResources(this.mTextBoxDifferenzGewinn, "mTextBoxDifferenzGewinn");
			this.mTextBoxDifferenzGewinn.CanShrink = true;
			this.mTextBoxDifferenzGewinn.DataField = "BudgetierungGewinn.Differenz";
			this.mTextBoxDifferenzGewinn.Name = "mTextBoxDifferenzGewinn";
			// 
			// line1
			// 
			resources.ApplyResources(this.line1, "line1");
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.X1 = 0F;
			this.line1.X2 = 6.686615F;
			this.line1.Y1 = 0.2F;
			this.line1.Y2 = 0.2F;
			// 
			// line2
			// 
			resources.ApplyResources(this.line2, "line2");
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.X1 = 0F;
			this.line2.X2 = 6.686615F;
			this.line2.Y1 = 0.4F;
			this.line2.Y2 = 0.4F;
			// 
			// line3
			// 
			resources.ApplyResources(this.line3, "line3");
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.X1 = 0F;
			this.line3.X2 = 6.686615F;
			this.line3.Y1 = 0.6000001F;
			this.line3.Y2 = 0.6000001F;
			// 
			// line4
			// 
			resources.ApplyResources(this.line4, "line4");
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.X1 = 0F;
			this.line4.X2 = 6.686615F;
			this.line4.Y1 = 0.8F;
			this.line4.Y2 = 0.8F;
			// 
			// line5
			// 
			resources.ApplyResources(this.line5, "line5");
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.X1 = 0F;
			this.line5.X2 = 6.686615F;
			this.line5.Y1 = 1F;
			this.line5.Y2 = 1F;
			// 
			// line6
			// 
			resources.ApplyResources(this.line6, "line6");
			this.line6.LineWeight = 1F;
			this.line6.Name = "line6";
			this.line6.X1 = 0F;
			this.line6.X2 = 6.686615F;
			this.line6.Y1 = 1.2F;
			this.line6.Y2 = 1.2F;
			// 
			// line7
			// 
			resources.ApplyResources(this.line7, "line7");
			this.line7.LineWeight = 1F;
			this.line7.Name = "line7";
			this.line7.X1 = 0F;
			this.line7.X2 = 6.686615F;
			this.line7.Y1 = 1.618898F;
			this.line7.Y2 = 1.618898F;
			// 
			// line8
			// 
			resources.ApplyResources(this.line8, "line8");
			this.line8.LineWeight = 3F;
			this.line8.Name = "line8";
			this.line8.X1 = 0F;
			this.line8.X2 = 6.686615F;
			this.line8.Y1 = 2.06063F;
			this.line8.Y2 = 2.06063F;
			// 
			// line9
			// 
			resources.ApplyResources(this.line9, "line9");
			this.line9.LineWeight = 1F;
			this.line9.Name = "line9";
			this.line9.X1 = 0F;
			this.line9.X2 = 6.686615F;
			this.line9.Y1 = 2.302362F;
			this.line9.Y2 = 2.302362F;
			// 
			// line10
			// 
			resources.ApplyResources(this.line10, "line10");
			this.line10.LineWeight = 1F;
			this.line10.Name = "line10";
			this.line10.X1 = 0F;
			this.line10.X2 = 6.686615F;
			this.line10.Y1 = 2.502362F;
			this.line10.Y2 = 2.502362F;
			// 
			// line19
			// 
			resources.ApplyResources(this.line19, "line19");
			this.line19.LineWeight = 1F;
			this.line19.Name = "line19";
			this.line19.X1 = 0F;
			this.line19.X2 = 6.686615F;
			this.line19.Y1 = 0F;
			this.line19.Y2 = 0F;
			// 
			// mLabelSpaltenüberschriftDifferenz
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftDifferenz, "mLabelSpaltenüberschriftDifferenz");
			this.mLabelSpaltenüberschriftDifferenz.Name = "mLabelSpaltenüberschriftDifferenz";
			// 
			// mLabelSpaltenüberschriftIstwert
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftIstwert, "mLabelSpaltenüberschriftIstwert");
			this.mLabelSpaltenüberschriftIstwert.Name = "mLabelSpaltenüberschriftIstwert";
			// 
			// mLabelSpaltenüberschriftBudget
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftBudget, "mLabelSpaltenüberschriftBudget");
			this.mLabelSpaltenüberschriftBudget.Name = "mLabelSpaltenüberschriftBudget";
			// 
			// crossSectionLine1
			// 
			this.crossSectionLine1.Bottom = 0.7212601F;
			resources.ApplyResources(this.crossSectionLine1, "crossSectionLine1");
			this.crossSectionLine1.LineWeight = 1F;
			this.crossSectionLine1.Name = "crossSectionLine1";
			// 
			// crossSectionLine2
			// 
			this.crossSectionLine2.Bottom = 0.7212601F;
			resources.ApplyResources(this.crossSectionLine2, "crossSectionLine2");
			this.crossSectionLine2.LineWeight = 1F;
			this.crossSectionLine2.Name = "crossSectionLine2";
			// 
			// line11
			// 
			resources.ApplyResources(this.line11, "line11");
			this.line11.LineWeight = 1F;
			this.line11.Name = "line11";
			this.line11.X1 = 0F;
			this.line11.X2 = 6.686614F;
			this.line11.Y1 = 1.4F;
			this.line11.Y2 = 1.4F;
			// 
			// mLabelAufwandPauschalleistungen
			// 
			resources.ApplyResources(this.mLabelAufwandPauschalleistungen, "mLabelAufwandPauschalleistungen");
			this.mLabelAufwandPauschalleistungen.Name = "mLabelAufwandPauschalleistungen";
			// 
			// mTextBoxBudgetAufwandPauschalen
			// 
			resources.ApplyResources(this.mTextBoxBudgetAufwandPauschalen, "mTextBoxBudgetAufwandPauschalen");
			this.mTextBoxBudgetAufwandPauschalen.CanShrink = true;
			this.mTextBoxBudgetAufwandPauschalen.CountNullValues = true;
			this.mTextBoxBudgetAufwandPauschalen.DataField = "BudgetierungAufwandPauschalen.Budget";
			this.mTextBoxBudgetAufwandPauschalen.Name = "mTextBoxBudgetAufwandPauschalen";
			// 
			// mTextBoxIstAufwandPauschalen
			// 
			resources.ApplyResources(this.mTextBoxIstAufwandPauschalen, "mTextBoxIstAufwandPauschalen");
			this.mTextBoxIstAufwandPauschalen.CanShrink = true;
			this.mTextBoxIstAufwandPauschalen.DataField = "BudgetierungAufwandPauschalen.Istwert";
			this.mTextBoxIstAufwandPauschalen.Name = "mTextBoxIstAufwandPauschalen";
			// 
			// mTextBoxDifferenzAufwandPauschalen
			// 
			resources.ApplyResources(this.mTextBoxDifferenzAufwandPauschalen, "mTextBoxDifferenzAufwandPauschalen");
			this.mTextBoxDifferenzAufwandPauschalen.CanShrink = true;
			this.mTextBoxDifferenzAufwandPauschalen.DataField = "BudgetierungAufwandPauschalen.Differenz";
			this.mTextBoxDifferenzAufwandPauschalen.Name = "mTextBoxDifferenzAufwandPauschalen";
			// 
			// line12
			// 
			resources.ApplyResources(this.line12, "line12");
			this.line12.LineWeight = 1F;
			this.line12.Name = "line12";
			this.line12.X1 = 0F;
			this.line12.X2 = 6.686614F;
			this.line12.Y1 = 1.818898F;
			this.line12.Y2 = 1.818898F;
			// 
			// mLabelAufwandHonorarleistungen
			// 
			resources.ApplyResources(this.mLabelAufwandHonorarleistungen, "mLabelAufwandHonorarleistungen");
			this.mLabelAufwandHonorarleistungen.Name = "mLabelAufwandHonorarleistungen";
			// 
			// mTextBoxBudgetAufwandHonorare
			// 
			resources.ApplyResources(this.mTextBoxBudgetAufwandHonorare, "mTextBoxBudgetAufwandHonorare");
			this.mTextBoxBudgetAufwandHonorare.CanShrink = true;
			this.mTextBoxBudgetAufwandHonorare.CountNullValues = true;
			this.mTextBoxBudgetAufwandHonorare.DataField = "BudgetierungAufwandHonorare.Budget";
			this.mTextBoxBudgetAufwandHonorare.Name = "mTextBoxBudgetAufwandHonorare";
			// 
			// mTextBoxIstAufwandHonorare
			// 
			resources.ApplyResources(this.mTextBoxIstAufwandHonorare, "mTextBoxIstAufwandHonorare");
			this.mTextBoxIstAufwandHonorare.CanShrink = true;
			this.mTextBoxIstAufwandHonorare.DataField = "BudgetierungAufwandHonorare.Istwert";
			this.mTextBoxIstAufwandHonorare.Name = "mTextBoxIstAufwandHonorare";
			// 
			// mTextBoxDifferenzAufwandHonorare
			// 
			resources.ApplyResources(this.mTextBoxDifferenzAufwandHonorare, "mTextBoxDifferenzAufwandHonorare");
			this.mTextBoxDifferenzAufwandHonorare.CanShrink = true;
			this.mTextBoxDifferenzAufwandHonorare.DataField = "BudgetierungAufwandHonorare.Differenz";
			this.mTextBoxDifferenzAufwandHonorare.Name = "mTextBoxDifferenzAufwandHonorare";
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDifferenzAufwandHonorare,
            this.mTextBoxIstAufwandHonorare,
            this.mTextBoxBudgetAufwandHonorare,
            this.mLabelAufwandHonorarleistungen,
            this.mTextBoxDifferenzAufwandPauschalen,
            this.mTextBoxIstAufwandPauschalen,
            this.mTextBoxBudgetAufwandPauschalen,
            this.mLabelAufwandPauschalleistungen,
            this.mLabelGewinn,
            this.mLabelAufwandTotal,
            this.mLabelErtragTotal,
            this.mLabelErtragAusHonorarleistungen,
            this.mLabelErtragAusPauschalleistungen,
            this.mLabelAufwandMaterialleistungen,
            this.mLabelErtragMaterialleistungen,
            this.mLabelAufwandSpesenleistungen,
            this.mLabelErtragSpesenleistungen,
            this.mLabelAufwandZeitleistungen,
            this.mLabelErtragZeitleistungen,
            this.mTextBoxBudgetErtragZeit,
            this.mTextBoxIstErtragZeit,
            this.mTextBoxDifferenzErtragZeit,
            this.mTextBoxBudgetAufwandZeit,
            this.mTextBoxIstAufwandZeit,
            this.mTextBoxDifferenzAufwandZeit,
            this.mTextBoxBudgetErtragSpesen,
            this.mTextBoxIstErtragSpesen,
            this.mTextBoxDifferenzErtragSpesen,
            this.mTextBoxBudgetAufwandSpesen,
            this.mTextBoxIstAufwandSpesen,
            this.mTextBoxDifferenzAufwandSpesen,
            this.mTextBoxBudgetErtragMaterial,
            this.mTextBoxIstErtragMaterial,
            this.mTextBoxDifferenzErtragMaterial,
            this.mTextBoxBudgetAufwandMaterial,
            this.mTextBoxIstAufwandMaterial,
            this.mTextBoxDifferenzAufwandMaterial,
            this.mTextBoxBudgetErtragPauschalen,
            this.mTextBoxIstErtragPauschalen,
            this.mTextBoxDifferenzErtragPauschalen,
            this.mTextBoxBudgetErtragHonorare,
            this.mTextBoxIstErtragHonorare,
            this.mTextBoxDifferenzErtragHonorare,
            this.mTextBoxBudgetErtragTotal,
            this.mTextBoxIstErtragTotal,
            this.mTextBoxDifferenzErtragTotal,
            this.mTextBoxBudgetAufwandTotal,
            this.mTextBoxIstAufwandTotal,
            this.mTetxtBoxDifferenzAufwandTotal,
            this.mTextBoxBudgetGewinn,
            this.mTextBoxIstGewinn,
            this.mTextBoxDifferenzGewinn,
            this.line1,
            this.line2,
            this.line3,
            this.line4,
            this.line5,
            this.line6,
            this.line7,
            this.line8,
            this.line9,
            this.line10,
            this.line19,
            this.line11,
            this.line12});
			this.Detail.Height = 2.900694F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.CanShrink = true;
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftBudget,
            this.mLabelSpaltenüberschriftIstwert,
            this.mLabelSpaltenüberschriftDifferenz,
            this.crossSectionLine1,
            this.crossSectionLine2});
			this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
			this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.CanShrink = true;
			this.GruppenFussSpaltenüberschriften.Height = 0F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// B0015_05_ProjektBudgetierung
			// 
			this.MasterReport = false;
			resources.ApplyResources(this, "$this");
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 7.719291F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mLabelGewinn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAufwandTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErtragTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErtragAusHonorarleistungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErtragAusPauschalleistungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAufwandMaterialleistungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErtragMaterialleistungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAufwandSpesenleistungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErtragSpesenleistungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAufwandZeitleistungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErtragZeitleistungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetErtragZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstErtragZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzErtragZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetAufwandZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstAufwandZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzAufwandZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetErtragSpesen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstErtragSpesen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzErtragSpesen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetAufwandSpesen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstAufwandSpesen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzAufwandSpesen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetErtragMaterial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstErtragMaterial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzErtragMaterial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetAufwandMaterial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstAufwandMaterial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzAufwandMaterial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetErtragPauschalen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstErtragPauschalen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzErtragPauschalen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetErtragHonorare)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstErtragHonorare)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzErtragHonorare)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetErtragTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstErtragTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzErtragTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetAufwandTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstAufwandTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTetxtBoxDifferenzAufwandTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetGewinn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstGewinn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzGewinn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDifferenz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIstwert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBudget)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAufwandPauschalleistungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetAufwandPauschalen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstAufwandPauschalen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzAufwandPauschalen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAufwandHonorarleistungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetAufwandHonorare)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstAufwandHonorare)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzAufwandHonorare)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		/// <summary>
		/// The explicit interface implementation lets callers holding only an IBericht start the
		/// SectionReport run.
		/// </summary>
		void IBericht.Run()
		{
			base.Run();
		}

		/// <summary>
		/// syncDocument is passed through unchanged to SectionReport.Run.
		/// </summary>
		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}

		#endregion
	}
}
