using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using Cytanex.TimeSafeLeistungserfassung.Common;

using GrapeCity.ActiveReports;

using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Berichte für die Funktionalität "Zeitleistungen pro Tätigkeit bzw. Projekt/Mitarbeiter".
	/// </summary>
	public class B1026_01_ZeitleistungenZuBesuchsbericht : SectionReport, IBericht, IBerichtEreignisse
	{
		public B1026_01_ZeitleistungenZuBesuchsbericht mReport;
		private BerichtDecorator mDecorator = null;

		#region Deklarationen des Berichts
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektname;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalOben;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextboxMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextboxExternerText;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfTätigkeit;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussTätigkeit;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfDatum;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussDatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxInternerText;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieDetail;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKurztext;
		#endregion

		public B1026_01_ZeitleistungenZuBesuchsbericht()
		{
			//
			// Erforderlich für die Unterstützung des Windows Forms-Designers.
			//
			InitializeComponent();
			// The report exposes itself through mReport, so code holding only that field reaches
			// this instance.
			mReport = this;
		}

		#region Eigenschaften
		/// <summary> Gibt das 16x16-Symbol zurück, das für den Bericht in der Combobox angezeigt wird. </summary>
		public System.Drawing.Bitmap SymbolKlein
		{
			get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
		}

		/// <summary> Gibt das 32x32-Symbol zurück, das für den Bericht im Vorschaufenster angezeigt wird. </summary>
		public System.Drawing.Bitmap SymbolGross
		{
			get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
		}

		/// <summary>
		///		Ist dieser Wert TRUE, so weiss der aufrufende CM, dass exportiereInExcel() aufgerufen werden kann.
		///		True heisst: Es sollte der deutlich schnellere TunnelExcelExporter gewählt werden, der dann aufgerufen werden kann.
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			// Returning false keeps callers from choosing ExportiereInExcel, which always throws.
			get { return false; }
		}
		#endregion

		#region Methoden
		/// <summary>
		///		Wird ein TimeSafeLeistungserfassung-Bericht in einer Excel-Anwendung gestartet, wird nicht die eigentliche
		///		Report Engine von ActiveReports ausgeführt, sondern der (deutlich schnellere) TimeSafeLeistungserfassungExcelExporter,
		///		da er die Daten direkt in Excel reinkopieren kan. Dafür ist aber ein direkter C#-Übertritt in Excel nötig.
		///	</summary>
		public void ExportiereInExcel()
		{
			// ACHTUNG die eigentliche Realisierung des Excel-Exports (mittels TunnelExcelExporter) wird z.Z. für alle Berichtsklassen
			// TIMESAFE-intern realisiert. Daher sind also nicht bei jedem Bericht noch entsprechende Anpassungen nötig.
			// Sollte dies jemals für einen Bericht nicht mehr passen, so muss natürlich hier für diesen Bericht der Code geschrieben werden.
			throw new NotImplementedException();
		}

		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			// DatenQuelle is null whenever DataSource is not an IList, for example after
			// SetzeDatenquelle<T>(T) with a single object. In that case, and for an empty list,
			// the decorator's current record is set to null instead of indexing the list.
			if ((DatenQuelle != null) && (DatenQuelle.Count > 0))
			{
				// The first entry becomes the decorator's current record before any detail row is
				// fetched.
				mDecorator.AktuellerDatensatz = DatenQuelle[0];
			}
			else
			{
				mDecorator.AktuellerDatensatz = null;
			}
		}

		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		public void BerichtEreignis_DetailFormat()
		{
		}

		public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
		{
		}

		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// Row advancing is left entirely to the decorator. pEOF is passed through unchanged.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{
			// With no time entries the report is cancelled, so an empty sub-report produces no
			// output at all.
			mDecorator.Report.Cancel();
		}
		#endregion

		#region IBericht
		#region Berichts-Interface

		#region Methoden
		#region Basis-Berichts-Funktionen

		/// <summary> Gibt den Dekorator für diesen Bericht. Der Dekorator muss zuvor erzeugt worden sein! </summary>
		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		/// <summary>
		/// Erzeugt den für diesen Bericht zuständigen Decorator.
		/// </summary>
		/// <param name="pKontext">Der zu verwendende Kontext.</param>
		/// <param name="pBerichtsDefinition">Die Berichtsdefinition.</param>
		/// <returns>Der erzeugte Berichtsdecorator.</returns>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			// Each call replaces the previous decorator. Decorator then returns the newest one.
			mDecorator = new BerichtDecorator(pKontext,pBerichtsDefinition);
			return mDecorator;
		}

		/// <summary> Initialisiert den Bericht für seinen ersten Einsatz. </summary>
		public void Initialisiere()
		{
			// ErzeugeDecorator must run before this. Every decorator-based member of this class
			// depends on that order.
			if (mDecorator == null)	throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			mDecorator.Initialisiere(this);
		}

		/// <summary>
		/// Stellt den initialen Zustand des Berichts, mit dem der Bericht generiert wurde, wieder her.
		/// Sollte bei jedem Berichts-Aufruf einmal aufgerufen werden.
		/// </summary>
		public void ReInitialisiere()
		{
			// This also relies on ErzeugeDecorator having been called. Unlike Initialisiere, it
			// has no guard and would fail on a null decorator.
			mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// Prüft, ob der angegebene Filter noch in Ordnung ist.
		/// Rückgabewert ist genau dann FALSE, wenn ein Berichts-Objekt-Type vorhanden ist, 
		/// jedoch dieses Objekts-Exemplar nicht in den Filterkriterien vorhanden ist
		/// </summary>
		/// <param name="pFilterkriterien">Die zu prüfenden Filterkriterien.</param>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// Eingeschränkte Berechtigungsprüfung dieses Berichts gegen die angegebenen Filterkriterien.
		/// Mit den übergebenen Filterkrieterien kann auch für eine Objektinstanz (die es nicht im System gibt) berechtigungsgeprüft werden.
		/// Liefert TRUE, falls der grundsätzliche Aufruf des Berichts in der GUI zulässig ist.
		/// Sowie die eventuelle Anzeige eines Dialoges zu den einschränkenden Filterkriterien vom Benutzer bestätigt wurde.
		/// </summary>
		/// <param name="pFilterkriterien"></param>
		/// <returns></returns>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		#endregion

		#region Datenquellen-Mgmt

		/// <summary> Sollte die Datenquelle wirklich eine IList besitzen, so gibt diese Property die IList zurück. </summary>
		public System.Collections.IList DatenQuelle
		{
			// The as-cast yields null instead of throwing when the data source is not an IList.
			get { return (DataSource as System.Collections.IList); }
			set { DataSource = value; }
		}

		/// <summary>
		/// Setzt die Datenquelle als Datenliste von Datenklassen.
		/// </summary>
		/// <param name="pElement">Die Liste mit den FilterKategorieen.</param>
		public void SetzeDatenquelle<T>(T pElement)
		{
			DataSource = pElement;
		}

		/// <summary>
		/// Setzt die Datenquelle als Datenliste von Datenklassen.
		/// </summary>
		/// <param name="pElemente">Die Liste mit den FilterKategorieen.</param>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			DataSource = pElemente;
		}
		
		// Nur für die Suche in den heterogenen Datenlisten des WPF-Clients eingefügt.
		/// <summary>
		/// Das Datenklassengefäss (Collection, Liste) liegt hierbei im Bericht in einem anderen Objekt vor als im Berichtsdecorator.
		/// </summary>
		/// <param name="pFilterkriterien">Die als Filterkriterien verwendeten Daten.</param>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			throw new NotImplementedException("SetzeDatenquelle");
		}
		#endregion

		/// <summary>
		/// Prüft, ob dieser Bericht für dieses Objekt als Hauptbericht aufrufbar ist.
		/// So kann bspw. ein Bericht für Zivilschutzdienstpflicht nur für Angestellte aufgerufen werden,
		/// siehe auch IstAufrufbarFürFilterkriterien()
		/// </summary>
		/// <param name="pObjektTyp">Der zu prüfende Objekttyp.</param>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// Returning false means the report is never offered as the main report for an object
			// type.
			return false;
		}

		#endregion

		#region Eigenschaften
		/// <summary>
		/// Gibt an, ob für diesen Bericht eine Vorschau möglich ist.
		/// Ist dieser Wert auf FALSE, kann diesem Bericht daher kein Vorschaufenster hinterlegt werden und eine Onlinevorschau ist nicht möglich.
		/// </summary>
		public bool IstVorschauVerfügbar
		{
			// Returning false means no preview window can be attached to this report.
			get { return false; }
		}


		/// <summary>
		/// Legt fest, ob der Bericht für den LayoutImportExport zur Verfügung steht.
		///	Wird dies auf false gesetzt. Steht dieser Bericht in der GUI für LayoutImport/-Export nicht zur Verfügung.
		///	Steht beispielsweise ein Bericht noch in der Bearbeitung, da noch ein paar Funktionen aktiviert oder verändert werden müssen,
		///	kann man ihn solange aus der GUI verbannen.
		/// </summary>
		public bool LayoutImportExportMöglich
		{
			get { return true; }
		}
		
		/// <summary>
		/// Gibt an, ob dieser Bericht ein Hauptbericht ist (IstHauptbericht = TRUE) oder ein Unterbericht (IstHauptbericht = FALSE) ist.
		/// Die Information ist wichtig, da ansonsten bei einer Berichts-Vorschau (SimpleExport) eventuell mehrere Berichte im Fenster "zusammengeleimt" werden.
		/// </summary>
		public bool IstHauptbericht
		{
			// Returning false marks this as a sub-report. A preview then does not merge it with
			// other reports into one window.
			get { return false; }
		}

		/// <summary> Gibt die Art der Datenquelle dieses Berichts zurück. Muss unbedingt implementiert werden. </summary>
		public Type DatenquelleTyp
		{
			// The DataField bindings in InitializeComponent read Datum, TätigkeitID,
			// TätigkeitName, MitarbeiterName, ExternerText and InternerText. Entries of this type
			// must therefore expose properties with those names.
			get { return typeof(B1026_Besuchsbericht_Lornezo_AG.Zeiteintrag); }
		}

		/// <summary>
		/// Gibt an, welcher Datentyp die zu übergebenden Datenobjkte als Basistyp haben.
		/// Im Gegensatz zu DatenquelleTyp kann hier z.B. prüfen ob die Datenquelle etwa von Objekt ableitbar ist (z.B. auch Person, Student, ...)
		/// </summary>
		public Type DatenquelleTypBasis
		{
			// No wider base type is accepted, so the data objects must be Zeiteintrag.
			get { return DatenquelleTyp; }
		}
		#endregion

		#region Einschränkungen bei Datenquellen

		/// <summary> Zeigt den Bericht an. Interne Daten werden ignoriert, da laut Timesafe-Konvention Filterkriterien immer mitgegeben werden müssen! </summary>
		/// <param name="pVorschaufenster">Das Vorschaufenster, welches den Bericht anzeigt.</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// An empty Filterkriterien is enough, since the filter is never evaluated.
			ZeigeAnMitFilter(pVorschaufenster,new Filterkriterien());
		}

		/// <summary> Zeigt den Bericht mit den angegebenen Kriterien an.</summary>
		/// <param name="pVorschaufenster">Das Vorschaufenster, welches den Bericht anzeigt.</param>
		/// <param name="pFilterkriterien">Die zu verwendenden Filterkriterien.</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// Both ZeigeAnMitFilter overloads end here. The report is only shown with a message,
			// because it can only be rendered inside its parent report.
			Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
		}


		/// <summary>
		/// Legt fest, ob der Bericht für die eigentliche Programm-Variante verfügbar ist. In den Berichtsreihenfolgen für den Outlook-Client sollen nur diejenigen Berichte
		/// eingefügt werden, welche vom Outlook-Client aus aufrufbar sind. Standardmässig also alle Berichte nicht rot (HTML) oder gelb (WPF) gefärbt sind.
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar
		{
			get
			{
				return true;
			}
		}


		public bool HatBenutzerGenügendRechte
		{
			get { return true; }
		}

		/// <summary>
		/// Legt den Typ des Berichts fest. Wird weitergegeben an Berichtsdefinitionen
		/// </summary>
		public BerichtTyp Typ
		{
			get
			{
				// The type Individuell matches IstIndividuell returning true. Both should be
				// changed together.
				return new BerichtTyp(BerichtTyp.Konstanten.Individuell);
			}
		}

		/// <summary>
		/// Individuelle Berichte sind solche, bei denen der Kunde selbst das Layout/den Inhalt des Berichts festlegen kann.
		/// Alle anderen Berichte werden vorn TimeSafe festgelegt.
		/// </summary>
		public bool IstIndividuell
		{
			get
			{
				return true;
			}
		}
		#endregion
		#endregion

		
		protected override void Dispose(bool disposing)
		{
			base.Dispose( disposing );
		}
		#endregion

		#region IBericht-Explicit-Interface 
		/// <summary>
		/// The explicit interface members forward to SectionReport.Run, so callers holding an
		/// IBericht start the ActiveReports engine directly.
		/// </summary>
		void IBericht.Run()
		{
			base.Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}
		#endregion

		#region Vom Designer verwaltete Komponenten
		
		/// <summary>
		/// The sections are added in the order BerichtKopf, GruppenKopfDatum, GruppenKopfTätigkeit,
		/// Detail, and then the footers in reverse. This nests the activity groups inside each date
		/// group. ActiveReports starts a new group whenever the group field value changes, so the
		/// time entries must arrive sorted by Datum and then by TätigkeitID. Otherwise the same
		/// date or activity heading is printed more than once.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1026_01_ZeitleistungenZuBesuchsbericht));
			this.mTextBoxProjektname = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineTotalOben = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextboxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextboxExternerText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxInternerText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieDetail = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelKurztext = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.GruppenKopfDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektname)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextboxMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextboxExternerText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternerText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKurztext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mTextBoxProjektname
			// 
			this.mTextBoxProjektname.CanShrink = true;
			resources.ApplyResources(this.mTextBoxProjektname, "mTextBoxProjektname");
			this.mTextBoxProjektname.DataField = "TätigkeitName";
			this.mTextBoxProjektname.Name = "mTextBoxProjektname";
			// 
			// mLineTotalOben
			// 
			resources.ApplyResources(this.mLineTotalOben, "mLineTotalOben");
			this.mLineTotalOben.LineWeight = 1F;
			this.mLineTotalOben.Name = "mLineTotalOben";
			this.mLineTotalOben.Visible = false;
			this.mLineTotalOben.X1 = 0F;
			this.mLineTotalOben.X2 = 6.98819F;
			this.mLineTotalOben.Y1 = 0F;
			this.mLineTotalOben.Y2 = 3.72529E-09F;
			// 
			// mTextboxMitarbeiter
			// 
			this.mTextboxMitarbeiter.DataField = "MitarbeiterName";
			resources.ApplyResources(this.mTextboxMitarbeiter, "mTextboxMitarbeiter");
			this.mTextboxMitarbeiter.Name = "mTextboxMitarbeiter";
			// 
			// mTextboxExternerText
			// 
			this.mTextboxExternerText.CanShrink = true;
			this.mTextboxExternerText.DataField = "ExternerText";
			resources.ApplyResources(this.mTextboxExternerText, "mTextboxExternerText");
			this.mTextboxExternerText.Name = "mTextboxExternerText";
			// 
			// mTextBoxDatum
			// 
			this.mTextBoxDatum.CanShrink = true;
			resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
			this.mTextBoxDatum.DataField = "Datum";
			this.mTextBoxDatum.Name = "mTextBoxDatum";
			// 
			// mTextBoxInternerText
			// 
			this.mTextBoxInternerText.CanShrink = true;
			this.mTextBoxInternerText.DataField = "InternerText";
			resources.ApplyResources(this.mTextBoxInternerText, "mTextBoxInternerText");
			this.mTextBoxInternerText.Name = "mTextBoxInternerText";
			// 
			// mLinieDetail
			// 
			resources.ApplyResources(this.mLinieDetail, "mLinieDetail");
			this.mLinieDetail.LineWeight = 1F;
			this.mLinieDetail.Name = "mLinieDetail";
			this.mLinieDetail.X1 = 0.001574803F;
			this.mLinieDetail.X2 = 6.862992F;
			this.mLinieDetail.Y1 = 0.3059055F;
			this.mLinieDetail.Y2 = 0.3059055F;
			// 
			// mLabelKurztext
			// 
			resources.ApplyResources(this.mLabelKurztext, "mLabelKurztext");
			this.mLabelKurztext.Name = "mLabelKurztext";
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextboxMitarbeiter,
            this.mTextboxExternerText,
            this.mTextBoxInternerText,
            this.mLinieDetail,
            this.mLabelKurztext});
			this.Detail.Height = 0.6017389F;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfTätigkeit
			// 
			this.GruppenKopfTätigkeit.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektname});
			this.GruppenKopfTätigkeit.DataField = "TätigkeitID";
			this.GruppenKopfTätigkeit.Height = 0.4079483F;
			this.GruppenKopfTätigkeit.Name = "GruppenKopfTätigkeit";
			// 
			// GruppenFussTätigkeit
			// 
			this.GruppenFussTätigkeit.CanShrink = true;
			this.GruppenFussTätigkeit.Height = 0F;
			this.GruppenFussTätigkeit.Name = "GruppenFussTätigkeit";
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.Height = 0F;
			this.BerichtKopf.Name = "BerichtKopf";
			// 
			// BerichtFuss
			// 
			this.BerichtFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLineTotalOben});
			this.BerichtFuss.Height = 0.1980808F;
			this.BerichtFuss.Name = "BerichtFuss";
			// 
			// GruppenKopfDatum
			// 
			this.GruppenKopfDatum.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDatum});
			this.GruppenKopfDatum.DataField = "Datum";
			this.GruppenKopfDatum.Height = 0.3333333F;
			this.GruppenKopfDatum.Name = "GruppenKopfDatum";
			// 
			// GruppenFussDatum
			// 
			this.GruppenFussDatum.Height = 0F;
			this.GruppenFussDatum.Name = "GruppenFussDatum";
			// 
			// B1026_01_ZeitleistungenZuBesuchsbericht
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 7.06496F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.GruppenKopfDatum);
			this.Sections.Add(this.GruppenKopfTätigkeit);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussTätigkeit);
			this.Sections.Add(this.GruppenFussDatum);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
						"i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
						"-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
						"i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
						"-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
						"-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
						"-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
						"-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
						"-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
						"-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
						"-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
						"i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
						"-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
						"-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
						"-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektname)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextboxMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextboxExternerText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternerText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKurztext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
