/*
 * Serves as a sub-report that another report embeds rather than one opened on its own:
 * IstAufrufbarFürObjekt returns false, IstHauptbericht is false, and ZeigeAnMitFilter only shows a
 * message. The caller first calls ErzeugeDecorator, then Initialisiere, then hands over a
 * QRRechnungsdaten through SetzeDatenquelle, which wraps it in a one-item list. At run time
 * ReportStart puts the first list item on the decorator as the current record, FetchData is passed
 * on to the decorator, and NoData cancels the report. Most other interface members return fixed
 * values.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
#pragma warning disable

	/// <summary>
	/// Sub-report that prints one invoice's QR payment slip image, any error messages and a hidden
	/// payment reference from a single QRRechnungsdaten record.
	/// </summary>
	public class B2021_01_QRRechnung : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
		#region - 'Felddeklaration' -

		public B2021_01_QRRechnung mReport;
		/// <summary>
		/// Set only by ErzeugeDecorator; every event handler and ReInitialisiere dereference it
		/// directly.
		/// </summary>
		private BerichtDecorator mDecorator;
		// Felder des Berichts
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		/// <summary>
		/// Bound to a nested path on the record and hidden, so the reference is part of the
		/// rendered data without being printed; CanGrow false keeps its box size fixed.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZahlungsreferenz;
		/// <summary>
		/// Visible and bound to Fehlermeldungen, so any messages on the record print alongside the
		/// image.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFehlermeldungen;
		/// <summary>
		/// Public, unlike the text boxes, so code outside the class can reach the picture; its
		/// bound field and the note in its Tag are set in InitializeComponent.
		/// </summary>
		public GrapeCity.ActiveReports.SectionReportModel.Picture mQRRechnungBild;
		#endregion - 'Felddeklaration' -

		#region - 'Konstruktoren' -
		public B2021_01_QRRechnung()
		{
			// Builds the controls and sections before the self-reference is stored.
			InitializeComponent();
			// Public self-reference kept for code that reaches the report through this field.
			mReport = this;
		}

		#endregion - 'Konstruktoren' -

		#region - 'IBericht Members' -

		public Bitmap SymbolKlein
		{
			get { return Properties.Resources.bericht_16; }
		}

		public Bitmap SymbolGross
		{
			get { return Properties.Resources.bericht_32; }
		}

		/// <summary>
		/// Excel export is not offered; ExportiereInExcel throws if called anyway.
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}

		public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator ErzeugeDecorator(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, Cytanex.TimeSafeLeistungserfassung.Daten.BerichtsDefinition pBerichtsDefinition)
		{
			// A later call replaces the stored decorator, and the new one is not initialised until
			// Initialisiere runs again.
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			// ErzeugeDecorator must run before Initialisiere; both the event handlers and
			// ReInitialisiere use mDecorator without a null check.
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			mDecorator.Initialisiere(this);
		}


		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();
		}

		#endregion - 'IBericht Members' -

		#region - 'IBerichtEreignisse Members' -

		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			if ((DatenQuelle != null) && (DatenQuelle.Count > 0))
			{
				// Only the first record is used as the decorator's current record; this sub-report
				// is fed exactly one QRRechnungsdaten, so any further items are ignored here.
				mDecorator.AktuellerDatensatz = DatenQuelle[0];
			}
			else
			{
				// With no data source or an empty list the current record is cleared, so no record
				// from an earlier run stays on the decorator.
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

		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// Record advancing and EOF handling come entirely from the decorator.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{
			// Cancelling on no data means the parent gets no slip at all instead of an empty one.
			mDecorator.Report.Cancel();	// Verhindern, dass leerer Berichte angezeit wird.
		}

		#endregion - 'IBerichtEreignisse Members' -

		#region - 'IBericht Members' -

		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// The getter yields null when DataSource is not an IList, which ReportStart handles like
		/// an empty list.
		/// </summary>
		public System.Collections.IList DatenQuelle
		{
			get { return DataSource as System.Collections.IList; }
			set { this.DataSource = value; }
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			// A single element must be a QRRechnungsdaten; anything else, including null, fails
			// the cast and throws before the data source is touched.
			var vTypedElement = pElement as QRRechnungsdaten;
			if (vTypedElement == null)
			{
				throw new AllgemeineException(AllgemeineException.ExDetail.C277_Falscher_Datentyp_für_Berichtsdatenquelle, "Falscher Datentyp. Es wird ein Datensatz yom Typ 'QRRechnungsdaten' erwartet!");
			}
			var list = new List<QRRechnungsdaten>();
			list.Add(vTypedElement);
			// The explicit type argument selects the IList overload, so the record is wrapped in a
			// one-item list rather than calling this method again.
			SetzeDatenquelle<QRRechnungsdaten>(list);
		}

		public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
		{
			// No type check here, unlike the single-element overload: any list is accepted as it
			// is.
			this.DataSource = pElemente;
		}

		/// <summary>
		/// Unlike B2019_ZusatzblattZeitleistungen, the criteria are not stored on the decorator, so
		/// they have no effect on this report.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// keine Datenquelle => nichts zu tun
		}

		/// <summary>
		/// Returns false for every type, including QRRechnungsdaten named by DatenquelleTyp, so the
		/// report is never offered for launching on an object.
		/// </summary>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return false;
		}

		public bool IstVorschauVerfügbar
		{
			get { return false; }
		}

		public bool LayoutImportExportMöglich
		{
			get { return true; }
		}

		public bool IstHauptbericht
		{
			// Not a main report; combined with IstAufrufbarFürObjekt it is only used when a parent
			// embeds it.
			get { return false; }
		}

		public Type DatenquelleTyp
		{
			// Matches the only type the single-element SetzeDatenquelle accepts.
			get { return typeof(QRRechnungsdaten); }
		}

		public Type DatenquelleTypBasis
		{
			get { return typeof(TInvoice); }
		}

		#endregion

		#region - 'Interface IBerichtLink' -

		public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster)
		{
			// Empty criteria are passed on, though the overload ignores them.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		/// <summary>
		/// Neither the preview window nor the criteria are used.
		/// </summary>
		public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// This report is a sub-report only; opening it directly just shows an info message and
			// renders nothing.
			Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
		}

		#endregion - 'Interface IBerichtLink' -

		#region - 'IUserRight Members' -

		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}

		public bool HatBenutzerGenügendRechte
		{
			get { return true; }
		}
		#endregion - 'IUserRight Members' -

		public BerichtTyp Typ
		{
			// Classified as an invoice report, while the supplement in B2019 uses the
			// booking-voucher type.
			get { return new BerichtTyp(BerichtTyp.Konstanten.Rechnung); }
		}

		public bool IstIndividuell
		{
			get { return false; }
		}
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		#region ActiveReport Designer generated code
		/// <summary>
		/// Lays out a single Detail section holding the three controls. KeepTogether stops the slip
		/// from splitting across pages, and CanShrink lets the section get smaller than its set
		/// height. The page is A4 landscape, and the report script is loaded from resources. The
		/// named style rules give Calibri 10pt, with bold for headings and 12pt for Titel.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2021_01_QRRechnung));
			this.mTextBoxZahlungsreferenz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mQRRechnungBild = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.mTextBoxFehlermeldungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungsreferenz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mQRRechnungBild)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFehlermeldungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mTextBoxZahlungsreferenz
			// 
			this.mTextBoxZahlungsreferenz.CanGrow = false;
			this.mTextBoxZahlungsreferenz.DataField = "_SwissCRCodeDatensatz.Zahlungsreferenz.Referenz";
			resources.ApplyResources(this.mTextBoxZahlungsreferenz, "mTextBoxZahlungsreferenz");
			this.mTextBoxZahlungsreferenz.Name = "mTextBoxZahlungsreferenz";
			this.mTextBoxZahlungsreferenz.Visible = false;
			// 
			// mQRRechnungBild
			// 
			this.mQRRechnungBild.DataField = "QRRechnungBildMitHorizontalerLinie";
			resources.ApplyResources(this.mQRRechnungBild, "mQRRechnungBild");
			this.mQRRechnungBild.ImageBase64String = resources.GetString("mQRRechnungBild.ImageBase64String");
			this.mQRRechnungBild.Name = "mQRRechnungBild";
			this.mQRRechnungBild.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
			this.mQRRechnungBild.Tag = "QR-Rechnung ohne horizontale Trennlinie => DataField=QRRechnungBild";
			// 
			// mTextBoxFehlermeldungen
			// 
			this.mTextBoxFehlermeldungen.DataField = "Fehlermeldungen";
			resources.ApplyResources(this.mTextBoxFehlermeldungen, "mTextBoxFehlermeldungen");
			this.mTextBoxFehlermeldungen.Name = "mTextBoxFehlermeldungen";
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxZahlungsreferenz,
            this.mQRRechnungBild,
            this.mTextBoxFehlermeldungen});
			this.Detail.Height = 4.716702F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// B2021_01_QRRechnung
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 9.217999F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.Detail);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
						"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
						"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
						"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungsreferenz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mQRRechnungBild)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFehlermeldungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
		#region - Ausführen

		/// <summary>
		/// Explicit interface members forward to the SectionReport Run overloads.
		/// </summary>
		void IBericht.Run()
		{
			// An explicit interface member cannot be called by its simple name, so Run() here
			// binds to the SectionReport method rather than recursing.
			Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			// Same forwarding for the overload that takes syncDocument.
			Run(syncDocument);
		}

		#endregion - Ausführen
	}

#pragma warning restore
}
