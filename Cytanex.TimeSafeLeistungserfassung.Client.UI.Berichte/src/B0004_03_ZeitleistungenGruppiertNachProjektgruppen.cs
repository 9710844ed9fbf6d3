/*
 * Builds a landscape A4 report of time entries grouped by project group, with per-group and grand
 * totals of duration, invoiceable duration and amount. Data comes in through a SetzeDatenquelle
 * overload, which sorts the entries before assigning DataSource. The section events then run in
 * order: ReportStart clears the grand totals, and each Detail format adds one entry to both the
 * group and grand accumulators and writes its formatted texts. Each project group footer prints
 * and clears the group sums, and the outer footer prints the grand totals. A decorator from
 * ErzeugeDecorator must exist before Initialisiere or any event handler runs, since they all use
 * it for the current record, formats and control texts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using static Cytanex.TimeSafeLeistungserfassung.Sortierungsfunktionen;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class B0004_03_ZeitleistungenGruppiertNachProjektgruppen : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Group accumulators are filled by each detail row, then printed and set back to zero by
		/// the project group footer. They start at zero from field initialisation, and ReportStart
		/// does not touch them.
		/// </summary>
		private long mDauerProProjektgruppeInSekunden;
		private long mDauerVerrechenbarProProjektgruppeInSekunden;
		private decimal mBetragProProjektgruppe;
		/// <summary>
		/// Grand accumulators across all rows are cleared in ReportStart and printed by the
		/// outermost group footer.
		/// </summary>
		private long mDauerTotalInSekunden;
		private long mDauerVerrechenbarTotalInSekunden;
		private decimal mBetragTotal;
        /// <summary>
        /// Set to this instance in the constructor; the event handlers use it to reach section
        /// names such as Detail.Name when addressing controls through the decorator.
        /// </summary>
        public B0004_03_ZeitleistungenGruppiertNachProjektgruppen mReport;
		/// <summary>
		/// Null until ErzeugeDecorator runs. Initialisiere checks for that, but ReInitialisiere,
		/// SetzeDatenquelle(Filterkriterien) and the event handlers dereference it without a check.
		/// </summary>
		private BerichtDecorator mDecorator;

		public B0004_03_ZeitleistungenGruppiertNachProjektgruppen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			mReport = this;
 		}

        public System.Drawing.Bitmap SymbolKlein { get { return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; } }
		public System.Drawing.Bitmap SymbolGross { get { return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; } }
		#region IBericht Members

		/// <summary>
		/// Ob diese Klasse den Excelexport unterstützt
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		/// <summary>
		/// Throws NotSupportedException on every call, matching ExcelExportIstMöglich returning
		/// false.
		/// </summary>
		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}

		public IBerichtDecorator Decorator
		{
			get
			{
				return mDecorator;
			}
		}

		/// <summary>
		/// Each call replaces the previous decorator, so any state held by an earlier one is no
		/// longer used by this report.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		/// <summary>
		/// Macht den interaktiven Aufruf (Bericht startet selber seine Datenselektion) 
		///  und formatiert den Bericht.
		/// </summary>
		public void Initialisiere()
		{
			// ErzeugeDecorator must be called first; the decorator then initialises itself against
			// this report instance.
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			mDecorator.Initialisiere(this);
		}

		/// <summary>
		/// Without a prior ErzeugeDecorator this throws NullReferenceException.
		/// </summary>
		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();
		}

		#region EventHandlers

		/// <summary>
		/// Turns off ErsetzeKeinZeichenDurchLeerzeichen and clears the decorator's current record
		/// before any row is fetched.
		/// </summary>
		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
			mDecorator.AktuellerDatensatz = null; //wird für die Berechnung der Sortierungsgruppen benötigt
			mDauerTotalInSekunden = 0;
			mDauerVerrechenbarTotalInSekunden = 0;
			mBetragTotal = 0;
		}

		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		public void BerichtEreignis_GruppenKopfProjektgruppe_Format()
		{
		}

		/// <summary>
		/// Runs once per detail row. Example: entries of 1800 and 3600 seconds in one group leave
		/// mDauerProProjektgruppeInSekunden at 5400 when that group's footer formats, while
		/// mDauerTotalInSekunden keeps growing across groups.
		/// </summary>
		public void BerichtEreignis_DetailFormat()
		{
			// The cast throws InvalidCastException if the current record is not a TTimeService,
			// and a null record fails on the next line with NullReferenceException.
			TTimeService lZeitEintrag = (TTimeService)mDecorator.AktuellerDatensatz;

			//Summe der Zeiten bilden für Gruppenschluss Projektgruppe
			mDauerProProjektgruppeInSekunden += lZeitEintrag.LDuration;
			mDauerVerrechenbarProProjektgruppeInSekunden += lZeitEintrag.LDurationInvoiced;

			//Datum
            mDecorator.SetzeControlText(mReport.Detail.Name, mTextBoxDatum.Name, lZeitEintrag.DatumOhneZeit.ToString(DatumsFormat.DatumKompakt));

			//Betrag berechnen für Detailzeile
			Rundungsart lRundungsart = Rundungsart.Liefere(lZeitEintrag);
			// The net amount is converted using the entry's master currency, invoice and rounding
			// kind. The same converted value is printed, added to the group sum and added to the
			// grand total, so the footers are built from the row values and not from raw net
			// amounts.
			decimal lBetrag = mDecorator.Währungsrechner.Umrechnen(lZeitEintrag.NettoBetrag, lZeitEintrag.TMasterCurrency, lZeitEintrag.TInvoice, lRundungsart);
			//Summe der Beträge bilden für Gruppenschluss Projektgruppe
			mBetragProProjektgruppe += lBetrag;
			

			// ZeitInIndustrieminuten chooses only the display: decimal industrial minutes via
			// IndustrieminutenFormatString, or the time text from SekundenToString. The
			// accumulators stay in seconds either way.
			if(mDecorator.ZeitInIndustrieminuten)
			{
				//in Interdustieminuten

				//Dauer
                double lDauer = KonvertierFunktionen.IndustrieMinutenAusSekunden((long)lZeitEintrag.LDuration);
                mDecorator.SetzeControlText(mReport.Detail.Name, mTextBoxDauer.Name, lDauer.ToString(mDecorator.IndustrieminutenFormatString));
				
				//Dauer verrechenbar
                lDauer = KonvertierFunktionen.IndustrieMinutenAusSekunden((long)lZeitEintrag.LDurationInvoiced);
                mDecorator.SetzeControlText(mReport.Detail.Name, mTextBoxDauerVerrechenbar.Name, lDauer.ToString(mDecorator.IndustrieminutenFormatString));
			}
			else
			{
				//mit Zeitdarstellung
				mDecorator.SetzeControlText(mReport.Detail.Name, mTextBoxDauer.Name, KonvertierFunktionen.SekundenToString(new int?(lZeitEintrag.LDuration)));
                mDecorator.SetzeControlText(mReport.Detail.Name, mTextBoxDauerVerrechenbar.Name, KonvertierFunktionen.SekundenToString(new int?(lZeitEintrag.LDurationInvoiced)));
			}

			//Betrag
			mDecorator.SetzeControlText(mReport.Detail.Name, mTextBoxBetrag.Name, lBetrag.ToString(mDecorator.BeträgeFormatString));

			//Summe der Zeiten bilden total für Berichtsfuss
			mDauerTotalInSekunden += (long)lZeitEintrag.LDuration;
			// Grand totals are kept as long, so they hold sums beyond the int range of a single
			// duration.
			mDauerVerrechenbarTotalInSekunden += (long)lZeitEintrag.LDurationInvoiced;
			mBetragTotal += lBetrag;
		}

		/// <summary>
		/// ActiveReports fires this after the last detail row of each TätigkeitsVaterStrukturID
		/// group, so it prints the sums gathered since the previous footer.
		/// </summary>
		public void BerichtEreignis_GruppenFussProjektgruppe_Format()
		{
			//Summen abfüllen

			//Dauer
			if(mDecorator.ZeitInIndustrieminuten)
			{
				//in Interdustieminuten darstellen
                double lDauer = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerProProjektgruppeInSekunden);
                mDecorator.SetzeControlText(mReport.GruppenFussProjektgruppe.Name, mTextBoxDauerSummeNachProjektgruppe.Name, lDauer.ToString(mDecorator.IndustrieminutenFormatString));

				lDauer = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarProProjektgruppeInSekunden);
                mDecorator.SetzeControlText(mReport.GruppenFussProjektgruppe.Name, mTextBoxDauerVerrechenbarSummeNachProjektgruppe.Name, lDauer.ToString(mDecorator.IndustrieminutenFormatString));
			}
			else
			{
				//in Zeiterfassungsformat darstellen
                mDecorator.SetzeControlText(mReport.GruppenFussProjektgruppe.Name, mTextBoxDauerSummeNachProjektgruppe.Name, KonvertierFunktionen.SekundenToString(new long?(mDauerProProjektgruppeInSekunden)));
                mDecorator.SetzeControlText(mReport.GruppenFussProjektgruppe.Name, mTextBoxDauerVerrechenbarSummeNachProjektgruppe.Name, KonvertierFunktionen.SekundenToString(new long?(mDauerVerrechenbarProProjektgruppeInSekunden)));
			}
			
			//Betrag verrechenbar
            mDecorator.SetzeControlText(mReport.GruppenFussProjektgruppe.Name, mTextBoxBetragSummeNachProjektgruppe.Name, mBetragProProjektgruppe.ToString(mDecorator.BeträgeFormatString));

			//Summen für die nächste Projektgruppe wieder zurücksetzen
			mDauerProProjektgruppeInSekunden = 0;
			mDauerVerrechenbarProProjektgruppeInSekunden = 0;
			mBetragProProjektgruppe = 0;
		}

		/// <summary>
		/// This footer closes the outermost group, so it prints once at the end with the report
		/// totals. These totals are reset at report start, so each run of the same instance starts
		/// from zero.
		/// </summary>
		public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
		{
			//Total Dauer
			if(mDecorator.ZeitInIndustrieminuten)
			{
				//in Interdustieminuten darstellen
                double lDauer = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerTotalInSekunden);
                mDecorator.SetzeControlText(mReport.GruppenFussSpaltenüberschriften.Name, mTextBoxDauerSummeTotal.Name, lDauer.ToString(mDecorator.IndustrieminutenFormatString));

				//Total Dauer verrechenbar
				lDauer = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarTotalInSekunden);
                mDecorator.SetzeControlText(mReport.GruppenFussSpaltenüberschriften.Name, mTextBoxDauerVerrechenbarSummeTotal.Name, lDauer.ToString(mDecorator.IndustrieminutenFormatString));

			}
			else
			{
				//in Zeiterfassungsformat darstellen
                mDecorator.SetzeControlText(mReport.GruppenFussSpaltenüberschriften.Name, mTextBoxDauerSummeTotal.Name, KonvertierFunktionen.SekundenToString(new long?(mDauerTotalInSekunden)));

				//Total Dauer verrechenbar
                mDecorator.SetzeControlText(mReport.GruppenFussSpaltenüberschriften.Name, mTextBoxDauerVerrechenbarSummeTotal.Name, KonvertierFunktionen.SekundenToString(new long?(mDauerVerrechenbarTotalInSekunden)));
			}

			//Total Betrag
            mDecorator.SetzeControlText(mReport.GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeTotal.Name, mBetragTotal.ToString(mDecorator.BeträgeFormatString));
		}

		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// Passes the end-of-data flag on to the decorator, which handles fetching for this report.
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// When the data source has no rows, the run is cancelled through the decorator's Report.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
			mDecorator.Report.Cancel();
		}
		#endregion EventHandlers

		/// <summary>
		/// Both checks accept every filter set without inspecting the argument.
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
				// Returns null when DataSource holds something other than an IList, such as a
				// single element set through SetzeDatenquelle<T>(T).
				return DataSource as IList;
			}
			set
			{
				DataSource = value;
			}
		}

		/// <summary>
		/// Assigns one element directly, without sorting. A List argument with no explicit type
		/// argument binds here, because T as the list type is an exact match. The explicit
		/// &lt;TTimeService&gt; in SetzeDatenquelle(Filterkriterien) is what makes that call reach
		/// the sorting overload.
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			DataSource = pElement;
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
            // Copies into a new list. Cast throws InvalidCastException at the first element that
            // is not a TTimeService, and a null list throws ArgumentNullException.
            List<TTimeService> lElemente = pElemente.Cast<TTimeService>().ToList();

            var lSortierer = new ZeiteintragProjektgruppenSortierer();

			// The group header breaks on each change of TätigkeitsVaterStrukturID between
			// consecutive rows, so this order decides which rows share a group and its footer
			// sums.
			lElemente.Sort(lSortierer);
			DataSource = lElemente;
		}

        /// <summary>
        /// Holt die Daten aus der Datenbank und übergibt diese an die Datenquelle des Berichtes.
        /// </summary>
        /// <param name="pFilterkriterien">Die zu verwendenden Filterkriterien bei der Suche.</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// The criteria are stored on the decorator first, because the query below reads them
			// back from it.
			mDecorator.Filterkriterien = pFilterkriterien;
			List<TTimeService> lDatenquelle;

			// IncludeTabelle.ALLE loads the related tables, so the name fields bound in the layout
			// can be filled.
			lDatenquelle = BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);
			SetzeDatenquelle<TTimeService>(lDatenquelle);
		}

		/// <summary>
		/// Not offered for any object type; IstHauptbericht is false as well.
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

		/// <summary>
		/// Ob diese Klasse eine Layoutdatei des Berichtes exportieren kann
		/// </summary>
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

		public Type DatenquelleTyp
		{
			get
			{
				return typeof(TTimeService);
			}
		}

		public Type DatenquelleTypBasis
		{
			get
			{
				return DatenquelleTyp;
			}
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		/// <summary>
		/// Ignores both arguments and only shows the UnterberichtNichtAutonomAnzeigbar info
		/// message, so nothing is displayed.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
		}

		public bool IstFürProgammVarianteVerfügbar
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		///  hat der Benutzer die notwendigen Rechte diesen Bericht anzuzeigen.
		/// </summary>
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
				return new BerichtTyp(BerichtTyp.Konstanten.Standardbericht);
			}
		}

		public bool IstIndividuell
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// These explicit interface members forward to the ActiveReports base Run, so callers
		/// holding only an IBericht can start the report.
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
	}
}
