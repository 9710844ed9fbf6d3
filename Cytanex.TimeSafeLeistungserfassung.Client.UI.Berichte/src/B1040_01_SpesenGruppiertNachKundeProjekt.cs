/*
 * Renders expense entries grouped by project, with the internal, external and invoiced amount of
 * each row converted through the decorator's currency converter, and per-project totals in the
 * group footer. SetzeDatenquelle loads and sorts the entries. The designer keys the project group
 * header on ProjektID, so the header captures the names, each detail row adds to the running
 * totals, and the footer prints and then clears them. ErzeugeDecorator must run before
 * Initialisiere and before any rendering, because nearly every member goes through mDecorator.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1040_01_SpesenGruppiertNachKundeProjekt : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Konstruktion

        public B1040_01_SpesenGruppiertNachKundeProjekt()
        {
            // Lays out the sections and controls from the designer part and its resources before
            // the report is used.
            InitializeComponent();
            mReport = this;
        }
        #endregion

        #region IBericht Members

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
        }

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Each call replaces the previous decorator, so any state held by the earlier one is
        /// dropped.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Fails fast when ErzeugeDecorator has not been called, because the decorator is what
        /// binds the report.
        /// </summary>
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

        #endregion

        #region IBerichtEreignisse Members

        /// <summary>
        /// Clears the decorator's current record at the start of every run, so a rerun does not
        /// begin with a record left over from the last one.
        /// </summary>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            mDecorator.AktuellerDatensatz = null;
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {

        }

        public void BerichtEreignis_SeitenKopf_Format()
        {

        }

        /// <summary>
        /// Runs once per expense row. An internal or external amount is Menge times the unit cost,
        /// and a null cost counts as 0. For example, Menge 3 at DecInternallyCosts 12.50 gives
        /// 37.50 before conversion from the master currency to the invoice currency. Each converted
        /// value is shown and added to its running project total.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            TExpenseService lEintrag = (TExpenseService)mDecorator.AktuellerDatensatz;

            mDecorator.SetzeControlText(Detail.Name, mTextBoxDatum.Name, lEintrag.Datum.ToString(Konstanten.DatumsFormat.DatumKompakt));

            decimal lBetragIntern;
            if (lEintrag.DecInternallyCosts.HasValue)
            {
                lBetragIntern = lEintrag.Menge * lEintrag.DecInternallyCosts.Value;
            }
            else
            {
                lBetragIntern = 0;
            }
            
            // The internal amount always uses fixed mathematical rounding to 0.01, while the
            // external and invoiced amounts below use the rounding that Rundungsart.Liefere picks
            // for the entry.
            lBetragIntern = mDecorator.Währungsrechner.Umrechnen(lBetragIntern, lEintrag.TMasterCurrency, lEintrag.TInvoice, new Rundungsart(Rundungsart.Konstanten.Mathematisch0_01));

            mDecorator.SetzeControlText(Detail.Name, mTextBoxIntern.Name, KonvertierFunktionen.FormatiereDezimalWert(lBetragIntern));

            // The sum is of converted, rounded values, so the footer total matches the sum of the
            // printed rows.
            mBetragIntern += lBetragIntern;

            decimal lBetragExtern;
            if (lEintrag.DecExternallyCosts.HasValue)
            {
                lBetragExtern = lEintrag.Menge * lEintrag.DecExternallyCosts.Value;
            }
            else
            {
                lBetragExtern = 0;
            }

            Rundungsart lRundungsart = Rundungsart.Liefere(lEintrag);
            lBetragExtern = mDecorator.Währungsrechner.Umrechnen(lBetragExtern, lEintrag.TMasterCurrency, lEintrag.TInvoice, lRundungsart);

            mDecorator.SetzeControlText(Detail.Name, mTextBoxExtern.Name, KonvertierFunktionen.FormatiereDezimalWert(lBetragExtern));
            mBetragExtern += lBetragExtern;

            decimal mLieferBetrag;
            // The invoiced amount is taken as stored and is not multiplied by Menge, unlike the
            // two cost amounts above.
            if (lEintrag.DecAmountInvoiced.HasValue)
            {
                mLieferBetrag = lEintrag.DecAmountInvoiced.Value;
            }
            else
            {
                mLieferBetrag = 0;
            }

            mLieferBetrag = mDecorator.Währungsrechner.Umrechnen(mLieferBetrag, lEintrag.TMasterCurrency, lEintrag.TInvoice, lRundungsart);

            mDecorator.SetzeControlText(Detail.Name, mTextBoxVerrechnet.Name, KonvertierFunktionen.FormatiereDezimalWert(mLieferBetrag));

            mBetragVerrechenbar += mLieferBetrag;
        }

        /// <summary>
        /// Fires at each change of ProjektID. The project name is kept for the footer's "Total"
        /// caption, and the header text puts the project before the customer.
        /// </summary>
        public void BerichtEreignis_GruppenKopfProjekt_Format()
        {
            TExpenseService lEintrag = (TExpenseService)mDecorator.AktuellerDatensatz;
            mProjektName = lEintrag.ProjektNameOhneProjektNr;
            mKundenName = lEintrag.KundenNameOhneKundenNr;
            
            string lTextKundeProjekt = string.Format("{0} / {1}", mProjektName, mKundenName);
            mDecorator.SetzeControlText(GruppenKopfProjekt.Name, mTextBoxKundeProjekt.Name, lTextKundeProjekt);
            // The currency shown is the project's master currency, not the invoice currency that
            // the row amounts were converted to.
            mDecorator.SetzeControlText(GruppenKopfProjekt.Name, mTextBoxWährung.Name, lEintrag.TProject.TMasterCurrency.StrCurrency);
        }

        /// <summary>
        /// Prints the accumulated totals, then resets them. The reset must come after the prints;
        /// without it, the next project's totals would include this one's. The designer sets this
        /// footer to start a new page after each project.
        /// </summary>
        public void BerichtEreignis_GruppenFussProjekt_Format()
        {
            string lTextKundeProjekt = string.Format("Total {0}:", mProjektName);
            mDecorator.SetzeControlText(GruppenFussProjekt.Name, mTextBoxTotalProjekt.Name, lTextKundeProjekt);
            mDecorator.SetzeControlText(GruppenFussProjekt.Name, mTextBoxBetragSummeNachProjektgruppeIntern.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragIntern));
            mDecorator.SetzeControlText(GruppenFussProjekt.Name, mTextBoxBetragSummeNachProjektgruppeExtern.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragExtern));
            mDecorator.SetzeControlText(GruppenFussProjekt.Name, mTextBoxBetragSummeNachProjektgruppeVerrechnet.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbar));
            mBetragIntern = 0;
            mBetragExtern = 0;
            mBetragVerrechenbar = 0;
            mProjektName = null;
            mKundenName = null;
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

        /// <summary>
        /// Row fetching is left wholly to the decorator, which maintains AktuellerDatensatz for the
        /// format handlers.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// With no rows the run is cancelled instead of rendering empty groups.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            mDecorator.Report.Cancel();
        }

        #endregion

        #region Variablen

        /// <summary>
        /// Running per-project totals, filled by DetailFormat and zeroed by the project footer.
        /// </summary>
        private decimal mBetragIntern = 0;
        private decimal mBetragExtern = 0;
        private decimal mBetragVerrechenbar = 0;
        private string mProjektName;
        private string mKundenName;
        public B1040_01_SpesenGruppiertNachKundeProjekt mReport;
        private BerichtDecorator mDecorator;
        #endregion

        #region Datenquelle und Eigenschaften

        /// <summary>
        /// Accepts every filter set without checking it.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Grants access for every filter set without a permission check.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public IList DatenQuelle
        {
            get
            {
                return this.DataSource as IList;
            }
            set
            {
                this.DataSource = value;
            }
        }
        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }

        /// <summary>
        /// Cast throws if an element is not a TExpenseService. Sorting by ProjektID is needed
        /// because the group header breaks on each change of ProjektID, so unsorted input would
        /// split one project into several groups. Within a project, rows run by date.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            List<TExpenseService> lObj = pElemente.Cast<TExpenseService>().ToList();
            lObj = lObj.OrderBy((lEintrag) => lEintrag.ProjektID)
                       .ThenBy((lEintrag) => lEintrag.Datum).ToList();
            DataSource = lObj;
        }

        /// <summary>
        /// Stores the filters on the decorator before loading, since BcSpeseneintrag.Liefere reads
        /// them from there.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            List<TExpenseService> pElemente = BcSpeseneintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);

            // A project filter narrows the loaded list to the one ProjektID given in the filter's
            // Zahl. Without it, every loaded entry stays.
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Projekt))
            {
                int lProjektID = mDecorator.Filterkriterien[FilterkriteriumArt.Projekt].Zahl;
                pElemente = (from x in pElemente where x.ProjektID == lProjektID select x).ToList();
            }
            this.SetzeDatenquelle<TExpenseService>(pElemente);

        }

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
                return typeof(TExpenseService);
            }
        }

        public Type DatenquelleTypBasis
        {
            get
            {
                return this.DatenquelleTyp;
            }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// This report cannot be previewed on its own. Both overloads only show an info message and
        /// never render.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }


        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public bool HatBenutzerGenügendRechte => true;

        public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.Dokument);

        public bool IstIndividuell => true;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Explicit interface implementations that forward to the ActiveReports run methods of the
        /// base class.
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
