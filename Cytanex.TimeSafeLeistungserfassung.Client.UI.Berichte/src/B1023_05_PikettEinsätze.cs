/*
 * Lays out a GrapeCity section report that lists loaded entries in one table with date, remark, a
 * centred column and the invoiced amount, and ends it with a footer that totals the amount. The
 * report does little on its own and routes most work through its decorator field. A caller must
 * call ErzeugeDecorator before Initialisiere. The start, fetch and no-data events and the
 * filter-based data load all go through that decorator. The report cannot be shown on its own and
 * reports Excel export as unavailable.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.CompilerServices;

	using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
	using Cytanex.TimeSafeLeistungserfassung.Common;
	using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Daten;
	using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
	using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

	/// <summary>
	/// Landscape A4 report with three sections, added in this order: the column-heading group
	/// header, the detail band and the group footer holding the total.
	/// </summary>
	public class B1023_05_PikettEinsätze : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
		#region B1023_05_PikettEinsätze Members

		public B1023_05_PikettEinsätze mReport; // Verlinkung zum eigenen Bericht
		/// <summary>
		/// Created only by ErzeugeDecorator and null until then, so ReportStart, FetchData, NoData,
		/// ReInitialisiere and the filter overload of SetzeDatenquelle all throw
		/// NullReferenceException if they run earlier.
		/// </summary>
		private BerichtDecorator mDecorator;
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		/// <summary>
		/// Repeats on every page (OnPageIncludeNoDetail) and is kept together with its first detail
		/// row, so a heading never stands alone at the bottom of a page.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		/// <summary>
		/// Goes by its layout, not its name: its text is "Kostenstelle" and it sits at the same
		/// left offset and width as the centred detail column.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftText;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMenge;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAnzahl;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieDetail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektNr;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
		/// <summary>
		/// Bound to DecAmountInvoiced with SummaryType SubTotal over the column-heading group, so
		/// it prints the sum of that field over every detail row in the footer.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalUnten;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalOben;
		private GrapeCity.ActiveReports.SectionReportModel.Line dddd;
		/// <summary>
		/// Bound to _Menge but set invisible in the layout, so the value is read and never shown.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnzahl;
		#endregion

		public B1023_05_PikettEinsätze()
		{
			//
			// Erforderlich für die Unterstützung des Windows Form-Designers.
			//
			InitializeComponent(); //Halt: Wird vom Deisgner verwaltet
			this.mReport = this;
		}

		#region IBericht Members

		public Bitmap SymbolKlein
		{
			get { return Properties.Resources.bericht_16; }
		}

		public Bitmap SymbolGross
		{
			get { return Properties.Resources.bericht_32; }
		}

		/// <summary>
		/// Gibt sofern als Excel-Export möglich true zurück, ansonsten false und somit keine Excel-Export-Schaltfläche angezeigt wird.
		/// Dem GrapeCity-Viewer wird mitgeteilt, welche PRINT-Funktionalität angezeigt wird (Druck, Excelexport etc.)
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
			// Pairs with ExcelExportIstMöglich returning false; a caller that exports anyway gets
			// NotSupportedException.
			throw new NotSupportedException();
		}

		#region IBerichtEreignisse Members

		/// <summary>
		/// Wird vor dem ersten Datensatz aufgerufen. Nutzen Sie dieses Ereignis um einmalig, vor dem
		/// eigentlichen Druck, Operationen durchzuführen z.B. Summen etc.
		/// </summary>
		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			// Set again at each report start rather than once at creation, so every run begins
			// with this flag off.
			mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;

			// Prüfen, ob die Datenquelle überhaupt Daten enthält. 
			if (DatenQuelle != null && DatenQuelle.Count > 0)
			{
				// Datenliste in Datensätze für jedes Detail. Wird an decorator weitergereicht, um wirklich nur das Detail des aktuellen Datensatzes "anzuzapfen".
				mDecorator.AktuellerDatensatz = DatenQuelle[0];
			}
			else
			{
				// An empty list clears the current record. So does a source that is not an IList,
				// such as a single element from SetzeDatenquelle<T>(T), for which DatenQuelle
				// yields null. Either way no record from an earlier run is kept.
				mDecorator.AktuellerDatensatz = null;
			}
		}

		/// <summary>
		/// Wird beim Formatieren des Berichtskopfs aufgerufen
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{

		}

		/// <summary>
		/// Wird vor dem Druck einer jeden Seite im Oberen Seitenbereich aufgerufen
		/// </summary>
		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		/// <summary>
		/// Wird bei jedem Datensatz aufgerufen
		/// </summary>
		public void BerichtEreignis_DetailFormat()
		{
		}

		/// <summary>
		/// Wird au&szlig;erhalb des Detail aufgerufen
		/// </summary>
		public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
		{
		}

		/// <summary>
		/// Wird vor dem Druck einer jeden Seite im Unteren Seitenbereich aufgerufen
		/// </summary>
		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// Wird vom Bericht aufgerufen, wenn von der Datenquelle ein oder mehrere neuen Datensätze eintreffen.
		/// </summary>
		/// <param name="pEOF">Zeigt an, ob die Datenquelle das Dateiende erreicht hat und somit keine weiteren Daten mehr liefert.</param>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// The end-of-data flag is passed on unchanged; this report keeps no per-record state
			// of its own.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{
			// Cancels the run through the report object held by the decorator when the source
			// delivers no records.
			mDecorator.Report.Cancel();
		}

		#endregion

		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			// Each call replaces the previous decorator, and Decorator and all event handlers use
			// the new one from then on. Initialisiere must run again afterwards so the new
			// decorator is bound to this report.
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			// Precondition: ErzeugeDecorator must have run first, otherwise this general Exception
			// is thrown before anything is initialised.
			if (mDecorator == null)
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

			mDecorator.Initialisiere(this);
		}

		public void ReInitialisiere()
		{
			// Has no null check, unlike Initialisiere, so calling it before ErzeugeDecorator
			// throws NullReferenceException.
			this.mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// Ziel: Der Bericht kann entscheiden welche Filterkriterien er akzeptiert
		/// </summary>
		/// <param name="pFilterkriterien">Die aktuellen Filterkriterien</param>
		/// <returns>Gibt true zurück, wenn die Filterkriterien ok sind. Verweigert der Bericht diese, kommt ein Meldungsfenster
		/// das dem Benutzer mitteilt welche Filterkriterien für diesen Bericht zugelässig sind.</returns>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true; // kein Filter vorhanden, also ok
		}

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public IList DatenQuelle
		{
			// The as cast returns null for any DataSource that is not an IList. ReportStart relies
			// on that null to treat the source as empty.
			get { return this.DataSource as IList; }
			set { this.DataSource = value; }
		}

		/// <summary>
		/// Setzt die DatenQuelle des Berichts mit einem einzelnen Element des Datentyps <T></T>. Dieser Datentyp muss bereits für den Bericht bekannt sein!
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			// Stores the element as it is. If T is not a list type, DatenQuelle then reads null
			// and ReportStart clears the current record.
			this.DataSource = pElement;
		}


		/// <summary>
		/// Setzt die DatenQuelle des Berichts mit einer Liste von Daten des Datentyps <T></T>. Dieser Datentyp muss bereits für den Bericht bekannt sein!
		/// </summary>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			this.DataSource = pElemente;
		}

		/// <summary>
		/// Setzt die DatenQuelle des Berichts mit den anhand der Filterkriterien geladenen Materialeinträgen.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// Stored on the decorator first because the load on the next line reads the criteria
			// back from there, together with the decorator's context.
			mDecorator.Filterkriterien = pFilterkriterien;
			var daten = BcMaterialeintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);
			var sortierer = new Sortierungsfunktionen.MaterialStrukturSortierer();
			// Sorted in place with the structure sorter before binding, so rows print in that
			// order; the report layout defines no sorting of its own.
			daten.Sort(sortierer);

			// Binds through the IList<T> overload with TMaterialService, the same type that
			// DatenquelleTyp reports.
			SetzeDatenquelle<TMaterialService>(daten);
		}

		/// <summary>
		/// Kann der Bericht von Importer aufgerufen werden vom Ergebnismanager
		/// </summary>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return false;
		}

		/// <summary>
		/// Dieser Bericht verfügt nicht über eine Vorschau
		/// </summary>
		public bool IstVorschauVerfügbar
		{
			get { return false; }
		}

		/// <summary>
		/// Legt fest, ob das Layout zum Import exportiert werden darf.
		/// </summary>
		public bool LayoutImportExportMöglich
		{
			get { return true; }
		}

		/// <summary>
		/// Sagt aus, ob es sich bei diesem Bericht um einen Hauptbericht oder Unterbericht handelt, damit die Frontends (Export etc.) entsprechend um-, oder eingeschränkt reagieren können.
		/// </summary>
		public bool IstHauptbericht
		{
			get { return false; }
		}

		/// <summary>
		/// Liefert den Typ der Datenquelle der Klasse. Spezialität: Für die Berichte unterhalb der Arbeitszeitkonten wird jeweils
		/// die Property DatenquelleTyp des Elternberichts zurückgegeben, da die Daten der Unterberichte im Report-Decorator bereits bekannt ist.
		/// </summary>
		public Type DatenquelleTyp
		{
			get { return typeof(TMaterialService); }
		}

		/// <summary>
		/// Liefert den Typ der Datenquelle der Klasse. Spezialität: Für die Berichte unterhalb der Arbeitszeitkonten wird jeweils
		/// vom Report-Decorator der Typ der Datenquelle festgelegt, die Unterberichte kennen ihre Datenquelle nicht
		/// </summary>
		public Type DatenquelleTypBasis
		{
			// Returns DatenquelleTyp, so both properties report TMaterialService here.
			get { return DatenquelleTyp; }
		}

		/// <summary>
		/// Zeigt den Bericht auf eine vordefinierten Vorschau an, ohne dabei neue Filterkriterien zu berücksichtigen
		/// </summary>	
		/// <param name="pVorschaufenster">Bericht zur den Unterbericht angezeigt wird</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Passes fresh, empty filter criteria; the overload below does not use them.
			this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		/// <summary>
		/// Zeigt den Bericht auf eine vordefinierten Vorschau an
		/// </summary>
		/// <param name="pVorschaufenster">Bericht zur den Unterbericht angezeigt wird</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// Both ZeigeAnMitFilter overloads end here, showing only an info message. Nothing is
			// run, which matches IstHauptbericht being false.
			Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
		}

		/// <summary>
		/// Gibt true zurück, wenn der Bericht für die aktuelle Programmvariante oder Lizenzzusatz relevant ist.
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}

		/// <summary>
		/// Gibt true zurück, wenn der Benutzer genügend Rechte auf die im Bericht verwendeten Daten besitzt.
		/// Besitzt er diese nicht und der Bericht kann so nicht gedruckt werden, erhält der Benutzer einen entsprechenden Hinweis. 
		/// </summary>
		public bool HatBenutzerGenügendRechte
		{
			get { return true; }
		}

		/// <summary>
		/// Kategorisierung des Berichts nach Kennzahl, Individuell, Kosten, Material etc.
		/// </summary>
		public Daten.BerichtTyp Typ { get { return new BerichtTyp(BerichtTyp.Konstanten.Spesen); } }

		/// <summary>
		/// Gibt an, ob der Bericht als individueller Bericht markiert ist
		/// </summary>
		public bool IstIndividuell
		{
			get { return false; }
		}

		#endregion

		void IBericht.Run()
		{
			// Explicit interface implementations forward to the ActiveReports base Run, so a
			// caller holding only IBericht can run the report without a cast.
			base.Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			// syncDocument is passed to the base Run unchanged.
			base.Run(syncDocument);
		}

		#region Clean up

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		#endregion

		#region Designer generated code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		#region ActiveReport Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1023_05_PikettEinsätze));
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAnzahl = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieDetail = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftMenge = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftAnzahl = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.dddd = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLinieTotalUnten = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLinieTotalOben = new GrapeCity.ActiveReports.SectionReportModel.Line();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnzahl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnzahl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetrag,
            this.mTextBoxText,
            this.mTextBoxProjektNr,
            this.mTextBoxDatum,
            this.mTextBoxAnzahl,
            this.mLinieDetail});
			this.Detail.Height = 0.1819554F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// mTextBoxBetrag
			// 
			this.mTextBoxBetrag.CanShrink = true;
			this.mTextBoxBetrag.DataField = "DecAmountInvoiced";
			this.mTextBoxBetrag.Height = 0.2F;
			this.mTextBoxBetrag.Left = 6.124016F;
			this.mTextBoxBetrag.Name = "mTextBoxBetrag";
			this.mTextBoxBetrag.Style = "font-family: Segoe UI; font-size: 9.75pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxBetrag.Text = "250\'000.00";
			this.mTextBoxBetrag.Top = 0F;
			this.mTextBoxBetrag.Width = 0.944882F;
			// 
			// mTextBoxText
			// 
			this.mTextBoxText.CanShrink = true;
			this.mTextBoxText.DataField = "StrRemarks";
			this.mTextBoxText.Height = 0.2F;
			this.mTextBoxText.Left = 1.011417F;
			this.mTextBoxText.Name = "mTextBoxText";
			this.mTextBoxText.Style = "font-family: Segoe UI; font-size: 9.75pt; ddo-char-set: 1";
			this.mTextBoxText.Text = "Mustertext";
			this.mTextBoxText.Top = 0F;
			this.mTextBoxText.Width = 4.269291F;
			// 
			// mTextBoxProjektNr
			// 
			this.mTextBoxProjektNr.CanShrink = true;
			this.mTextBoxProjektNr.Height = 0.2F;
			this.mTextBoxProjektNr.Left = 5.280709F;
			this.mTextBoxProjektNr.Name = "mTextBoxProjektNr";
			this.mTextBoxProjektNr.OutputFormat = "0.000";
			this.mTextBoxProjektNr.Style = "font-family: Segoe UI; font-size: 9.75pt; text-align: center; ddo-char-set: 1";
			this.mTextBoxProjektNr.Text = "999";
			this.mTextBoxProjektNr.Top = 0F;
			this.mTextBoxProjektNr.Width = 0.8433062F;
			// 
			// mTextBoxDatum
			// 
			this.mTextBoxDatum.CanShrink = true;
			this.mTextBoxDatum.DataField = "Datum";
			this.mTextBoxDatum.Height = 0.2F;
			this.mTextBoxDatum.Left = 0F;
			this.mTextBoxDatum.Name = "mTextBoxDatum";
			this.mTextBoxDatum.OutputFormat = "dd.MM.yyyy";
			this.mTextBoxDatum.Style = "font-family: Segoe UI; font-size: 9.75pt; ddo-char-set: 1";
			this.mTextBoxDatum.Text = "99.99.9999";
			this.mTextBoxDatum.Top = 7.450583E-09F;
			this.mTextBoxDatum.Width = 1.011417F;
			// 
			// mTextBoxAnzahl
			// 
			this.mTextBoxAnzahl.CanShrink = true;
			this.mTextBoxAnzahl.DataField = "_Menge";
			this.mTextBoxAnzahl.Height = 0.2F;
			this.mTextBoxAnzahl.Left = 5.572834F;
			this.mTextBoxAnzahl.Name = "mTextBoxAnzahl";
			this.mTextBoxAnzahl.OutputFormat = "#,##0.00";
			this.mTextBoxAnzahl.Style = "font-family: Arial; text-align: right; ddo-char-set: 1";
			this.mTextBoxAnzahl.Text = "220.00";
			this.mTextBoxAnzahl.Top = 0.5236221F;
			this.mTextBoxAnzahl.Visible = false;
			this.mTextBoxAnzahl.Width = 0.5511813F;
			// 
			// mLinieDetail
			// 
			this.mLinieDetail.Height = 0.0001968741F;
			this.mLinieDetail.Left = 0F;
			this.mLinieDetail.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.mLinieDetail.LineWeight = 1F;
			this.mLinieDetail.Name = "mLinieDetail";
			this.mLinieDetail.Top = 0.0001968267F;
			this.mLinieDetail.Width = 3.65447F;
			this.mLinieDetail.X1 = 0F;
			this.mLinieDetail.X2 = 3.65447F;
			this.mLinieDetail.Y1 = 0.0003937008F;
			this.mLinieDetail.Y2 = 0.0001968267F;
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.CanShrink = true;
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftText,
            this.mLabelSpaltenüberschriftMenge,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelSpaltenüberschriftDatum,
            this.mLabelTitel,
            this.mLabelSpaltenüberschriftAnzahl,
            this.mLinieSpaltenüberschriften});
			this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.GruppenKopfSpaltenüberschriften.Height = 0.1919948F;
			this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// mLabelSpaltenüberschriftText
			// 
			this.mLabelSpaltenüberschriftText.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftText.Height = 0.2F;
			this.mLabelSpaltenüberschriftText.HyperLink = null;
			this.mLabelSpaltenüberschriftText.Left = 5.280709F;
			this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
			this.mLabelSpaltenüberschriftText.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
				"; font-weight: bold; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftText.Text = "Kostenstelle";
			this.mLabelSpaltenüberschriftText.Top = 0F;
			this.mLabelSpaltenüberschriftText.Width = 0.843307F;
			// 
			// mLabelSpaltenüberschriftMenge
			// 
			this.mLabelSpaltenüberschriftMenge.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftMenge.Height = 0.2F;
			this.mLabelSpaltenüberschriftMenge.HyperLink = null;
			this.mLabelSpaltenüberschriftMenge.Left = 4.380709F;
			this.mLabelSpaltenüberschriftMenge.Name = "mLabelSpaltenüberschriftMenge";
			this.mLabelSpaltenüberschriftMenge.Style = "font-family: Arial; font-size: 10pt; font-weight: normal; text-align: right; ddo-ch" +
				"ar-set: 1";
			this.mLabelSpaltenüberschriftMenge.Text = "KST";
			this.mLabelSpaltenüberschriftMenge.Top = 0.5543308F;
			this.mLabelSpaltenüberschriftMenge.Visible = false;
			this.mLabelSpaltenüberschriftMenge.Width = 1.087794F;
			// 
			// mLabelSpaltenüberschriftBetrag
			// 
			this.mLabelSpaltenüberschriftBetrag.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftBetrag.Height = 0.2F;
			this.mLabelSpaltenüberschriftBetrag.HyperLink = null;
			this.mLabelSpaltenüberschriftBetrag.Left = 6.124016F;
			this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
			this.mLabelSpaltenüberschriftBetrag.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
				"; font-weight: bold; text-align: right; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftBetrag.Text = "Betrag CHF";
			this.mLabelSpaltenüberschriftBetrag.Top = 0F;
			this.mLabelSpaltenüberschriftBetrag.Width = 0.944882F;
			// 
			// mLabelSpaltenüberschriftDatum
			// 
			this.mLabelSpaltenüberschriftDatum.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftDatum.Height = 0.2F;
			this.mLabelSpaltenüberschriftDatum.HyperLink = null;
			this.mLabelSpaltenüberschriftDatum.Left = 0F;
			this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
			this.mLabelSpaltenüberschriftDatum.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
				"; font-weight: bold; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftDatum.Text = "Piketteinsätze\t";
			this.mLabelSpaltenüberschriftDatum.Top = 0F;
			this.mLabelSpaltenüberschriftDatum.Width = 5.280709F;
			// 
			// mLabelTitel
			// 
			this.mLabelTitel.ClassName = "Titel";
			this.mLabelTitel.Height = 0.2311024F;
			this.mLabelTitel.HyperLink = null;
			this.mLabelTitel.Left = 0F;
			this.mLabelTitel.Name = "mLabelTitel";
			this.mLabelTitel.Style = "font-family: Arial; font-size: 12pt; ddo-char-set: 1";
			this.mLabelTitel.Text = "Pikettentschädigungen";
			this.mLabelTitel.Top = 0.3232284F;
			this.mLabelTitel.Visible = false;
			this.mLabelTitel.Width = 7.113778F;
			// 
			// mLabelSpaltenüberschriftAnzahl
			// 
			this.mLabelSpaltenüberschriftAnzahl.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftAnzahl.Height = 0.2F;
			this.mLabelSpaltenüberschriftAnzahl.HyperLink = null;
			this.mLabelSpaltenüberschriftAnzahl.Left = 6.07441F;
			this.mLabelSpaltenüberschriftAnzahl.Name = "mLabelSpaltenüberschriftAnzahl";
			this.mLabelSpaltenüberschriftAnzahl.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
				"; font-weight: bold; text-align: right; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftAnzahl.Text = "Anzahl";
			this.mLabelSpaltenüberschriftAnzahl.Top = 0.5543308F;
			this.mLabelSpaltenüberschriftAnzahl.Visible = false;
			this.mLabelSpaltenüberschriftAnzahl.Width = 0.944882F;
			// 
			// mLinieSpaltenüberschriften
			// 
			this.mLinieSpaltenüberschriften.Height = 0F;
			this.mLinieSpaltenüberschriften.Left = 0F;
			this.mLinieSpaltenüberschriften.LineWeight = 1F;
			this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
			this.mLinieSpaltenüberschriften.Top = 0.8562993F;
			this.mLinieSpaltenüberschriften.Visible = false;
			this.mLinieSpaltenüberschriften.Width = 6.248425F;
			this.mLinieSpaltenüberschriften.X1 = 0F;
			this.mLinieSpaltenüberschriften.X2 = 6.248425F;
			this.mLinieSpaltenüberschriften.Y1 = 0.8562993F;
			this.mLinieSpaltenüberschriften.Y2 = 0.8562993F;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.dddd,
            this.mLinieTotalUnten,
            this.mLinieTotalOben});
			this.GruppenFussSpaltenüberschriften.Height = 0.4374344F;
			this.GruppenFussSpaltenüberschriften.KeepTogether = true;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// mTextBoxBetragSummeTotal
			// 
			this.mTextBoxBetragSummeTotal.ClassName = "GruppenFuss1";
			this.mTextBoxBetragSummeTotal.DataField = "DecAmountInvoiced";
			this.mTextBoxBetragSummeTotal.Height = 0.2F;
			this.mTextBoxBetragSummeTotal.Left = 6.124016F;
			this.mTextBoxBetragSummeTotal.Name = "mTextBoxBetragSummeTotal";
			this.mTextBoxBetragSummeTotal.OutputFormat = "#,##0.00";
			this.mTextBoxBetragSummeTotal.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; text-align: right; ddo-" +
				"char-set: 1";
			this.mTextBoxBetragSummeTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
			this.mTextBoxBetragSummeTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.mTextBoxBetragSummeTotal.Text = "250\'000.00";
			this.mTextBoxBetragSummeTotal.Top = 0.01968503F;
			this.mTextBoxBetragSummeTotal.Width = 0.9448813F;
			// 
			// mLabelTotal
			// 
			this.mLabelTotal.ClassName = "GruppenFuss1";
			this.mLabelTotal.Height = 0.2F;
			this.mLabelTotal.HyperLink = null;
			this.mLabelTotal.Left = 0F;
			this.mLabelTotal.Name = "mLabelTotal";
			this.mLabelTotal.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; text-align: left; ddo-ch" +
				"ar-set: 1";
			this.mLabelTotal.Text = "Total";
			this.mLabelTotal.Top = 0.01968503F;
			this.mLabelTotal.Width = 6.124016F;
			// 
			// dddd
			// 
			this.dddd.Height = 0F;
			this.dddd.Left = 0F;
			this.dddd.LineWeight = 1F;
			this.dddd.Name = "dddd";
			this.dddd.Top = 1.031102F;
			this.dddd.Visible = false;
			this.dddd.Width = 6.248622F;
			this.dddd.X1 = 0F;
			this.dddd.X2 = 6.248622F;
			this.dddd.Y1 = 1.031102F;
			this.dddd.Y2 = 1.031102F;
			// 
			// mLinieTotalUnten
			// 
			this.mLinieTotalUnten.Height = 0F;
			this.mLinieTotalUnten.Left = 0F;
			this.mLinieTotalUnten.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.mLinieTotalUnten.LineWeight = 1F;
			this.mLinieTotalUnten.Name = "mLinieTotalUnten";
			this.mLinieTotalUnten.Top = 0.219685F;
			this.mLinieTotalUnten.Width = 3.65447F;
			this.mLinieTotalUnten.X1 = 0F;
			this.mLinieTotalUnten.X2 = 3.65447F;
			this.mLinieTotalUnten.Y1 = 0.219685F;
			this.mLinieTotalUnten.Y2 = 0.219685F;
			// 
			// mLinieTotalOben
			// 
			this.mLinieTotalOben.Height = 0F;
			this.mLinieTotalOben.Left = 0F;
			this.mLinieTotalOben.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(89)))));
			this.mLinieTotalOben.LineWeight = 3F;
			this.mLinieTotalOben.Name = "mLinieTotalOben";
			this.mLinieTotalOben.Top = 0.01968504F;
			this.mLinieTotalOben.Width = 6.290354F;
			this.mLinieTotalOben.X1 = 0F;
			this.mLinieTotalOben.X2 = 6.290354F;
			this.mLinieTotalOben.Y1 = 0.01968504F;
			this.mLinieTotalOben.Y2 = 0.01968504F;
			// 
			// B1023_05_PikettEinsätze
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0.5902778F;
			this.PageSettings.Margins.Left = 0.7875F;
			this.PageSettings.Margins.Right = 0.7875F;
			this.PageSettings.Margins.Top = 0.5902778F;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.268056F;
			this.PrintWidth = 10.10811F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
						"olor: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
						"olor: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
						"olor: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnzahl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnzahl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		#endregion

	}
}
