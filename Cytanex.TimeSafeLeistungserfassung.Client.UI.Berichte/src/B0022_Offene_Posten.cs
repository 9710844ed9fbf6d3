using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class B0022_Offene_Posten : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        // Original Active-Report Objekt
        private B0022_Offene_Posten mReport;

        protected BerichtDecorator mDecorator;

        /// <summary>
        /// The company name is shown only when more than one company setting exists.
        /// </summary>
        public bool MandantbezeichnungEinblenden { get { return BcMandanteinstellung.LiefereAnzahl(mDecorator.Kontext) > 1; } }

        /// <summary>
        ///   Filterkriterium Datum "per"
        /// </summary>
        private const FilterkriteriumArt mFilterkriteriumArtPerDatum = FilterkriteriumArt.StichtagOffenePosten;  // dem Datumsfilter kann noch eine weitere Bedeutung zugefügt werden (ausserhalb des Filtesystems) jetzt wird es aber als Stichtagsdatum benutzt

        /// <summary>
        ///   Filterkriterium Datum "offen per"
        /// </summary>
        private const FilterkriteriumArt mFilterkriteriumArtOffenPer = FilterkriteriumArt.OffenPer;

        public B0022_Offene_Posten()
        {
            InitializeComponent();
            // This instance is the ActiveReports object itself, so mReport needs no separate
            // report instance.
            mReport = this; /* Das eigene Report-Objekt ist mit dem Active-Report-Objekt identisch. */
        }

        /// <summary>
        /// Liefert den für diesen Bericht intern verwendeten Decorator.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Das kleine Symbol für diesen Bericht
        /// </summary>
        public virtual Bitmap SymbolKlein
        {
            get { return Resources.bericht_16; }
        }

        /// <summary>
        /// Das grosse Symbol für diesen Bericht
        /// </summary>
        public virtual Bitmap SymbolGross
        {
            get { return Resources.bericht_32; }
        }

        /// <summary>
        /// Liefert true wenn das Excel-Export möglich ist.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Exportiert diesen Bericht als *.xls
        /// </summary>
        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Die Datenquelle des Berichts. Muss nach dem Abfallen 
        /// des Filterdialoges gesetzt werden.
        /// </summary>
        public IList DatenQuelle
        {
            // This returns null if DataSource was set to something that is not an IList, for
            // example through SetzeDatenquelle<T>(T).
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        /// <summary>
        /// Liefert ob der angemeldete Benutzer die notwendigen Benutzerrechte hat um den 
        /// Bericht anzusehen.
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte
        {
            get { return Decorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten; }
        }

        /// <summary>
        /// Liefert einen Decorator für diesen Bericht.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisiert den Bericht
        /// </summary>
        public virtual void Initialisiere()
        {
            // ErzeugeDecorator must run before this, because every later call uses mDecorator.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Wenn diese Funktion aufgerufen wird, hat der Bericht gerade oder 
        /// vorher den FilterKriteriendialog durchlaufen.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }
        
        /// <summary>
        /// Liefert true wenn der Bericht in der Lage ist Objekte des übergebenen Typs zu
        /// einem Bericht zusammenfassen kann.
        /// </summary>
        public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
        {
            return false;
        }

        /// <summary>
        /// Wird verwendet vom Verstammdatenassistenten, wobei Daten welche in der Professional-Version 
        /// noch nicht implementiert sind überschrieben werden können.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            // Only the product variants 3000, 3010 and 3099 make this report available.
            get { return ((int)mDecorator.Kontext.Lizenz.ProduktVariante == 3000 /* Time-Safe-Basic*/
                          || (int)mDecorator.Kontext.Lizenz.ProduktVariante == 3010 /* Basic + Übernahme Materialbezüge aus mobilen Devices */
                          || (int)mDecorator.Kontext.Lizenz.ProduktVariante == 3099) /*Demo*/;
            }
        }

        public bool LayoutImportExportMöglich { get { return true; } }
        public bool IstHauptbericht { get { return true; } }
        public bool IstIndividuell { get { return false; } }
        public bool IstVorschauVerfügbar { get { return true; } }

        // DatenquelleTyp auf Bericht und Datenbasis unterstützen, damit nur passende Platzhalter eingeblendet werden
        public Type DatenquelleTyp { get { return typeof(BerichtsDaten); } }
        public Type DatenquelleTypBasis { get { return typeof(TInvoice); } }


        /// <summary>
        /// Überprüft ob mit den gegebenen Kriterien der Bericht angezeigt werden kann.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Überprüft ob mit den gegebenen Kriterien der Bericht angezeigt werden kann.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Both dates are read unchecked in ReportStart and ErzeugeBerichtsDaten, so the report
            // must not start without them.
            if (!pFilterkriterien.ContainsKey(mFilterkriteriumArtPerDatum))
            {
                Meldungen.ZeigeInfoMeldung(Strings.PerDatumSelektieren);  // zwingend wenden ReportTitle und ReportInfo verwendet werden, siehe ReportStart()
                return false;
            }

            if (!pFilterkriterien.ContainsKey(mFilterkriteriumArtOffenPer))
            {
                Meldungen.ZeigeInfoMeldung(Strings.OffenPerSelektieren);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Übernehme die Datenquelle für diesen Bericht.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }

        /// <summary>
        /// Stellt dem Objekt eine Datenquelle zur Verfügung.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            var lDatensource = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);
            this.SetzeDatenquelle<BerichtsDaten>(lDatensource);
        }

        private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
        {
            var lIncludeTabelle = IncludeTabelle.ALLE;

            // This is added to the caller's Filterkriterien object, which is also
            // mDecorator.Filterkriterien, so the flag stays on for later runs.
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.ZahlungsdatenOffenPer, true);  // Weitere Rechnungsdatenbereitstellung für view linq anlegen

            var lRechnungsListe = BcRechnung.Liefere(mDecorator.Kontext, pFilterkriterien, lIncludeTabelle);

            // Both keys are required by PrüfeFilterkriterien, and the indexer is used without a
            // ContainsKey check.
            var StichtagZahlungsStatus = mDecorator.Filterkriterien[FilterkriteriumArt.StichtagOffenePosten].Datum; // entspricht dem Filterkriteriumdatum Datum bzw. nachfolgend mFilterkriteriumArtPerDatum
            var OffenePostenPer = mDecorator.Filterkriterien[FilterkriteriumArt.OffenPer].Datum; // entspricht dem Filterkriteriumdatum OffenPer bzw. nachfolgend mFilterkriteriumArtOffenPer

            // These statics are read by every BerichtsDaten instance through BezahltPerStichtag
            // and BezahltBisOffenPer. They must be set before any OPPerStichtag value is read,
            // including the RemoveAll below. All instances share the dates of the last call.
            BerichtsDaten.AbgrenzungZahlungenPer = StichtagZahlungsStatus; // wird in ein static verwendet welches quasi als Zugriff für die Viewmodel-Funktionen zur Verfügung stehen sollte
            BerichtsDaten.AbgrenzungOffenPer = OffenePostenPer;

            var lDatenliste = new List<BerichtsDaten>();

            foreach (var lRechnung in lRechnungsListe)
                lDatenliste.Add(new BerichtsDaten(lRechnung));

            // Rechnungen mit Zahlung die Vollständig per Stichtag bezahlt wurden, werden ausgeschlossen
            lDatenliste.RemoveAll(x => Math.Abs(x.OPPerStichtag).Equals(0));

            var lAlleZahlungskonditionen = BcZahlungskondition.Liefere(mDecorator.Kontext);
            var lWährungen = BcWährung.Liefere(mDecorator.Kontext);
            var lWährungsrechner = BcWährungsrechner.Erzeuge(mDecorator.Kontext, lWährungen);

            // Nach Rückfrage von Anforderungsträger ist nur Ertragskonto mit NK relevant
            // alle Ertragskonten ohne NK werden ausgeklammert
            // --> Trick: Für jede Rechnung alle NK-Ertragskonten ermitteln und davon den Saldo bilden.
            // Saldo / Total der Rechnung = Faktor zur Bestimmung der reinen non custom Ertragskonten
            // Daraus: 
            // --custom + Faktor x OP exkl. MWST
            foreach (var lDatensatz in lDatenliste)
            {
                var lRechnung = lDatensatz.Rechnung;
                var lZahlungskondition = BcZahlungskondition.Liefere(lAlleZahlungskonditionen, lRechnung.LTermOfPayment, lRechnung.StrCondition, lRechnung.TLanguage.Sprache);
                // Single throws if there is no converter, or more than one, for the invoice's
                // master currency.
                var lWährungsrechnerMandantenwährung = lWährungsrechner.Single(x => x.Zielwährung.ID == lRechnung.TMasterCurrency.ID);

                var lRechnungsViewModel = BcRechnungswesen.ErzeugeRechnungViewModel(mDecorator.Kontext, lRechnung, lZahlungskondition, lWährungsrechnerMandantenwährung);

                // The excl.-VAT values are stored once here. Later changes to the static cutoffs
                // do not update them, unlike OPPerStichtag.
                lDatensatz.BerechneWerteExklMWST(lRechnungsViewModel.TotalErtragNettoMitAkonto);
            }

            // The order by currency symbol is required, because GruppenKopfWährung breaks on
            // Währungssymbol. Unsorted rows would split one currency into several groups and
            // subtotals. Within a currency, the newest invoice number comes first.
            lDatenliste = lDatenliste
                .OrderBy(lDatensatz => lDatensatz.Währungssymbol)
                .ThenByDescending(lDatensatz => lDatensatz.LInvoiceNo)
                .ToList();

            return lDatenliste;
        }

        /// <summary>
        /// Liefert den Berichtstyp
        /// </summary>
        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Liste); }
        }

        /// <summary>
        /// Zeigt den Bericht im gegebenen Container an.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht im gegebenen Container an.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            // Defaultwerten
            mDecorator.Filterkriterien.Entferne(mFilterkriteriumArtPerDatum);
            mDecorator.Filterkriterien.FügeHinzu(mFilterkriteriumArtPerDatum, new Filterkriterium(DateTime.Today));

            // This is not removed first, unlike the cutoff above, so an OffenPer value passed in
            // may already exist when this is added.
            mDecorator.Filterkriterien.FügeHinzu(mFilterkriteriumArtOffenPer, new Filterkriterium(DateTime.Today));

            // Filterfenster öffnen & Filterdaten in GUI laden
            using (var lFilterDialog = new FilterDialogB0022())
            {       
                lFilterDialog.Bericht = this;
                lFilterDialog.Vorschaufenster = pVorschaufenster;

                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
                lFilterDialog.FilterControlsLogik = lFilterControlsLogik;

                // Combobox <Mandant> für Auswahl von [Alle] befüllen #TSTC-97
                FilterControlComboBox lFilterControlComboBoxMandant = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Mandant];

                var lMandanten = BcMandanteinstellung.Liefere(mDecorator.Kontext);
                lMandanten = lMandanten.OrderBy(x => x.Bezeichnung).ToList();
                // This is inserted after sorting, so the "all" entry stays at the top of the list.
                // LiefereFilterMandant treats a missing Mandant filter as "all".
                lMandanten.Insert(0, new MandantEinstellung { GuidID = Konstanten.AlleUniqueidentifier, Bezeichnung = Strings.ComboBoxAlle });
                lFilterControlComboBoxMandant._Datenquelle = lMandanten;

                lFilterDialog.LadeDaten();
                // The report is built and shown from within the dialog, which has Bericht and
                // Vorschaufenster set above. The dialog is disposed when it closes.
                lFilterDialog.ShowDialog();
            }
        }

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            //Setze beim Start des Berichts einmalig die gebrauchten Datenzellen ->
            mDecorator.AktuellerDatensatz = DatenQuelle;
            // Unterbericht: die offenen Posten des Berichts, nach Ertragskonto zusammengefasst.
            mSubReportOffenPerErtragskonto.ReportName = typeof(B0022_01_Offen_Pro_Ertragskonto).Name;
            mDecorator.ErzeugeUnterbericht(mSubReportOffenPerErtragskonto)?.SetzeDatenquelle<BerichtsDaten>((IList<BerichtsDaten>)DataSource);
            //Übernahme des Datums-Filters aus der Dialogmaske in die Spaltenüberschrift
            mDecorator.SetzeControlWert(GruppenKopfSpaltenüberschriften.Name, mTextBoxSpaltenüberschriftOffenPerDatum1.Name, mDecorator.Filterkriterien[mFilterkriteriumArtPerDatum].Datum);

            //Übernahme des Datums-Filters aus der Dialogmaske in die Spaltenüberschrift
            mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mTextBoxSpaltenüberschriftOffenPerDatum2.Name, mDecorator.Filterkriterien[mFilterkriteriumArtOffenPer].Datum.ToShortDateString());

            //Übernahme des Mandantenfilters aus der Dialogmaske in das Feld mTextBoxMandantbezeichnung
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMandantbezeichnung.Name, LiefereFilterMandant());

            //Übernahme des Kundenfilters aus der Dialogmaske in das Feld mTextBoxFilterKunde
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKunde.Name, LiefereFilterKunde());

            // Mandantenangaben im Seitenfuss
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
        }

        // public, wegen Auswertung im Script des Berichts
        public string LiefereFilterMandant()
        {
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Mandant))
                return BcMandanteinstellung.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien[FilterkriteriumArt.Mandant].UniqueIdentifier).DisplayMember;

            return Strings.ComboBoxAlle;
        }

        public string LiefereFilterKunde()
        {
            if (!mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Kunde))
                return Strings.ComboBoxAlle;

            // The filter key can be present with a null value, and that case is also shown as
            // "all".
            var lFilterkriteriumWert = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Kunde, null as IKunde);
            if (lFilterkriteriumWert == null)
                return Strings.ComboBoxAlle;

            return lFilterkriteriumWert.KundenName;
        }

        public void BerichtEreignis_GruppenKopfWährungFormat()
        {
            // The format event can fire with no current row, for example with an empty data
            // source, so the title is then left unchanged.
            var lDatensatz = mDecorator?.AktuellerDatensatz as BerichtsDaten;
            if (lDatensatz == null)
                return;

            string lTitelText = string.Format(Strings.B0022OffenePostenInWährung, lDatensatz.Währungssymbol);
            mDecorator.SetzeControlText(GruppenKopfWährung.Name, mLabelGruppierungWährungTitel.Name, lTitelText);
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

        public void BerichtEreignis_GruppierungKopfProjektgruppe_Format()
        {
        }

        public void BerichtEreignis_GruppierungFussProjektgruppe_Format()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// In dieser Funktion können die Werte manipuliert werden.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Tritt auf, falls keine Daten für den Bericht verfügbar ist.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }

        public class BerichtsDaten : VMRechnung
        {
            public static DateTime AbgrenzungZahlungenPer;
            public static DateTime AbgrenzungOffenPer;

            public BerichtsDaten(TInvoice pRechnung) : base(pRechnung)
            {
                Rechnung = pRechnung;
            }

            // Nach Rückfrage von Anforderungsträger ist nur Ertragskonto mit NK relevant
            // alle Ertragskonten ohne NK werden ausgeklammert
            // --> Trick: Für jede Rechnung alle NK-Ertragskonten ermitteln und davon den Saldo bilden.
            // Saldo / Total der Rechnung = Faktor zur Bestimmung der reinen non custom Ertragskonten
            // Daraus: 
            // --custom + Faktor x OP exkl. MWST
            public void BerechneWerteExklMWST(decimal pTotalErtragNettoMitAkonto)
            {
                // The factor is the net revenue over the invoice amount, so it must be computed
                // after this assignment. Example: net 800 and amount 1000 give 0.8, so an open 500
                // becomes 400 excl. VAT.
                TotalExklMahngebührenExklMWST = pTotalErtragNettoMitAkonto;
                var lFaktorExklMWST = BerechneFaktorExklMWST();

                // Both open amounts are scaled by the same per-invoice factor, so their ratio to
                // the gross values stays the same.
                OPPerStichtagExklMWST = lFaktorExklMWST * OPPerStichtag;
                OffenPerStichtagExklMWST = lFaktorExklMWST * OffenPerStichtag;
            }

            private decimal BerechneFaktorExklMWST()
            {
                // An invoice amount of zero yields a factor of zero instead of a division by zero,
                // so both excl.-VAT open values then show 0.
                if (decimal.Equals(TotalExklMahngebühren, 0))
                    return Decimal.Zero;

                return TotalExklMahngebührenExklMWST / TotalExklMahngebühren;
            }

            public TInvoice Rechnung { get; private set; }

            public BerichtsDaten Instanz 
            {
                get { return this; }
            }


            public decimal TotalExklMahngebührenExklMWST { get; private set; }

            public decimal TotalExklMahngebühren
            {
                get { return DecAmount; }
            }

            public decimal TotalInklMahngebühren
            {
                // A missing reminder fee counts as zero.
                get { return DecAmount + Mahngebühren.GetValueOrDefault(decimal.Zero); }
            }

            public decimal BezahltPerStichtag 
            {
                get { return LiefereSummeBezahlt(AbgrenzungZahlungenPer); }
            }

            public decimal OPPerStichtag 
            {
                // This is evaluated on every read and follows the current static cutoff.
                // Overpayment gives a negative value, and such rows stay in the report.
                get { return TotalExklMahngebühren - BezahltPerStichtag; }
            }

            public decimal OPPerStichtagExklMWST { get; private set; }

            public decimal BezahltBisOffenPer
            {
                get { return LiefereSummeBezahlt(AbgrenzungOffenPer); }
            }

            private decimal LiefereSummeBezahlt(DateTime pPerDatum)
            {
                // Payments dated on the cutoff day itself count as paid, because the comparison is
                // inclusive. The comparison uses the full DateTime, so a payment with a time of
                // day after midnight on the cutoff day is not counted.
                return Rechnung.Zahlungen().Where(lZahlung => lZahlung.DtDate <= pPerDatum).ToList().Sum(lZahlung => lZahlung.DecAmount);
            }
            
            public decimal OffenPerStichtag
            {
                // This uses the same amount as OPPerStichtag, but with payments up to the "open as
                // of" date.
                get { return TotalExklMahngebühren - BezahltBisOffenPer; }
            }

            public decimal OffenPerStichtagExklMWST { get; private set; }
        }

        #region Explizite Interface-Implementierungen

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
