/*
 * Fills a section report of billable time and net revenue per row, grouped by group ID, with a
 * subtotal per group and a grand total. Row values and formatted strings go through a
 * BerichtDecorator, which holds the current record and writes text into controls addressed by
 * section name and control name. The report event handlers share four accumulators:
 * BerichtEreignis_ReportStart zeroes them, each detail row adds to both the group pair and the
 * total pair, the group footer prints and zeroes the group pair, and the column-header group
 * footer prints the total pair. ErzeugeDecorator must run before Initialisiere and before any
 * event handler, since every one of them dereferences mDecorator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Summary description for B0004_11_ZeitleistungenSummiertProMitarbeiterGruppiertNachProjektgruppe.
	/// </summary>
	public partial class B0004_11_ZeitleistungenSummiertProMitarbeiterGruppiertNachProjektgruppe : SectionReport, IBericht, IBerichtEreignisse
    {
        // definierte Felder
        Int64 mDauerVerrechenbarProProjektgruppeInSekunden;
        /// <summary>
        /// Net revenue of the current group, reset to zero after each group footer prints it.
        /// </summary>
        Decimal mBetragVerrechenbarProProjektgruppe;
        /// <summary>
        /// Billable seconds across all rows; never reset except in BerichtEreignis_ReportStart.
        /// </summary>
        Int64 mDauerVerrechenbarTotalInSekunden;
        Decimal mBetragVerrechenbarTotal;

        public B0004_11_ZeitleistungenSummiertProMitarbeiterGruppiertNachProjektgruppe mReport;
        /// <summary>
        /// Created only by ErzeugeDecorator; stays null until then.
        /// </summary>
        BerichtDecorator mDecorator;

        public Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_16; }
        }

        public Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_32; }
        }

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }


        public B0004_11_ZeitleistungenSummiertProMitarbeiterGruppiertNachProjektgruppe()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Exposes this same instance through a public field.
            mReport = this;
		}

        #region IBerichtEreignisse Members

        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Turns off the decorator's substitution of empty characters by spaces for this
            // report.
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;

            // DatenQuelle is null when DataSource is not an IList, so both a missing source and an
            // empty list leave the decorator with no current record.
            if (DatenQuelle != null && DatenQuelle.Count > 0)
            {
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
            }
            else
            {
                mDecorator.AktuellerDatensatz = null;
            }

            // Zeroing all four sums here keeps totals from a previous run out of a rerun of the
            // same instance.
            mBetragVerrechenbarProProjektgruppe = 0;
            mDauerVerrechenbarProProjektgruppeInSekunden = 0;
            mBetragVerrechenbarTotal = 0;
            mDauerVerrechenbarTotalInSekunden = 0;
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
            // Hard cast: the current record must be a LeistungGruppiert, which matches
            // DatenquelleTyp.
            LeistungGruppiert tmpLeistungGruppiert = (LeistungGruppiert)mDecorator.AktuellerDatensatz;

            // Ertrag aufrechnen und anzeigen
            Decimal tmpBetrag = 0;
            // A missing net revenue counts as zero, so the row still shows 0 and adds nothing to
            // either sum.
            if (tmpLeistungGruppiert.ErtragNetto.HasValue)
                tmpBetrag = tmpLeistungGruppiert.ErtragNetto.Value;
            else
                tmpBetrag = 0;
            mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, KonvertierFunktionen.FormatiereDezimalWert(tmpBetrag));
            // The same amount feeds the group subtotal and the grand total, so the grand total
            // equals the sum of all group subtotals.
            mBetragVerrechenbarProProjektgruppe += tmpBetrag;
            mBetragVerrechenbarTotal += tmpBetrag;

            // Leistung aufrechnen und anzeigen
            Int64 tmpDauer = (Int64)tmpLeistungGruppiert.MengeVerrechenbar.GetValueOrDefault();
            // The duration is held in seconds; only its display depends on this switch, and the
            // sums always add raw seconds.
            if (mDecorator.ZeitInIndustrieminuten)  // in Industrieminuten
            {
                Double tmpDauerInIndustrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(tmpDauer);
                mDecorator.SetzeControlText(Detail.Name, mTextBoxLeistung.Name, tmpDauerInIndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else                                    // Hh:Mm
            {
                mDecorator.SetzeControlText(Detail.Name, mTextBoxLeistung.Name, KonvertierFunktionen.SekundenToString(tmpDauer));
            }
            // Example: rows of 3600 and 1800 seconds in one group leave 5400 seconds here for the
            // group footer to format.
            mDauerVerrechenbarProProjektgruppeInSekunden += tmpDauer;
            mDauerVerrechenbarTotalInSekunden += tmpDauer;

        }

        /// <summary>
        /// Prints the group sums in the same time unit as the detail rows, then resets them for the
        /// next group.
        /// </summary>
        public void BerichtEreignis_GruppenFussProjektgruppe_Format()
        {
            // Summen formatiert anzeigen
            if (mDecorator.ZeitInIndustrieminuten)      // in Industrieminuten
            {
                Double tmpDauerInIndustrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarProProjektgruppeInSekunden);
                mDecorator.SetzeControlText(GruppenFussProjektgruppe.Name, mTextBoxLeistungTotalProjektgruppe.Name, tmpDauerInIndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else                                        // Hh:Mm
            {
                mDecorator.SetzeControlText(GruppenFussProjektgruppe.Name, mTextBoxLeistungTotalProjektgruppe.Name, KonvertierFunktionen.SekundenToString(mDauerVerrechenbarProProjektgruppeInSekunden));
            }
            // The group amount is formatted with the decorator's amount format string, not with
            // FormatiereDezimalWert as in the detail and grand total.
            mDecorator.SetzeControlText(GruppenFussProjektgruppe.Name, mTextBoxBetragSummeTotalProjektgruppe.Name, mBetragVerrechenbarProProjektgruppe.ToString(mDecorator.BeträgeFormatString));
            // Zeroing here is what keeps the next group's subtotal from including this group's
            // rows; the grand totals are left running.
            mDauerVerrechenbarProProjektgruppeInSekunden = 0;
            mBetragVerrechenbarProProjektgruppe = 0;
        }


        /// <summary>
        /// Prints the grand totals collected over every detail row since
        /// BerichtEreignis_ReportStart; nothing is reset here.
        /// </summary>
        public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
        {
            // Summen formatiert anzeigen
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbarTotal));
            if (mDecorator.ZeitInIndustrieminuten)      // in Industrieminuten
            {
                Double tmpDauerInIndustrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarTotalInSekunden);
                mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxLeistungTotal.Name, tmpDauerInIndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
            }
            else                                        // Hh:Mm
            {
                mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxLeistungTotal.Name, KonvertierFunktionen.SekundenToString(mDauerVerrechenbarTotalInSekunden));
            }
        }


        public void BerichtEreignis_SeitenFuss_Format()
        {
        }


        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Lets the decorator advance its current record as the engine fetches rows; pEOF tells
            // it whether the data is exhausted.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Wird aufgerufen, wenn der Berichtsdatensatz keine Daten enthält
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            // Bewirkt die Unterdrückung dieses Berichtes und die Anzeige der Meldung "Keine Berichtsdaten vorhanden".
            mDecorator.Report.Cancel();
        }

        #endregion

        #region IBericht Members

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces any earlier decorator, so a later Initialisiere binds the newest
            // one.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            // Guards the required order: ErzeugeDecorator must be called first.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Assumes a decorator exists; unlike Initialisiere, there is no null check.
            mDecorator.Reinitialisiere();
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Accepts every filter set; this report performs no filter validation of its own.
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
                // Returns null rather than throwing when DataSource holds a non-list value, for
                // example after SetzeDatenquelle with a single element.
                return DataSource as IList;
            }
            set
            {
                DataSource = value;
            }
        }

        /// <summary>
        /// Assigns the element as-is, so DatenQuelle yields null unless the element is itself an
        /// IList.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotImplementedException("SetzeDatenquelle");
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The report is never offered as callable for any object type.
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
            // Rows are expected to be LeistungGruppiert; BerichtEreignis_DetailFormat casts to
            // this type.
            get { return typeof(LeistungGruppiert); }
        }

        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        //Dieser Aufruf wird verwendet, wenn der Bericht als Unterbericht in ein Vorschaufenster eingebettet ist.
        //Bei eigentlichen Berichten sollte dieser Aufruf keine Wirkung haben.
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Forwards with an empty Filterkriterien, so both overloads end in the same info
            // message.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Shows a message instead of rendering, since this report cannot be displayed on its
            // own.
            Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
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
            // Builds a new BerichtTyp on every read, always with the
            // ZeitleistungenSummiertProMitarbeiter constant.
            get { return new BerichtTyp(BerichtTyp.Konstanten.ZeitleistungenSummiertProMitarbeiter); }
        }

        public bool IstIndividuell
        {
            get { return false; }
        }

        void IBericht.Run()
        {
            // The explicit interface members forward straight to SectionReport.Run, so callers
            // through IBericht start the normal report run.
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion
	}
}
