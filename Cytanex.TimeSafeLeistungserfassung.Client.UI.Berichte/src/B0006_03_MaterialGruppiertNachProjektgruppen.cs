/*
 * Builds a landscape A4 ActiveReports section report that lists material entries grouped by
 * project group, with per-group and grand totals of internal, external and invoiced amounts.
 * ErzeugeDecorator must run before Initialisiere and the events, because the decorator supplies
 * the current record, sets control texts, converts currencies and handles data fetching. Records
 * enter through SetzeDatenquelle, which sorts TMaterialService entries so each group is
 * contiguous. The detail event adds converted amounts to the group sums, each group footer moves
 * them into the grand totals and clears them, and the outer footer prints the grand totals, which
 * ReportStart clears for every run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Berichte mit ActiveReports
	/// </summary>
	public class B0006_03_MaterialGruppiertNachProjektgruppen : SectionReport, IBericht, IBerichtEreignisse
	{
		#region private Felder

		/// <summary>
		/// Running sums for the current project group, filled per detail row and cleared to zero in
		/// the group footer after they are added to the grand totals and printed.
		/// </summary>
		private decimal mBetragIntern;
		private decimal mBetragExtern;
		private decimal mBetragVerrechenbar;

		/// <summary>
		/// Grand totals over all groups, fed only from the group sums in the group footer, so a row
		/// counts once and only after its group has closed.
		/// </summary>
		private decimal mBetragInternTotal;
		private decimal mBetragExternTotal;
		private decimal mBetragVerrechenbarTotal;

		public B0006_03_MaterialGruppiertNachProjektgruppen mReport;
		/// <summary>
		/// Null until ErzeugeDecorator runs; every event handler below dereferences it without a
		/// check, except Initialisiere.
		/// </summary>
		private BerichtDecorator mDecorator;

		/// <summary>
		/// Designer-created sections and controls; the handlers pass their Name values to the
		/// decorator to address a control inside a section.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnet;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjektgruppe;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjektgruppe;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektgruppe;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachProjektgruppeIntern;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxExtern;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIntern;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMenge;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineProjektgruppeTotal1;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftIntern;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftArt;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMenge;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVerrechnet;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftExtern;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachProjektgruppeExtern;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachProjektgruppeVerrechnet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxInternTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxExternTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;

		#endregion

		#region Konstruktor, Destruktor

		public B0006_03_MaterialGruppiertNachProjektgruppen()
		{
			// Erforderlich für die Unterstützung des Windows Forms-Designers.
			InitializeComponent();

			mReport = this;
		}

		#endregion

		#region Eigenschaften

		public System.Drawing.Bitmap SymbolKlein => Properties.Resources.bericht_16;

		public System.Drawing.Bitmap SymbolGross => Properties.Resources.bericht_32;

		/// <summary>
		/// Kept false so callers do not reach ExportiereInExcel, which only throws
		/// NotSupportedException.
		/// </summary>
		public bool ExcelExportIstMöglich => false;

		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}

		public IBerichtDecorator Decorator { get => mDecorator; }

		#endregion

		#region Ereignisbehandlung

		/// <summary>
		/// Each call stores a new decorator, replacing any earlier one that the handlers would
		/// otherwise keep using.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			// Enforces the call order: a decorator from ErzeugeDecorator must exist first,
			// otherwise a plain Exception is raised.
			if (mDecorator == null)
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			mDecorator.Initialisiere(this);
		}

		public void ReInitialisiere()
		{
			// Relies on ErzeugeDecorator having run; there is no null check here.
			mDecorator.Reinitialisiere();
		}

		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
			// Drops any record left from an earlier run.
			mDecorator.AktuellerDatensatz = null;
			// Only the grand totals are cleared here; the group sums start at zero and are cleared
			// by each group footer.
			mBetragInternTotal = 0;
			mBetragExternTotal = 0;
			mBetragVerrechenbarTotal = 0;
		}

		/// <summary>
		/// No work is done for these events in this report.
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{ }

		public void BerichtEreignis_SeitenKopf_Format()
		{ }

		public void BerichtEreignis_GruppenKopfProjektgruppe_Format()
		{ }

		/// <summary>
		/// The cast expects the decorator's current record to be a TMaterialService; any other type
		/// throws InvalidCastException.
		/// </summary>
		public void BerichtEreignis_DetailFormat()
		{
			// Datensatz holen
			TMaterialService lDatenSatz = (TMaterialService)mDecorator.AktuellerDatensatz;

			// Datum
			mDecorator.SetzeControlText(Detail.Name, mTextBoxDatum.Name, lDatenSatz.Datum.ToString(Cytanex.TimeSafeLeistungserfassung.Common.Konstanten.DatumsFormat.DatumKompakt));

			// Intern
			decimal lBetrag = 0;
			// The internal cost is quantity times unit cost; with no unit cost the amount is zero,
			// not missing. Example: quantity 3 at 12.50 gives 37.50 before conversion.
			if (lDatenSatz.DecInternallyCosts.HasValue)
			{
				lBetrag = lDatenSatz.Menge * lDatenSatz.DecInternallyCosts.Value;
			}
			else
			{
				lBetrag = 0;
			}
			// Internal costs are converted without rounding, unlike the external and invoiced
			// amounts below, which use the rounding type of the record.
			lBetrag = mDecorator.Währungsrechner.Umrechnen(lBetrag, lDatenSatz.TMasterCurrency, lDatenSatz.TInvoice, new Rundungsart(Rundungsart.Konstanten.OhneRechnungstotal0_01));
			mDecorator.SetzeControlText(Detail.Name, mTextBoxIntern.Name, KonvertierFunktionen.FormatiereDezimalWert(lBetrag));
			// Added once per detail row, so the group sum is the total of the converted values
			// shown in this column.
			mBetragIntern += lBetrag;

			// Extern
			if (lDatenSatz.DecExternallyCosts.HasValue)
			{
				// lBetrag still holds the converted internal amount, so both branches must assign
				// it here or the internal value would leak into the external column.
				lBetrag = lDatenSatz.Menge * lDatenSatz.DecExternallyCosts.Value;
			}
			else
			{
				lBetrag = 0;
			}
			// The rounding type is taken once per record and shared by the external and the
			// invoiced amount.
			Rundungsart lRundungsart = Rundungsart.Liefere(lDatenSatz);
			// Example: quantity 4 at an external cost of 20 gives 80, which is then converted with
			// the record's rounding type.
			lBetrag = mDecorator.Währungsrechner.Umrechnen(lBetrag, lDatenSatz.TMasterCurrency, lDatenSatz.TInvoice, lRundungsart);
			mDecorator.SetzeControlText(Detail.Name, mTextBoxExtern.Name, KonvertierFunktionen.FormatiereDezimalWert(lBetrag));
			mBetragExtern += lBetrag;

			// Verrechnet
			if (lDatenSatz.DecAmountInvoiced.HasValue)
			{
				// The invoiced amount is taken as stored and is not multiplied by the quantity,
				// unlike the two cost columns.
				lBetrag = lDatenSatz.DecAmountInvoiced.Value;
			}
			else
			{
				lBetrag = 0;
			}
			// All three amounts go from the master currency into the currency of the invoice, so
			// the group and grand totals add values in one currency.
			lBetrag = mDecorator.Währungsrechner.Umrechnen(lBetrag, lDatenSatz.TMasterCurrency, lDatenSatz.TInvoice, lRundungsart);
			mDecorator.SetzeControlText(Detail.Name, mTextBoxVerrechnet.Name, KonvertierFunktionen.FormatiereDezimalWert(lBetrag));
			// At this point all three group sums include the current row.
			mBetragVerrechenbar += lBetrag;
		}

		/// <summary>
		/// Add to the grand totals before printing and clearing the group sums; after the reset the
		/// group values would already be zero.
		/// </summary>
		public void BerichtEreignis_GruppenFussProjektgruppe_Format()
		{
			// Total
			mBetragInternTotal += mBetragIntern;
			mBetragExternTotal += mBetragExtern;
			mBetragVerrechenbarTotal += mBetragVerrechenbar;

			// Totalzeilen
			mDecorator.SetzeControlText(GruppenFussProjektgruppe.Name, mTextBoxBetragSummeNachProjektgruppeIntern.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragIntern));
			mDecorator.SetzeControlText(GruppenFussProjektgruppe.Name, mTextBoxBetragSummeNachProjektgruppeExtern.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragExtern));
			mDecorator.SetzeControlText(GruppenFussProjektgruppe.Name, mTextBoxBetragSummeNachProjektgruppeVerrechnet.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbar));

			// Rücksetzen
			mBetragIntern = 0;
			// Without this reset the next group would show a running total. Example: groups of 100
			// and 50 would print 150 for the second group, and the grand total would be 250
			// instead of 150.
			mBetragExtern = 0;
			mBetragVerrechenbar = 0;
		}

		/// <summary>
		/// This footer closes the outer section that holds the column headings, so it follows the
		/// last group footer and the grand totals are complete here.
		/// </summary>
		public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
		{
			// Only prints the accumulated fields. Example: internal group sums of 100 and 50 print
			// 150.
			mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxInternTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragInternTotal));
			mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxExternTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragExternTotal));
			mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxVerrechnetTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbarTotal));
		}

		public void BerichtEreignis_SeitenFuss_Format()
		{ }

		public void BerichtEreignis_BerichtFuss_Format()
		{ }

		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// The decorator handles fetching, including the end-of-data flag.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// Without data the report is cancelled instead of printing an empty page with only
		/// headings and zero totals.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
			// Cancels through the decorator's report reference.
			mDecorator.Report.Cancel();
		}

		#endregion
		#region IBericht Members

		/// <summary>
		/// Every filter and permission is accepted; this report makes no checks of its own.
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{ return true; }

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{ return true; }

		public IList DatenQuelle
		{
			get
			{
				// The as cast yields null when DataSource is not an IList, for example after the
				// single-element SetzeDatenquelle<T>(T) overload.
				return DataSource as IList;
			}
			set
			{
				DataSource = value;
			}
		}

		/// <summary>
		/// Sets the object as it is, with no sorting, so no grouping order is applied.
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{ DataSource = pElement; }

		/// <summary>
		/// Sorting must bring the records of one group together, because the group header starts a
		/// new group each time GruppenID changes; unsorted data would split a group and its
		/// subtotal.
		/// </summary>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			// Cast throws InvalidCastException for any element that is not a TMaterialService;
			// ToList builds a new list, so the caller's list keeps its order.
			List<TMaterialService> lNeueListe = pElemente.Cast<TMaterialService>().ToList();
			Sortierungsfunktionen.MaterialStrukturSortierer lSortierer = new Sortierungsfunktionen.MaterialStrukturSortierer();
			// List.Sort is not stable, so the order of records the sorter treats as equal can
			// change between runs.
			lNeueListe.Sort(lSortierer);
			DataSource = lNeueListe;
		}

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// Stored on the decorator and read back from it for the load call below.
			mDecorator.Filterkriterien = pFilterkriterien;
			// The include flag is passed as a bit mask, so one call loads the related tables the
			// detail row reads, such as currency and invoice.
			List<TMaterialService> lMaterial = BcMaterialeintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, (IncludeTabelle)0x7FFFFF);
			// Goes through the sorting overload so loaded data gets the same group order as data
			// passed in directly.
			SetzeDatenquelle<TMaterialService>(lMaterial);
		}

		/// <summary>
		/// This report is not offered for any object type.
		/// </summary>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{ return false; }

		public bool IstVorschauVerfügbar { get => false; }
		public bool LayoutImportExportMöglich { get => true; }

		public bool IstHauptbericht { get => false; }

		public Type DatenquelleTyp { get => typeof(TMaterialService); }
		public Type DatenquelleTypBasis { get => DatenquelleTyp; }



		/// <summary>
		/// An empty filter is passed on; the overload only shows a notice.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{ ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien()); }

		/// <summary>
		/// This is a sub-report; on its own it only shows a notice and renders nothing.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
		}

		public bool IstFürProgammVarianteVerfügbar => true;

		public bool HatBenutzerGenügendRechte => true;

		/// <summary>
		/// A new BerichtTyp is built on each read.
		/// </summary>
		public BerichtTyp Typ { get => new Daten.BerichtTyp(Daten.BerichtTyp.Konstanten.Liste); }

		public bool IstIndividuell { get => false; }

		/// <summary>
		/// Explicit interface members hand on to the ActiveReports Run of the base class.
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

		#region Verschiedenes

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#endregion

		#region Vom Designer generierter Code

		/// <summary>
		/// Layout: the column-heading group has no DataField, so it spans all rows. Its header
		/// repeats on each page and its footer holds the grand totals. GruppenKopfProjektgruppe
		/// starts a new group whenever GruppenID changes. Sections are added in order: outer
		/// header, group header, detail, group footer, outer footer. That order makes each group
		/// footer run before the outer footer.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(B0006_03_MaterialGruppiertNachProjektgruppen));
			mTextBoxVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxExtern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxIntern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxArt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxMenge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxProjektgruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxBetragSummeNachProjektgruppeIntern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxBetragSummeNachProjektgruppeExtern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxBetragSummeNachProjektgruppeVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mLineProjektgruppeTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLabelSpaltenüberschriftIntern = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLabelSpaltenüberschriftArt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLabelSpaltenüberschriftMenge = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLabelSpaltenüberschriftVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLabelSpaltenüberschriftExtern = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mTextBoxInternTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxExternTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxVerrechnetTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			GruppenKopfProjektgruppe = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			GruppenFussProjektgruppe = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((ISupportInitialize)mTextBoxVerrechnet).BeginInit();
			((ISupportInitialize)mTextBoxExtern).BeginInit();
			((ISupportInitialize)mTextBoxIntern).BeginInit();
			((ISupportInitialize)mTextBoxText).BeginInit();
			((ISupportInitialize)mTextBoxArt).BeginInit();
			((ISupportInitialize)mTextBoxMenge).BeginInit();
			((ISupportInitialize)mTextBoxMitarbeiter).BeginInit();
			((ISupportInitialize)mTextBoxDatum).BeginInit();
			((ISupportInitialize)mTextBoxProjektgruppe).BeginInit();
			((ISupportInitialize)mTextBoxBetragSummeNachProjektgruppeIntern).BeginInit();
			((ISupportInitialize)mTextBoxBetragSummeNachProjektgruppeExtern).BeginInit();
			((ISupportInitialize)mTextBoxBetragSummeNachProjektgruppeVerrechnet).BeginInit();
			((ISupportInitialize)mLabelSpaltenüberschriftMitarbeiter).BeginInit();
			((ISupportInitialize)mLabelSpaltenüberschriftIntern).BeginInit();
			((ISupportInitialize)mLabelSpaltenüberschriftArt).BeginInit();
			((ISupportInitialize)mLabelSpaltenüberschriftMenge).BeginInit();
			((ISupportInitialize)mLabelSpaltenüberschriftVerrechnet).BeginInit();
			((ISupportInitialize)mLabelSpaltenüberschriftExtern).BeginInit();
			((ISupportInitialize)mLabelSpaltenüberschriftDatum).BeginInit();
			((ISupportInitialize)mTextBoxInternTotal).BeginInit();
			((ISupportInitialize)mTextBoxExternTotal).BeginInit();
			((ISupportInitialize)mTextBoxVerrechnetTotal).BeginInit();
			((ISupportInitialize)mLabelTotal).BeginInit();
			//
			// mTextBoxVerrechnet
			//
			mTextBoxVerrechnet.CanShrink = true;
			mTextBoxVerrechnet.DataField = "DecAmountInvoiced";
			mTextBoxVerrechnet.Height = 0.2F;
			mTextBoxVerrechnet.Left = 9.086968F;
			mTextBoxVerrechnet.Name = "mTextBoxVerrechnet";
			mTextBoxVerrechnet.Style = "text-align: right";
			mTextBoxVerrechnet.Text = "250'000.00";
			mTextBoxVerrechnet.Top = 0F;
			mTextBoxVerrechnet.Width = 0.729F;
			//
			// mTextBoxExtern
			//
			mTextBoxExtern.CanShrink = true;
			mTextBoxExtern.DataField = "DecExternallyCosts";
			mTextBoxExtern.Height = 0.2F;
			mTextBoxExtern.Left = 8.301969F;
			mTextBoxExtern.Name = "mTextBoxExtern";
			mTextBoxExtern.Style = "text-align: right";
			mTextBoxExtern.Text = "250'000.00";
			mTextBoxExtern.Top = 0F;
			mTextBoxExtern.Width = 0.729F;
			//
			// mTextBoxIntern
			//
			mTextBoxIntern.CanShrink = true;
			mTextBoxIntern.DataField = "DecInternallyCosts";
			mTextBoxIntern.Height = 0.2F;
			mTextBoxIntern.Left = 7.527968F;
			mTextBoxIntern.Name = "mTextBoxIntern";
			mTextBoxIntern.Style = "text-align: right";
			mTextBoxIntern.Text = "250'000.00";
			mTextBoxIntern.Top = 0F;
			mTextBoxIntern.Width = 0.729F;
			//
			// mTextBoxText
			//
			mTextBoxText.CanShrink = true;
			mTextBoxText.DataField = "StrRemarks";
			mTextBoxText.Height = 0.2F;
			mTextBoxText.Left = 3.954724F;
			mTextBoxText.Name = "mTextBoxText";
			mTextBoxText.Text = "Mustertext";
			mTextBoxText.Top = 0.2F;
			mTextBoxText.Width = 3.506693F;
			//
			// mTextBoxArt
			//
			mTextBoxArt.CanShrink = true;
			mTextBoxArt.DataField = "Materialart";
			mTextBoxArt.Height = 0.2F;
			mTextBoxArt.Left = 3.954724F;
			mTextBoxArt.Name = "mTextBoxArt";
			mTextBoxArt.Text = "Tätigkeit XY";
			mTextBoxArt.Top = 0F;
			mTextBoxArt.Width = 3.506693F;
			//
			// mTextBoxMenge
			//
			mTextBoxMenge.CanShrink = true;
			mTextBoxMenge.DataField = "_Menge";
			mTextBoxMenge.Height = 0.2F;
			mTextBoxMenge.Left = 3.27559F;
			mTextBoxMenge.MultiLine = false;
			mTextBoxMenge.Name = "mTextBoxMenge";
			mTextBoxMenge.OutputFormat = resources.GetString("mTextBoxMenge.OutputFormat");
			mTextBoxMenge.Style = "text-align: right";
			mTextBoxMenge.Text = "1'000.00";
			mTextBoxMenge.Top = 0F;
			mTextBoxMenge.Width = 0.6135352F;
			//
			// mTextBoxMitarbeiter
			//
			mTextBoxMitarbeiter.CanShrink = true;
			mTextBoxMitarbeiter.DataField = "MitarbeiterName";
			mTextBoxMitarbeiter.Height = 0.2F;
			mTextBoxMitarbeiter.Left = 0.901F;
			mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
			mTextBoxMitarbeiter.Text = "Moritz Mustermann";
			mTextBoxMitarbeiter.Top = 0F;
			mTextBoxMitarbeiter.Width = 2.373803F;
			//
			// mTextBoxDatum
			//
			mTextBoxDatum.CanShrink = true;
			mTextBoxDatum.DataField = "Datum";
			mTextBoxDatum.Height = 0.2F;
			mTextBoxDatum.Left = 0F;
			mTextBoxDatum.Name = "mTextBoxDatum";
			mTextBoxDatum.Text = "01.01.2000";
			mTextBoxDatum.Top = 0F;
			mTextBoxDatum.Width = 0.82F;
			//
			// mTextBoxProjektgruppe
			//
			mTextBoxProjektgruppe.CanShrink = true;
			mTextBoxProjektgruppe.ClassName = "GruppenKopf1";
			mTextBoxProjektgruppe.DataField = "_ProjektbezeichnungMitGruppen";
			mTextBoxProjektgruppe.Height = 0.2F;
			mTextBoxProjektgruppe.Left = 0F;
			mTextBoxProjektgruppe.Name = "mTextBoxProjektgruppe";
			mTextBoxProjektgruppe.Text = "<< Projektgruppe >>";
			mTextBoxProjektgruppe.Top = 0F;
			mTextBoxProjektgruppe.Width = 7.461417F;
			//
			// mTextBoxBetragSummeNachProjektgruppeIntern
			//
			mTextBoxBetragSummeNachProjektgruppeIntern.ClassName = "GruppenFuss2";
			mTextBoxBetragSummeNachProjektgruppeIntern.Height = 0.2F;
			mTextBoxBetragSummeNachProjektgruppeIntern.Left = 7.527968F;
			mTextBoxBetragSummeNachProjektgruppeIntern.Name = "mTextBoxBetragSummeNachProjektgruppeIntern";
			mTextBoxBetragSummeNachProjektgruppeIntern.Style = "text-align: right";
			mTextBoxBetragSummeNachProjektgruppeIntern.SummaryGroup = "GruppenKopfDatum";
			mTextBoxBetragSummeNachProjektgruppeIntern.Text = "250'000.00";
			mTextBoxBetragSummeNachProjektgruppeIntern.Top = 0F;
			mTextBoxBetragSummeNachProjektgruppeIntern.Width = 0.729F;
			//
			// mTextBoxBetragSummeNachProjektgruppeExtern
			//
			mTextBoxBetragSummeNachProjektgruppeExtern.ClassName = "GruppenFuss2";
			mTextBoxBetragSummeNachProjektgruppeExtern.Height = 0.2F;
			mTextBoxBetragSummeNachProjektgruppeExtern.Left = 8.301969F;
			mTextBoxBetragSummeNachProjektgruppeExtern.Name = "mTextBoxBetragSummeNachProjektgruppeExtern";
			mTextBoxBetragSummeNachProjektgruppeExtern.Style = "text-align: right";
			mTextBoxBetragSummeNachProjektgruppeExtern.SummaryGroup = "GruppenKopfDatum";
			mTextBoxBetragSummeNachProjektgruppeExtern.Text = "250'000.00";
			mTextBoxBetragSummeNachProjektgruppeExtern.Top = 0F;
			mTextBoxBetragSummeNachProjektgruppeExtern.Width = 0.729F;
			//
			// mTextBoxBetragSummeNachProjektgruppeVerrechnet
			//
			mTextBoxBetragSummeNachProjektgruppeVerrechnet.ClassName = "GruppenFuss2";
			mTextBoxBetragSummeNachProjektgruppeVerrechnet.Height = 0.2F;
			mTextBoxBetragSummeNachProjektgruppeVerrechnet.Left = 9.086968F;
			mTextBoxBetragSummeNachProjektgruppeVerrechnet.Name = "mTextBoxBetragSummeNachProjektgruppeVerrechnet";
			mTextBoxBetragSummeNachProjektgruppeVerrechnet.Style = "text-align: right";
			mTextBoxBetragSummeNachProjektgruppeVerrechnet.SummaryGroup = "GruppenKopfDatum";
			mTextBoxBetragSummeNachProjektgruppeVerrechnet.Text = "250'000.00";
			mTextBoxBetragSummeNachProjektgruppeVerrechnet.Top = 0F;
			mTextBoxBetragSummeNachProjektgruppeVerrechnet.Width = 0.729F;
			//
			// mLineProjektgruppeTotal1
			//
			mLineProjektgruppeTotal1.Height = 0F;
			mLineProjektgruppeTotal1.Left = 7.527795F;
			mLineProjektgruppeTotal1.LineWeight = 1F;
			mLineProjektgruppeTotal1.Name = "mLineProjektgruppeTotal1";
			mLineProjektgruppeTotal1.Top = 0F;
			mLineProjektgruppeTotal1.Width = 2.284173F;
			mLineProjektgruppeTotal1.X1 = 7.527795F;
			mLineProjektgruppeTotal1.X2 = 9.811968F;
			mLineProjektgruppeTotal1.Y1 = 0F;
			mLineProjektgruppeTotal1.Y2 = 0F;
			//
			// mLineSpaltenüberschriften
			//
			mLineSpaltenüberschriften.Height = 0F;
			mLineSpaltenüberschriften.Left = 0F;
			mLineSpaltenüberschriften.LineWeight = 1F;
			mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
			mLineSpaltenüberschriften.Top = 0.2102362F;
			mLineSpaltenüberschriften.Width = 7.086618F;
			mLineSpaltenüberschriften.X1 = 0F;
			mLineSpaltenüberschriften.X2 = 7.086618F;
			mLineSpaltenüberschriften.Y1 = 0.2102362F;
			mLineSpaltenüberschriften.Y2 = 0.2102362F;
			//
			// mLabelSpaltenüberschriftMitarbeiter
			//
			mLabelSpaltenüberschriftMitarbeiter.ClassName = "Spaltenüberschrift";
			mLabelSpaltenüberschriftMitarbeiter.Height = 0.2F;
			mLabelSpaltenüberschriftMitarbeiter.HyperLink = null;
			mLabelSpaltenüberschriftMitarbeiter.Left = 0.901F;
			mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
			mLabelSpaltenüberschriftMitarbeiter.Style = "";
			mLabelSpaltenüberschriftMitarbeiter.Text = "Mitarbeiter";
			mLabelSpaltenüberschriftMitarbeiter.Top = 0F;
			mLabelSpaltenüberschriftMitarbeiter.Width = 2.373803F;
			//
			// mLabelSpaltenüberschriftIntern
			//
			mLabelSpaltenüberschriftIntern.ClassName = "Spaltenüberschrift";
			mLabelSpaltenüberschriftIntern.Height = 0.2F;
			mLabelSpaltenüberschriftIntern.HyperLink = null;
			mLabelSpaltenüberschriftIntern.Left = 7.527968F;
			mLabelSpaltenüberschriftIntern.Name = "mLabelSpaltenüberschriftIntern";
			mLabelSpaltenüberschriftIntern.Style = "text-align: right";
			mLabelSpaltenüberschriftIntern.Text = "Intern";
			mLabelSpaltenüberschriftIntern.Top = 0F;
			mLabelSpaltenüberschriftIntern.Width = 0.729F;
			//
			// mLabelSpaltenüberschriftArt
			//
			mLabelSpaltenüberschriftArt.ClassName = "Spaltenüberschrift";
			mLabelSpaltenüberschriftArt.Height = 0.2F;
			mLabelSpaltenüberschriftArt.HyperLink = null;
			mLabelSpaltenüberschriftArt.Left = 3.954725F;
			mLabelSpaltenüberschriftArt.Name = "mLabelSpaltenüberschriftArt";
			mLabelSpaltenüberschriftArt.Style = "";
			mLabelSpaltenüberschriftArt.Text = "Materialart / Text";
			mLabelSpaltenüberschriftArt.Top = 0F;
			mLabelSpaltenüberschriftArt.Width = 3.506693F;
			//
			// mLabelSpaltenüberschriftMenge
			//
			mLabelSpaltenüberschriftMenge.ClassName = "Spaltenüberschrift";
			mLabelSpaltenüberschriftMenge.Height = 0.2F;
			mLabelSpaltenüberschriftMenge.HyperLink = null;
			mLabelSpaltenüberschriftMenge.Left = 3.274803F;
			mLabelSpaltenüberschriftMenge.Name = "mLabelSpaltenüberschriftMenge";
			mLabelSpaltenüberschriftMenge.Style = "text-align: right";
			mLabelSpaltenüberschriftMenge.Text = "Menge";
			mLabelSpaltenüberschriftMenge.Top = 0F;
			mLabelSpaltenüberschriftMenge.Width = 0.6141728F;
			//
			// mLabelSpaltenüberschriftVerrechnet
			//
			mLabelSpaltenüberschriftVerrechnet.ClassName = "Spaltenüberschrift";
			mLabelSpaltenüberschriftVerrechnet.Height = 0.2F;
			mLabelSpaltenüberschriftVerrechnet.HyperLink = null;
			mLabelSpaltenüberschriftVerrechnet.Left = 9.083071F;
			mLabelSpaltenüberschriftVerrechnet.Name = "mLabelSpaltenüberschriftVerrechnet";
			mLabelSpaltenüberschriftVerrechnet.Style = "text-align: right";
			mLabelSpaltenüberschriftVerrechnet.Text = "Verrechnet";
			mLabelSpaltenüberschriftVerrechnet.Top = 0F;
			mLabelSpaltenüberschriftVerrechnet.Width = 0.729F;
			//
			// mLabelSpaltenüberschriftExtern
			//
			mLabelSpaltenüberschriftExtern.ClassName = "Spaltenüberschrift";
			mLabelSpaltenüberschriftExtern.Height = 0.2F;
			mLabelSpaltenüberschriftExtern.HyperLink = null;
			mLabelSpaltenüberschriftExtern.Left = 8.301969F;
			mLabelSpaltenüberschriftExtern.Name = "mLabelSpaltenüberschriftExtern";
			mLabelSpaltenüberschriftExtern.Style = "text-align: right";
			mLabelSpaltenüberschriftExtern.Text = "Extern";
			mLabelSpaltenüberschriftExtern.Top = 0F;
			mLabelSpaltenüberschriftExtern.Width = 0.729F;
			//
			// mLabelSpaltenüberschriftDatum
			//
			mLabelSpaltenüberschriftDatum.ClassName = "Spaltenüberschrift";
			mLabelSpaltenüberschriftDatum.Height = 0.2F;
			mLabelSpaltenüberschriftDatum.HyperLink = null;
			mLabelSpaltenüberschriftDatum.Left = 0F;
			mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
			mLabelSpaltenüberschriftDatum.Style = "";
			mLabelSpaltenüberschriftDatum.Text = "Datum";
			mLabelSpaltenüberschriftDatum.Top = 0F;
			mLabelSpaltenüberschriftDatum.Width = 0.82F;
			//
			// mTextBoxInternTotal
			//
			mTextBoxInternTotal.ClassName = "GruppenFuss1";
			mTextBoxInternTotal.Height = 0.2F;
			mTextBoxInternTotal.Left = 7.527968F;
			mTextBoxInternTotal.Name = "mTextBoxInternTotal";
			mTextBoxInternTotal.Style = "text-align: right";
			mTextBoxInternTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
			mTextBoxInternTotal.Text = "250'000.00";
			mTextBoxInternTotal.Top = 0F;
			mTextBoxInternTotal.Width = 0.729F;
			//
			// mTextBoxExternTotal
			//
			mTextBoxExternTotal.ClassName = "GruppenFuss1";
			mTextBoxExternTotal.Height = 0.2F;
			mTextBoxExternTotal.Left = 8.301969F;
			mTextBoxExternTotal.Name = "mTextBoxExternTotal";
			mTextBoxExternTotal.Style = "text-align: right";
			mTextBoxExternTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
			mTextBoxExternTotal.Text = "250'000.00";
			mTextBoxExternTotal.Top = 0F;
			mTextBoxExternTotal.Width = 0.729F;
			//
			// mTextBoxVerrechnetTotal
			//
			mTextBoxVerrechnetTotal.ClassName = "GruppenFuss1";
			mTextBoxVerrechnetTotal.Height = 0.2F;
			mTextBoxVerrechnetTotal.Left = 9.086968F;
			mTextBoxVerrechnetTotal.Name = "mTextBoxVerrechnetTotal";
			mTextBoxVerrechnetTotal.Style = "text-align: right";
			mTextBoxVerrechnetTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
			mTextBoxVerrechnetTotal.Text = "250'000.00";
			mTextBoxVerrechnetTotal.Top = 0F;
			mTextBoxVerrechnetTotal.Width = 0.729F;
			//
			// mLabelTotal
			//
			mLabelTotal.ClassName = "GruppenFuss1";
			mLabelTotal.Height = 0.2F;
			mLabelTotal.HyperLink = null;
			mLabelTotal.Left = 0F;
			mLabelTotal.Name = "mLabelTotal";
			mLabelTotal.Style = "";
			mLabelTotal.Text = "Total";
			mLabelTotal.Top = 0F;
			mLabelTotal.Width = 3.27559F;
			//
			// mLineTotal1
			//
			mLineTotal1.Height = 0F;
			mLineTotal1.Left = 0F;
			mLineTotal1.LineWeight = 1F;
			mLineTotal1.Name = "mLineTotal1";
			mLineTotal1.Top = 0F;
			mLineTotal1.Width = 9.811968F;
			mLineTotal1.X1 = 0F;
			mLineTotal1.X2 = 9.811968F;
			mLineTotal1.Y1 = 0F;
			mLineTotal1.Y2 = 0F;
			//
			// mLineTotal2
			//
			mLineTotal2.Height = 0.0001024008F;
			mLineTotal2.Left = 0F;
			mLineTotal2.LineWeight = 1F;
			mLineTotal2.Name = "mLineTotal2";
			mLineTotal2.Top = 0.1998976F;
			mLineTotal2.Width = 9.832384F;
			mLineTotal2.X1 = 0F;
			mLineTotal2.X2 = 9.832384F;
			mLineTotal2.Y1 = 0.1998976F;
			mLineTotal2.Y2 = 0.2F;
			//
			// Detail
			//
			Detail.CanShrink = true;
			Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				mTextBoxVerrechnet,
				mTextBoxExtern,
				mTextBoxIntern,
				mTextBoxText,
				mTextBoxArt,
				mTextBoxMenge,
				mTextBoxMitarbeiter,
				mTextBoxDatum});
			Detail.Height = 0.5240157F;
			Detail.KeepTogether = true;
			Detail.Name = "Detail";
			//
			// GruppenKopfProjektgruppe
			//
			GruppenKopfProjektgruppe.BackColor = System.Drawing.Color.WhiteSmoke;
			GruppenKopfProjektgruppe.CanShrink = true;
			GruppenKopfProjektgruppe.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				mTextBoxProjektgruppe});
			GruppenKopfProjektgruppe.DataField = "GruppenID";
			GruppenKopfProjektgruppe.Height = 0.2007874F;
			GruppenKopfProjektgruppe.Name = "GruppenKopfProjektgruppe";
			//
			// GruppenFussProjektgruppe
			//
			GruppenFussProjektgruppe.CanShrink = true;
			GruppenFussProjektgruppe.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				mTextBoxBetragSummeNachProjektgruppeIntern,
				mTextBoxBetragSummeNachProjektgruppeExtern,
				mTextBoxBetragSummeNachProjektgruppeVerrechnet,
				mLineProjektgruppeTotal1});
			GruppenFussProjektgruppe.Name = "GruppenFussProjektgruppe";
			//
			// GruppenKopfSpaltenüberschriften
			//
			GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				mLineSpaltenüberschriften,
				mLabelSpaltenüberschriftMitarbeiter,
				mLabelSpaltenüberschriftIntern,
				mLabelSpaltenüberschriftArt,
				mLabelSpaltenüberschriftMenge,
				mLabelSpaltenüberschriftVerrechnet,
				mLabelSpaltenüberschriftExtern,
				mLabelSpaltenüberschriftDatum});
			GruppenKopfSpaltenüberschriften.Height = 0.223F;
			GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			//
			// GruppenFussSpaltenüberschriften
			//
			GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				mTextBoxInternTotal,
				mTextBoxExternTotal,
				mTextBoxVerrechnetTotal,
				mLabelTotal,
				mLineTotal1,
				mLineTotal2});
			GruppenFussSpaltenüberschriften.Height = 0.3228346F;
			GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			//
			// B0006_03_MaterialGruppiertNachProjektgruppen
			//
			PageSettings.DefaultPaperSize = false;
			MasterReport = false;
			PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			PageSettings.PaperHeight = 11.69291F;
			PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			PageSettings.PaperWidth = 8.267716F;
			PrintWidth = 10.11811F;
			Script = resources.GetString("$this.Script");
			Sections.Add(GruppenKopfSpaltenüberschriften);
			Sections.Add(GruppenKopfProjektgruppe);
			Sections.Add(Detail);
			Sections.Add(GruppenFussProjektgruppe);
			Sections.Add(GruppenFussSpaltenüberschriften);
			StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
			StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
			StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			StyleSheet.Add(new StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((ISupportInitialize)mTextBoxVerrechnet).EndInit();
			((ISupportInitialize)mTextBoxExtern).EndInit();
			((ISupportInitialize)mTextBoxIntern).EndInit();
			((ISupportInitialize)mTextBoxText).EndInit();
			((ISupportInitialize)mTextBoxArt).EndInit();
			((ISupportInitialize)mTextBoxMenge).EndInit();
			((ISupportInitialize)mTextBoxMitarbeiter).EndInit();
			((ISupportInitialize)mTextBoxDatum).EndInit();
			((ISupportInitialize)mTextBoxProjektgruppe).EndInit();
			((ISupportInitialize)mTextBoxBetragSummeNachProjektgruppeIntern).EndInit();
			((ISupportInitialize)mTextBoxBetragSummeNachProjektgruppeExtern).EndInit();
			((ISupportInitialize)mTextBoxBetragSummeNachProjektgruppeVerrechnet).EndInit();
			((ISupportInitialize)mLabelSpaltenüberschriftMitarbeiter).EndInit();
			((ISupportInitialize)mLabelSpaltenüberschriftIntern).EndInit();
			((ISupportInitialize)mLabelSpaltenüberschriftArt).EndInit();
			((ISupportInitialize)mLabelSpaltenüberschriftMenge).EndInit();
			((ISupportInitialize)mLabelSpaltenüberschriftVerrechnet).EndInit();
			((ISupportInitialize)mLabelSpaltenüberschriftExtern).EndInit();
			((ISupportInitialize)mLabelSpaltenüberschriftDatum).EndInit();
			((ISupportInitialize)mTextBoxInternTotal).EndInit();
			((ISupportInitialize)mTextBoxExternTotal).EndInit();
			((ISupportInitialize)mTextBoxVerrechnetTotal).EndInit();
			((ISupportInitialize)mLabelTotal).EndInit();
		}

		#endregion
	}
}
