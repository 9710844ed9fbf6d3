/*
 * Builds an ActiveReports section report that lists expense entries of type TExpenseService, with
 * one detail row per entry and a converted, summed amount in a group footer. ErzeugeDecorator must
 * run first, because nearly every other member works through mDecorator.
 * SetzeDatenquelle(Filterkriterien) then loads the entries, sorts them, sets each entry's language
 * and binds them. During a run, ReportStart selects the first record and clears the running total.
 * Each detail row converts its invoiced amount and adds it to mBetragVerrechenbarTotal, and the
 * group footer prints that total.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	using Cytanex.TimeSafeLeistungserfassung.Common;
	using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Daten;
	using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;


	/// <summary>
	///  Bericht.
	/// </summary>
	public class B0010_03_ProjektrapportSpesen : GrapeCity.ActiveReports.SectionReport, 
		IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Running sum of the converted detail amounts. ReportStart resets it,
		/// BerichtEreignis_DetailFormat adds to it, and the group footer prints it. For example,
		/// converted rows of 10.50 and 4.25 give a footer value of 14.75.
		/// </summary>
		private decimal mBetragVerrechenbarTotal = 0;

		/// <summary>
		/// Property Report erlaubt das Zugreifen auf den Aufrufenden
		/// Bericht. <br />
		/// Notwendig, falls lokale Berichtsklassen an Funktionen
		/// übergeben werden müssen, um Daten zu sammeln.
		/// </summary>
		public B0010_03_ProjektrapportSpesen mReport;
		/// <summary>
		/// Stays null until ErzeugeDecorator is called. Initialisiere checks for that, but
		/// ReInitialisiere, the SetzeDatenquelle overloads and the report events dereference it
		/// without a check.
		/// </summary>
		private BerichtDecorator mDecorator;

		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		/// <summary>
		/// Its text is overwritten per row through the decorator, using this control's Name, so the
		/// DataField binding set in InitializeComponent is not what ends up printed.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMenge;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;

		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften2;
		
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftText;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMenge;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
		/// <summary>
		/// Has no DataField; its text is set only in
		/// BerichtEreignis_GruppenFussSpaltenüberschrift_Format from the running total.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften1;

		/// <summary>
		/// Konstruktor.
		/// </summary>
		public B0010_03_ProjektrapportSpesen()
		{			
			//
			// Erforderlich für die Unterstützung des Windows Forms-Designers
			//			
			InitializeComponent();
			// BerichtEreignis_DetailFormat reaches the currency converter through
			// mReport.Decorator, so this self-reference must be set before a run.
			mReport = this;
		}
		
		#region IBericht-Members
		/// <summary>
		/// Legt das Symbol für kleine Icon-Anzeigen fest
		/// </summary>
		public System.Drawing.Bitmap SymbolKlein
		{
			get
			{
				return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;	
			}			
		}

		/// <summary>
		/// Legt das Symbol für grosse Icon-Anzeigen fest
		/// </summary>
		public System.Drawing.Bitmap SymbolGross
		{
			get
			{
				return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;	
			}			
		}

		/// <summary>
		/// Gibt an, ob eine direkte Exportierung in Excel möglich ist.
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			get
			{
				return false;				
			}
		}

		/// <summary>
		/// Eine Exportierung in Excel ist für diesen Bericht nicht möglich.
		/// </summary>
		public void ExportiereInExcel()
		{
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Handelt den ReportStart-Aufruf.
		/// </summary>
		/// <param name="rpt">Die Berichtsinstanz (This).</param>
		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{						
			// Set again at every report start, so the setting holds for each run and does not
			// depend on an earlier one.
			mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;

			// Setze ersten Datensatz
			if (DatenQuelle == null || DatenQuelle.Count <= 0)
			{
				// A null or empty source leaves no current record; the decorator is given null
				// rather than an index into an empty list.
				mDecorator.AktuellerDatensatz = null;
			}
			else
			{
				// Positions the decorator on element 0; moving on to later records is left to the
				// decorator in BerichtEreignis_FetchData.
				mDecorator.AktuellerDatensatz = DatenQuelle[0];
			}

			// Without this reset, a second run of the same instance would start its total from the
			// previous run's sum.
			mBetragVerrechenbarTotal = 0;
		}

		/// <summary>
		/// Handelt den Format-Aufruf im ReportHeader.
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		/// <summary>
		/// Handelt den Format-Aufruf im PageHeader.
		/// </summary>
		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		/// <summary>
		/// Handelt den Format-Aufruf im Detail.
		/// </summary>
		public void BerichtEreignis_DetailFormat()
		{
			// The cast expects every bound element to be a TExpenseService, which the list
			// overload of SetzeDatenquelle enforces.
			TExpenseService aSpeseneintrag = (TExpenseService) mDecorator.AktuellerDatensatz;

			decimal aBetrag;
			
			// Berechne Betrag in Firmenwährung
			aBetrag = 0;
			// An entry with no invoiced amount contributes 0 to both the row and the total.
			if (aSpeseneintrag.DecAmountInvoiced.HasValue == true)
			{
				aBetrag = aSpeseneintrag.DecAmountInvoiced.Value;
			}
			else
			{
				aBetrag = 0;
			}

			// Umrechnung
			Rundungsart aRundungsart = Rundungsart.Liefere((ILeistung) aSpeseneintrag);
			// Converts the amount using the entry's TMasterCurrency and TInvoice, with the
			// rounding type chosen for this entry. The converted value is what gets printed and
			// summed.
			aBetrag = mReport.Decorator.Währungsrechner.Umrechnen(aBetrag, aSpeseneintrag.TMasterCurrency, aSpeseneintrag.TInvoice, aRundungsart);
		
			// Betrag
			mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, KonvertierFunktionen.FormatiereDezimalWert(aBetrag));

			// Betrag verrechenbar total
			mBetragVerrechenbarTotal += aBetrag;
		}

		/// <summary>
		/// Handelt den Format-Aufruf im Gruppenfuss der Spaltenüberschriften.
		/// </summary>
		public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
		{
			// Betrag verrechenbar total
			mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbarTotal));
		}

		/// <summary>
		/// Handelt den Format-Aufruf im PageFooter.
		/// </summary>
		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		/// <summary>
		/// Handelt den Format-Aufruf im ReportFooter.
		/// </summary>
		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// Handelt den FetchData-Aufruf im Detail.
		/// </summary>
		/// <param name="pEOF">EOF</param>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// The decorator handles EOF and record advancing, keeping AktuellerDatensatz in step
			// with the detail rows.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}
		/// <summary>
		/// Handelt den NoData-Aufruf im Detail.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
			// When there is no data, the run is cancelled through the decorator's report reference
			// instead of rendering empty sections.
			mDecorator.Report.Cancel();
		}

		/// <summary>
		/// Liefert den Berichtsdecorator.
		/// </summary>
		/// <returns>Berichtsdecorator.</returns>
		public IBerichtDecorator Decorator
		{
			get
			{
				return mDecorator;
			}
		}

		/// <summary>
		/// Liefert/setzt die Datenquelle.
		/// </summary>
		public IList DatenQuelle
		{
			get
			{
				// Returns null when DataSource is not an IList, for example after
				// SetzeDatenquelle<T>(T) with a single object. ReportStart then treats the source
				// as empty.
				return DataSource as IList;
			}
			set
			{
				DataSource = value;
			}
		}

		/// <summary>
		/// Erzeugt den Berichtsdecorator.
		/// </summary>
		/// <param name="pKontext">Kontext, in welchem der Decorator ausgeführt wird.</param>
		/// <param name="pBerichtsDefinition">Berichtsdefinition, in welchem der Decorator ausgeführt wird.</param>
		/// <returns>Neu erstellte Berichtsdecoratorinstanz.</returns>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			// Each call replaces any earlier decorator, so decorator state from a previous setup,
			// such as Filterkriterien, is lost.
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);				
			return mDecorator;
		}

		/// <summary>
		/// Initialisiert den Bericht für einmaligen Start.
		/// </summary>
		public void Initialisiere()
		{
			if (mDecorator == null)
			{
				// Guards against calling Initialisiere before ErzeugeDecorator.
				throw new System.Exception("Es wurde kein Berichtsdecorator erzeugt!");				
			}

			mDecorator.Initialisiere(this);			
		}

		/// <summary>
		/// Reinitialisiert den Bericht.
		/// </summary>
		public void ReInitialisiere()
		{
			// Unlike Initialisiere, this has no null check and needs ErzeugeDecorator to have run.
			mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// Prüft die Filterkriterien auf Korrektheit.
		/// </summary>
		/// <param name="pFilterkriterien">Zu prüfende Filterkriterien.</param>
		/// <returns>True für positive Prüfung</returns>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			// Accepts any filter criteria, including null.
			return true;
		}

		/// <summary>
		/// Prüft die Filterkriterien für Berechtigung.
		/// </summary>
		/// <param name="pFilterkriterien">Zu prüfende Filterkriterien.</param>
		/// <returns>True für positive Prüfung</returns>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			// Grants permission for any criteria.
			return true;
		}

		
		/// <summary>
		/// Setzt die Datenquelle.
		/// </summary>
		/// <param name="pElement">Element der Datenquelle.</param>
		public void SetzeDatenquelle<T>(T pElement)
		{
			// The element is bound as it is; DatenQuelle returns null for it unless it is itself
			// an IList.
			DataSource = pElement;
		}

		/// <summary>
		/// Setzt die Datenquelle.
		/// </summary>
		/// <param name="pElemente">Die zu setzenden Elemente der Datenquelle.</param>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{			
			if (pElemente == null)
			{
				// A null list is bound directly, which ReportStart later treats as an empty
				// source.
				DataSource = pElemente;
			}
			else
			{
				// The cast through object only succeeds when the runtime object is exactly a
				// List<TExpenseService>. Any other IList<T> throws InvalidCastException.
				List<TExpenseService> aTyAuftrag = (List<TExpenseService>) (object) pElemente;

				// Sets the decorator's language on every entry before binding. This changes the
				// entries in the caller's list itself.
				aTyAuftrag.ForEach(x => x.SetzeSprache(mDecorator.Sprache));

				DataSource = aTyAuftrag;
			}
		}

		/// <summary>
		/// Setzt die Datenquelle.
		/// Die Daten werden dabei komplett neu abgefragt.
		/// Falls Querystring oder BO-Filtrierungen im Bericht vorkommen, sind diese wieder angewendet.
		/// ACHTUNG: DatenQuellen setzen mit dieser Funktion ist weniger performant, falls nur wenige Änderungen passieren!
		/// Bei vielen Berichtsläufen verwendet, kann das aber auch zum Vorteil werden.
		/// </summary>
		/// <param name="pFilterkriterien">Filterkriterien.</param>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// Stored first because the fetch below reads the criteria back from the decorator.
			mDecorator.Filterkriterien = pFilterkriterien;
			
			// IncludeTabelle.ALLE is passed so related data is loaded along with each expense
			// entry.
			List<TExpenseService> aDatenQuelle = BcSpeseneintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);

			Sortierungsfunktionen.SpesenStrukturSortierer aSortierer = new Sortierungsfunktionen.SpesenStrukturSortierer();
			// The report has no grouping or sorting of its own, so detail rows print in the order
			// this sorter produces.
			aDatenQuelle.Sort(aSortierer);
			
			// Goes through the list overload so the language is set on each entry before binding.
			SetzeDatenquelle<TExpenseService>(aDatenQuelle);
		}

		/// <summary>
		/// Prüft ob der Bericht für das Objekt aufrufbar ist.
		/// Oft wird nach der Filterkriterienprüfung gesucht.
		/// </summary>
		/// <param name="pObjektTyp">Objekttyp des Objektes.</param>
		/// <returns>True für positive Prüfung</returns>
		public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
		{
			// Returns false for every object type.
			return false;
		}

		/// <summary>
		/// Gibt an, ob eine Vorschau verfügbar ist.
		/// </summary>
		public bool IstVorschauVerfügbar
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Gibt an, ob ein Layout-Import/Export möglich ist.
		/// </summary>
		public bool LayoutImportExportMöglich
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Gibt an, ob der Bericht ein Hauptbericht ist.
		/// </summary>
		public bool IstHauptbericht
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Gibt den Datenquellen-Objekt-Typ zurück.
		/// </summary>
		public System.Type DatenquelleTyp
		{
			get
			{
				return typeof(TExpenseService);
			}			
		}

		/// <summary>
		/// Gibt den Ursprungsdatenquellen-Objekt-Typ zurück.
		/// </summary>
		public System.Type DatenquelleTypBasis
		{
			get
			{
				// The base type is the same as DatenquelleTyp, because the report binds
				// TExpenseService directly.
				return DatenquelleTyp;
			}			
		}
						
		/// <summary>
		/// Zeigt die Vorschau an, ohne Filterung vorzunehmen.
		/// </summary>
		/// <param name="pVorschaufenster">Vorschaufenster.</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Passes empty criteria; the two-argument overload shows only an info message and
			// opens no preview.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		/// <summary>
		/// Zeigt die Vorschau an und filtert auf die gewünschten Kriterien.
		/// </summary>
		/// <param name="pVorschaufenster">Vorschaufenster.</param>
		/// <param name="pFilterkriterien">Filterkriterien welche die Datenquelle filtert.</param>		
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// Info
			global::Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
		}

		/// <summary>
		/// Gibt an, ob der Bericht für diese Programmvariante vorgesehen ist.
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Gibt an, ob der aktuelle Benutzer genügend Rechte hat, um den Bericht auszuführen.
		/// </summary>
		public bool HatBenutzerGenügendRechte
		{
			get
			{
				return true;
			}
		}
		
		/// <summary>
		/// Gibt den Berichts-Typ an, welcher die Art des Berichts definiert.
		/// </summary>
		/// <returns>Berichts Typ.</returns>
		public BerichtTyp Typ
		{
			get
			{
				// A new BerichtTyp is created on each read.
				return new BerichtTyp(BerichtTyp.Konstanten.Standard);
			}
		}

		/// <summary>
		/// Gibt an, ob der Bericht speziell für einen Kunden ist
		/// und somit als 'individuell' gilt.
		/// </summary>
		public bool IstIndividuell
		{
			get
			{
				return false;
			}
		}
		#endregion

		#region Component Designer generierter Code

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Defines three sections in order: the column-header group header, the detail rows and the
		/// group footer holding the total. The header repeats on every page, including pages
		/// without detail rows. The page is set to A4 landscape, and the report script is loaded
		/// from resources.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0010_03_ProjektrapportSpesen));
			this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxArt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxMenge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftMenge = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineSpaltenüberschriften2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineSpaltenüberschriften1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mTextBoxBetrag
			// 
			this.mTextBoxBetrag.CanShrink = true;
			this.mTextBoxBetrag.DataField = "DecAmountInvoiced";
			resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
			this.mTextBoxBetrag.Name = "mTextBoxBetrag";
			// 
			// mTextBoxText
			// 
			this.mTextBoxText.CanShrink = true;
			this.mTextBoxText.DataField = "StrRemarks";
			resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
			this.mTextBoxText.Name = "mTextBoxText";
			// 
			// mTextBoxArt
			// 
			this.mTextBoxArt.CanShrink = true;
			this.mTextBoxArt.DataField = "Spesenart";
			resources.ApplyResources(this.mTextBoxArt, "mTextBoxArt");
			this.mTextBoxArt.Name = "mTextBoxArt";
			// 
			// mTextBoxMenge
			// 
			this.mTextBoxMenge.CanShrink = true;
			this.mTextBoxMenge.DataField = "_Menge";
			resources.ApplyResources(this.mTextBoxMenge, "mTextBoxMenge");
			this.mTextBoxMenge.Name = "mTextBoxMenge";
			// 
			// mTextBoxMitarbeiter
			// 
			this.mTextBoxMitarbeiter.CanShrink = true;
			this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
			resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
			this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
			// 
			// mTextBoxDatum
			// 
			this.mTextBoxDatum.CanShrink = true;
			this.mTextBoxDatum.DataField = "Datum";
			resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
			this.mTextBoxDatum.MultiLine = false;
			this.mTextBoxDatum.OutputFormat = "dd.MM.yyyy";
			this.mTextBoxDatum.Name = "mTextBoxDatum";
			// 
			// mLabelSpaltenüberschriftMitarbeiter
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftMitarbeiter, "mLabelSpaltenüberschriftMitarbeiter");
			this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
			// 
			// mLabelSpaltenüberschriftText
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftText, "mLabelSpaltenüberschriftText");
			this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
			// 
			// mLabelSpaltenüberschriftMenge
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftMenge, "mLabelSpaltenüberschriftMenge");
			this.mLabelSpaltenüberschriftMenge.Name = "mLabelSpaltenüberschriftMenge";
			// 
			// mLabelSpaltenüberschriftBetrag
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
			this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
			// 
			// mLabelSpaltenüberschriftDatum
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
			this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
			// 
			// mLabelTitel
			// 
			resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
			this.mLabelTitel.Name = "mLabelTitel";
			// 
			// mLineSpaltenüberschriften2
			// 
			resources.ApplyResources(this.mLineSpaltenüberschriften2, "mLineSpaltenüberschriften2");
			this.mLineSpaltenüberschriften2.LineWeight = 1F;
			this.mLineSpaltenüberschriften2.Name = "mLineSpaltenüberschriften2";
			this.mLineSpaltenüberschriften2.X1 = 0F;
			this.mLineSpaltenüberschriften2.X2 = 6.54252F;
			this.mLineSpaltenüberschriften2.Y1 = 0.5019685F;
			this.mLineSpaltenüberschriften2.Y2 = 0.5019685F;
			// 
			// mLineSpaltenüberschriften1
			// 
			resources.ApplyResources(this.mLineSpaltenüberschriften1, "mLineSpaltenüberschriften1");
			this.mLineSpaltenüberschriften1.LineWeight = 1F;
			this.mLineSpaltenüberschriften1.Name = "mLineSpaltenüberschriften1";
			this.mLineSpaltenüberschriften1.X1 = 0F;
			this.mLineSpaltenüberschriften1.X2 = 6.399212F;
			this.mLineSpaltenüberschriften1.Y1 = 0.3019685F;
			this.mLineSpaltenüberschriften1.Y2 = 0.3019685F;
			// 
			// mTextBoxBetragSummeTotal
			// 
			resources.ApplyResources(this.mTextBoxBetragSummeTotal, "mTextBoxBetragSummeTotal");
			this.mTextBoxBetragSummeTotal.Name = "mTextBoxBetragSummeTotal";
			// 
			// mLabelTotal
			// 
			resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
			this.mLabelTotal.Name = "mLabelTotal";
			// 
			// mLineTotal2
			// 
			resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
			this.mLineTotal2.LineWeight = 1F;
			this.mLineTotal2.Name = "mLineTotal2";
			this.mLineTotal2.X1 = 0F;
			this.mLineTotal2.X2 = 6.692801F;
			this.mLineTotal2.Y1 = 0.2629921F;
			this.mLineTotal2.Y2 = 0.2629921F;
			// 
			// mLineTotal1
			// 
			resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
			this.mLineTotal1.LineWeight = 1F;
			this.mLineTotal1.Name = "mLineTotal1";
			this.mLineTotal1.X1 = 0F;
			this.mLineTotal1.X2 = 6.692354F;
			this.mLineTotal1.Y1 = 0.06299213F;
			this.mLineTotal1.Y2 = 0.06299213F;
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetrag,
            this.mTextBoxText,
            this.mTextBoxArt,
            this.mTextBoxMenge,
            this.mTextBoxMitarbeiter,
            this.mTextBoxDatum});
			this.Detail.Height = 0.5655833F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.CanShrink = true;
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftMitarbeiter,
            this.mLabelSpaltenüberschriftText,
            this.mLabelSpaltenüberschriftMenge,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelSpaltenüberschriftDatum,
            this.mLabelTitel,
            this.mLineSpaltenüberschriften2,
            this.mLineSpaltenüberschriften1});
			this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.GruppenKopfSpaltenüberschriften.Height = 0.6086614F;
			this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLineTotal2,
            this.mLineTotal1});
			this.GruppenFussSpaltenüberschriften.Height = 0.4582677F;
			this.GruppenFussSpaltenüberschriften.KeepTogether = true;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// B0010_03_ProjektrapportSpesen
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 6.692914F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezei" +
                        "chner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeich" +
                        "ner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		/// <summary>
		/// Explicit interface implementation that forwards to the ActiveReports run so IBericht
		/// callers can start the report.
		/// </summary>
		void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run()
		{
			base.Run();
		}

		/// <summary>
		/// Forwards the synchronous-document flag unchanged to the base Run overload.
		/// </summary>
		void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}
		#endregion
	}
}
