/*
 * Lists a project's invoices as a subreport with number, date, amount, paid and open columns, plus
 * grand totals in the footer. Each TInvoice becomes a BerichtsDaten row, and the open amount is
 * derived from the amount and the summed payments. Rows reach the report through DatenQuelle or
 * the SetzeDatenquelle overloads. InitializeComponent builds the whole layout in code with the
 * Feld, Überschrift and Summe helpers. ErzeugeDecorator has to run before Initialisiere and before
 * any event handler, because they all use mDecorator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Unterbericht der Projektkostenübersicht (B1012): die Rechnungen des Projekts mit Nummer, Datum,
	/// Betrag, bezahltem und offenem Betrag und der Summe.
	/// </summary>
	public class B1012_02_Rechnungen : SectionReport, IBericht, IBerichtEreignisse
	{
		#region Berichtsdaten

		/// <summary>
		/// Eine Rechnung des Projekts.
		/// </summary>
		public class BerichtsDaten
		{
			public BerichtsDaten(IKontext pKontext, TInvoice pRechnung)
			{
				Rechnungsnummer = pRechnung.LInvoiceNo;
				Rechnungsdatum = pRechnung.DtInvoiceDate;
				Betrag = pRechnung.DecAmount;
				// A null payment sum counts as nothing paid, so an invoice without payments shows
				// its full amount as open.
				BetragBezahlt = pRechnung.SummeZahlungen ?? 0.0m;
			}

			public int Rechnungsnummer { get; private set; }
			public DateTime Rechnungsdatum { get; private set; }
			public decimal Betrag { get; private set; }
			public decimal BetragBezahlt { get; private set; }

			/// <summary>
			/// Noch nicht bezahlter Teil des Rechnungsbetrags.
			/// </summary>
			public decimal BetragOffen
			{
				// Computed on every read rather than stored. For example, 1200.00 invoiced with
				// 450.00 paid gives 750.00, and an overpaid invoice gives a negative value.
				get { return Betrag - BetragBezahlt; }
			}
		}

		#endregion

		/// <summary>
		/// Set to this instance in the constructor.
		/// </summary>
		public B1012_02_Rechnungen mReport;
		protected BerichtDecorator mDecorator;

		private Detail Detail;
		private GroupHeader GruppenKopfSpaltenüberschriften;
		private GroupFooter GruppenFussSpaltenüberschriften;

		public B1012_02_Rechnungen()
		{
			InitializeComponent();
			mReport = this;
		}

		#region IBericht-Implementierung

		public Bitmap SymbolKlein
		{
			get { return Resources.bericht_statistik_16; }
		}

		public Bitmap SymbolGross
		{
			get { return Resources.bericht_statistik_32; }
		}

		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}

		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			// Guards the required call order: ErzeugeDecorator must have created the decorator
			// first.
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
			get { return base.DataSource as IList; }
			set { base.DataSource = value; }
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			base.DataSource = pElement;
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			base.DataSource = pElemente;
		}

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// Only stores the filter. Unlike a main report, no rows are built here, so the row
			// list must be set separately through DatenQuelle or SetzeDatenquelle.
			mDecorator.Filterkriterien = pFilterkriterien;
		}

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
			get { return false; }
		}

		public Type DatenquelleTyp
		{
			get { return typeof(BerichtsDaten); }
		}

		public Type DatenquelleTypBasis
		{
			get { return DatenquelleTyp; }
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// This subreport cannot be opened on its own, so it only shows an info message and has
			// no filter dialog.
			Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
		}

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
			get { return new BerichtTyp(BerichtTyp.Konstanten.BerichtEinfach); }
		}

		public bool IstIndividuell
		{
			get { return true; }
		}

		#endregion

		#region IBerichtEreignisse-Implementierung

		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			// Clears the decorator's current record at the start of every run.
			mDecorator.AktuellerDatensatz = null;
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
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{
			// With no rows, the run is cancelled, so no empty table with zero totals is printed.
			mDecorator.Report.Cancel();
		}

		#endregion

		#region Layout

		/// <summary>
		/// A non-empty format also right-aligns the box. The date and amount columns are therefore
		/// right-aligned, and the invoice number, passed with an empty format, stays left-aligned.
		/// </summary>
		private static TextBox Feld(string pName, string pDataField, float pLinks, float pBreite, string pFormat)
		{
			return new TextBox
			{
				Name = pName, DataField = pDataField, Left = pLinks, Top = 0F, Width = pBreite, Height = 0.2F,
				OutputFormat = pFormat, Style = pFormat.Length > 0 ? "text-align: right" : string.Empty
			};
		}

		/// <summary>
		/// Header labels use the bold Spaltenüberschrift style, which InitializeComponent registers
		/// at its end.
		/// </summary>
		private static Label Überschrift(string pName, string pText, float pLinks, float pBreite, bool pRechts)
		{
			return new Label
			{
				Name = pName, Text = pText, Left = pLinks, Top = 0F, Width = pBreite, Height = 0.2F,
				ClassName = "Spaltenüberschrift", Style = pRechts ? "text-align: right" : string.Empty
			};
		}

		/// <summary>
		/// Columns start at 0, 1.0, 2.2, 3.7 and 5.2 inches, and the last one ends at 6.7, which
		/// equals PrintWidth. Each DataField must match a BerichtsDaten property name. The header
		/// repeats on every page, and the totals label spans 2.2 inches to cover the first two
		/// columns.
		/// </summary>
		private void InitializeComponent()
		{
			Detail = new Detail { Name = "Detail", Height = 0.2F, CanShrink = true };
			GruppenKopfSpaltenüberschriften = new GroupHeader { Name = "GruppenKopfSpaltenüberschriften", Height = 0.25F, RepeatStyle = RepeatStyle.OnPage };
			GruppenFussSpaltenüberschriften = new GroupFooter { Name = "GruppenFussSpaltenüberschriften", Height = 0.25F };

			GruppenKopfSpaltenüberschriften.Controls.AddRange(new ARControl[]
			{
				Überschrift("mLabelRechnungsnummer", "Rechnung", 0F, 1.0F, false),
				Überschrift("mLabelRechnungsdatum", "Datum", 1.0F, 1.2F, false),
				Überschrift("mLabelBetrag", "Betrag", 2.2F, 1.5F, true),
				Überschrift("mLabelBezahlt", "Bezahlt", 3.7F, 1.5F, true),
				Überschrift("mLabelOffen", "Offen", 5.2F, 1.5F, true)
			});
			Detail.Controls.AddRange(new ARControl[]
			{
				Feld("mTextBoxRechnungsnummer", "Rechnungsnummer", 0F, 1.0F, string.Empty),
				Feld("mTextBoxRechnungsdatum", "Rechnungsdatum", 1.0F, 1.2F, "dd.MM.yyyy"),
				Feld("mTextBoxBetrag", "Betrag", 2.2F, 1.5F, "#,##0.00"),
				Feld("mTextBoxBezahlt", "BetragBezahlt", 3.7F, 1.5F, "#,##0.00"),
				Feld("mTextBoxOffen", "BetragOffen", 5.2F, 1.5F, "#,##0.00")
			});
			GruppenFussSpaltenüberschriften.Controls.AddRange(new ARControl[]
			{
				Überschrift("mLabelTotal", "Total", 0F, 2.2F, false),
				Summe(Feld("mTextBoxBetragTotal", "Betrag", 2.2F, 1.5F, "#,##0.00")),
				Summe(Feld("mTextBoxBezahltTotal", "BetragBezahlt", 3.7F, 1.5F, "#,##0.00")),
				Summe(Feld("mTextBoxOffenTotal", "BetragOffen", 5.2F, 1.5F, "#,##0.00"))
			});

			MasterReport = false;
			PrintWidth = 6.7F;
			Sections.Add(GruppenKopfSpaltenüberschriften);
			Sections.Add(Detail);
			Sections.Add(GruppenFussSpaltenüberschriften);
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \"Calibri\"; font-size: 10pt; color: Black", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \"Calibri\"; font-size: 10pt; font-weight: bold; color: Black", "Spaltenüberschrift", "Normal"));
		}

		private static TextBox Summe(TextBox pFeld)
		{
			// GrandTotal with Sum adds the field over all rows of the report. For example,
			// invoices of 100.00 and 250.00 give 350.00 in the footer.
			pFeld.SummaryType = SummaryType.GrandTotal;
			pFeld.SummaryFunc = SummaryFunc.Sum;
			return pFeld;
		}

		#endregion
	}
}
