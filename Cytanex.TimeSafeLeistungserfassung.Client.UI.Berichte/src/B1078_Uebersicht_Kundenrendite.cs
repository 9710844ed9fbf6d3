/*
 * Builds a landscape report that lists every project of one selected customer up to a cut-off
 * date, with amounts for time, expenses, advance-payment credits, flat rates, final invoices and
 * an over/under-coverage column. ErzeugeDecorator has to run first, because nearly every other
 * member uses mDecorator. PrüfeFilterkriterien stores the customer.
 * SetzeDatenquelle(Filterkriterien) then reads the date, stores it in BerichtsDaten's static
 * fields, wraps each project in a BerichtsDaten row, sorts the rows and sets them as DataSource.
 * The report engine reads each row's properties by the designer's DataField names, and
 * BerichtEreignis_ReportStart fills the header from the stored customer and date.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1078_Uebersicht_Kundenrendite : SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Always holds this instance; it is used only to reach Decorator when the header texts are
        /// set.
        /// </summary>
        private B1078_Uebersicht_Kundenrendite mReport;
        /// <summary>
        /// Assigned in PrüfeFilterkriterien and later dereferenced without a check in
        /// SetzeDatenquelle and BerichtEreignis_ReportStart, so the criteria check must run before
        /// either of them.
        /// </summary>
        private IKunde mKunde;
        /// <summary>
        /// Read from the Stichtag criterion in SetzeDatenquelle and printed in the header with the
        /// short date format "d".
        /// </summary>
        private System.DateTime mPerDatum;

        /// <summary>
        /// Stays null until ErzeugeDecorator runs. Initialisiere, ReInitialisiere,
        /// SetzeDatenquelle, ZeigeAnMitFilter and the report events all rely on it.
        /// </summary>
        protected BerichtDecorator mDecorator;

        public B1078_Uebersicht_Kundenrendite()
        {
            InitializeComponent();
            mReport = this;
        }

        #region Eigenschaften

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        // Die Grösse sollte 16 x 16 sein.
        public virtual Bitmap SymbolKlein
        {
            get { return Resources.bericht_16; }
        }


        // Die Grösse sollte 32 x 32 sein.
        public virtual Bitmap SymbolGross
        {
            get { return Resources.bericht_32; }
        }


        /// <summary>
        /// Stays false to match ExportiereInExcel, which throws NotImplementedException.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }


        #endregion

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }


        public IList DatenQuelle
        {
            // The as-cast yields null when DataSource is not an IList, for example after
            // SetzeDatenquelle<T>(T) was given a single object.
            get { return DataSource as IList; }
            set { DataSource = value; }
        }


        public virtual bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }


        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Replaces any earlier decorator, so the filter criteria and record state kept by a
            // previous one are lost.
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


        #region Metadaten dieses Berichts

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Compares Type objects for equality, so only the interface type IKunde itself
            // matches; a concrete class that implements IKunde returns false.
            return typeof(IKunde).Equals(pObjektTyp);
        }


        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }


        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }


        public bool IstHauptbericht
        {
            get { return true; }
        }


        public bool IstIndividuell
        {
            get { return true; }
        }


        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }


        public Type DatenquelleTyp
        {
            get { return typeof(BerichtsDaten); }
        }


        public Type DatenquelleTypBasis
        {
            get { return typeof(IProjektGruppe); }
        }


        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }


        /// <summary>
        /// The checks run in order: customer, then cut-off date, then at least one project. Only
        /// the first failing check shows its message. mKunde is stored even when the project check
        /// then fails.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Kunde))
            {
                Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte einen Kunden!");
                return false;
            }

            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Stichtag))
            {
                Meldungen.ZeigeInfoMeldung("Wählen Sie bitte das Per-Datum!");
                return false;
            }

            mKunde = pFilterkriterien.LiefereWert<IKunde>(FilterkriteriumArt.Kunde, null);
            if (!mKunde.LiefereProjekte().Any())
            {
                Meldungen.ZeigeInfoMeldung("Zum selektierten Kunden existiert kein Projekt!");
                return false;
            }
            return true;
        }

        #endregion
        #region Methoden zur Generierung der Berichtsdaten

        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        /// <summary>
        /// For the list built at 1022, C# overload resolution picks this IList&lt;T&gt; overload
        /// because it is more specific; both generic overloads assign DataSource the same way.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            // If no Stichtag criterion is present, today's date is used.
            mPerDatum = pFilterkriterien.LiefereWert(FilterkriteriumArt.Stichtag, DateTime.Today);
            
            IList<BerichtsDaten> lBerichtsDaten = new List<BerichtsDaten>();
            // The row properties read the cut-off date and context from static fields, so these
            // must be set before the engine reads any row. Every BerichtsDaten instance shares
            // them, and the most recent call applies to all of them.
            BerichtsDaten.SetzeGlobaleDaten(mPerDatum, this.mDecorator.Kontext);
            
            foreach (TProject lProjekt in mKunde.LiefereProjekte())
            {
                lBerichtsDaten.Add(new BerichtsDaten(lProjekt, mPerDatum, this.mDecorator.Kontext));
            }

            // .Date drops the time of day, so projects created on the same day are ordered by
            // Name. Example: "Zeta" created at 09:00 and "Alpha" created at 15:00 on the same date
            // end up with Alpha first.
            lBerichtsDaten = lBerichtsDaten.OrderBy(x => x.Projekt.DtCreation.Date).ThenBy(x => x.Projekt.Name).ToList();
            this.SetzeDatenquelle(lBerichtsDaten);
        }


        #endregion

        #region Analyse-Stuff

        public TimeSafeLeistungserfassung.Daten.BerichtTyp Typ
        {
            get 
            { 
                // Creates a new BerichtTyp on each read.
                return new BerichtTyp(BerichtTyp.Konstanten.Analyse); 
            }
        }


        /// <summary>
        /// Bevor der Bericht angezeigt wird, muss das Dialogfenster "Zeitraum Selektion" aufgerufen werden.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }


        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
            // Ensures the filter dialog starts with a cut-off date of today when the caller did
            // not supply one.
            if (!mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Stichtag))
            {
                mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Stichtag, System.DateTime.Today);
            }

            // The using block disposes the dialog after ShowDialog returns. Bericht,
            // Vorschaufenster and the filter logic, which is built over the dialog's controls and
            // the decorator's criteria, are all assigned before LadeDaten and ShowDialog.
            using (FilterDialogBasis lDialog = new FilterDialogB1078())
            {
                // Aufbau der Abhängigkeiten
                lDialog.Bericht = this;
                lDialog.Vorschaufenster = pVorschaufenster;
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lDialog.FilterControls, mDecorator.Filterkriterien);
                lDialog.FilterControlsLogik = lFilterControlsLogik;

                lDialog.LadeDaten();

                lDialog.ShowDialog();
            }
        }


        #endregion

        #region Methoden für den Berichtsablauf

        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clears the decorator's current record at the start of each run.
            this.mDecorator.AktuellerDatensatz = null;
            #region Initialisiere Texte Report-Kopf
            // Header controls are addressed by section name and control name. The currency shown
            // is the system's base currency, which is the currency that BerichtsDaten converts and
            // queries amounts in.
            mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxKunde.Name,  mKunde.KundenName);
            mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxPerDatum.Name, mPerDatum.ToString("d"));
            mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxWährung.Name,  mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);
            #endregion 
            #region Initialisiere Texte Report-Fuß
            this.mDecorator.SetzeControlText(this.SeitenFuss.Name, this.mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
            #endregion 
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
            // Hands end-of-data handling to the decorator, which tracks AktuellerDatensatz.
            this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }


        public void BerichtEreignis_NoData()
        {
        }


        #endregion

        /// <summary>
        /// Explicit interface implementations that forward to SectionReport.Run, so callers holding
        /// only IBericht can start rendering.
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
        /// One report row per project. Every amount is computed again on each property read;
        /// nothing is cached. Cut-off date and context come from the static fields set by
        /// SetzeGlobaleDaten.
        /// </summary>
        public class BerichtsDaten
        {
            private static Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext mKontext;
            private static System.DateTime mPerDatum;
            
            /// <summary>
            /// A per-row converter into the system base currency, used by SchlussrechnungTotal and
            /// OffenTotal.
            /// </summary>
            private Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IWährungsrechner mWährungsrechner;

            public BerichtsDaten Instanz
            {
                // Returns the row object itself.
                get { return this; }
            }

            public TProject Projekt
            {
                get;
                private set;
            }
            
            public BerichtsDaten(TProject pProjekt, System.DateTime pPerDatum, IKontext pKontext)
            {
                this.Projekt = pProjekt;
                this.mWährungsrechner = new BcWährungsrechner(pKontext, pKontext.SystemEinstellungen.Stammwährung);
            }

            public static void SetzeGlobaleDaten(System.DateTime pPerDatum, Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext)
            {
                mPerDatum = pPerDatum;
                mKontext = pKontext;
            }

            public decimal ZeitleistungenTotal
            {
                get
                {
                    // This property and the three that follow ask BcProjekt for revenue in the
                    // base currency up to mPerDatum, covering all billing statuses.
                    decimal lErtrag = BcProjekt.LiefereZeitErtrag(mKontext, Projekt, mKontext.SystemEinstellungen.Stammwährung, null, mPerDatum, Daten.Verrechnungsstatus.Konstanten.Alle);
                    return lErtrag;
                }
            }

            public decimal SpesenTotal
            {
                get
                {
                    decimal lErtrag = BcProjekt.LiefereSpesenErtrag(mKontext, Projekt, mKontext.SystemEinstellungen.Stammwährung, null, mPerDatum, Daten.Verrechnungsstatus.Konstanten.Alle);
                    return lErtrag;
                }
            }

            public decimal PauschalenTotal
            {
                get
                {
                    decimal lErtrag = BcProjekt.LieferePauschalenErtrag(mKontext, Projekt, mKontext.SystemEinstellungen.Stammwährung, null, mPerDatum, Daten.Verrechnungsstatus.Konstanten.Alle);
                    return lErtrag;
                }
            }

            public decimal PauschalenTotalNegativ
            {
                get
                {
                    // The flat-rate amount is negated for display and for the footer subtotal.
                    // Example: 1'200 becomes -1'200.
                    decimal lErtrag = -1 * this.PauschalenTotal;
                    return lErtrag;
                }
            }

            public decimal AkontoGutschriftenTotal
            {
                get
                {
                    decimal lErtrag = BcProjekt.LiefereAkontoErtrag(mKontext, Projekt, AkontoTyp.Gutschrift, mKontext.SystemEinstellungen.Stammwährung, null, mPerDatum, Daten.Verrechnungsstatus.Konstanten.Alle);
                    return lErtrag;
                }
            }

            public decimal? SchlussrechnungTotal
            {
                get
                {
                    // Takes only invoices dated on or before the cut-off that have at least one
                    // time service.
                    var lSchlussrechnungen = from x in Projekt?.RechnungenDB where x.DtInvoiceDate <= mPerDatum && x.tTimeServices.Count() > 0 select x;
                    decimal? lTotal = null;

                    foreach (TInvoice lSchlussrechnung in lSchlussrechnungen)
                    {
                        var lVorschlag1 = BcRechnungswesen.ErzeugeRechnungViewModel(mKontext, lSchlussrechnung, true);
                        
                        BcRechnungswesen.BerechneErträge(mKontext, ref lVorschlag1, mWährungsrechner);
                        // lTotal starts as null, so GetValueOrDefault(0) seeds the first addition.
                        // Example: two invoices netting 3'000 and 500 give 3'500; with no matching
                        // invoice the result stays null rather than 0.
                        lTotal = lTotal.GetValueOrDefault(0) + lVorschlag1.TotalErtragNettoMitAkonto;
                    }

                    return lTotal;
                }
            }

            public decimal? SchlussrechnungTotalNegativ
            {
                get
                {
                    var lSchlussrechnungTotal = this.SchlussrechnungTotal;
                    // A null total passes through unchanged instead of becoming 0. Otherwise the
                    // sign is flipped, for example 3'500 becomes -3'500.
                    return lSchlussrechnungTotal == null ? lSchlussrechnungTotal : -1 * lSchlussrechnungTotal;
                }
            }

            public decimal OffenTotal
            {
                get
                {
                    // The net amount comes from the invoice proposal up to the cut-off and is then
                    // converted from the project's master currency into the base currency, using
                    // the project's rounding mode.
                    decimal lOffen = BcRechnungswesen.ErzeugeRechnungsvorschlag(mKontext, Projekt, mPerDatum, false, true).TotalErtragNettoMitAkonto;
                    return mWährungsrechner.Umrechnen(lOffen, Projekt.TMasterCurrency, null, Projekt.Rundungsart);
                }
            }

            public decimal UeberUnterdeckung
            {
                get
                {
                    // Bound to the over/under-coverage column. Example: OffenTotal 8'000 minus
                    // PauschalenTotal 3'000 gives 5'000; a negative result means flat rates exceed
                    // the open amount.
                    return OffenTotal - PauschalenTotal;
                }
            }
        }




    }
}
