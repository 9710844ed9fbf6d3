/*
 * Defines an ActiveReports section report that prints a supplementary material sheet for one
 * invoice. Its report header holds bound labels and text boxes, its detail section holds a
 * subreport control, and its page footer shows page numbering. Most work goes through a
 * BerichtDecorator, so ErzeugeDecorator has to run before the other members that use it, and
 * Initialisiere throws if it has not. A RechnungViewModel passed to SetzeDatenquelle becomes a
 * one-element Rechnungsdaten list used as DataSource. At report start that record is handed to the
 * decorator and its invoice number is prefixed to the document name.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.Data;
	using System.Drawing;
	using System.ComponentModel;
	using GrapeCity.ActiveReports;
	using GrapeCity.ActiveReports.Document;
	using GrapeCity.ActiveReports.Document.Section;
	using GrapeCity.ActiveReports.SectionReportModel;

	using Cytanex.TimeSafeLeistungserfassung.Daten;
	using Common.Interfaces;
	using Common;
	using Common.Exceptions;

	public class B2005_ZusatzblattMaterial : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Holds a reference to this same instance, assigned in the constructor.
		/// </summary>
		public B2005_ZusatzblattMaterial mReport;

		/// <summary>
		/// Stays null until ErzeugeDecorator runs; the event handlers, the data source setters and
		/// the display methods all read it.
		/// </summary>
		private BerichtDecorator mDecorator;

		public B2005_ZusatzblattMaterial()
		{
			InitializeComponent();
			mReport = this;
		}

		#region Public Properties
		public System.Drawing.Bitmap SymbolKlein
		{
			get { return Properties.Resources.bericht_16; }
		}

		public System.Drawing.Bitmap SymbolGross
		{
			get
			{
				return Properties.Resources.bericht_32;
			}
		}

		public bool ExcelExportIstMöglich
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Always throws, matching ExcelExportIstMöglich returning false, so callers should check
		/// that flag first.
		/// </summary>
		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}

		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}
		#endregion

		#region Ereignisse

		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			// The getter uses an as-cast, so a DataSource that is not an IList also lands here as
			// null. The decorator then gets no current record and the document name is left
			// unchanged.
			if (DatenQuelle == null || DatenQuelle.Count <= 0)
			{
				mDecorator.AktuellerDatensatz = null;
			}
			else
			{
				// Wir geben eine Instanz auf den ersten Datensatz mit
				// Das geht deshalb wie die Listendatenquelle immer den aktuellen Record liefern muss.
				// Der ERste Datensatz der Databasedatenquelle muss in der aktuellen DS abgelegt sein.
				mDecorator.AktuellerDatensatz = DatenQuelle[0];
				
				// Dadurch, dass der aktuelle Datensatz im Decorator abgelegt ist, sollte man alle 
				// zur Berichtserzeugung nötigen Informationen von dort aus erhalten wenn man
				// die Datenquelle per IKontext.Datenquelle übergeben hat.

				// Hier nehmen wir uns mal die Rechnungsnummer als Beispiel und verwenden sie als Namen des Berichtes:
				Document.Name = ((Rechnungsdaten)mDecorator.AktuellerDatensatz).RechnungsNummer + " " + Document.Name;
			} // else
		}


		public void BerichtEreignis_BerichtKopf_Format()
		{

		}

		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		public void BerichtEreignis_GruppenKopfDatum_Format()
		{

		}

		public void BerichtEreignis_DetailFormat()
		{

		}
		public void BerichtEreignis_GruppenFussDatum_Format()
		{

		}

		public void BerichtEreignis_SeitenFuss_Format()
		{
		}
		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// Passes the end-of-data flag straight on, so the decorator decides how records are
		/// fetched.
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{
		}
		#endregion

		#region dispose Methode

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#endregion

		#region IBericht

		public System.Collections.IList DatenQuelle
		{
			// Returns null when DataSource is unset or is not a non-generic IList.
			get { return this.DataSource as System.Collections.IList; }
			set { this.DataSource = value; }
		}


		public void SetzeDatenquelle<T>(T pElement)
		{
			// Any element that is not a RechnungViewModel, including null, is rejected with
			// FalscherDatenTyp.
			var loRechnung = pElement as RechnungViewModel;
			if (loRechnung == null)
			{
				throw new AllgemeineException(AllgemeineException.ExDetail.FalscherDatenTyp, "Falscher Datentyp");
			}
			// The currency is stored on the decorator before the record is built, so it is in
			// place when the Rechnungsdaten constructor receives the decorator's context and
			// culture adapter.
			mDecorator.Währung = loRechnung.Rechnung.TMasterCurrency;
			var lDatenquelle = new List<Rechnungsdaten>();
			lDatenquelle.Add(new Rechnungsdaten(mDecorator.Kontext, loRechnung, mDecorator.KulturAdapter));
			// The explicit type argument selects the IList overload, because a
			// List<Rechnungsdaten> does not convert to Rechnungsdaten. DataSource therefore ends
			// up as a one-element list.
			SetzeDatenquelle<Rechnungsdaten>(lDatenquelle);
		}


		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			// Sets DataSource directly and leaves the decorator's currency and current record
			// untouched.
			this.DataSource = pElemente;
		}

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
            // Only stores the criteria on the decorator; no data is loaded here.
            mDecorator.Filterkriterien = pFilterkriterien;
		}

		/// <summary>
		/// 
		/// Diese Methode liefert <code>True</code> wenn dieser Bericht für den Objekttypen aufrufbar ist. 
		/// 
		/// </summary>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// Compares exact types, so a subclass of Rechnungsdaten yields false.
			return typeof(Rechnungsdaten).Equals(pObjektTyp);
		}

		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			// Each call replaces any earlier decorator, and later calls work with the new one.
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		/// <summary>
		/// Wird von der Berichtsbasis bzw. vorgeordneten Strukturen aufgerufen.
		/// </summary>
		public void Initialisiere()
		{
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			// Hands this instance to the decorator, which receives it as the section report.
			mDecorator.Initialisiere(this);
			// Da diese Klasse von GrapeCity.ActiveReports.SectionReport erbt, kann man selben hier als Schnittstelle verwenden
		}

		public void ReInitialisiere()
		{
			// Like the other decorator calls, this needs ErzeugeDecorator to have run first.
			mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// Wird nicht benötigt
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}


		/// <summary>
		/// Wird von der Berichtsbasis (oder vorgeordneten Stellen) aufgerufen bevor vorher vorgeschaltete
		/// Berichte erzeugt werden. Im Fehlerfall sollte eine Ausnahme erzeugt werden, die der Anwender ggf nicht unterdrücken kann.
		/// </summary>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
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

		/// <summary>
		/// Markiert den Bericht, dass er kein Unterbericht bzw subreport ist und selber von keinem anderen selbst erzeugt wird.
		/// </summary>
		public bool IstHauptbericht
		{
			get { return true; }
		}

		/// <summary>
		/// Der Typ des Objekts das dieser Bericht bzw. die Serienbriefskripte an Feldern bereitstellt.
		/// </summary>
		public Type DatenquelleTyp
		{
			get { return typeof(Rechnungsdaten); }
		}

		/// <summary>
		/// Der Basistyp des Objekts das dieser Bericht bzw. die Serienbriefskripte an Feldern bereitstellt.
		/// </summary>
		public Type DatenquelleTypBasis
		{
			get { return typeof(TInvoice); }
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Starts from an empty Filterkriterien object.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// The criteria are stored first, because the filter logic built below reads them from
			// the decorator.
			mDecorator.Filterkriterien = pFilterkriterien;
			using (var loDialog = new FilterDialogBasis())
			{
				loDialog.Bericht = this;
				loDialog.Vorschaufenster = pVorschaufenster;
				IFilterControlsLogik loFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, loDialog.FilterControls, mDecorator.Filterkriterien);
				loDialog.FilterControlsLogik = loFilterControlsLogik;

				// Hidden criteria are added before LadeDaten, so they are present when the dialog
				// loads its data.
				loFilterControlsLogik.FügeVersteckteFilterkriterienHinzu(mDecorator.Filterkriterien);

				loDialog.LadeDaten();

				// Printing to the preview window happens inside the using block, so the dialog is
				// disposed only after output.
				loDialog.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
			}
		}
		#endregion

		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}

		public bool HatBenutzerGenügendRechte
		{
			get { return true; }
		}


		public BerichtTyp Typ
		{
			// Returns a new NonStandard BerichtTyp on every access.
			get { return new BerichtTyp(BerichtTyp.Konstanten.NonStandard); }
		}
		public bool IstIndividuell { get { return false; } }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2005_ZusatzblattMaterial));
			this.mSubReportControlMaterial = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mSubReportControlMaterial
			// 
			this.mSubReportControlMaterial.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlMaterial, "mSubReportControlMaterial");
			this.mSubReportControlMaterial.Name = "mSubReportControlMaterial";
			this.mSubReportControlMaterial.Report = null;
			// 
			// mLabelReportTitel
			// 
			resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
			this.mLabelReportTitel.Name = "mLabelReportTitel";
			// 
			// mLabelKunde
			// 
			resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
			this.mLabelKunde.DataField = "LabelKunde";
			this.mLabelKunde.Name = "mLabelKunde";
			// 
			// mLabelProjekt
			// 
			resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
			this.mLabelProjekt.DataField = "ProjektLabel";
			this.mLabelProjekt.Name = "mLabelProjekt";
			// 
			// mTextBoxProjekt
			// 
			resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
			this.mTextBoxProjekt.DataField = "Projekt";
			this.mTextBoxProjekt.Name = "mTextBoxProjekt";
			// 
			// mTextBoxKunde
			// 
			resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
			this.mTextBoxKunde.DataField = "Kunde";
			this.mTextBoxKunde.Name = "mTextBoxKunde";
			// 
			// mLineBerichtKopf
			// 
			resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
			this.mLineBerichtKopf.LineWeight = 1F;
			this.mLineBerichtKopf.Name = "mLineBerichtKopf";
			this.mLineBerichtKopf.X1 = 0F;
			this.mLineBerichtKopf.X2 = 6.596851F;
			this.mLineBerichtKopf.Y1 = 1.016535F;
			this.mLineBerichtKopf.Y2 = 1.016535F;
			// 
			// mLabelWährung
			// 
			resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
			this.mLabelWährung.DataField = "LabelWährung";
			this.mLabelWährung.Name = "mLabelWährung";
			// 
			// mTextBoxWährung
			// 
			resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
			this.mTextBoxWährung.Name = "mTextBoxWährung";
			// 
			// mLabelFuss
			// 
			resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
			this.mLabelFuss.Name = "mLabelFuss";
			this.mLabelFuss.Visible = false;
			// 
			// mReportInfoFuss
			// 
			this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
			resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
			this.mReportInfoFuss.Name = "mReportInfoFuss";
			// 
			// mLineSeitenFuss
			// 
			resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
			this.mLineSeitenFuss.LineWeight = 1F;
			this.mLineSeitenFuss.Name = "mLineSeitenFuss";
			this.mLineSeitenFuss.X1 = 0F;
			this.mLineSeitenFuss.X2 = 6.59685F;
			this.mLineSeitenFuss.Y1 = 0.06259843F;
			this.mLineSeitenFuss.Y2 = 0.06259842F;
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlMaterial});
			this.Detail.Height = 0.3937008F;
			this.Detail.Name = "Detail";
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLabelKunde,
            this.mLabelProjekt,
            this.mTextBoxProjekt,
            this.mTextBoxKunde,
            this.mLineBerichtKopf,
            this.mLabelWährung,
            this.mTextBoxWährung});
			this.BerichtKopf.Height = 1.181102F;
			this.BerichtKopf.Name = "BerichtKopf";
			// 
			// BerichtFuss
			// 
			this.BerichtFuss.CanShrink = true;
			this.BerichtFuss.Height = 0F;
			this.BerichtFuss.Name = "BerichtFuss";
			this.BerichtFuss.Visible = false;
			// 
			// SeitenKopf
			// 
			this.SeitenKopf.CanShrink = true;
			this.SeitenKopf.Height = 0F;
			this.SeitenKopf.Name = "SeitenKopf";
			this.SeitenKopf.Visible = false;
			// 
			// SeitenFuss
			// 
			this.SeitenFuss.CanShrink = true;
			this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
			this.SeitenFuss.Height = 0.3893701F;
			this.SeitenFuss.Name = "SeitenFuss";
			// 
			// B2005_ZusatzblattMaterial
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 6.698622F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
                    "ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                    " font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
                    "ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                    " font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                    " font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                    " font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                    " font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                    " font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
                    "ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                    " font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                    " font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                    " font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion

		/// <summary>
		/// Explicit interface implementations that forward to SectionReport.Run, so callers holding
		/// an IBericht can start the report.
		/// </summary>
		void IBericht.Run()
		{
			base.Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}

		/// <summary>
		/// Set by InitializeComponent. The Kunde and Projekt text boxes and their labels bind by
		/// DataField to the current record, while mTextBoxWährung has no DataField.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
		/// <summary>
		/// InitializeComponent leaves this control's Report set to null.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlMaterial;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
	}
}
