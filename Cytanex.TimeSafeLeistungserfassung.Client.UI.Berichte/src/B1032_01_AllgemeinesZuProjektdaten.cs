/*
 * Prints a one-record block of general project data as an ActiveReports section report that is not
 * a master report. A caller first creates the decorator with ErzeugeDecorator, then calls
 * Initialisiere, and sets the data through SetzeDatenquelle. SetzeDatenquelle wraps a single
 * Projektdaten or TProject into a one-element list. At report start the first record is handed to
 * the decorator. Fetch events go to the decorator, and an empty source cancels the run. The report
 * cannot be previewed on its own; asking for a display only shows an info message.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.Export.Pdf;
using GrapeCity.ActiveReports.Export.Word;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public class B1032_01_AllgemeinesZuProjektdaten: GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Public field that the constructor sets to this instance.
		/// </summary>
		public B1032_01_AllgemeinesZuProjektdaten mReport;
		/// <summary>
		/// Stays null until ErzeugeDecorator runs. Initialisiere checks for null, but
		/// ReInitialisiere and the event handlers use it without a check.
		/// </summary>
		private BerichtDecorator mDecorator;
		#region Designer-generated code
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNummer;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelNummer;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBezeichnung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBezeichnung;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelErstellung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBestellung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBestellung;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBeginn;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBeginn;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAbschluss;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbschluss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelStatus;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStatus;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekttyp;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekttyp;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKostenträger;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKostenträger;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVermittler;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVermittler;
		
		//Informationen aus den freien Projektfeldern
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFreiesTextFeldProjekt1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFreiesTextFeldProjekt1;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFreiesTextFeldProjekt2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFreiesTextFeldProjekt2;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFreiesTextFeldProjekt3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFreiesTextFeldProjekt4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFreiesTextFeldProjekt3;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFreiesTextFeldProjekt4;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox mCheckBoxFreiesJaNeinFeldProjekt1;

		#endregion Designer-generated code
		#region IBerichterstellung Mitglieder
		public B1032_01_AllgemeinesZuProjektdaten()
		{
			InitializeComponent();
			mReport = this;
		}
		
		public Bitmap SymbolKlein 
		{
			get
			{
				return Properties.Resources.bericht_16;
			}
		}

		public Bitmap SymbolGross
		{
			get
			{
				return Properties.Resources.bericht_32;
			}
		}
		/// <summary>
		/// Excel export is reported as unavailable, and ExportiereInExcel throws if it is called
		/// anyway.
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			get
			{
				return false;
			}
		}

		public void ExportiereInExcel()
		{
			throw new NotImplementedException();
		}


		public IBerichtDecorator Decorator
		{
			get
			{
				return mDecorator;
			}
		}

		/// <summary>
		/// Each call replaces the previous decorator. It must run before Initialisiere, which
		/// throws while the field is still null.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			if(mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			mDecorator.Initialisiere(this);
		}
		
		/// <summary>
		/// Has no null check, so ErzeugeDecorator must already have been called.
		/// </summary>
		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();
		}
		#endregion

		#region IBericht Mitglieder
		/// <summary>
		/// Only element 0 is passed on. With a null or empty source the decorator record is set to
		/// null, which clears any record left from an earlier run.
		/// </summary>
		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			if (this.DatenQuelle != null && this.DatenQuelle.Count > 0)
			{
				// Record aus Datenquelle in Decorator kopieren!!!
				mDecorator.AktuellerDatensatz = this.DatenQuelle[0];
			}
			else
			{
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
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}
		/// <summary>
		/// Cancels the report held by the decorator instead of printing an empty block.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
			mDecorator.Report.Cancel();
		}

		/// <summary>
		/// Both the filter check and the permission check accept every input.
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public IList DatenQuelle
		{
			get
			{
				// Casts the bound object to IList<Projektdaten>, so a list of another element type
				// fails here. A null DataSource casts to null, and ReportStart handles that.
				return (IList)(IList<Projektdaten>)this.DataSource;
			}
			set
			{
				DataSource = value;
			}
		}

		///<summary>
		///Konkretisiert einen Berichtsgenerator für ein bestimmtes Objekt
		///</summary>
		///<param name="pElement">Das zu verwendende Objekt</param>
		public void SetzeDatenquelle<T>(T pElement)
		{
			// A Projektdaten is used as it is. A TProject is wrapped together with the current
			// decorator. Anything else, including null (both as-casts yield null), throws
			// AllgemeineException. For example, passing one TProject produces a list of exactly
			// one Projektdaten.
			Projektdaten wProjektdaten = pElement as Projektdaten;
			if(wProjektdaten == null)
			{
				TProject wEinzeldaten = pElement as TProject;
				if(wEinzeldaten == null)
				{
					throw new AllgemeineException(AllgemeineException.ExDetail.UngültigeDatenquelle, "Falscher Datentyp");
				}
				else
				{
					wProjektdaten = new Projektdaten(wEinzeldaten, this.Decorator);
				}
			}
			IList<Projektdaten> wListe = new List<Projektdaten>();
			wListe.Add(wProjektdaten);
			SetzeDatenquelle(wListe);
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			// Assigns the list without checking its element type; DatenQuelle later expects
			// Projektdaten elements.
			this.DataSource = pElemente;
		}
		
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			throw new NotImplementedException("SetzeDatenquelle");
		}

		#region IBerichtErstellung Mitglieder
		/// <summary>
		/// Returns false for every object type.
		/// </summary>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return false;
		}

		public bool IstVorschauVerfügbar
		{
			get
			{
				return false;
			}
		}

		public bool LayoutImportExportMöglich
		{
			get
			{
				return true;
			}
		}
		
		public bool IstHauptbericht
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Projektdaten and its base TProject are the two types that SetzeDatenquelle&lt;T&gt;(T)
		/// accepts.
		/// </summary>
		public Type DatenquelleTyp
		{
			get
			{
				// Set the report datatype
				return typeof(Projektdaten);
			}
		}

		public Type DatenquelleTypBasis
		{
			get
			{
				// Set the report datatype
				return typeof(TProject);
			}
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Delegates with empty filter criteria.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// Shows a message instead of opening the preview window.
			Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
		}

		///<summary>Prüft, ob der Bericht für zum anzeigenden Programmvariante passt und verfügbar ist.</summary>
		///<returns>True, wenn Programmvariante stimmt</returns>
		public bool IstFürProgammVarianteVerfügbar
		{
			get
			{
				// Bericht mit Stammdaten ist immer einsatzbereit
				return true;
			}
		}
		
		///<summary>Prüft, ob Benutzer über gemügend Rechte verfügt, um den BErcicht zu starten</summary>
		///<returns>true, wenn Benutzer zum Start befugt ist</returns>
		public bool HatBenutzerGenügendRechte
		{
			get
			{
				return true;
			}
		}

		public BerichtTyp Typ
		{
			get
			{
				// Builds a new Titelblatt type instance on each access.
				return new BerichtTyp(BerichtTyp.Konstanten.Titelblatt);
			}
		}

		public bool IstIndividuell
		{
			get 
			{
				return true;
			}
		}

		#endregion
		#endregion

		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		#region Berichterstellung aus Designer
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls and takes their layout from the resources. Text boxes are bound
		/// through DataField paths such as Projekt.StrProjectNo, which are resolved against each
		/// Projektdaten record. The free-field controls get no DataField in this method. The page
		/// is A4 portrait, 8.267716 × 11.69291 inches. The print width of 7.094882 inches leaves
		/// 8.267716 − 7.094882 ≈ 1.17 inches for the left and right margins together.
		/// Detail.KeepTogether keeps the 2.42-inch block on one page. The report script is loaded
		/// from the resources as well.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1032_01_AllgemeinesZuProjektdaten));
			this.mTextBoxNummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelErstellung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelBestellung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxBestellung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelBeginn = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxBeginn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelAbschluss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxAbschluss = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelStatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxStatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelKostenträger = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxKostenträger = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelVermittler = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxVermittler = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			//Informationen aus den freien Felder
			this.mLabelFreiesTextFeldProjekt1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxFreiesTextFeldProjekt1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelFreiesTextFeldProjekt2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxFreiesTextFeldProjekt2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelFreiesTextFeldProjekt3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxFreiesTextFeldProjekt4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxFreiesTextFeldProjekt3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelFreiesTextFeldProjekt4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mCheckBoxFreiesJaNeinFeldProjekt1 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxNummer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelNummer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelBezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErstellung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelBestellung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBestellung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelBeginn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeginn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAbschluss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbschluss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKostenträger)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelVermittler)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVermittler)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFreiesTextFeldProjekt1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFreiesTextFeldProjekt1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFreiesTextFeldProjekt2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFreiesTextFeldProjekt2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFreiesTextFeldProjekt3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFreiesTextFeldProjekt4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFreiesTextFeldProjekt3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFreiesTextFeldProjekt4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldProjekt1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mTextBoxNummer
			// 
			this.mTextBoxNummer.CanShrink = true;
			resources.ApplyResources(this.mTextBoxNummer, "mTextBoxNummer");
			this.mTextBoxNummer.DataField = "Projekt.StrProjectNo";
			this.mTextBoxNummer.Name = "mTextBoxNummer";
			// 
			// mLabelNummer
			// 
			resources.ApplyResources(this.mLabelNummer, "mLabelNummer");
			this.mLabelNummer.Name = "mLabelNummer";
			// 
			// mLabelBezeichnung
			// 
			resources.ApplyResources(this.mLabelBezeichnung, "mLabelBezeichnung");
			this.mLabelBezeichnung.Name = "mLabelBezeichnung";
			// 
			// mTextBoxBezeichnung
			// 
			this.mTextBoxBezeichnung.CanShrink = true;
			resources.ApplyResources(this.mTextBoxBezeichnung, "mTextBoxBezeichnung");
			this.mTextBoxBezeichnung.DataField = "Projekt.Name";
			this.mTextBoxBezeichnung.Name = "mTextBoxBezeichnung";
			// 
			// mLabelErstellung
			// 
			resources.ApplyResources(this.mLabelErstellung, "mLabelErstellung");
			this.mLabelErstellung.Name = "mLabelErstellung";
			// 
			// textBox1
			// 
			this.textBox1.CanShrink = true;
			resources.ApplyResources(this.textBox1, "textBox1");
			this.textBox1.DataField = "Projekt.DtCreation";
			this.textBox1.Name = "textBox1";
			// 
			// mLabelBestellung
			// 
			resources.ApplyResources(this.mLabelBestellung, "mLabelBestellung");
			this.mLabelBestellung.Name = "mLabelBestellung";
			// 
			// mTextBoxBestellung
			// 
			this.mTextBoxBestellung.CanShrink = true;
			resources.ApplyResources(this.mTextBoxBestellung, "mTextBoxBestellung");
			this.mTextBoxBestellung.DataField = "Projekt.DtOrder";
			this.mTextBoxBestellung.Name = "mTextBoxBestellung";
			// 
			// mLabelBeginn
			// 
			resources.ApplyResources(this.mLabelBeginn, "mLabelBeginn");
			this.mLabelBeginn.Name = "mLabelBeginn";
			// 
			// mTextBoxBeginn
			// 
			this.mTextBoxBeginn.CanShrink = true;
			resources.ApplyResources(this.mTextBoxBeginn, "mTextBoxBeginn");
			this.mTextBoxBeginn.DataField = "Projekt.DtStart";
			this.mTextBoxBeginn.Name = "mTextBoxBeginn";
			// 
			// mLabelAbschluss
			// 
			resources.ApplyResources(this.mLabelAbschluss, "mLabelAbschluss");
			this.mLabelAbschluss.Name = "mLabelAbschluss";
			// 
			// mTextBoxAbschluss
			// 
			this.mTextBoxAbschluss.CanShrink = true;
			resources.ApplyResources(this.mTextBoxAbschluss, "mTextBoxAbschluss");
			this.mTextBoxAbschluss.DataField = "Projekt.DtEnd";
			this.mTextBoxAbschluss.Name = "mTextBoxAbschluss";
			// 
			// mLabelStatus
			// 
			resources.ApplyResources(this.mLabelStatus, "mLabelStatus");
			this.mLabelStatus.Name = "mLabelStatus";
			// 
			// mTextBoxStatus
			// 
			this.mTextBoxStatus.CanShrink = true;
			resources.ApplyResources(this.mTextBoxStatus, "mTextBoxStatus");
			this.mTextBoxStatus.DataField = "Projekt.Status.Bezeichnung";
			this.mTextBoxStatus.Name = "mTextBoxStatus";
			// 
			// mLabelProjekttyp
			// 
			resources.ApplyResources(this.mLabelProjekttyp, "mLabelProjekttyp");
			this.mLabelProjekttyp.Name = "mLabelProjekttyp";
			// 
			// mTextBoxProjekttyp
			// 
			this.mTextBoxProjekttyp.CanShrink = true;
			resources.ApplyResources(this.mTextBoxProjekttyp, "mTextBoxProjekttyp");
			this.mTextBoxProjekttyp.DataField = "Projekttyp";
			this.mTextBoxProjekttyp.Name = "mTextBoxProjekttyp";
			// 
			// mLabelKostenträger
			// 
			resources.ApplyResources(this.mLabelKostenträger, "mLabelKostenträger");
			this.mLabelKostenträger.Name = "mLabelKostenträger";
			// 
			// mTextBoxKostenträger
			// 
			this.mTextBoxKostenträger.CanShrink = true;
			resources.ApplyResources(this.mTextBoxKostenträger, "mTextBoxKostenträger");
			this.mTextBoxKostenträger.DataField = "KostenträgerMitNummer";
			this.mTextBoxKostenträger.Name = "mTextBoxKostenträger";
			this.mTextBoxKostenträger.Tag = "DataField = \"Kostenträger\" ohne Nummer";
			// 
			// mLabelKunde
			// 
			resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
			this.mLabelKunde.Name = "mLabelKunde";
			// 
			// mTextBoxKunde
			// 
			this.mTextBoxKunde.CanShrink = true;
			resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
			this.mTextBoxKunde.DataField = "AdresseKunde";
			this.mTextBoxKunde.Name = "mTextBoxKunde";
			// 
			// mLabelVermittler
			// 
			resources.ApplyResources(this.mLabelVermittler, "mLabelVermittler");
			this.mLabelVermittler.Name = "mLabelVermittler";
			// 
			// mTextBoxVermittler
			// 
			this.mTextBoxVermittler.CanShrink = true;
			resources.ApplyResources(this.mTextBoxVermittler, "mTextBoxVermittler");
			this.mTextBoxVermittler.DataField = "AdresseVermittler";
			this.mTextBoxVermittler.Name = "mTextBoxVermittler";
			// 
			// mLabelFreiesTextFeldProjekt1
			// 
			resources.ApplyResources(this.mLabelFreiesTextFeldProjekt1, "mLabelFreiesTextFeldProjekt1");
			this.mLabelFreiesTextFeldProjekt1.Name = "mLabelFreiesTextFeldProjekt1";
			// 
			// mTextBoxFreiesTextFeldProjekt1
			// 
			this.mTextBoxFreiesTextFeldProjekt1.CanGrow = false;
			resources.ApplyResources(this.mTextBoxFreiesTextFeldProjekt1, "mTextBoxFreiesTextFeldProjekt1");
			this.mTextBoxFreiesTextFeldProjekt1.Name = "mTextBoxFreiesTextFeldProjekt1";
			// 
			// mLabelFreiesTextFeldProjekt2
			// 
			resources.ApplyResources(this.mLabelFreiesTextFeldProjekt2, "mLabelFreiesTextFeldProjekt2");
			this.mLabelFreiesTextFeldProjekt2.Name = "mLabelFreiesTextFeldProjekt2";
			// 
			// mTextBoxFreiesTextFeldProjekt2
			// 
			this.mTextBoxFreiesTextFeldProjekt2.CanGrow = false;
			resources.ApplyResources(this.mTextBoxFreiesTextFeldProjekt2, "mTextBoxFreiesTextFeldProjekt2");
			this.mTextBoxFreiesTextFeldProjekt2.Name = "mTextBoxFreiesTextFeldProjekt2";
			// 
			// mLabelFreiesTextFeldProjekt3
			// 
			resources.ApplyResources(this.mLabelFreiesTextFeldProjekt3, "mLabelFreiesTextFeldProjekt3");
			this.mLabelFreiesTextFeldProjekt3.Name = "mLabelFreiesTextFeldProjekt3";
			// 
			// mTextBoxFreiesTextFeldProjekt4
			// 
			this.mTextBoxFreiesTextFeldProjekt4.CanGrow = false;
			resources.ApplyResources(this.mTextBoxFreiesTextFeldProjekt4, "mTextBoxFreiesTextFeldProjekt4");
			this.mTextBoxFreiesTextFeldProjekt4.Name = "mTextBoxFreiesTextFeldProjekt4";
			// 
			// mTextBoxFreiesTextFeldProjekt3
			// 
			this.mTextBoxFreiesTextFeldProjekt3.CanGrow = false;
			resources.ApplyResources(this.mTextBoxFreiesTextFeldProjekt3, "mTextBoxFreiesTextFeldProjekt3");
			this.mTextBoxFreiesTextFeldProjekt3.Name = "mTextBoxFreiesTextFeldProjekt3";
			// 
			// mLabelFreiesTextFeldProjekt4
			// 
			resources.ApplyResources(this.mLabelFreiesTextFeldProjekt4, "mLabelFreiesTextFeldProjekt4");
			this.mLabelFreiesTextFeldProjekt4.Name = "mLabelFreiesTextFeldProjekt4";
			// 
			// mCheckBoxFreiesJaNeinFeldProjekt1
			// 
			resources.ApplyResources(this.mCheckBoxFreiesJaNeinFeldProjekt1, "mCheckBoxFreiesJaNeinFeldProjekt1");
			this.mCheckBoxFreiesJaNeinFeldProjekt1.Name = "mCheckBoxFreiesJaNeinFeldProjekt1";
			this.mCheckBoxFreiesJaNeinFeldProjekt1.Padding = new GrapeCity.ActiveReports.PaddingEx(10, 0, 0, 0);
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxNummer,
            this.mLabelNummer,
            this.mLabelBezeichnung,
            this.mTextBoxBezeichnung,
            this.mLabelErstellung,
            this.textBox1,
            this.mLabelBestellung,
            this.mTextBoxBestellung,
            this.mLabelBeginn,
            this.mTextBoxBeginn,
            this.mLabelAbschluss,
            this.mTextBoxAbschluss,
            this.mLabelStatus,
            this.mTextBoxStatus,
            this.mLabelProjekttyp,
            this.mTextBoxProjekttyp,
            this.mLabelKostenträger,
            this.mTextBoxKostenträger,
            this.mLabelKunde,
            this.mTextBoxKunde,
            this.mLabelVermittler,
            this.mTextBoxVermittler,
			//freie Felder Projekt
            this.mLabelFreiesTextFeldProjekt1, 
            this.mTextBoxFreiesTextFeldProjekt1, 
            this.mLabelFreiesTextFeldProjekt2,
            this.mTextBoxFreiesTextFeldProjekt2,
            this.mLabelFreiesTextFeldProjekt3,
            this.mTextBoxFreiesTextFeldProjekt4,
            this.mTextBoxFreiesTextFeldProjekt3,
            this.mLabelFreiesTextFeldProjekt4,
            this.mCheckBoxFreiesJaNeinFeldProjekt1});
			this.Detail.Height = 2.422917F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// B1032_01_AllgemeinesZuProjektdaten
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 7.094882F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.Detail);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
            "ze: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
            "ze: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
            "ze: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
            "ze: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
            "ze: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
            "ze: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
            "ze: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
            "ze: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
            "ze: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
            "ze: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
            "ze: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxNummer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelNummer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelBezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErstellung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelBestellung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBestellung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelBeginn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeginn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAbschluss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbschluss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKostenträger)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelVermittler)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVermittler)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFreiesTextFeldProjekt1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFreiesTextFeldProjekt1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFreiesTextFeldProjekt2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFreiesTextFeldProjekt2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFreiesTextFeldProjekt3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFreiesTextFeldProjekt4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFreiesTextFeldProjekt3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFreiesTextFeldProjekt4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldProjekt1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion Berichterstellung aus Designer

		/// <summary>
		/// Explicit interface members that forward to SectionReport.Run, so callers holding an
		/// IBericht can start rendering.
		/// </summary>
		void IBericht.Run()
		{
			base.Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}
	}
}
