/*
 * Prints a report for a single invoice: a header with customer, project and currency, and a detail
 * section whose sub report lists the invoice's payments on account. ErzeugeDecorator must run
 * first, because most members read mDecorator without a null check. SetzeDatenquelle then turns a
 * RechnungViewModel into a one-element list of Rechnungsdaten and sets the decorator's currency.
 * At report start the first record becomes the decorator's current record, and DetailFormat passes
 * that record's Akontoeinträge to the sub report.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports.Document;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common;
using DDCssLib;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B2008_ZusatzblattAkonto : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        public B2008_ZusatzblattAkonto mReport;
        /// <summary>
        /// Stays null until ErzeugeDecorator runs; Initialisiere checks this, but ReInitialisiere,
        /// the SetzeDatenquelle overloads, ZeigeAnMitFilter and the event handlers use it directly.
        /// </summary>
        BerichtDecorator mDecorator;

        public B2008_ZusatzblattAkonto()
            : base()
        {
            InitializeComponent();
            mReport = this;
        }


        #region IBericht Members

        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_16; }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_32; }
        }


        /// <summary>
        /// Callers should check this before calling ExportiereInExcel, which throws
        /// NotImplementedException.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Each call creates a new decorator and replaces the previous one, along with its filter
        /// criteria and current record.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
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

        /// <summary>
        /// The getter returns null when DataSource is not an IList, and BerichtEreignis_ReportStart
        /// treats that case like an empty source.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get { return this.DataSource as System.Collections.IList; }
            set
            {
                this.DataSource = value;
            }
        }

        /// <summary>
        /// Only RechnungViewModel is accepted; any other type throws AllgemeineException. A List
        /// passed without an explicit type argument also ends up here, because T then matches the
        /// argument exactly, so it is rejected too.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            RechnungViewModel BerichtsPosition = pElement as RechnungViewModel;
            if (BerichtsPosition == null)
            {
                throw new AllgemeineException(AllgemeineException.ExDetail.Bericht_Standardtypen, @"Falscher Datentyp");
            }
            mDecorator.Währung = BerichtsPosition.Rechnung.TMasterCurrency;
            List<Rechnungsdaten> lDatenQuelle = new List<Rechnungsdaten>();
            lDatenQuelle.Add(new Rechnungsdaten(mDecorator.Kontext, BerichtsPosition, mDecorator.KulturAdapter));
            // The explicit <Rechnungsdaten> leaves the IList<T> overload as the only applicable
            // one, so this line does not call this method again.
            SetzeDatenquelle<Rechnungsdaten>(lDatenQuelle);
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        /// <summary>
        /// Only stores the criteria on the decorator; no data is loaded here.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
        }

        /// <summary>
        /// Type.Equals matches Rechnungsdaten exactly, so subclasses of it return false.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            if (typeof(Rechnungsdaten).Equals(pObjektTyp)) return true;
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
            get { return true; }
        }

        public Type DatenquelleTyp
        {
            get { return typeof(Rechnungsdaten); }
        }

        /// <summary>
        /// Unlike DatenquelleTyp, this names the underlying invoice entity type, not the per-row
        /// Rechnungsdaten wrapper.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return typeof(TInvoice); }
        }

        public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// The order matters: the filter logic is built on the dialog's controls, then hidden
        /// criteria are added before LadeDaten, so the loaded data respects them. The using block
        /// disposes the dialog after printing to the preview.
        /// </summary>
        public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
            using (FilterDialogBasis f = new FilterDialogBasis())
            {
                f.Bericht = this;
                f.Vorschaufenster = pVorschaufenster;
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, f.FilterControls, mDecorator.Filterkriterien);
                f.FilterControlsLogik = lFilterControlsLogik;
                lFilterControlsLogik.FügeVersteckteFilterkriterienHinzu(mDecorator.Filterkriterien);
                f.LadeDaten();
                f.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
            }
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
            get { return new BerichtTyp(BerichtTyp.Konstanten.Rechnungsdrucke); }
        }

        public bool IstIndividuell
        {
            get { return false; }
        }

        #endregion

        #region IBerichtEreignisse Members

        /// <summary>
        /// For example, invoice number "R-100" and document name "Zusatzblatt" give "R-100
        /// Zusatzblatt". The cast assumes the source holds Rechnungsdaten, as SetzeDatenquelle
        /// builds it.
        /// </summary>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            if (DatenQuelle != null && DatenQuelle.Count > 0)
            {
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
                Document.Name = ((Rechnungsdaten) mDecorator.AktuellerDatensatz).RechnungsNummer + " " + this.Document.Name;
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

        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
        }

        /// <summary>
        /// The detail's sub report prints the invoice's payments on account.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            // ReportName must be set before ErzeugeUnterbericht runs. If that call returns null,
            // the ?. operator skips both SetzeDatenquelle and the evaluation of its argument.
            mSubReportAkonto.ReportName = typeof(B2001_03_ZusatzblattAkonto).Name;
            mDecorator.ErzeugeUnterbericht(mSubReportAkonto)?.SetzeDatenquelle<TAccPayment>(((Rechnungsdaten)mDecorator.AktuellerDatensatz).Akontoeinträge);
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
        /// FetchData handling is left to the decorator, which receives the end-of-data flag.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
