using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte {
	/// <summary>
	/// Landscape A4 sub-report that lists each project type with its
	/// AnzahlProjekteMitWertDatumsfeld2 count and a running total. It can only be shown through a
	/// parent report.
	/// </summary>
	public class B1043_02_StandDerArbeiten_GarvoNix : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse {
		
		#region Fields

		/// <summary>
		/// Holds a reference to this instance, set in the constructor after InitializeComponent.
		/// </summary>
		public B1043_02_StandDerArbeiten_GarvoNix mReport;
		BerichtDecorator mDecorator;
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschrift;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekttyp;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnzahlProjekte;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotal;
		/// <summary>
		/// Sums AnzahlProjekteMitWertDatumsfeld2 over every detail row as a grand total and prints
		/// it in the group footer. For example, rows of 3, 5 and 2 show 10. It binds the same field
		/// as mTextBoxAnzahlProjekte, so renaming that field means changing both DataField values.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnzahlProjekteTotal;
		#endregion Fields

		public B1043_02_StandDerArbeiten_GarvoNix() {
			//InicializacijaKomponenti - obavezno poziva na početku
			InitializeComponent();
			mReport = this;
		}
		/// <summary>
		/// Symbol (Bitmap) zur Verwendung in den Berichtssteuerelementen (klein)
		/// </summary>
		public Bitmap SymbolKlein { get { return Properties.Resources.bericht_16; } }
		/// <summary>
		/// Symbol (Bitmap) zur Verwendung in den Berichtssteuerelementen (gross)
		/// </summary>
		public Bitmap SymbolGross { get { return Properties.Resources.bericht_32; } }
		/// <summary>
		/// errechnet ob Excel Export für diesen report möglich ist
		/// </summary>
		public bool ExcelExportIstMöglich { get { return false; } }
		/// <summary>
		/// Exportiert Bericht in Excel
		/// </summary>
		public void ExportiereInExcel() {
			throw new NotImplementedException();
		}
		#region IBerichtEreignisse Members

		public IBerichtDecorator Decorator { get { return mDecorator; } }
		#endregion

		/// <summary>
		/// Erstellt den passenden Berichtsdecorator und macht die datengetriebenen Steuerelemente bekannt
		/// </summary>
		/// <param name="pKontext">Interface welches Werte wie die Datenbankverbindung zu Datenzugriffen bereitstellt.</param>
		/// <param name="pBerichtsDefinition">Berichtsdefinition anhand welcher der Bericht erzeugt wird.</param>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition) {

			// Replaces any decorator created earlier. Initialisiere and all event handlers then
			// work on this new instance.
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

			return mDecorator;
		}
		/// <summary>
		/// Precondition: ErzeugeDecorator must have run first. Otherwise this throws before any
		/// control is registered with the decorator.
		/// </summary>
		public void Initialisiere() {
			//Prüfe, dass Objekt Decorator vorhanden ist
			if (mDecorator == null) {
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}

			mDecorator.Initialisiere(this);
		  
		}
		/// <summary>
		/// Also needs ErzeugeDecorator to have run first, because mDecorator is used here without a
		/// null check.
		/// </summary>
		public void ReInitialisiere() {
			mDecorator.Reinitialisiere();
		}
		/// <summary>
		/// wird vom Berichtsserver ausgelöst wenn der Bericht gestartet wird.
		/// </summary>
		public void BerichtEreignis_ReportStart(SectionReport rpt) {

				// Clears the current record at report start, so a repeated run begins without the
				// record left over from the previous run.
				mDecorator.AktuellerDatensatz = null;

		}
		/// <summary>
		/// wird vom Berichtsserver ausgelöst wenn die Kopfsektion einer Seite formatiert wird.
		/// </summary>
		public void BerichtEreignis_SeitenKopf_Format() {
		}
		/// <summary>
		/// wird vom Berichtsserver ausgelöst wenn die Detailsektion formatiert wird.
		/// </summary>
		public void BerichtEreignis_DetailFormat() {
		}
		/// <summary>
		/// wird vom Berichtsserver ausgelöst wenn die Summen der Daten in der Fusssektion formatiert wird.
		/// </summary>
		public void BerichtEreignis_GruppenFussSummen_Format() {
		}
		/// <summary>
		/// wird vom Berichtsserver ausgelöst wenn die Fusssektion einer Seite formatiert wird.
		/// </summary>
		public void BerichtEreignis_SeitenFuss_Format() {
		}
		/// <summary>
		/// wird vom Berichtsserver ausgelöst wenn der nächste Datensatz abgerufen wird.
		/// </summary>
		/// <param name="pEOF">Gibt an, ob das Ende der Daten erreicht ist.</param>
		public void BerichtEreignis_FetchData(bool pEOF) {
			// Fetching the next record is left entirely to the decorator, which also receives the
			// end-of-data flag.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
			
		}
		/// <summary>
		/// Wird ausgelöst wenn der Bericht ohne Datensätze aufgerufen wird.
		/// </summary>
		public void BerichtEreignis_NoData() {
			//Der Bericht wird abgebrochen
			mDecorator.Report.Cancel();
		}
		/// <summary>
		/// Wird ausgelöst wenn die Kopfsektion des Berichts formatiert wird.
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format() {
		}
		/// <summary>
		/// Wird ausgelöst wenn die Fusssektion des Berichts formatiert wird.
		/// </summary>
		public void BerichtEreignis_BerichtFuss_Format() {
		}
		#region IBericht: Filtern

		/// <summary>
		/// Prueft, ob die Filterkriterien für diesen Bericht gültig sind.
		/// Dieser Methode wird implementiert, um spezifische Abfragen, 
		/// zwischen verschiedenen Filterkriterien durchzuführen.
		/// </summary>
		/// <param name="pFilterkriterien">Zu prüfende Filterkriterien.</param>
		/// <returns>Ergebnis der Prüfung.</returns>
		public bool PrüfeFilterkriterien(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien) {
			// Accepts every combination of filter criteria.
			return true;
		}

		#endregion IBericht: Filtern
		#region IBericht Members

		/// <summary>
		/// No report-specific permission rule exists, so every caller passes this check.
		/// </summary>
		public bool PrüfeBerechtigung(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien) {
			//Keine besonderen Berechtigungskriterien vorhanden! Bitte definieren, falls der Bericht ausserhalb der Individuellen Berichte verwendet werden soll
			return true;
		}
		
		#endregion IBericht Members

		#region IBericht Datenquelle

		/// <summary>
		/// Datenquelle des Berichts
		/// </summary>
		public new IList DatenQuelle {
			// The cast assumes DataSource holds an IList. A value set through SetzeDatenquelle<T>
			// with a non-list type makes this getter throw an InvalidCastException.
			get { return (IList)base.DataSource; }
			set { base.DataSource = value; }
		}

		/// <summary>
		/// Das übergebene Element in ein Element des Typs IList umwandeln und zuweisen:
		/// </summary>
		/// <typeparam name="T">Datentyp des Elements.</typeparam>
		/// <param name="pElement">Datenquelle des Berichts.</param>
		public void SetzeDatenquelle<T>(T pElement) {
			// Stores the element unchanged as the data source, whatever type T is.
			base.DataSource = pElement;
		}

		/// <summary>
		/// Setzt die Datenquelle mittels einer List<T>
		/// </summary>
		/// <typeparam name="T">Datentyp der Elementen.</typeparam>
		/// <param name="pElemente">Datenquelle des Berichts.</param>
		public void SetzeDatenquelle<T>(IList<T> pElemente) {
			base.DataSource = pElemente;
		}


		/// <summary>
		/// Setzt den Datenstamm des Berichts mit einer vom Bericht unabhängigen Selektion.
		/// Falls mehrere Elemente-Klassen zugewiesen werden sollten, MUSS diese Methode im Bericht überschrieben werden.
		/// </summary>
		/// <param name="pFilterkriterien">Filterkriterien</param>
		/// <exception cref="NotImplementedException">Der Code ist nur bedingt (wenn <see cref="IstAufrufbarFürObjekt"/>=false) 
		/// aufbau abstrakten Code anwendbar. Falls dieser Bericht öffentlich als Einzelbericht verwendet werden sollte, 
		/// sollte diese Methode entsprechend programmiert werden.</exception>
		/// <seealso cref="IstAufrufbarFürObjekt"/>
		public void SetzeDatenquelle(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien) {
			throw new NotImplementedException("SetzeDatenquelle");
		}

		/// <summary>
		/// Returns false for every object type, so this report is never offered for a single object
		/// and runs only from its parent report.
		/// </summary>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp) {
			return false;
		}


		#endregion IBericht Datenquelle

		#region IBericht VorschauFenster
		
		/// <summary>
		/// Gibt an, ob der "Vorschau"-Button im DropDown-Button des Toolbar-Buttons Berichtsvoransicht aktiviert werden soll und somit eine Voransicht den Bericht besitzt.
		/// </summary>
		public bool IstVorschauVerfügbar { get { return false; } }

		/// <summary>
		/// Gibt an, ob der "Layout Import"-und "Export"-Button im DropDown-Button des Toolbar-Buttons Berichtsvoransicht aktiviert werden soll.
		/// </summary>
		public bool LayoutImportExportMöglich { get { return true; } }

		/// <summary>
		/// Wird verwendet um das "Berichtsvorschau"-Fenster anzuzeigen (ohne Filterkriterien).
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster) {
			// Passes empty filter criteria, so the call ends in the same info message as the
			// overload below.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		/// <summary>
		/// Wird verwendet um das "Berichtsvorschau"-Fenster anzuzeigen.
		/// Dieser Unterbericht ist nicht autonom anzeigbar, daher wird eine Meldung angezeigt.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien) {
			// Shows the info message only. The preview window and the filter criteria are not
			// used, and no data is loaded.
			Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
		}
		#endregion IBericht VorschauFenster

		#region IBericht ContextMenu

		public bool IstFürProgammVarianteVerfügbar { get { return true; } }
		public bool HatBenutzerGenügendRechte { get { return true; } }
		#endregion IBericht ContextMenu

		#region IBericht allgemeine Definitionen

		///<summary>Stellt den Typ des Berichts dar</summary>
		public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp Typ { get { return new Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp(BerichtTyp.Konstanten.Liste); } }
		///<summary>Gibt an, ob der Bericht individualisierbar ist.</summary>
		public bool IstIndividuell { get { return true; } }
		///<summary>Gibt an, ob der Bericht von anderen Berichten aufgerufen werden kann. 
		///Ein von anderen Berichten ausrufbarer Bericht, wird über den Properreiter 'Bericht Einstellungen', im Feld Bericht Kategorie mit der Option 'Hauptbericht', versehen.</summary>
		public bool IstHauptbericht { get { return false; } }
		/// <summary>
		/// The designer binds ProjektTypBezeichnung and AnzahlProjekteMitWertDatumsfeld2 by name,
		/// so these properties must exist on the parent report's BerichtsDaten type.
		/// </summary>
		public Type DatenquelleTyp { get { return typeof(B1043_StandDerArbeiten_GarvoNix.BerichtsDaten); } }
		/// <summary>
		/// Gibt den Datenquellen-Basis-Typ (das Datenelement) des Berichts zurück.
		/// </summary>
		public Type DatenquelleTypBasis { get { return typeof(TProject); } }

		#endregion

		#region Designer

		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
		}

		/// <summary>
		/// Paper sizes are in inches: 8.27 × 11.69 is A4, printed in landscape. The 6.73 in print
		/// width has to hold the column line, which ends at 6.66 in. The column header group
		/// repeats on every page, and the group footer holds the total.
		/// </summary>
		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(B1043_02_StandDerArbeiten_GarvoNix));
			this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschrift = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieGruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAnzahlProjekte = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAnzahlProjekteTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((ISupportInitialize)(this.mLabelTitel)).BeginInit();
			((ISupportInitialize)(this.mLabelSpaltenüberschrift)).BeginInit();
			((ISupportInitialize)(this.mTextBoxProjekttyp)).BeginInit();
			((ISupportInitialize)(this.mTextBoxAnzahlProjekte)).BeginInit();
			((ISupportInitialize)(this.mTextBoxTotal)).BeginInit();
			((ISupportInitialize)(this.mTextBoxAnzahlProjekteTotal)).BeginInit();
			((ISupportInitialize)(this)).BeginInit();
			// 
			// mLabelTitel
			// 
			resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
			this.mLabelTitel.Name = "mLabelTitel";
			// 
			// mLabelSpaltenüberschrift
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschrift, "mLabelSpaltenüberschrift");
			this.mLabelSpaltenüberschrift.Name = "mLabelSpaltenüberschrift";
			// 
			// mLinieGruppenKopfSpaltenüberschriften
			// 
			resources.ApplyResources(this.mLinieGruppenKopfSpaltenüberschriften, "mLinieGruppenKopfSpaltenüberschriften");
			this.mLinieGruppenKopfSpaltenüberschriften.LineWeight = 1F;
			this.mLinieGruppenKopfSpaltenüberschriften.Name = "mLinieGruppenKopfSpaltenüberschriften";
			this.mLinieGruppenKopfSpaltenüberschriften.X1 = 0F;
			this.mLinieGruppenKopfSpaltenüberschriften.X2 = 6.662205F;
			this.mLinieGruppenKopfSpaltenüberschriften.Y1 = 0.3858268F;
			this.mLinieGruppenKopfSpaltenüberschriften.Y2 = 0.3858268F;
			// 
			// mTextBoxProjekttyp
			// 
			this.mTextBoxProjekttyp.DataField = "ProjektTypBezeichnung";
			resources.ApplyResources(this.mTextBoxProjekttyp, "mTextBoxProjekttyp");
			this.mTextBoxProjekttyp.Name = "mTextBoxProjekttyp";
			// 
			// mTextBoxAnzahlProjekte
			// 
			this.mTextBoxAnzahlProjekte.DataField = "AnzahlProjekteMitWertDatumsfeld2";
			resources.ApplyResources(this.mTextBoxAnzahlProjekte, "mTextBoxAnzahlProjekte");
			this.mTextBoxAnzahlProjekte.Name = "mTextBoxAnzahlProjekte";
			// 
			// mTextBoxTotal
			// 
			resources.ApplyResources(this.mTextBoxTotal, "mTextBoxTotal");
			this.mTextBoxTotal.Name = "mTextBoxTotal";
			// 
			// mTextBoxAnzahlProjekteTotal
			// 
			this.mTextBoxAnzahlProjekteTotal.DataField = "AnzahlProjekteMitWertDatumsfeld2";
			resources.ApplyResources(this.mTextBoxAnzahlProjekteTotal, "mTextBoxAnzahlProjekteTotal");
			this.mTextBoxAnzahlProjekteTotal.Name = "mTextBoxAnzahlProjekteTotal";
			this.mTextBoxAnzahlProjekteTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.mTextBoxAnzahlProjekteTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.mTextBoxProjekttyp,
			this.mTextBoxAnzahlProjekte});
			this.Detail.Height = 0.2362205F;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.mLabelTitel,
			this.mLabelSpaltenüberschrift,
			this.mLinieGruppenKopfSpaltenüberschriften});
			this.GruppenKopfSpaltenüberschriften.Height = 0.492126F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.mTextBoxTotal,
			this.mTextBoxAnzahlProjekteTotal});
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// B1043_02_StandDerArbeiten_GarvoNix
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 6.730299F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((ISupportInitialize)(this.mLabelTitel)).EndInit();
			((ISupportInitialize)(this.mLabelSpaltenüberschrift)).EndInit();
			((ISupportInitialize)(this.mTextBoxProjekttyp)).EndInit();
			((ISupportInitialize)(this.mTextBoxAnzahlProjekte)).EndInit();
			((ISupportInitialize)(this.mTextBoxTotal)).EndInit();
			((ISupportInitialize)(this.mTextBoxAnzahlProjekteTotal)).EndInit();
			((ISupportInitialize)(this)).EndInit();
		}

		#endregion Designer
	}
}
