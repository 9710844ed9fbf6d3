/*
 * Builds the expense sub-report for one project as an ActiveReports section report.
 * SetzeDatenquelle loads the project and fills the static fields of BerichtsDaten. It then wraps
 * each expense entry that matches the caller's filter plus billing status 1 in a BerichtsDaten
 * row, adds placeholder rows for mileage and travel flat-rate types, sorts the rows and binds
 * them. Each row gives per-entry detail values plus per-type controlling figures: budget, used,
 * remaining, expected total, deviation and billed. SummierungsLogik adds up the per-type figures
 * once per type. Calls must run in this order: ErzeugeDecorator, then Initialisiere, then
 * SetzeDatenquelle; the report events are forwarded to the decorator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Serves as both the section layout and the IBericht implementation, and hands most runtime
    /// work to the BerichtDecorator made in ErzeugeDecorator. IstHauptbericht is false and
    /// ZeigeAnMitFilter only shows a message, so the report prints only when embedded in another
    /// report.
    /// </summary>
    public class B1060_02_Spesenleistungen : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// The constructor sets this to the instance itself, so it never points to another report
        /// object.
        /// </summary>
        public B1060_02_Spesenleistungen mReport = null;
        /// <summary>
        /// Null until ErzeugeDecorator runs. Initialisiere checks for null, but ReInitialisiere,
        /// the event handlers and SetzeDatenquelle use it without a check, so each of them needs it
        /// set first.
        /// </summary>
        private BerichtDecorator mDecorator = null;

        /// <summary>
        /// Built in SetzeDatenquelle from the final sorted row list and null before that. Its
        /// properties compute the sums on every read and store nothing, so each read queries the
        /// rows again.
        /// </summary>
        public SummierungsLogik mSummierung = null;

        /// <summary>
        /// Holds one printed row per BerichtsDaten: date, employee, text, quantity, internal cost,
        /// amount and VAT rate. KeepTogether stops a row from splitting across two pages.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        /// <summary>
        /// Outer group with no key field, so it spans the whole data source. Its RepeatStyle
        /// reprints the column headings on every page, even on pages with no detail rows.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        /// <summary>
        /// Footer of the outer group, printed once at the end. It holds the grand-total boxes on a
        /// light-grey band.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
        /// <summary>
        /// Bound to the Datum field, not to a project number. It fills the date column under the
        /// Datum heading.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektnummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        /// <summary>
        /// Group header keyed on SpesenartID. It holds the type name and the controlling figures,
        /// so these print once per type. Every row of a type returns the same figure, so the row
        /// that feeds the header does not change the printed value.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpesenart;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSpesenart;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpesenart;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeiteintragText;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        /// <summary>
        /// Bound to the Menge field. It fills the quantity column of the detail row.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarZeiteintrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        /// <summary>
        /// Has no DataField or summary settings in InitializeComponent, so the layout shown here
        /// does not fill this per-type quantity box.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMengeSpesenart;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        /// <summary>
        /// Set up as a group sub-total over GruppenKopfSpaltenüberschriften, the outer group with
        /// no key, with no DataField of its own. mTextBoxInterneKostenTotal uses the same settings.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbweichungIntern;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbweichungExtern;
        /// <summary>
        /// This box and the other eight controlling grand-total boxes in the outer footer have no
        /// DataField. Each has a matching property in SummierungsLogik, from Vorgabe through
        /// AbweichungExtern.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerwendetTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRestaufwInternTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErwTotalInternTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbwVerwendetTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRestaufwExternTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErwTotalExternTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbwVerrechnetTotal;
        /// <summary>
        /// Title band with the grey "Spesen" label and the two controlling labels. The two dashed
        /// cross-section lines start at the left edges of the intern block (8.78) and the extern
        /// block (12.19) and run down to the matching footer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpesenTitel;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussTitel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragTotalSpesenart;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxInterneKosten;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxInterneKostenTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxInterneKostenTotalSpesenart;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVorgabeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelControllingIntern;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelControllingExtern;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine1;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine2;

        public bool LayoutFürExcelOptimieren { get; private set; }

        public B1060_02_Spesenleistungen()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            mReport = this;
        }

        #region IBericht Members

        public Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_16; }
        }

        public Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_32; }
        }

        /// <summary>
        /// Returns false to match ExportiereInExcel, which throws NotSupportedException. Callers
        /// should check this property before they export.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            // nicht implementiert
            throw new NotSupportedException();
        }

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Each call replaces the earlier decorator. Initialisiere, the event handlers,
        /// SetzeDatenquelle and the Decorator property then all use the new one.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Needs ErzeugeDecorator first; it then hands this report to the decorator so the
        /// decorator can drive it.
        /// </summary>
        public void Initialisiere()
        {
            // ErzeugeDecorator must be called before Initialisiere.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Needs ErzeugeDecorator to have run; no null check guards mDecorator here.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        #region EreignisBehandlung
        /// <summary>
        /// Runs at the start of each report run, before any record is fetched.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clears the current record before each run so no row from an earlier run carries
            // over.
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            mDecorator.AktuellerDatensatz = null;
        }

        /// <summary>
        /// This format handler and the ones below do nothing, so the section layout comes only from
        /// InitializeComponent.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Passes pEOF unchanged to the decorator, which decides how each fetched record is
        /// handled.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Without data the whole sub-report is cancelled instead of printing empty headers.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            mDecorator.Report.Cancel();
        }

        /// <summary>
        /// Returns true for any filter, so this report rejects no filter criteria here.
        /// PrüfeBerechtigung below likewise rejects no user.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }
        #endregion

        /// <summary>
        /// The getter casts DataSource with as. A source that is not an IList, such as a single
        /// element set through SetzeDatenquelle&lt;T&gt;(T), reads back as null.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get { return DataSource as System.Collections.IList; }
            set { DataSource = value; }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }

        /// <summary>
        /// Any list bound through this overload is handed to the engine as is, so the list's order
        /// is the print order.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        /// <summary>
        /// The filter must contain AbrechnenPer and ProjektID. Uses mDecorator.Kontext, so
        /// ErzeugeDecorator must have run before this.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            DateTime lAbrechnenPer = pFilterkriterien[FilterkriteriumArt.AbrechnenPer].Datum;
            int lProjektID = pFilterkriterien[FilterkriteriumArt.ProjektID].Zahl;
            // The project gives the currency, the structures whose expense entries feed the
            // controlling figures, and the structure list added to the filter below.
            TProject lProjekt = BcProjekt.Liefere(mDecorator.Kontext, lProjektID);

            // Sets the report currency to the project currency. Verwendet and Verrechnet also pass
            // this currency to BildeSummeNettoErtrag.
            Decorator.Währung = lProjekt.TMasterCurrency;

            // The static BerichtsDaten fields must be set before any BerichtsDaten is constructed
            // below, because the constructors and computed properties read them.
            BerichtsDaten.Decorator = mDecorator;
            BerichtsDaten.AbrechnenBis = lAbrechnenPer;

            // Flattens all expense entries of every project structure into one list. The
            // controlling figures are computed from this full list, billed and unbilled, not only
            // from the filtered entries shown.
            List<TExpenseService> lSpeseneinträge = lProjekt.Strukturen.SelectMany(lStruktureintrag => lStruktureintrag.Speseneinträge, (lStruktureintrag, lSpeseneintrag) => lSpeseneintrag).ToList();

            // Both statics are set after the full list is built but before the first BerichtsDaten
            // constructor runs in the ForEach below, which filters Speseneinträge.
            BerichtsDaten.Projekt = lProjekt;
            BerichtsDaten.Speseneinträge = lSpeseneinträge;

            // Adds the project's structures and billing status 1 to the caller's filter object, so
            // the caller's Filterkriterien are changed by this call.
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.StrukturIDs, lProjekt.Struktur());
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.AbrechnungsstatusID, 1);
            // Fetches with IncludeTabelle.ALLE. The row properties then read TEmployee,
            // TMasterExpense, TMasterCurrency and TInvoice from each returned entry.
            List<TExpenseService> lExterneSpeseneinträge = BcSpeseneintrag.Liefere(mDecorator.Kontext, pFilterkriterien, Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IncludeTabelle.ALLE);

            List<BerichtsDaten> lDatenquelle = new List<BerichtsDaten>();
            // Each entry becomes exactly one row. The chained constructor rebuilds the type's
            // unbilled list for every row, so a type with three entries filters Speseneinträge
            // three times.
            lExterneSpeseneinträge.ForEach(x => lDatenquelle.Add(new BerichtsDaten(x)));

            // Adds a placeholder row for each mileage or travel-flat-rate type that has no open
            // entry in the result but does have any entry, billed or not, on or before the billing
            // date. Its budget and deviation figures still appear even when nothing is left to
            // bill.
            foreach (TMasterExpense lSpesenart in BcSpesenart.Liefere(mDecorator.Kontext))
            {
                // Types already present through an entry row are skipped so each type gets at most
                // one placeholder.
                if (!lDatenquelle.Exists(x => x.Spesenart == lSpesenart))
                {
                    // Only these two kinds of type get a placeholder. Every controlling figure is
                    // null for all other types, so a placeholder would add only an empty group.
                    if (BerichtsDaten.IstFahrkilometer(lSpesenart) || BerichtsDaten.IstReisezeitUndSpesenpauschale(lSpesenart))
                    {
                        // Example: a mileage type whose only entry is dated after AbrechnenPer
                        // gets no placeholder. One dated on or before that date, even if already
                        // billed, gets one.
                        if (lSpeseneinträge.Where(x => x.TMasterExpense.Equals(lSpesenart) && x.Datum <= lAbrechnenPer).Count() > 0)
                        {
                            // On a placeholder, Datum, MitarbeiterGanzerName and SpesenartText are
                            // null, and Menge, InterneKosten and Betrag are 0.
                            lDatenquelle.Add(new BerichtsDaten(lSpesenart));
                        }
                    }
                }
            }

            // Sorting by type name first keeps rows of one type together, which the type group
            // header keyed on SpesenartID needs. Two types with the same name but different IDs
            // would sort together and could interleave.
            lDatenquelle = lDatenquelle.OrderBy(x => x.SpesenartBezeichnung).ThenBy(x => x.Datum).ThenBy(x => x.MitarbeiterGanzerName).ToList();
            // The totals object is built from the final sorted list. It must be created after
            // every placeholder has been added.
            mSummierung = new SummierungsLogik(lProjekt, lDatenquelle, Decorator);
            // With the explicit type argument BerichtsDaten, only the IList<T> overload accepts a
            // List<BerichtsDaten>. DatenQuelle therefore reads the same list back.
            SetzeDatenquelle<BerichtsDaten>(lDatenquelle);
        }

        /// <summary>
        /// Returns false for any type, so this report is never offered as callable for an object.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstVorschauVerfügbar { get { return false; } }
        public bool LayoutImportExportMöglich { get { return true; } }
        public bool IstHauptbericht { get { return false; } }

        /// <summary>
        /// The rows are BerichtsDaten wrappers; DatenquelleTypBasis names the entity they wrap.
        /// </summary>
        public Type DatenquelleTyp { get { return typeof(BerichtsDaten); } }
        public Type DatenquelleTypBasis { get { return typeof(TExpenseService); } }

        /// <summary>
        /// Passes a new, empty Filterkriterien to the overload below, which only shows an info
        /// message and shows no report.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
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

        /// <summary>
        /// Creates a new BerichtTyp on each read.
        /// </summary>
        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Standard); }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region ActiveReport Designer generated code
        /// <summary>
        /// Section order sets the nesting: title header, column-heading header, type header,
        /// Detail, then the three footers in reverse. The two Kopf/Fuss groups with no DataField
        /// each cover all rows. Only GruppenKopfSpesenart breaks, on SpesenartID. The page is A4
        /// landscape with a print width of about 15.75, and the Script is loaded from resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1060_02_Spesenleistungen));
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjektnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSpesenart = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeiteintragText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxDauerVerrechenbarZeiteintrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMengeSpesenart = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbweichungIntern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbweichungExtern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerwendetTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxRestaufwInternTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErwTotalInternTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbwVerwendetTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechnetTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxRestaufwExternTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErwTotalExternTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbwVerrechnetTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpesenTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBetragTotalSpesenart = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxInterneKostenTotalSpesenart = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxInterneKosten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxInterneKostenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVorgabeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelControllingIntern = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelControllingExtern = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfSpesenart = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpesenart = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfTitel = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussTitel = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeiteintragText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarZeiteintrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMengeSpesenart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbweichungIntern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbweichungExtern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendetTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRestaufwInternTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErwTotalInternTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbwVerwendetTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRestaufwExternTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErwTotalExternTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbwVerrechnetTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpesenTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotalSpesenart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInterneKostenTotalSpesenart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInterneKosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInterneKostenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVorgabeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelControllingIntern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelControllingExtern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mLabelTotal
            // 
            this.mLabelTotal.ClassName = "GruppenFuss1";
            this.mLabelTotal.Height = 0.2F;
            this.mLabelTotal.HyperLink = null;
            this.mLabelTotal.Left = 0F;
            this.mLabelTotal.Name = "mLabelTotal";
            this.mLabelTotal.Style = "font-family: Arial; font-size: 7pt; ddo-char-set: 1";
            this.mLabelTotal.Text = "Total Spesen";
            this.mLabelTotal.Top = 0.007874016F;
            this.mLabelTotal.Width = 5.987008F;
            // 
            // mLabelSpaltenüberschriftDatum
            // 
            this.mLabelSpaltenüberschriftDatum.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftDatum.Height = 0.2F;
            this.mLabelSpaltenüberschriftDatum.HyperLink = null;
            this.mLabelSpaltenüberschriftDatum.Left = 0F;
            this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
            this.mLabelSpaltenüberschriftDatum.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; vertical-align: top; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftDatum.Text = "Datum";
            this.mLabelSpaltenüberschriftDatum.Top = 0F;
            this.mLabelSpaltenüberschriftDatum.Width = 0.6153543F;
            // 
            // mLabelSpaltenüberschriftMitarbeiter
            // 
            this.mLabelSpaltenüberschriftMitarbeiter.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftMitarbeiter.Height = 0.2F;
            this.mLabelSpaltenüberschriftMitarbeiter.HyperLink = null;
            this.mLabelSpaltenüberschriftMitarbeiter.Left = 0.6153544F;
            this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
            this.mLabelSpaltenüberschriftMitarbeiter.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; vertical-align: top; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftMitarbeiter.Text = "Mitarbeiter";
            this.mLabelSpaltenüberschriftMitarbeiter.Top = 0F;
            this.mLabelSpaltenüberschriftMitarbeiter.Width = 1.245669F;
            // 
            // mTextBoxProjektnummer
            // 
            this.mTextBoxProjektnummer.CanShrink = true;
            this.mTextBoxProjektnummer.DataField = "Datum";
            this.mTextBoxProjektnummer.Height = 0.2F;
            this.mTextBoxProjektnummer.Left = 0F;
            this.mTextBoxProjektnummer.Name = "mTextBoxProjektnummer";
            this.mTextBoxProjektnummer.OutputFormat = resources.GetString("mTextBoxProjektnummer.OutputFormat");
            this.mTextBoxProjektnummer.Style = "font-family: Arial; font-size: 7pt; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxProjektnummer.Text = "99.99.9999";
            this.mTextBoxProjektnummer.Top = 0F;
            this.mTextBoxProjektnummer.Width = 0.6153544F;
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.CanShrink = true;
            this.mTextBoxMitarbeiter.DataField = "MitarbeiterGanzerName";
            this.mTextBoxMitarbeiter.Height = 0.2F;
            this.mTextBoxMitarbeiter.Left = 0.6153544F;
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            this.mTextBoxMitarbeiter.OutputFormat = resources.GetString("mTextBoxMitarbeiter.OutputFormat");
            this.mTextBoxMitarbeiter.Style = "font-family: Arial; font-size: 7pt; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxMitarbeiter.Text = "Muster Peter";
            this.mTextBoxMitarbeiter.Top = 0F;
            this.mTextBoxMitarbeiter.Width = 1.245669F;
            // 
            // mTextBoxSpesenart
            // 
            this.mTextBoxSpesenart.CanShrink = true;
            this.mTextBoxSpesenart.DataField = "SpesenartBezeichnung";
            this.mTextBoxSpesenart.Height = 0.2F;
            this.mTextBoxSpesenart.Left = 0F;
            this.mTextBoxSpesenart.Name = "mTextBoxSpesenart";
            this.mTextBoxSpesenart.OutputFormat = resources.GetString("mTextBoxSpesenart.OutputFormat");
            this.mTextBoxSpesenart.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxSpesenart.Text = "ABC123";
            this.mTextBoxSpesenart.Top = 0.05196851F;
            this.mTextBoxSpesenart.Width = 5.360631F;
            // 
            // label1
            // 
            this.label1.ClassName = "Spaltenüberschrift";
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 1.861024F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; vertical-align: top; ddo-char-set: 1";
            this.label1.Text = "Text";
            this.label1.Top = 0F;
            this.label1.Width = 3.499607F;
            // 
            // mTextBoxZeiteintragText
            // 
            this.mTextBoxZeiteintragText.CanShrink = true;
            this.mTextBoxZeiteintragText.DataField = "SpesenartText";
            this.mTextBoxZeiteintragText.Height = 0.2F;
            this.mTextBoxZeiteintragText.Left = 1.861024F;
            this.mTextBoxZeiteintragText.Name = "mTextBoxZeiteintragText";
            this.mTextBoxZeiteintragText.OutputFormat = resources.GetString("mTextBoxZeiteintragText.OutputFormat");
            this.mTextBoxZeiteintragText.Style = "font-family: Arial; font-size: 7pt; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxZeiteintragText.Text = "Beschreibung...";
            this.mTextBoxZeiteintragText.Top = 0F;
            this.mTextBoxZeiteintragText.Width = 3.499607F;
            // 
            // label3
            // 
            this.label3.ClassName = "Spaltenüberschrift";
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 5.36063F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label3.Text = "Menge";
            this.label3.Top = 0F;
            this.label3.Width = 0.6263778F;
            // 
            // mTextBoxDauerVerrechenbarZeiteintrag
            // 
            this.mTextBoxDauerVerrechenbarZeiteintrag.CanShrink = true;
            this.mTextBoxDauerVerrechenbarZeiteintrag.DataField = "Menge";
            this.mTextBoxDauerVerrechenbarZeiteintrag.Height = 0.2F;
            this.mTextBoxDauerVerrechenbarZeiteintrag.Left = 5.360631F;
            this.mTextBoxDauerVerrechenbarZeiteintrag.Name = "mTextBoxDauerVerrechenbarZeiteintrag";
            this.mTextBoxDauerVerrechenbarZeiteintrag.OutputFormat = resources.GetString("mTextBoxDauerVerrechenbarZeiteintrag.OutputFormat");
            this.mTextBoxDauerVerrechenbarZeiteintrag.Style = "font-family: Arial; font-size: 7pt; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxDauerVerrechenbarZeiteintrag.Text = "130";
            this.mTextBoxDauerVerrechenbarZeiteintrag.Top = 0F;
            this.mTextBoxDauerVerrechenbarZeiteintrag.Width = 0.6263781F;
            // 
            // mTextBoxMengeSpesenart
            // 
            this.mTextBoxMengeSpesenart.CanShrink = true;
            this.mTextBoxMengeSpesenart.Height = 0.2F;
            this.mTextBoxMengeSpesenart.Left = 5.360631F;
            this.mTextBoxMengeSpesenart.Name = "mTextBoxMengeSpesenart";
            this.mTextBoxMengeSpesenart.OutputFormat = resources.GetString("mTextBoxMengeSpesenart.OutputFormat");
            this.mTextBoxMengeSpesenart.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxMengeSpesenart.Text = "2";
            this.mTextBoxMengeSpesenart.Top = 0.05196851F;
            this.mTextBoxMengeSpesenart.Width = 0.6263781F;
            // 
            // label6
            // 
            this.label6.ClassName = "Spaltenüberschrift";
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 7.694882F;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label6.Text = "Betrag";
            this.label6.Top = 0F;
            this.label6.Width = 0.6822835F;
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            this.mTextBoxBetrag.DataField = "Betrag";
            this.mTextBoxBetrag.Height = 0.2F;
            this.mTextBoxBetrag.Left = 7.694882F;
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            this.mTextBoxBetrag.OutputFormat = resources.GetString("mTextBoxBetrag.OutputFormat");
            this.mTextBoxBetrag.Style = "font-family: Arial; font-size: 7pt; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxBetrag.Text = "1'440.00";
            this.mTextBoxBetrag.Top = 0F;
            this.mTextBoxBetrag.Width = 0.6822834F;
            // 
            // label7
            // 
            this.label7.ClassName = "Spaltenüberschrift";
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 8.377166F;
            this.label7.Name = "label7";
            this.label7.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label7.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label7.Text = "MWSt.";
            this.label7.Top = 0F;
            this.label7.Width = 0.4059055F;
            // 
            // textBox3
            // 
            this.textBox3.CanShrink = true;
            this.textBox3.DataField = "MWStSatzFormatiert";
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 8.377166F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.textBox3.Style = "font-family: Arial; font-size: 7pt; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.textBox3.Text = "8.00%";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 0.4059057F;
            // 
            // mTextBoxBetragTotal
            // 
            this.mTextBoxBetragTotal.CanShrink = true;
            this.mTextBoxBetragTotal.Height = 0.2F;
            this.mTextBoxBetragTotal.Left = 7.694882F;
            this.mTextBoxBetragTotal.Name = "mTextBoxBetragTotal";
            this.mTextBoxBetragTotal.OutputFormat = resources.GetString("mTextBoxBetragTotal.OutputFormat");
            this.mTextBoxBetragTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxBetragTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxBetragTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxBetragTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxBetragTotal.Text = "1'440.00";
            this.mTextBoxBetragTotal.Top = 0.007874016F;
            this.mTextBoxBetragTotal.Width = 0.6822824F;
            // 
            // label9
            // 
            this.label9.ClassName = "Spaltenüberschrift";
            this.label9.Height = 0.2F;
            this.label9.HyperLink = null;
            this.label9.Left = 9.465354F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label9.Text = "Verwendet";
            this.label9.Top = 0F;
            this.label9.Width = 0.6822835F;
            // 
            // label10
            // 
            this.label10.ClassName = "Spaltenüberschrift";
            this.label10.Height = 0.2F;
            this.label10.HyperLink = null;
            this.label10.Left = 10.14764F;
            this.label10.Name = "label10";
            this.label10.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label10.Text = "Restaufw.";
            this.label10.Top = 0F;
            this.label10.Width = 0.6822835F;
            // 
            // label11
            // 
            this.label11.ClassName = "Spaltenüberschrift";
            this.label11.Height = 0.2F;
            this.label11.HyperLink = null;
            this.label11.Left = 10.82992F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label11.Text = "Erw. Total";
            this.label11.Top = 3.72529E-09F;
            this.label11.Width = 0.6822835F;
            // 
            // label12
            // 
            this.label12.ClassName = "Spaltenüberschrift";
            this.label12.Height = 0.2834646F;
            this.label12.HyperLink = null;
            this.label12.Left = 11.51221F;
            this.label12.Name = "label12";
            this.label12.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label12.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label12.Text = "Abweichung Verwendet";
            this.label12.Top = 0F;
            this.label12.Width = 0.6822835F;
            // 
            // label13
            // 
            this.label13.ClassName = "Spaltenüberschrift";
            this.label13.Height = 0.2F;
            this.label13.HyperLink = null;
            this.label13.Left = 12.19449F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label13.Text = "Verrechnet";
            this.label13.Top = 0F;
            this.label13.Width = 0.6822835F;
            // 
            // label14
            // 
            this.label14.ClassName = "Spaltenüberschrift";
            this.label14.Height = 0.2F;
            this.label14.HyperLink = null;
            this.label14.Left = 12.87677F;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label14.Text = "Restaufw.";
            this.label14.Top = 0F;
            this.label14.Width = 0.6822835F;
            // 
            // label15
            // 
            this.label15.ClassName = "Spaltenüberschrift";
            this.label15.Height = 0.2F;
            this.label15.HyperLink = null;
            this.label15.Left = 13.55906F;
            this.label15.Name = "label15";
            this.label15.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label15.Text = "Erw. Total";
            this.label15.Top = 0F;
            this.label15.Width = 0.6822835F;
            // 
            // label16
            // 
            this.label16.ClassName = "Spaltenüberschrift";
            this.label16.Height = 0.2834646F;
            this.label16.HyperLink = null;
            this.label16.Left = 14.24134F;
            this.label16.Name = "label16";
            this.label16.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label16.Text = "Abweichung Verrechnet";
            this.label16.Top = 0F;
            this.label16.Width = 0.6822835F;
            // 
            // textBox4
            // 
            this.textBox4.CanShrink = true;
            this.textBox4.DataField = "Verwendet";
            this.textBox4.Height = 0.2F;
            this.textBox4.Left = 9.465355F;
            this.textBox4.Name = "textBox4";
            this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
            this.textBox4.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.textBox4.Text = "1'440.00";
            this.textBox4.Top = 0.05196851F;
            this.textBox4.Width = 0.6822835F;
            // 
            // textBox5
            // 
            this.textBox5.CanShrink = true;
            this.textBox5.DataField = "RestaufwandIntern";
            this.textBox5.Height = 0.2F;
            this.textBox5.Left = 10.14764F;
            this.textBox5.Name = "textBox5";
            this.textBox5.OutputFormat = resources.GetString("textBox5.OutputFormat");
            this.textBox5.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.textBox5.Text = "1'440.00";
            this.textBox5.Top = 0.05196851F;
            this.textBox5.Width = 0.6822835F;
            // 
            // textBox6
            // 
            this.textBox6.CanShrink = true;
            this.textBox6.DataField = "ErwartetesTotalIntern";
            this.textBox6.Height = 0.2F;
            this.textBox6.Left = 10.82992F;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = resources.GetString("textBox6.OutputFormat");
            this.textBox6.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.textBox6.Text = "1'440.00";
            this.textBox6.Top = 0.05196851F;
            this.textBox6.Width = 0.6822835F;
            // 
            // mTextBoxAbweichungIntern
            // 
            this.mTextBoxAbweichungIntern.CanShrink = true;
            this.mTextBoxAbweichungIntern.DataField = "AbweichungIntern";
            this.mTextBoxAbweichungIntern.Height = 0.2F;
            this.mTextBoxAbweichungIntern.Left = 11.51221F;
            this.mTextBoxAbweichungIntern.Name = "mTextBoxAbweichungIntern";
            this.mTextBoxAbweichungIntern.OutputFormat = resources.GetString("mTextBoxAbweichungIntern.OutputFormat");
            this.mTextBoxAbweichungIntern.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxAbweichungIntern.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxAbweichungIntern.Text = "1'440.00";
            this.mTextBoxAbweichungIntern.Top = 0.05196851F;
            this.mTextBoxAbweichungIntern.Width = 0.6822835F;
            // 
            // textBox8
            // 
            this.textBox8.CanShrink = true;
            this.textBox8.DataField = "Verrechnet";
            this.textBox8.Height = 0.2F;
            this.textBox8.Left = 12.19449F;
            this.textBox8.Name = "textBox8";
            this.textBox8.OutputFormat = resources.GetString("textBox8.OutputFormat");
            this.textBox8.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.textBox8.Text = "1'440.00";
            this.textBox8.Top = 0.05196851F;
            this.textBox8.Width = 0.6822835F;
            // 
            // textBox9
            // 
            this.textBox9.CanShrink = true;
            this.textBox9.DataField = "RestaufwandExtern";
            this.textBox9.Height = 0.2F;
            this.textBox9.Left = 12.87677F;
            this.textBox9.Name = "textBox9";
            this.textBox9.OutputFormat = resources.GetString("textBox9.OutputFormat");
            this.textBox9.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.textBox9.Text = "1'440.00";
            this.textBox9.Top = 0.05196851F;
            this.textBox9.Width = 0.6822835F;
            // 
            // textBox10
            // 
            this.textBox10.CanShrink = true;
            this.textBox10.DataField = "ErwartetesTotalExtern";
            this.textBox10.Height = 0.2F;
            this.textBox10.Left = 13.55906F;
            this.textBox10.Name = "textBox10";
            this.textBox10.OutputFormat = resources.GetString("textBox10.OutputFormat");
            this.textBox10.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.textBox10.Text = "1'440.00";
            this.textBox10.Top = 0.05196851F;
            this.textBox10.Width = 0.6822835F;
            // 
            // mTextBoxAbweichungExtern
            // 
            this.mTextBoxAbweichungExtern.CanShrink = true;
            this.mTextBoxAbweichungExtern.DataField = "AbweichungExtern";
            this.mTextBoxAbweichungExtern.Height = 0.2F;
            this.mTextBoxAbweichungExtern.Left = 14.24134F;
            this.mTextBoxAbweichungExtern.Name = "mTextBoxAbweichungExtern";
            this.mTextBoxAbweichungExtern.OutputFormat = resources.GetString("mTextBoxAbweichungExtern.OutputFormat");
            this.mTextBoxAbweichungExtern.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxAbweichungExtern.Text = "1'440.00";
            this.mTextBoxAbweichungExtern.Top = 0.05196851F;
            this.mTextBoxAbweichungExtern.Width = 0.6822835F;
            // 
            // mTextBoxVerwendetTotal
            // 
            this.mTextBoxVerwendetTotal.CanShrink = true;
            this.mTextBoxVerwendetTotal.Height = 0.2F;
            this.mTextBoxVerwendetTotal.Left = 9.465355F;
            this.mTextBoxVerwendetTotal.Name = "mTextBoxVerwendetTotal";
            this.mTextBoxVerwendetTotal.OutputFormat = resources.GetString("mTextBoxVerwendetTotal.OutputFormat");
            this.mTextBoxVerwendetTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxVerwendetTotal.Text = "1'440.00";
            this.mTextBoxVerwendetTotal.Top = 0.007874016F;
            this.mTextBoxVerwendetTotal.Width = 0.6822835F;
            // 
            // mTextBoxRestaufwInternTotal
            // 
            this.mTextBoxRestaufwInternTotal.CanShrink = true;
            this.mTextBoxRestaufwInternTotal.Height = 0.2F;
            this.mTextBoxRestaufwInternTotal.Left = 10.14764F;
            this.mTextBoxRestaufwInternTotal.Name = "mTextBoxRestaufwInternTotal";
            this.mTextBoxRestaufwInternTotal.OutputFormat = resources.GetString("mTextBoxRestaufwInternTotal.OutputFormat");
            this.mTextBoxRestaufwInternTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxRestaufwInternTotal.Text = "1'440.00";
            this.mTextBoxRestaufwInternTotal.Top = 0.007874016F;
            this.mTextBoxRestaufwInternTotal.Width = 0.6822835F;
            // 
            // mTextBoxErwTotalInternTotal
            // 
            this.mTextBoxErwTotalInternTotal.CanShrink = true;
            this.mTextBoxErwTotalInternTotal.Height = 0.2F;
            this.mTextBoxErwTotalInternTotal.Left = 10.82992F;
            this.mTextBoxErwTotalInternTotal.Name = "mTextBoxErwTotalInternTotal";
            this.mTextBoxErwTotalInternTotal.OutputFormat = resources.GetString("mTextBoxErwTotalInternTotal.OutputFormat");
            this.mTextBoxErwTotalInternTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxErwTotalInternTotal.Text = "1'440.00";
            this.mTextBoxErwTotalInternTotal.Top = 0.007874016F;
            this.mTextBoxErwTotalInternTotal.Width = 0.6822835F;
            // 
            // mTextBoxAbwVerwendetTotal
            // 
            this.mTextBoxAbwVerwendetTotal.CanShrink = true;
            this.mTextBoxAbwVerwendetTotal.Height = 0.2F;
            this.mTextBoxAbwVerwendetTotal.Left = 11.51221F;
            this.mTextBoxAbwVerwendetTotal.Name = "mTextBoxAbwVerwendetTotal";
            this.mTextBoxAbwVerwendetTotal.OutputFormat = resources.GetString("mTextBoxAbwVerwendetTotal.OutputFormat");
            this.mTextBoxAbwVerwendetTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxAbwVerwendetTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxAbwVerwendetTotal.Text = "1'440.00";
            this.mTextBoxAbwVerwendetTotal.Top = 0.007874017F;
            this.mTextBoxAbwVerwendetTotal.Width = 0.6822835F;
            // 
            // mTextBoxVerrechnetTotal
            // 
            this.mTextBoxVerrechnetTotal.CanShrink = true;
            this.mTextBoxVerrechnetTotal.Height = 0.2F;
            this.mTextBoxVerrechnetTotal.Left = 12.19449F;
            this.mTextBoxVerrechnetTotal.Name = "mTextBoxVerrechnetTotal";
            this.mTextBoxVerrechnetTotal.OutputFormat = resources.GetString("mTextBoxVerrechnetTotal.OutputFormat");
            this.mTextBoxVerrechnetTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxVerrechnetTotal.Text = "1'440.00";
            this.mTextBoxVerrechnetTotal.Top = 0.007874017F;
            this.mTextBoxVerrechnetTotal.Width = 0.6822835F;
            // 
            // mTextBoxRestaufwExternTotal
            // 
            this.mTextBoxRestaufwExternTotal.CanShrink = true;
            this.mTextBoxRestaufwExternTotal.Height = 0.2F;
            this.mTextBoxRestaufwExternTotal.Left = 12.87677F;
            this.mTextBoxRestaufwExternTotal.Name = "mTextBoxRestaufwExternTotal";
            this.mTextBoxRestaufwExternTotal.OutputFormat = resources.GetString("mTextBoxRestaufwExternTotal.OutputFormat");
            this.mTextBoxRestaufwExternTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxRestaufwExternTotal.Text = "1'440.00";
            this.mTextBoxRestaufwExternTotal.Top = 0.007874016F;
            this.mTextBoxRestaufwExternTotal.Width = 0.6822835F;
            // 
            // mTextBoxErwTotalExternTotal
            // 
            this.mTextBoxErwTotalExternTotal.CanShrink = true;
            this.mTextBoxErwTotalExternTotal.Height = 0.2F;
            this.mTextBoxErwTotalExternTotal.Left = 13.55906F;
            this.mTextBoxErwTotalExternTotal.Name = "mTextBoxErwTotalExternTotal";
            this.mTextBoxErwTotalExternTotal.OutputFormat = resources.GetString("mTextBoxErwTotalExternTotal.OutputFormat");
            this.mTextBoxErwTotalExternTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxErwTotalExternTotal.Text = "1'440.00";
            this.mTextBoxErwTotalExternTotal.Top = 0.007874017F;
            this.mTextBoxErwTotalExternTotal.Width = 0.6822835F;
            // 
            // mTextBoxAbwVerrechnetTotal
            // 
            this.mTextBoxAbwVerrechnetTotal.CanShrink = true;
            this.mTextBoxAbwVerrechnetTotal.Height = 0.2F;
            this.mTextBoxAbwVerrechnetTotal.Left = 14.24134F;
            this.mTextBoxAbwVerrechnetTotal.Name = "mTextBoxAbwVerrechnetTotal";
            this.mTextBoxAbwVerrechnetTotal.OutputFormat = resources.GetString("mTextBoxAbwVerrechnetTotal.OutputFormat");
            this.mTextBoxAbwVerrechnetTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxAbwVerrechnetTotal.Text = "1'440.00";
            this.mTextBoxAbwVerrechnetTotal.Top = 0.007874017F;
            this.mTextBoxAbwVerrechnetTotal.Width = 0.6822835F;
            // 
            // mLabelSpesenTitel
            // 
            this.mLabelSpesenTitel.ClassName = "GruppenFuss1";
            this.mLabelSpesenTitel.Height = 0.2F;
            this.mLabelSpesenTitel.HyperLink = null;
            this.mLabelSpesenTitel.Left = 0F;
            this.mLabelSpesenTitel.Name = "mLabelSpesenTitel";
            this.mLabelSpesenTitel.Style = "background-color: LightGrey; font-family: Arial; font-size: 7pt; ddo-char-set: 1";
            this.mLabelSpesenTitel.Text = "Spesen";
            this.mLabelSpesenTitel.Top = 0.09173229F;
            this.mLabelSpesenTitel.Width = 13.42047F;
            // 
            // mTextBoxBetragTotalSpesenart
            // 
            this.mTextBoxBetragTotalSpesenart.CanShrink = true;
            this.mTextBoxBetragTotalSpesenart.Height = 0.2F;
            this.mTextBoxBetragTotalSpesenart.Left = 7.694882F;
            this.mTextBoxBetragTotalSpesenart.Name = "mTextBoxBetragTotalSpesenart";
            this.mTextBoxBetragTotalSpesenart.OutputFormat = resources.GetString("mTextBoxBetragTotalSpesenart.OutputFormat");
            this.mTextBoxBetragTotalSpesenart.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxBetragTotalSpesenart.Text = "1'440.00";
            this.mTextBoxBetragTotalSpesenart.Top = 0.05196851F;
            this.mTextBoxBetragTotalSpesenart.Width = 0.6822834F;
            // 
            // label2
            // 
            this.label2.ClassName = "Spaltenüberschrift";
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 5.987008F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label2.Text = "Kosten intern";
            this.label2.Top = 0F;
            this.label2.Width = 1.707874F;
            // 
            // mTextBoxInterneKostenTotalSpesenart
            // 
            this.mTextBoxInterneKostenTotalSpesenart.CanShrink = true;
            this.mTextBoxInterneKostenTotalSpesenart.Height = 0.2F;
            this.mTextBoxInterneKostenTotalSpesenart.Left = 5.987008F;
            this.mTextBoxInterneKostenTotalSpesenart.Name = "mTextBoxInterneKostenTotalSpesenart";
            this.mTextBoxInterneKostenTotalSpesenart.OutputFormat = resources.GetString("mTextBoxInterneKostenTotalSpesenart.OutputFormat");
            this.mTextBoxInterneKostenTotalSpesenart.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxInterneKostenTotalSpesenart.Text = "1'440.00";
            this.mTextBoxInterneKostenTotalSpesenart.Top = 0.05196851F;
            this.mTextBoxInterneKostenTotalSpesenart.Width = 1.707874F;
            // 
            // mTextBoxInterneKosten
            // 
            this.mTextBoxInterneKosten.CanShrink = true;
            this.mTextBoxInterneKosten.DataField = "InterneKosten";
            this.mTextBoxInterneKosten.Height = 0.2F;
            this.mTextBoxInterneKosten.Left = 5.987008F;
            this.mTextBoxInterneKosten.Name = "mTextBoxInterneKosten";
            this.mTextBoxInterneKosten.OutputFormat = resources.GetString("mTextBoxInterneKosten.OutputFormat");
            this.mTextBoxInterneKosten.Style = "font-family: Arial; font-size: 7pt; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxInterneKosten.Text = "1'440.00";
            this.mTextBoxInterneKosten.Top = 0F;
            this.mTextBoxInterneKosten.Width = 1.707874F;
            // 
            // mTextBoxInterneKostenTotal
            // 
            this.mTextBoxInterneKostenTotal.CanShrink = true;
            this.mTextBoxInterneKostenTotal.Height = 0.2F;
            this.mTextBoxInterneKostenTotal.Left = 5.987008F;
            this.mTextBoxInterneKostenTotal.Name = "mTextBoxInterneKostenTotal";
            this.mTextBoxInterneKostenTotal.OutputFormat = resources.GetString("mTextBoxInterneKostenTotal.OutputFormat");
            this.mTextBoxInterneKostenTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxInterneKostenTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxInterneKostenTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxInterneKostenTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxInterneKostenTotal.Text = "1'440.00";
            this.mTextBoxInterneKostenTotal.Top = 0.007874016F;
            this.mTextBoxInterneKostenTotal.Width = 1.707873F;
            // 
            // label4
            // 
            this.label4.ClassName = "Spaltenüberschrift";
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 8.783072F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label4.Text = "Vorgabe";
            this.label4.Top = 0F;
            this.label4.Width = 0.6822835F;
            // 
            // textBox1
            // 
            this.textBox1.CanShrink = true;
            this.textBox1.DataField = "Vorgabe";
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 8.783072F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.textBox1.Text = "1'440.00";
            this.textBox1.Top = 0.05196851F;
            this.textBox1.Width = 0.6822835F;
            // 
            // mTextBoxVorgabeTotal
            // 
            this.mTextBoxVorgabeTotal.CanShrink = true;
            this.mTextBoxVorgabeTotal.Height = 0.2F;
            this.mTextBoxVorgabeTotal.Left = 8.783072F;
            this.mTextBoxVorgabeTotal.Name = "mTextBoxVorgabeTotal";
            this.mTextBoxVorgabeTotal.OutputFormat = resources.GetString("mTextBoxVorgabeTotal.OutputFormat");
            this.mTextBoxVorgabeTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxVorgabeTotal.Text = "1'440.00";
            this.mTextBoxVorgabeTotal.Top = 0.007874016F;
            this.mTextBoxVorgabeTotal.Width = 0.6822835F;
            // 
            // mLabelControllingIntern
            // 
            this.mLabelControllingIntern.ClassName = "GruppenFuss1";
            this.mLabelControllingIntern.Height = 0.2F;
            this.mLabelControllingIntern.HyperLink = null;
            this.mLabelControllingIntern.Left = 8.783071F;
            this.mLabelControllingIntern.Name = "mLabelControllingIntern";
            this.mLabelControllingIntern.Style = "background-color: LightGrey; font-family: Arial; font-size: 7pt; text-align: center; ddo-char-set: 1";
            this.mLabelControllingIntern.Text = "Controlling Intern";
            this.mLabelControllingIntern.Top = 0.09173229F;
            this.mLabelControllingIntern.Width = 3.411418F;
            // 
            // mLabelControllingExtern
            // 
            this.mLabelControllingExtern.ClassName = "GruppenFuss1";
            this.mLabelControllingExtern.Height = 0.2F;
            this.mLabelControllingExtern.HyperLink = null;
            this.mLabelControllingExtern.Left = 12.19449F;
            this.mLabelControllingExtern.Name = "mLabelControllingExtern";
            this.mLabelControllingExtern.Style = "background-color: LightGrey; font-family: Arial; font-size: 7pt; text-align: center; ddo-char-set: 1";
            this.mLabelControllingExtern.Text = "Controlling Extern";
            this.mLabelControllingExtern.Top = 0.09173229F;
            this.mLabelControllingExtern.Width = 3.411418F;
            // 
            // crossSectionLine1
            // 
            this.crossSectionLine1.Bottom = 0F;
            this.crossSectionLine1.Left = 8.783072F;
            this.crossSectionLine1.LineColor = System.Drawing.Color.DarkGray;
            this.crossSectionLine1.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.crossSectionLine1.LineWeight = 1F;
            this.crossSectionLine1.Name = "crossSectionLine1";
            this.crossSectionLine1.Top = 0.09173229F;
            // 
            // crossSectionLine2
            // 
            this.crossSectionLine2.Bottom = 0F;
            this.crossSectionLine2.Left = 12.19449F;
            this.crossSectionLine2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.crossSectionLine2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.crossSectionLine2.LineWeight = 1F;
            this.crossSectionLine2.Name = "crossSectionLine2";
            this.crossSectionLine2.Top = 0.09173229F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektnummer,
            this.mTextBoxMitarbeiter,
            this.mTextBoxZeiteintragText,
            this.mTextBoxDauerVerrechenbarZeiteintrag,
            this.mTextBoxBetrag,
            this.textBox3,
            this.mTextBoxInterneKosten});
            this.Detail.Height = 0.2362205F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftDatum,
            this.mLabelSpaltenüberschriftMitarbeiter,
            this.label1,
            this.label3,
            this.label6,
            this.label7,
            this.label9,
            this.label10,
            this.label11,
            this.label12,
            this.label13,
            this.label14,
            this.label15,
            this.label16,
            this.label2,
            this.label4});
            this.GruppenKopfSpaltenüberschriften.Height = 0.492126F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.BackColor = System.Drawing.Color.LightGray;
            this.GruppenFussSpaltenüberschriften.CanShrink = true;
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragTotal,
            this.mLabelTotal,
            this.mTextBoxVerwendetTotal,
            this.mTextBoxRestaufwInternTotal,
            this.mTextBoxErwTotalInternTotal,
            this.mTextBoxAbwVerwendetTotal,
            this.mTextBoxVerrechnetTotal,
            this.mTextBoxRestaufwExternTotal,
            this.mTextBoxErwTotalExternTotal,
            this.mTextBoxAbwVerrechnetTotal,
            this.mTextBoxInterneKostenTotal,
            this.mTextBoxVorgabeTotal});
            this.GruppenFussSpaltenüberschriften.Height = 0.3091372F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // GruppenKopfSpesenart
            // 
            this.GruppenKopfSpesenart.CanShrink = true;
            this.GruppenKopfSpesenart.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxSpesenart,
            this.mTextBoxMengeSpesenart,
            this.textBox4,
            this.textBox5,
            this.textBox6,
            this.mTextBoxAbweichungIntern,
            this.textBox8,
            this.textBox9,
            this.textBox10,
            this.mTextBoxAbweichungExtern,
            this.mTextBoxBetragTotalSpesenart,
            this.mTextBoxInterneKostenTotalSpesenart,
            this.textBox1});
            this.GruppenKopfSpesenart.DataField = "SpesenartID";
            this.GruppenKopfSpesenart.Height = 0.3020833F;
            this.GruppenKopfSpesenart.Name = "GruppenKopfSpesenart";
            // 
            // GruppenFussSpesenart
            // 
            this.GruppenFussSpesenart.Height = 0F;
            this.GruppenFussSpesenart.Name = "GruppenFussSpesenart";
            // 
            // GruppenKopfTitel
            // 
            this.GruppenKopfTitel.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpesenTitel,
            this.mLabelControllingIntern,
            this.mLabelControllingExtern,
            this.crossSectionLine1,
            this.crossSectionLine2});
            this.GruppenKopfTitel.Height = 0.2917323F;
            this.GruppenKopfTitel.Name = "GruppenKopfTitel";
            // 
            // GruppenFussTitel
            // 
            this.GruppenFussTitel.Height = 0F;
            this.GruppenFussTitel.Name = "GruppenFussTitel";
            // 
            // B1060_02_Spesenleistungen
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 15.74724F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfTitel);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfSpesenart);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpesenart);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.GruppenFussTitel);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeiteintragText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarZeiteintrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMengeSpesenart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbweichungIntern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbweichungExtern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendetTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRestaufwInternTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErwTotalInternTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbwVerwendetTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRestaufwExternTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErwTotalExternTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbwVerrechnetTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpesenTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotalSpesenart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInterneKostenTotalSpesenart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInterneKosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInterneKostenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVorgabeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelControllingIntern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelControllingExtern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        /// <summary>
        /// Grand totals for the controlling columns. Each figure is counted once per expense type,
        /// because BerichtsDaten returns the same type-level value on every row of that type.
        /// </summary>
        public class SummierungsLogik
        {
            /// <summary>
            /// The constructor replaces this with the same list object that becomes the report's
            /// data source. Later changes to that list would change the totals too.
            /// </summary>
            private List<BerichtsDaten> mDatenquelle = new List<BerichtsDaten>();
            private IBerichtDecorator mDecorator = null;

            /// <summary>
            /// Stores only the list and the decorator. Each figure is computed on read from the
            /// BerichtsDaten rows, so it reflects the static fields as they stand at that moment.
            /// </summary>
            public SummierungsLogik(
                TProject pProjekt,
                List<BerichtsDaten> pDatenquelle,
                IBerichtDecorator pBerichtDecorator)
            {
                mDatenquelle = pDatenquelle;
                mDecorator = pBerichtDecorator;
            }

            /// <summary>
            /// Types are matched with List.Contains, which uses Equals on TMasterExpense. Rows
            /// count as the same type only when Equals treats their instances as equal.
            /// </summary>
            public decimal? Vorgabe
            {
                get
                {
                    // Remembers the types already counted. Without this a type with three entries
                    // would add its budget three times, for example 3 × 500 = 1500 instead of 500.
                    List<TMasterExpense> lBereitsSummierteSpesenarten = new List<TMasterExpense>();
                    // Stays null when no type has a value, so the total shows empty rather than 0.
                    // A type whose value is null is still marked as counted and is skipped later.
                    decimal? lVorgabe = null;
                    // The first row of each type decides the type's share. Every row of a type
                    // returns the same value, so the sort order does not change the sum.
                    foreach (BerichtsDaten lDatensatz in mDatenquelle)
                    {
                        if (!lBereitsSummierteSpesenarten.Contains(lDatensatz.Spesenart))
                        {
                            if (lDatensatz.Vorgabe.HasValue)
                            {
                                lVorgabe = (lVorgabe ?? 0) + lDatensatz.Vorgabe.Value;
                            }
                            lBereitsSummierteSpesenarten.Add(lDatensatz.Spesenart);
                        }
                    }
                    return lVorgabe;
                }
            }

            /// <summary>
            /// Example: mileage used 120 and flat rate used 200 give 320. Ordinary types return
            /// null and add nothing. Each read queries BcLeistungen again for every type.
            /// </summary>
            public decimal? Verwendet
            {
                get
                {
                    List<TMasterExpense> lBereitsSummierteSpesenarten = new List<TMasterExpense>();
                    decimal? lVerwendet = null;
                    foreach (BerichtsDaten lDatensatz in mDatenquelle)
                    {
                        if (!lBereitsSummierteSpesenarten.Contains(lDatensatz.Spesenart))
                        {
                            if (lDatensatz.Verwendet.HasValue)
                            {
                                lVerwendet = (lVerwendet ?? 0) + lDatensatz.Verwendet.Value;
                            }
                            lBereitsSummierteSpesenarten.Add(lDatensatz.Spesenart);
                        }
                    }
                    return lVerwendet;
                }
            }

            /// <summary>
            /// Example: mileage rows return 0 and a flat rate with budget 300 and used 120 returns
            /// 180, so the total is 180.
            /// </summary>
            public decimal? RestaufwandIntern
            {
                get
                {
                    List<TMasterExpense> lBereitsSummierteSpesenarten = new List<TMasterExpense>();
                    decimal? lRestaufwandIntern = null;
                    foreach (BerichtsDaten lDatensatz in mDatenquelle)
                    {
                        if (!lBereitsSummierteSpesenarten.Contains(lDatensatz.Spesenart))
                        {
                            if (lDatensatz.RestaufwandIntern.HasValue)
                            {
                                lRestaufwandIntern = (lRestaufwandIntern ?? 0) + lDatensatz.RestaufwandIntern.Value;
                            }
                            lBereitsSummierteSpesenarten.Add(lDatensatz.Spesenart);
                        }
                    }
                    return lRestaufwandIntern;
                }
            }

            /// <summary>
            /// Sums per-type expected totals. A type whose remaining effort is null adds nothing,
            /// so this total can be less than used plus remaining of the other totals.
            /// </summary>
            public decimal? ErwartetesTotalIntern
            {
                get
                {
                    List<TMasterExpense> lBereitsSummierteSpesenarten = new List<TMasterExpense>();
                    decimal? lErwartetesTotalIntern = null;
                    foreach (BerichtsDaten lDatensatz in mDatenquelle)
                    {
                        if (!lBereitsSummierteSpesenarten.Contains(lDatensatz.Spesenart))
                        {
                            if (lDatensatz.ErwartetesTotalIntern.HasValue)
                            {
                                lErwartetesTotalIntern = (lErwartetesTotalIntern ?? 0) + lDatensatz.ErwartetesTotalIntern.Value;
                            }
                            lBereitsSummierteSpesenarten.Add(lDatensatz.Spesenart);
                        }
                    }
                    return lErwartetesTotalIntern;
                }
            }

            /// <summary>
            /// Sums per-type deviations, and a type adds one only when both its budget and its
            /// expected total are known. Example: mileage 0 budget, 50 expected gives 50; a flat
            /// rate with null budget but an entered remaining effort adds to ErwartetesTotalIntern
            /// but not here, so the totals need not subtract.
            /// </summary>
            public decimal? AbweichungIntern
            {
                get
                {
                    List<TMasterExpense> lBereitsSummierteSpesenarten = new List<TMasterExpense>();
                    decimal? lAbweichung = null;
                    foreach (BerichtsDaten lDatensatz in mDatenquelle)
                    {
                        if (!lBereitsSummierteSpesenarten.Contains(lDatensatz.Spesenart))
                        {
                            if (lDatensatz.AbweichungIntern.HasValue)
                            {
                                lAbweichung = (lAbweichung ?? 0) + lDatensatz.AbweichungIntern.Value;
                            }
                            lBereitsSummierteSpesenarten.Add(lDatensatz.Spesenart);
                        }
                    }
                    return lAbweichung;
                }
            }

            /// <summary>
            /// Example: mileage billed 140 and flat rate billed 260 give 400.
            /// </summary>
            public decimal? Verrechnet
            {
                get
                {
                    List<TMasterExpense> lBereitsSummierteSpesenarten = new List<TMasterExpense>();
                    decimal? lVerrechnet = null;
                    foreach (BerichtsDaten lDatensatz in mDatenquelle)
                    {
                        if (!lBereitsSummierteSpesenarten.Contains(lDatensatz.Spesenart))
                        {
                            if (lDatensatz.Verrechnet.HasValue)
                            {
                                lVerrechnet = (lVerrechnet ?? 0) + lDatensatz.Verrechnet.Value;
                            }
                            lBereitsSummierteSpesenarten.Add(lDatensatz.Spesenart);
                        }
                    }
                    return lVerrechnet;
                }
            }

            /// <summary>
            /// Sums external remaining effort per type the same way. Mileage adds 0.
            /// </summary>
            public decimal? RestaufwandExtern
            {
                get
                {
                    List<TMasterExpense> lBereitsSummierteSpesenarten = new List<TMasterExpense>();
                    decimal? lRestaufwandExtern = null;
                    foreach (BerichtsDaten lDatensatz in mDatenquelle)
                    {
                        if (!lBereitsSummierteSpesenarten.Contains(lDatensatz.Spesenart))
                        {
                            if (lDatensatz.RestaufwandExtern.HasValue)
                            {
                                lRestaufwandExtern = (lRestaufwandExtern ?? 0) + lDatensatz.RestaufwandExtern.Value;
                            }
                            lBereitsSummierteSpesenarten.Add(lDatensatz.Spesenart);
                        }
                    }
                    return lRestaufwandExtern;
                }
            }

            /// <summary>
            /// Sums per-type external expected totals. A type whose external remaining effort is
            /// null adds nothing.
            /// </summary>
            public decimal? ErwartetesTotalExtern
            {
                get
                {
                    List<TMasterExpense> lBereitsSummierteSpesenarten = new List<TMasterExpense>();
                    decimal? lErwartetesTotalExtern = null;
                    foreach (BerichtsDaten lDatensatz in mDatenquelle)
                    {
                        if (!lBereitsSummierteSpesenarten.Contains(lDatensatz.Spesenart))
                        {
                            if (lDatensatz.ErwartetesTotalExtern.HasValue)
                            {
                                lErwartetesTotalExtern = (lErwartetesTotalExtern ?? 0) + lDatensatz.ErwartetesTotalExtern.Value;
                            }
                            lBereitsSummierteSpesenarten.Add(lDatensatz.Spesenart);
                        }
                    }
                    return lErwartetesTotalExtern;
                }
            }

            /// <summary>
            /// Sums per-type external deviations. As with AbweichungIntern, a type needs both a
            /// budget and an expected total to add anything.
            /// </summary>
            public decimal? AbweichungExtern
            {
                get
                {
                    List<TMasterExpense> lBereitsSummierteSpesenarten = new List<TMasterExpense>();
                    decimal? lAbweichung = null;
                    foreach (BerichtsDaten lDatensatz in mDatenquelle)
                    {
                        if (!lBereitsSummierteSpesenarten.Contains(lDatensatz.Spesenart))
                        {
                            if (lDatensatz.AbweichungExtern.HasValue)
                            {
                                lAbweichung = (lAbweichung ?? 0) + lDatensatz.AbweichungExtern.Value;
                            }
                            lBereitsSummierteSpesenarten.Add(lDatensatz.Spesenart);
                        }
                    }
                    return lAbweichung;
                }
            }
        }

        /// <summary>
        /// One report row: either a single expense entry or, with no entry, a placeholder for an
        /// expense type. Detail fields return null or 0 for placeholders, while the controlling
        /// fields are computed per expense type and so repeat on every row of that type.
        /// </summary>
        public class BerichtsDaten : IListenObjekt
        {
            /// <summary>
            /// These statics are shared by every row and are set per run in SetzeDatenquelle. Two
            /// reports filled at the same time would overwrite each other's project, decorator and
            /// billing date.
            /// </summary>
            public static TProject Projekt;
            /// <summary>
            /// Gives every row the Kontext, the Währungsrechner and the BeträgeFormatString.
            /// </summary>
            public static IBerichtDecorator Decorator;
            /// <summary>
            /// Inclusive upper bound, compared with &lt;=, for every date filter in this class,
            /// including any time-of-day part of the values.
            /// </summary>
            public static DateTime AbrechnenBis;
            /// <summary>
            /// Every expense entry of every project structure, billed or not. The controlling
            /// figures filter this list by type and date on each read.
            /// </summary>
            public static List<TExpenseService> Speseneinträge;

            /// <summary>
            /// Null on placeholder rows. The detail properties test it to choose between entry
            /// values and 0 or null.
            /// </summary>
            private TExpenseService mSpeseneintrag = null;
            /// <summary>
            /// Set in both constructors. The type-level properties and the IstFahrkilometer and
            /// IstReisezeitUndSpesenpauschale checks all read it.
            /// </summary>
            private TMasterExpense mSpesenart = null;
            /// <summary>
            /// Fixed when the row is built. Later changes to Speseneinträge or AbrechnenBis do not
            /// update it, unlike Verwendet and the billed half of Verrechnet, which read the
            /// statics on each call.
            /// </summary>
            private List<TExpenseService> mSpeseneinträgeAbzurechnen = new List<TExpenseService>();

            /// <summary>
            /// Builds a group-only row for an expense type with no open entry of its own. The
            /// static Speseneinträge and AbrechnenBis must be set before any instance is created,
            /// or the filter reads stale or null data.
            /// </summary>
            public BerichtsDaten(TMasterExpense pSpesenart)
            {
                mSpesenart = pSpesenart;
                // Only entries of this expense type that are not yet billed and dated on or before
                // the billing date count as still to be billed; they feed the unbilled half of
                // Verrechnet.
                mSpeseneinträgeAbzurechnen = Speseneinträge
                    .Where(x =>
                        x.TMasterExpense.Equals(pSpesenart)
                        && !x.IstVerrechnet
                        && x.Datum <= AbrechnenBis)
                    .ToList();
            }

            /// <summary>
            /// Row for one open expense entry. It chains to the type constructor, so every row also
            /// carries the type's list of unbilled entries up to the billing date.
            /// </summary>
            public BerichtsDaten(TExpenseService pSpeseneintrag)
                : this(pSpeseneintrag.TMasterExpense)
            {
                // Set after the chained constructor runs. The unbilled list does not depend on the
                // entry, so the order causes no difference.
                mSpeseneintrag = pSpeseneintrag;
            }

            /// <summary>
            /// Always true for entry rows. For a placeholder it is true only if its type has
            /// unbilled entries up to the billing date. Example: a placeholder whose entries are
            /// all billed gives false.
            /// </summary>
            public bool SpesenartHatAbzurechnendenSpeseneinträge
            {
                get { return mSpeseneintrag != null || mSpeseneinträgeAbzurechnen.Count > 0; }
            }

            public TExpenseService Speseneintrag
            {
                get { return mSpeseneintrag; }
            }
            public TMasterExpense Spesenart
            {
                get { return mSpesenart; }
            }
            public string SpesenartBezeichnung
            {
                get { return mSpesenart.StrDesignation; }
            }
            /// <summary>
            /// Key of GruppenKopfSpesenart: a change in this value between sorted rows starts a new
            /// type group.
            /// </summary>
            public int SpesenartID
            {
                get { return mSpesenart.ID; }
            }
            /// <summary>
            /// Null for placeholders. The default comparer used by ThenBy sorts a null date before
            /// any date.
            /// </summary>
            public DateTime? Datum
            {
                get { return (mSpeseneintrag == null) ? (DateTime?)null : mSpeseneintrag.Datum; }
            }
            public string MitarbeiterGanzerName
            {
                get { return (mSpeseneintrag == null) ? null : mSpeseneintrag.TEmployee.GanzerName; }
            }
            public string SpesenartText
            {
                get { return (mSpeseneintrag == null) ? null : mSpeseneintrag.StrRemarks; }
            }
            public decimal? Menge
            {
                get
                {
                    // Placeholder rows report 0 here, not null, so the group sum of Menge is
                    // unaffected by them.
                    return (mSpeseneintrag == null) ? 0 : mSpeseneintrag._Menge;
                }
            }
            /// <summary>
            /// Uses the entry's _Aufwand, with null read as 0, converted using the entry's currency
            /// and invoice. Placeholders give 0, so internal-cost sums ignore them.
            /// </summary>
            public decimal InterneKosten
            {
                get
                {
                    if (mSpeseneintrag == null)
                    {
                        return 0;
                    }
                    decimal lKosten = mSpeseneintrag._Aufwand ?? 0;
                    // Internal cost is converted without rounding, while Betrag below uses the
                    // entry's own rounding method, so the two columns may round differently.
                    lKosten = Decorator.Währungsrechner.Umrechnen(lKosten, mSpeseneintrag.TMasterCurrency, mSpeseneintrag.TInvoice, Rundungsarten.Instanz[Rundungsart.Konstanten.OhneRechnungstotal0_01]);
                    return lKosten;
                }
            }
            /// <summary>
            /// Uses the entry's DecAmountInvoiced, with null read as 0, converted using the entry's
            /// currency and invoice and rounded by the method Rundungsart.Liefere picks for that
            /// entry. Placeholders give 0.
            /// </summary>
            public decimal Betrag
            {
                get
                {
                    if (mSpeseneintrag == null)
                    {
                        return 0;
                    }
                    decimal lBetrag = mSpeseneintrag.DecAmountInvoiced ?? 0;
                    Rundungsart lRundungsart = Rundungsart.Liefere(mSpeseneintrag);
                    lBetrag = Decorator.Währungsrechner.Umrechnen(lBetrag, mSpeseneintrag.TMasterCurrency, mSpeseneintrag.TInvoice, lRundungsart);
                    return lBetrag;
                }
            }
            public decimal? MWStSatz
            {
                get
                {
                    if (mSpeseneintrag == null)
                    {
                        return null;
                    }
                    return mSpeseneintrag.GültigerMWStSatz;
                }
            }
            /// <summary>
            /// Formats the rate with the decorator's amount format and appends "%", as in the
            /// designer sample 8.00%. Placeholders, and entries with no rate, give an empty string.
            /// </summary>
            public string MWStSatzFormatiert
            {
                get
                {
                    if (MWStSatz != null)
                    {
                        return ((decimal)MWStSatz).ToString(Decorator.BeträgeFormatString) + "%";
                    }
                    return string.Empty;
                }
            }

            #region IListenObjekt Members
            /// <summary>
            /// Placeholder rows have no entry, so these members throw on them.
            /// </summary>
            public int ValueMember
            {
                get
                {
                    return mSpeseneintrag.ValueMember;
                }
                set
                {
                    mSpeseneintrag.ValueMember = value;
                }
            }

            public string DisplayMember
            {
                get
                {
                    return mSpeseneintrag.DisplayMember;
                }
                set
                {
                    mSpeseneintrag.DisplayMember = value;
                }
            }

            /// <summary>
            /// Returns the row itself, unlike ValueMember and DisplayMember, which go to the
            /// wrapped entry.
            /// </summary>
            public IListenObjekt Instanz
            {
                get { return this; }
            }
            #endregion

            #region Berechnete Zusatzfelder
            /// <summary>
            /// Matches by the type's name, case-insensitive, so renaming a type changes whether it
            /// gets controlling figures. A type with a null name would throw.
            /// </summary>
            public static bool IstFahrkilometer(TExpenseService pSpeseneintrag)
            {
                // A null entry counts as no mileage. Otherwise the entry's own type decides.
                if (pSpeseneintrag == null)
                {
                    return false;
                }
                return IstFahrkilometer(pSpeseneintrag.TMasterExpense);
            }

            public static bool IstFahrkilometer(TMasterExpense pSpesenart)
            {
                if (pSpesenart == null)
                {
                    return false;
                }

                // Lower-cases the name with the current culture and tests for a substring.
                // Example: a type named "Fahrkilometer Inland" matches.
                return pSpesenart.StrDesignation.ToLower().Contains("fahrkilometer");
            }

            public static bool IstReisezeitUndSpesenpauschale(TExpenseService pSpeseneintrag)
            {
                if (pSpeseneintrag == null)
                {
                    return false;
                }
                return IstReisezeitUndSpesenpauschale(pSpeseneintrag.TMasterExpense);
            }
            public static bool IstReisezeitUndSpesenpauschale(TMasterExpense pSpesenart)
            {
                if (pSpesenart == null)
                {
                    return false;
                }
                // Three spellings of the flat-rate type name are accepted; any other wording is
                // treated as an ordinary type with no controlling figures.
                return pSpesenart.StrDesignation.ToLower().Contains("reisezeit und spesen pauschale")
                            || pSpesenart.StrDesignation.ToLower().Contains("reisezeit und spesenpauschale")
                            || pSpesenart.StrDesignation.ToLower().Contains("reisezeit- und spesenpauschale");
            }
            /// <summary>
            /// Only the two recognised kinds of type have a budget. Every other type returns null
            /// and adds nothing to the Vorgabe total.
            /// </summary>
            public decimal? Vorgabe
            {
                get
                {
                    // Mileage has no budget, so its budget is 0 and not null, which keeps the
                    // intern and extern deviations computable.
                    if (IstFahrkilometer(mSpesenart))
                    {
                        return 0;
                    }

                    if (IstReisezeitUndSpesenpauschale(mSpesenart))
                    {
                        // Budget = number of persons × flat rate, both read from project
                        // attributes. For example, 2 persons × 150 = 300; if either attribute is
                        // missing, the budget is null.
                        decimal?
                            lAnzahlPersonen = LiefereAttributWert(new Guid("dbbe88a9-c4eb-4ef0-97b3-81cdb1b68471")),
                            lPauschale = LiefereAttributWert(new Guid("33c6332d-6956-49b6-bb7f-cbf01062c042"));
                        if (lAnzahlPersonen == null || lPauschale == null)
                        {
                            return null;
                        }
                        return lAnzahlPersonen * lPauschale;
                    }

                    return null;
                }
            }

            /// <summary>
            /// Reads a project attribute as a number. Integer and decimal attributes are returned
            /// directly. Data-table and expense-type selection attributes are parsed from their
            /// text, and unparsable text gives null, as do other attribute types.
            /// </summary>
            private decimal? LiefereAttributWert(Guid pGuid)
            {
                // Reads from the static Projekt, so the value comes from the project of the latest
                // SetzeDatenquelle call.
                AttributWert lAttributWert = Projekt.LiefereAttributWert(pGuid);
                // An empty attribute yields null, so the figures that depend on it show empty
                // rather than 0.
                if (lAttributWert.Wert == null)
                {
                    return null;
                }
                decimal lAusgabewert;
                // The attribute's declared data type, looked up again on every call, decides which
                // stored value is read.
                switch ((AttributDatentyp.Datentyp)BcAttribut.Liefere(Decorator.Kontext, pGuid).Datentyp)
                {
                    case AttributDatentyp.Datentyp.Ganzzahl:
                        // Integer and decimal attributes are returned without parsing. Example: a
                        // decimal attribute holding 150.5 returns 150.5.
                        return lAttributWert.WertGanzzahl;
                    case AttributDatentyp.Datentyp.Dezimalzahl:
                        return lAttributWert.WertDezimalzahl;
                    case AttributDatentyp.Datentyp.Datentabelle:
                    case AttributDatentyp.Datentyp.AuswahlSpesenart:
                        // Parses with the current culture. Example: text "150" gives 150, and text
                        // "abc" fails to parse and gives null.
                        if (decimal.TryParse(lAttributWert.WertZeichen, out lAusgabewert))
                        {
                            return lAusgabewert;
                        }
                        return null;
                    default:
                        return null;
                }
            }

            /// <summary>
            /// Net revenue of all entries of this type up to the billing date, billed and unbilled,
            /// converted into the project currency.
            /// </summary>
            public decimal? Verwendet
            {
                // Counts every entry of the type up to the billing date under
                // Verrechnungsstatus.Alle. For both recognised types this returns a value, never
                // null, because BildeSummeNettoErtrag returns a decimal.
                get
                {
                    if (IstFahrkilometer(mSpesenart) || IstReisezeitUndSpesenpauschale(mSpesenart))
                    {
                        var lSpeseneinträge = Speseneinträge
                            .Where(x =>
                                x.TMasterExpense.Equals(mSpesenart)
                                && x.Datum <= AbrechnenBis)
                            .ToList();
                        // ToList<ILeistung>() builds a list typed to the interface that
                        // BildeSummeNettoErtrag takes.
                        return BcLeistungen.BildeSummeNettoErtrag(Decorator.Kontext, lSpeseneinträge.ToList<ILeistung>(), Projekt.TMasterCurrency, Verrechnungsstatus.Konstanten.Alle);
                    }

                    return null;
                }
            }
            /// <summary>
            /// Mileage remaining effort is 0, so its expected total equals its used amount.
            /// </summary>
            public decimal? RestaufwandIntern
            {
                get
                {
                    if (IstFahrkilometer(mSpesenart))
                    {
                        return 0;
                    }

                    if (IstReisezeitUndSpesenpauschale(mSpesenart))
                    {
                        // A remaining effort entered on the project overrides the derived one. The
                        // same attribute serves both the internal and external remaining effort.
                        decimal? lRestaufwandIntern = LiefereAttributWert(new Guid("44a16a3e-4316-486d-87ff-206d73d9531e"));
                        if (lRestaufwandIntern != null)
                        {
                            return lRestaufwandIntern;
                        }
                        // Reading Vorgabe and Verwendet here runs their attribute lookups and
                        // revenue queries again.
                        decimal?
                            lVorgabe = Vorgabe,
                            lVerwendet = Verwendet;
                        if (lVorgabe != null && lVerwendet != null)
                        {
                            // Derived remaining effort = budget − used, clamped at 0. For example,
                            // 300 − 120 = 180, and 300 − 350 gives 0 rather than −50.
                            decimal lIntern = (decimal)lVorgabe - (decimal)lVerwendet;
                            if (lIntern < 0)
                            {
                                return 0;
                            }
                            return lIntern;
                        }
                        return null;
                    }

                    return null;
                }
            }
            /// <summary>
            /// For mileage the remaining effort is 0, so the expected total equals Verwendet.
            /// Example: used 80 gives 80.
            /// </summary>
            public decimal? ErwartetesTotalIntern
            {
                get
                {
                    if (IstFahrkilometer(mSpesenart) || IstReisezeitUndSpesenpauschale(mSpesenart))
                    {
                        decimal? lRestaufwandIntern = RestaufwandIntern;
                        // Expected total = used + remaining. For example, 120 + 180 = 300. It is
                        // null whenever the remaining effort is null.
                        return (lRestaufwandIntern != null) ? (decimal?)(Verwendet + lRestaufwandIntern) : (decimal?)null;
                    }

                    return null;
                }
            }
            /// <summary>
            /// For mileage the budget is 0, so the deviation equals the expected total. Example:
            /// used 80 gives a deviation of 80.
            /// </summary>
            public decimal? AbweichungIntern
            {
                get
                {
                    if (IstFahrkilometer(mSpesenart) || IstReisezeitUndSpesenpauschale(mSpesenart))
                    {
                        decimal?
                            lVorgabe = Vorgabe,
                            lIntern = ErwartetesTotalIntern;
                        if (lVorgabe != null && lIntern != null)
                        {
                            // A positive value means the expected total exceeds the budget. For
                            // example, 320 − 300 = 20.
                            return lIntern - lVorgabe;
                        }
                        return null;
                    }

                    return null;
                }
            }
            /// <summary>
            /// Example: unbilled 40 plus billed 100 gives 140. Because one half keeps
            /// !IstVerrechnet entries and the other keeps IstVerrechnet entries, no entry is
            /// counted twice.
            /// </summary>
            public decimal? Verrechnet
            {
                get
                {
                    if (IstFahrkilometer(mSpesenart) || IstReisezeitUndSpesenpauschale(mSpesenart))
                    {
                        // Billed figure = net revenue of the unbilled entries up to the billing
                        // date plus net revenue of the already billed entries up to the billing
                        // date. Both halves are filtered by the same date, so together they cover
                        // every entry of the type up to that date.
                        decimal lNichtverrechnetNetto = BcLeistungen.BildeSummeNettoErtrag(Decorator.Kontext, mSpeseneinträgeAbzurechnen.ToList<ILeistung>(), Projekt.TMasterCurrency, Verrechnungsstatus.Konstanten.Alle);

                        var lSpeseneinträge = Speseneinträge.Where(x =>
                            x.TMasterExpense.Equals(mSpesenart)
                            && x.IstVerrechnet
                            && x.Datum <= AbrechnenBis)
                            .ToList();
                        // The billed half reads Speseneinträge now, while the unbilled half uses
                        // the list fixed at construction.
                        decimal lVerrechnetNetto = BcLeistungen.BildeSummeNettoErtrag(Decorator.Kontext, lSpeseneinträge.ToList<ILeistung>(), Projekt.TMasterCurrency, Verrechnungsstatus.Konstanten.Alle);
                        return lNichtverrechnetNetto + lVerrechnetNetto;
                    }

                    return null;
                }
            }
            /// <summary>
            /// Uses the same project attribute as RestaufwandIntern, so an entered value sets both.
            /// Example: budget 300 and billed 140 with no attribute give 160.
            /// </summary>
            public decimal? RestaufwandExtern
            {
                get
                {
                    if (IstFahrkilometer(mSpesenart))
                    {
                        return 0;
                    }

                    if (IstReisezeitUndSpesenpauschale(mSpesenart))
                    {
                        decimal? lRestaufwandExtern = LiefereAttributWert(new Guid("44a16a3e-4316-486d-87ff-206d73d9531e"));
                        if (lRestaufwandExtern != null)
                        {
                            return lRestaufwandExtern;
                        }
                        decimal?
                            lVorgabe = Vorgabe,
                            lVerrechnet = Verrechnet;
                        if (lVorgabe != null && lVerrechnet != null)
                        {
                            // Derived external remaining effort = budget − billed, clamped at 0,
                            // the same way as the internal one.
                            decimal lExtern = (decimal)lVorgabe - (decimal)lVerrechnet;
                            if (lExtern < 0)
                            {
                                return 0;
                            }
                            return lExtern;
                        }
                        return null;
                    }

                    return null;
                }
            }
            /// <summary>
            /// Example: billed 140 plus remaining 160 gives 300. The result is null whenever the
            /// external remaining effort is null.
            /// </summary>
            public decimal? ErwartetesTotalExtern
            {
                get
                {
                    if (IstFahrkilometer(mSpesenart) || IstReisezeitUndSpesenpauschale(mSpesenart))
                    {
                        decimal? lRestaufwandExtern = RestaufwandExtern;
                        return (lRestaufwandExtern != null) ? (decimal?)(Verrechnet + lRestaufwandExtern) : (decimal?)null;
                    }
                    return null;
                }
            }
            /// <summary>
            /// Example: an entered remaining effort of 50 with billed 280 gives an expected total
            /// of 330. Against a budget of 300 that is a deviation of 30.
            /// </summary>
            public decimal? AbweichungExtern
            {
                get
                {
                    if (IstFahrkilometer(mSpesenart) || IstReisezeitUndSpesenpauschale(mSpesenart))
                    {
                        decimal?
                            lVorgabe = Vorgabe,
                            lExtern = ErwartetesTotalExtern;
                        if (lVorgabe != null && lExtern != null)
                        {
                            return lExtern - lVorgabe;
                        }
                        return null;
                    }

                    return null;
                }
            }
            #endregion
        }
    }
}
