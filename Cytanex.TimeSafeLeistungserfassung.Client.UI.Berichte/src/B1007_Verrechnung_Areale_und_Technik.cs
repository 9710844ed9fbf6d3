/*
 * Builds a billing report with one page per customer from invoice proposals for reserved or open
 * projects in a chosen period, and in the creation variant it also writes the invoices while it
 * collects the data. The expected order is ErzeugeDecorator, then Initialisiere, then
 * ZeigeAnMitFilter, which seeds the previous month as the period and opens the filter dialog.
 * SetzeDatenquelle(Filterkriterien) stores the filter in the decorator and calls
 * ErzeugeBerichtsdaten. That method builds one proposal per project, moves entries dated before
 * the period start out of it, and turns the remaining proposals into BerichtsDaten records sorted
 * by customer name. During the run, ReportStart fills the header texts, and the two group header
 * handlers feed each record's Projektleistung and Materialleistung lines to the subreports; the
 * decorator holds the filter, the context and the current record for all these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Most members reach the decorator through mDecorator or mReport.Decorator, so
    /// ErzeugeDecorator has to run before any other member that touches it; only Initialisiere
    /// checks for a missing decorator.
    /// </summary>
    public class B1007_Verrechnung_Areale_und_Technik : SectionReport, IBericht, IBerichtEreignisse
    {
        #region private Felder

        /// <summary>
        /// This is the logic variant value for the preview only. Nothing is written.
        /// </summary>
        public const int mRechnungsvorschau = 1000;

        /// <summary>
        /// This is the logic variant value that writes the invoices.
        /// </summary>
        public const int mRechnungserstellung = 1001;

        #endregion

        /// <summary>
        /// One instance is one customer record of the main report. Its values are computed
        /// completely in the constructor and only read afterwards. The designer binds controls to
        /// its property names, such as KundenID, KundenNr, KundenAdresse, MWSTLabel and the amount
        /// properties, so renaming a property breaks the matching DataField.
        /// </summary>
        public class BerichtsDaten : IZusätzlicheAttribute
        {
            #region Konstruktor

            /// <summary>
            /// A single static rounding instance is shared by every record, so all customers' net
            /// and VAT totals are rounded by the same rule through Runde.
            /// </summary>
            private static readonly Rundungsart gRundungsArt = new Rundungsart(Rundungsart.Konstanten.Mathematisch0_01);

            private static Rundungsart Rundung
            {
                get { return gRundungsArt; }
            }

            /// <summary>
            /// Sum of invoiced seconds over all proposals of the customer; a proposal without time
            /// entries adds zero.
            /// </summary>
            private long mDauerInSekunden;

            private decimal mBetragProjektleistungenExklMWST;

            private decimal mBetragMaterialleistungenExklMWST;

            private decimal mBetragTotalExklMWST;

            /// <summary>
            /// Stays null until a proposal with VAT data is met. With null, MWSTLabel returns "MWST
            /// frei" and both VAT products below use GetValueOrDefault, so the VAT total is 0 and
            /// the gross total equals the rounded net total.
            /// </summary>
            private decimal? mMWSTSatz;

            private decimal mBetragTotalMWST;

            private decimal mBetragTotalInklMWST;

            /// <summary>
            /// Lines are kept in the order they were added; the public properties return sorted
            /// copies.
            /// </summary>
            private List<Projektleistung> mProjektleistungen = new List<Projektleistung>();

            private List<Materialleistung> mMaterialleistungen = new List<Materialleistung>();

            private IKunde mKunde;

            /// <summary>
            /// Starts as an empty string so the blank check in the constructor takes the first
            /// non-blank billing address. A null or blank address does not stop the search, so if
            /// every project address is blank the field ends with the last proposal's value.
            /// </summary>
            private string mKundenAdresse = string.Empty;

            /// <summary>
            /// Builds one report record, and so one printed page, for a customer. It sums time and
            /// material of all that customer's invoice proposals and derives the totals and VAT.
            /// </summary>
            public BerichtsDaten(IKunde pKunde, List<RechnungViewModel> pRechnungsvorschläge)
            {
                // KundenID, KundenName and KundenNr read through this reference, while
                // LiefereAttributWert alone checks it for null.
                mKunde = pKunde;

                // Each customer record scans the complete proposal list and keeps only the
                // proposals whose invoice customer equals this customer. Customer equality must
                // match the Distinct used when the customers are collected.
                foreach (var lRechnungsvorschlag in pRechnungsvorschläge.Where(lRechnungsvorschlag => lRechnungsvorschlag.Rechnung.Kunde.Equals(pKunde)).ToList())
                {
                    // The time entries are expected to be TTimeService instances. Only the
                    // invoiced duration in seconds is summed, not the recorded one.
                    long lDauerInSekunden = lRechnungsvorschlag.Zeiteinträge.Sum(x => ((TTimeService)x).LDurationInvoiced);

                    decimal lBetragProjektleistung;

                    // A missing net time revenue counts as zero.
                    lBetragProjektleistung = default(decimal); if (lRechnungsvorschlag.ZeitErtragNetto.HasValue) lBetragProjektleistung = lRechnungsvorschlag.ZeitErtragNetto.Value;

                    // A project line is listed only when time entries remain. Its amount and
                    // duration are still added to the totals, which stay zero when the list is
                    // empty.
                    if (lRechnungsvorschlag.Zeiteinträge.Count > 0)
                    {
                        // ErzeugeBerichtsdaten builds at most one proposal per distinct project,
                        // so each project normally gives at most one time line here.
                        var lProjektleistung = new Projektleistung(lRechnungsvorschlag.Projekt, lDauerInSekunden, lBetragProjektleistung);
                        mProjektleistungen.Add(lProjektleistung);
                    }

                    mDauerInSekunden += lDauerInSekunden;
                    mBetragProjektleistungenExklMWST += lBetragProjektleistung;

                    // Material entries are grouped per project, material type and external cost
                    // per piece. The same article at two different prices therefore appears as two
                    // lines, each with its own summed quantity and net amount.
                    foreach (var lGruppierteListe in lRechnungsvorschlag.Materialeinträge.GroupBy(lMaterialeintrag => new { lMaterialeintrag.Projekt, ((TMaterialService)lMaterialeintrag).Materialart, ((TMaterialService)lMaterialeintrag).DecExternallyCosts }).Select(
                        lGruppierteListe => new
                        {
                            lGruppierteListe.Key.Projekt,
                            lGruppierteListe.Key.Materialart,
                            lGruppierteListe.Key.DecExternallyCosts,
                            Anzahl = lGruppierteListe.Sum(x => x.Menge),

                            Betrag = lGruppierteListe.Sum(x => x.NettoBetrag)

                        }))
                    {
                        // For example, two entries of the same article in the same project at
                        // 12.50 each, with quantities 2 and 3 and net amounts 25.00 and 37.50,
                        // become one line with quantity 5 and amount 62.50.
                        var lMaterialleistung = new Materialleistung(lGruppierteListe.Projekt, lGruppierteListe.Materialart, lGruppierteListe.DecExternallyCosts,
                            lGruppierteListe.Anzahl, lGruppierteListe.Betrag);
                        mMaterialleistungen.Add(lMaterialleistung);

                        // The material total adds the unrounded group amounts; rounding happens
                        // only once on the combined net total further down.
                        mBetragMaterialleistungenExklMWST += lGruppierteListe.Betrag;
                    }

                    // The first proposal that has VAT data fixes the rate for the whole customer
                    // page. Rates of later proposals for the same customer are ignored, both for
                    // the label and for the calculation.
                    if (!mMWSTSatz.HasValue && lRechnungsvorschlag.MWStDaten.Count > 0)
                        mMWSTSatz = lRechnungsvorschlag.MWStDaten[0].ProzentSatz;

                    // The address comes from the first project, in proposal order, whose billing
                    // address is not blank. Later projects never overwrite it.
                    if (String.IsNullOrWhiteSpace(mKundenAdresse))
                        mKundenAdresse = lRechnungsvorschlag.Projekt.Rechnungsadresse;
                }

                // The net total is rounded to two places once, over the sum of project and
                // material amounts. For example, 100.004 + 50.003 = 150.007 gives 150.01.
                mBetragTotalExklMWST = Rundung.Runde(mBetragProjektleistungenExklMWST + mBetragMaterialleistungenExklMWST);

                // VAT is computed on the unrounded service sums, not on the rounded net total.
                // Only the VAT sum is rounded below, so the net, VAT and gross lines can differ by
                // a rounding step from a per-line calculation.
                var lProjektleistungenMWST = mBetragProjektleistungenExklMWST * mMWSTSatz.GetValueOrDefault() * 0.01M;
                // Both parts use the same single rate fixed above, so with a rate of 0 or no rate
                // both products are 0.
                var lMaterialleistungenMWST = mBetragMaterialleistungenExklMWST * mMWSTSatz.GetValueOrDefault() * 0.01M;

                // With a rate of 8.1, 150.007 * 8.1 * 0.01 = 12.150567, which rounds to 12.15. The
                // gross total is then 150.01 + 12.15 = 162.16.
                mBetragTotalMWST = Rundung.Runde(lProjektleistungenMWST + lMaterialleistungenMWST);

                // The gross total is not rounded again, because both of its summands are already
                // rounded to two places.
                mBetragTotalInklMWST = mBetragTotalExklMWST + mBetragTotalMWST;
            }

            #endregion

            /// <summary>
            /// Returns the same object, not a copy.
            /// </summary>
            public BerichtsDaten Instanz
            {
                get { return this; }
            }

            #region IBerichtsDaten Member

            public long DauerInSekunden
            {
                get { return mDauerInSekunden; }
            }

            /// <summary>
            /// The amount properties here feed the customer footer text boxes, for example
            /// BetragProjektleistungenExklMWST feeds mTextBoxTotalProjekt and BetragTotalInklMWST
            /// feeds mTextBoxTotal.
            /// </summary>
            public decimal BetragProjektleistungenExklMWST
            {
                get { return mBetragProjektleistungenExklMWST; }
            }

            public decimal BetragMaterialleistungenExklMWST
            {
                get { return mBetragMaterialleistungenExklMWST; }
            }

            public decimal BetragTotalExklMWST
            {
                get { return mBetragTotalExklMWST; }
            }

            public decimal? MWSTSatz
            {
                get { return mMWSTSatz; }
            }

            /// <summary>
            /// Bound to the footer label mLabelMWSTSatz through its DataField, so the label text
            /// changes with each customer record.
            /// </summary>
            public string MWSTLabel
            {
                get
                {
                    if (MWSTSatz.HasValue)
                    {
                        // The cast truncates toward zero, so a rate of 8.1 gives 8. Since 8 does
                        // not equal 8.1, the fractional format is used; it prints the decimal with
                        // its own scale and the current culture's format, so a stored 8.10 keeps
                        // both digits.
                        var lZahl = (int)MWSTSatz.Value;
                        // A whole-number rate is printed without decimals, so 8.00 becomes "MWST
                        // 8%". A fractional rate such as 8.1 is printed as the decimal value.
                        return MWSTSatz.Value.Equals(lZahl) ? String.Format("MWST {0}%", lZahl) : String.Format("MWST {0}%", mMWSTSatz.Value);
                    }
                    else
                    {
                        // This text appears only when no proposal of the customer carried VAT
                        // data.
                        return "MWST frei";
                    }
                }
            }

            public decimal BetragTotalMWST
            {
                get { return mBetragTotalMWST; }
            }

            public decimal BetragTotalInklMWST
            {
                get { return mBetragTotalInklMWST; }
            }

            public List<Projektleistung> Projektleistungen
            {
                // Each read returns a new list sorted by project name. Changes to the returned
                // list do not reach the stored lines.
                get
                {
                    // OrderBy is a stable sort, so lines with the same project name keep the order
                    // in which they were added.
                    return mProjektleistungen
                        .OrderBy(lLeistung => lLeistung.ProjektName)
                        .ToList();
                }
            }

            public List<Materialleistung> Materialleistungen
            {
                // Lines are sorted by numeric project number, then by article. Project numbers
                // that are not whole numbers give null and sort before all numeric ones.
                get
                {
                    // Two lines whose project numbers both give null tie on the first key and are
                    // then ordered by article only.
                    return mMaterialleistungen
                        .OrderBy(lLeistung => lLeistung.ProjektNrAlsZahl)
                        .ThenBy(lLeistung => lLeistung.Artikel)
                        .ToList();
                }
            }

            public IKunde Kunde { get { return mKunde; } }

            /// <summary>
            /// The customer group header uses this value as its DataField, so each record forms its
            /// own group and starts its own page.
            /// </summary>
            public int KundenID { get { return mKunde.KundenID; } }

            public string KundenName { get { return mKunde.KundenName; } }

            public string KundenNr { get { return mKunde.KundenNr; } }

            /// <summary>
            /// Bound to the address text box at the top left of the customer header.
            /// </summary>
            public string KundenAdresse { get { return mKundenAdresse; } }

            #endregion

            #region IZusätzlicheAttribute Member

            public AttributWert LiefereAttributWert(Guid pAttributID)
            {
                // Without a customer, an empty attribute value is returned instead of a lookup.
                return mKunde == null ? new KeinAttributWert() : mKunde.LiefereAttributWert(pAttributID);
            }

            public string LiefereAttributWertFormatiert(Guid pAttributID)
            {
                // Goes through LiefereAttributWert, so the same customer null check applies here.
                return LiefereAttributWert(pAttributID).WertFormatiert;
            }

            #endregion
        }

        #region Innere Klasse: Projektleistung

        /// <summary>
        /// Represents one printed line per project with its invoiced duration in seconds and its
        /// net amount for time entries.
        /// </summary>
        public class Projektleistung : IZusätzlicheAttribute
        {
            #region Konstruktor

            /// <summary>
            /// The constructor reads pProjekt.Kunde at once, so it needs a project.
            /// </summary>
            public Projektleistung(TProject pProjekt, long pDauerInSekunden, decimal pBetrag)
            {
                Projekt = pProjekt;
                // The customer is taken from the project, not from the invoice customer that
                // BerichtsDaten uses to select proposals.
                Kunde = pProjekt.Kunde;

                DauerInSekunden = pDauerInSekunden;
                Betrag = pBetrag;
            }

            #endregion

            #region öffentliche Eigenschaften

            /// <summary>
            /// All properties have private setters, so a line does not change after construction.
            /// </summary>
            public IKunde Kunde { get; private set; }

            public TProject Projekt { get; private set; }

            public long DauerInSekunden { get; private set; }

            public decimal Betrag { get; private set; }

            /// <summary>
            /// Read from the project on each access, so ProjektNrAlsZahl parses it again every time
            /// it is read.
            /// </summary>
            public string ProjektNr { get { return Projekt.StrProjectNo; } }

            /// <summary>
            /// This is null for project numbers that are not whole numbers, so int.Parse only runs
            /// on numeric text.
            /// </summary>
            public int? ProjektNrAlsZahl { get { return ProjektNr.IstGanzeZahl() ? int.Parse(ProjektNr) : (int?)null; } }
            
            /// <summary>
            /// Serves as the sort key of BerichtsDaten.Projektleistungen.
            /// </summary>
            public string ProjektName { get { return Projekt.StrProjectName; } }

            #endregion

            public Projektleistung Instanz
            {
                get { return this; }
            }

            #region IZusätzlicheAttribute Member

            public AttributWert LiefereAttributWert(Guid pAttributID)
            {
                return Projekt == null ? new KeinAttributWert() : Projekt.LiefereAttributWert(pAttributID);
            }

            public string LiefereAttributWertFormatiert(Guid pAttributID)
            {
                return LiefereAttributWert(pAttributID).WertFormatiert;
            }

            #endregion
        }

        #endregion

        #region Innere Klasse: Materialleistung

        /// <summary>
        /// Represents one printed material line: project, article, unit cost, summed quantity and
        /// summed net amount.
        /// </summary>
        public class Materialleistung : IZusätzlicheAttribute
        {
            #region Konstruktor

            /// <summary>
            /// Project, material type and price per piece are the grouping keys from BerichtsDaten;
            /// quantity and amount are the summed values of that group.
            /// </summary>
            public Materialleistung(TProject pProjekt, string pMaterialart, decimal? pPreisProStück, decimal pAnzahl, decimal pBetrag)
            {
                Kunde = pProjekt.Kunde;
                Projekt = pProjekt;
                Artikel = pMaterialart;
                PreisProStück = pPreisProStück;
                Anzahl = pAnzahl;
                Betrag = pBetrag;
            }

            #endregion

            #region öffentliche Eigenschaften

            public IKunde Kunde { get; private set; }

            public TProject Projekt { get; private set; }

            public string ProjektNr { get { return Projekt.StrProjectNo; } }

            /// <summary>
            /// Same parse rule as in Projektleistung: text that is not a whole number gives null,
            /// so it sorts first in Materialleistungen.
            /// </summary>
            public int? ProjektNrAlsZahl { get { return ProjektNr.IstGanzeZahl() ? int.Parse(ProjektNr) : (int?)null; } }

            /// <summary>
            /// Unlike the other properties, this one has a public setter. Because
            /// Materialleistungen sorts on each read, a changed article takes effect at the next
            /// read.
            /// </summary>
            public string Artikel { get; set; }

            public decimal? PreisProStück { get; private set; }

            public decimal Anzahl { get; private set; }

            public decimal Betrag { get; private set; }

            #endregion

            public Materialleistung Instanz
            {
                get { return this; }
            }

            #region IZusätzlicheAttribute Member

            public AttributWert LiefereAttributWert(Guid pAttributID)
            {
                return Projekt == null ? new KeinAttributWert() : Projekt.LiefereAttributWert(pAttributID);
            }

            public string LiefereAttributWertFormatiert(Guid pAttributID)
            {
                return LiefereAttributWert(pAttributID).WertFormatiert;
            }

            #endregion
        }

        #endregion

        /// <summary>
        /// Set in ErzeugeBerichtsdaten from the Materialnachzug criterion, so it holds the choice
        /// of the last data build and is false before any build.
        /// </summary>
        public bool ZeigeMaterialleistungen { get; private set; }

        #region IBericht Member

        /// <summary>
        /// Only the exact type IKunde matches; a type that implements IKunde does not, because
        /// Equals compares the Type objects themselves.
        /// </summary>
        public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return pObjektTyp.Equals(typeof(IKunde));
        }

        public bool IstVorschauVerfügbar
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

        /// <summary>
        /// Null until ErzeugeDecorator runs. ReInitialisiere, the data and dialog methods and the
        /// event handlers use it without a null check.
        /// </summary>
        protected BerichtDecorator mDecorator;

        public Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
        }

        public Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
        }

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Every call replaces the decorator, so its filter and current record from an earlier call
        /// are no longer used by this report.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// ErzeugeDecorator must have run first. Without a decorator, no report can be set up.
        /// </summary>
        public virtual void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            mDecorator.Initialisiere(this);
            return;
        }

        public void ReInitialisiere()
        {
            // Works only after ErzeugeDecorator, because mDecorator is used without the check done
            // in Initialisiere.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// This holds a reference to the report itself. The methods use it to reach the decorator.
        /// </summary>
        public B1007_Verrechnung_Areale_und_Technik mReport;

        public B1007_Verrechnung_Areale_und_Technik()
        {
            InitializeComponent();

            // mReport and this are the same object, so mReport.Decorator and mDecorator always
            // refer to the same decorator.
            mReport = this;
        }

        /// <summary>
        /// Creating invoices needs an explicit OK from the user. Cancel returns false, and the run
        /// does not go on. The preview and any other variant pass without a question.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            var lRechnungsart = pFilterkriterien[FilterkriteriumArt.LogikVariante].Zahl;

            // 1000 is the preview and 1001 the creation variant; any other value leaves the switch
            // and is accepted by the return below.
            switch (lRechnungsart)
            {
                case mRechnungsvorschau: return true;
                case mRechnungserstellung:
                    return MessageBox.Show("Sämtliche Leistungen des selektierten Projekttyps im ausgewählten Zeitraum werden verrechnet! Wollen Sie wirklich weiterfahren?", "Meldung TimeSafe Leistungserfassung", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
            }

            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Returns null when DataSource is not an IList, because of the as cast.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get { return DataSource as System.Collections.IList; }
            set { DataSource = value; }
        }

        /// <summary>
        /// Both generic overloads only assign DataSource; they differ in how the compiler infers T.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// The filter is stored in the decorator first, because ErzeugeBerichtsdaten reads the
        /// variant and the period from there. In the creation variant this call writes invoices.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
            var lAusdruckdatenQuellenListe = ErzeugeBerichtsdaten();
            // A List<BerichtsDaten> matches T exactly, so the single-element generic overload is
            // chosen; it assigns the list as DataSource all the same.
            SetzeDatenquelle(lAusdruckdatenQuellenListe);
            return;
        }

        /// <summary>
        /// Collects the proposals and, in the creation variant, writes the invoices as a side
        /// effect. Invoices are created one project at a time inside the loop. If a later project
        /// fails, the invoices already created stay in place.
        /// </summary>
        private List<BerichtsDaten> ErzeugeBerichtsdaten()
        {
            // Starts as false, so any variant other than 1001 leaves the invoices unwritten.
            var lÜberführen = false;

            // Reads the variant from the decorator's filter, which SetzeDatenquelle has just set,
            // not from the copy made below.
            var lAuswahlart = mReport.Decorator.Filterkriterien[FilterkriteriumArt.LogikVariante].Zahl;

            switch (lAuswahlart)
            {
                case mRechnungsvorschau:
                    lÜberführen = false;
                    break;

                case mRechnungserstellung:
                    lÜberführen = true;
                    break;
            }

            // A copy is made, so that the added status criteria do not end up in the decorator's
            // filter. That filter is shown and reused by the dialog.
            var lFilterkriterien = new Filterkriterien(mDecorator.Filterkriterien);

            // Only projects with status reserved or open are considered.
            var lProjektStatusIDs = ProjektStatusListe.Instanz.Where(x => x.Wert == ProjektStatus.Konstanten.Reserviert || x.Wert == ProjektStatus.Konstanten.Offen).Select(x => x.ID);

            // The status criteria go into the copy only, so the time and material queries see them
            // but the dialog's filter does not.
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projektstatus, Filterkriterium.Erzeuge(lProjektStatusIDs));
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, new Filterkriterium(1));

            // This flag decides both whether material entries are loaded and how past-dated
            // material is treated further down.
            ZeigeMaterialleistungen = mReport.Decorator.Filterkriterien[FilterkriteriumArt.Materialnachzug].JaNein;

            // liefert die relevanten Projektleistungen
            List<TProject> lProjekte = BcZeiteintrag.Liefere(mDecorator.Kontext, lFilterkriterien)
                .Select(lZeitleistung => lZeitleistung.TProject).Distinct().ToList();

            // liefert die relevanten Materialleistungen
            List<TMaterialService> lMaterialleistungen;
            if (ZeigeMaterialleistungen)
            {
                // The material query uses the same filter copy, including the added project status
                // and billing status criteria.
                lMaterialleistungen = BcMaterialeintrag.Liefere(mDecorator.Kontext, lFilterkriterien);

                // The project type filter is applied to the material entries here. Entries whose
                // project has no project type are dropped whenever a type is selected.
                if (lFilterkriterien.ContainsKey(FilterkriteriumArt.Projekttyp))
                {
                    var lProjekttypID = lFilterkriterien[FilterkriteriumArt.Projekttyp].Zahl;
                    lMaterialleistungen = lMaterialleistungen.FindAll(lMaterialeintrag => lMaterialeintrag.TProject.TProjectType != null && lMaterialeintrag.TProject.TProjectType.LProjectTypeID == lProjekttypID);
                }

                // vereinigt die relevanten Projektleistungen mit den relevanten Materialleistungen
                lProjekte = lProjekte.Union(lMaterialleistungen.Select(lMaterialleistung => lMaterialleistung.TProject)).Distinct().ToList();
            }
            else
            {
                // The loaded material entries only decide which projects get a proposal. The
                // proposal collects its own entries in ErzeugeRechnungsvorschlag, so this list is
                // not used further.
                lMaterialleistungen = new List<TMaterialService>();
            }

            // holt das Start- und das Enddatum der Filterperiode
            var lFilterVonDatum = lFilterkriterien.LiefereWert(FilterkriteriumArt.DienstleistungVon, DateTime.Today);
            // A missing period start or end falls back to today. ZeigeAnMitFilter always sets
            // both, but a filter passed in from elsewhere may not.
            DateTime lFilterBisDatum = lFilterkriterien.LiefereWert(FilterkriteriumArt.DienstleistungBis, DateTime.Today);

            // erstellt die Rechnungsvorschläge, pro Projekt einen
            var lRechnungsvorschläge = new List<RechnungViewModel>();
            foreach (TProject lProjekt in lProjekte)
            {
                // The proposal takes the unbilled services up to the end of the period. The
                // invoice date is the end of the period, and the same value is printed as
                // Fakturadatum.
                RechnungViewModel lRechnungsvorschlag = BcRechnungswesen.ErzeugeRechnungsvorschlag(mDecorator.Kontext, lProjekt, lFilterBisDatum, false, true);
                // The invoice date is set after the proposal exists, so it is the period end even
                // if the proposal set another date.
                lRechnungsvorschlag.Rechnung.DtInvoiceDate = lFilterBisDatum;

                // ermittelt die in die Vergangenheit verbuchten Zeiteinträge (in einem früheren Monat zugleistende)
                var lZurückzustellendeZeiteinträge = lRechnungsvorschlag.Zeiteinträge.Where(lZeitleistung => lZeitleistung.Datum < lFilterVonDatum).ToList();

                // ermittelt die in die Vergangenheit verbuchten Materialeinträge (in einem früheren Monat zugleistende)
                List<ILeistung> lNachzuziehendeMaterialeinträge;
                // With material shown, only material entries before the period start are taken
                // out. Without it, every material entry is taken out, so the proposal holds time
                // entries only.
                if (ZeigeMaterialleistungen)
                {
                    // Material dated before the period start is taken out in the same way as time
                    // entries, so it is left for a later run.
                    lNachzuziehendeMaterialeinträge = lRechnungsvorschlag.Materialeinträge.Where(lMaterialeintrag => lMaterialeintrag.Datum < lFilterVonDatum).ToList();
                }
                else
                {
                    lNachzuziehendeMaterialeinträge = lRechnungsvorschlag.Materialeinträge;
                }

                // vereinigt die zurückzustellenden Leistungen mit den nachzuziehenden
                var lLeistungenAlleArt = new List<ILeistung>();
                lLeistungenAlleArt.AddRange(lZurückzustellendeZeiteinträge);
                lLeistungenAlleArt.AddRange(lNachzuziehendeMaterialeinträge);

                // stellt die zurückzustellenden Leistungen (Zeiten-, Materialleistungen) im Rechnungsvorschlag zurück
                BcRechnungswesen.ÄndereRechnungsvorschlag(mDecorator.Kontext, ref lRechnungsvorschlag, lLeistungenAlleArt, null);

                // nur auswählen falls relevante Zeit- oder Materialbuchungen vorliegen
                if (lRechnungsvorschlag.AnzahlLeistungen > 0)
                {
                    // bildet den Netto Total Zeiten
                    lRechnungsvorschlag.ZeitErtragNetto = BcLeistungen.BildeSummeNettoErtrag(mDecorator.Kontext,
                        lRechnungsvorschlag.Zeiteinträge, mDecorator.Währung, Verrechnungsstatus.Konstanten.NichtVerrechnet);

                    // bildet den Netto Total Material
                    lRechnungsvorschlag.MaterialErtragNetto = BcLeistungen.BildeSummeNettoErtrag(mDecorator.Kontext, lRechnungsvorschlag.Materialeinträge,
                        mDecorator.Währung, Verrechnungsstatus.Konstanten.NichtVerrechnet);

                    // bildet die gruppierten Summen der MWST Sätze
                    lRechnungsvorschlag.MWStDatenGruppiertNachProzentsatzUndErtragskonto = BcLeistungen.BildeMWStDatenGruppiertNachProzentsatzUndErtragskonto(mDecorator.Kontext,
                        lRechnungsvorschlag.Leistungen, mDecorator.Währungsrechner);

                    // The proposal is added before its invoice is written. If writing throws, the
                    // exception leaves this method, so nothing is printed even though earlier
                    // invoices exist.
                    lRechnungsvorschläge.Add(lRechnungsvorschlag);

                    // die Rechnungen erstellen
                    if (lÜberführen)
                    {
                        // The save rules are checked before the invoice is written. An exception
                        // here stops the whole loop.
                        new BcRechnung(mDecorator.Kontext).PrüfeRegelnSpeichern(lRechnungsvorschlag.Rechnung);

                        // One invoice is written per project proposal, while the printed page
                        // combines all projects of a customer, so one page can stand for several
                        // invoices.
                        BcRechnungswesen.ErzeugeRechnung(mDecorator.Kontext, lRechnungsvorschlag, false);
                    }
                }
            }

            // ermittelt die Kunden der Rechnungsvorschläge
            var lKunden = lRechnungsvorschläge.Select(lRechnungsvorschlag => lRechnungsvorschlag.Rechnung.Kunde).Distinct().ToList();

            // Every customer record scans the full proposal list, so the work grows with customers
            // times proposals. The stable sort by name keeps customers with equal names in the
            // order of their first proposal.
            var lBerichtsdatensätze = lKunden
                .Select(lKunde => new BerichtsDaten(lKunde, lRechnungsvorschläge))
                .OrderBy(lBerichtsdatensatz => lBerichtsdatensatz.KundenName)
                .ToList();

            // With no kept proposals the list is empty, and ReportStart then hides both subreports
            // and their group headers.
            return lBerichtsdatensätze;
        }

        public System.Type DatenquelleTyp
        {
            get { return typeof(BerichtsDaten); }
        }

        /// <summary>
        /// Matches IstAufrufbarFürObjekt, which accepts only IKunde as the calling object type.
        /// </summary>
        public System.Type DatenquelleTypBasis
        {
            get
            {
                return typeof(IKunde);
            }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from an empty filter, which then receives the default period before the
            // dialog opens.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            // The default period is the whole previous month. On 15.03, for example, it runs from
            // 01.02 to 28.02, or to 29.02 in a leap year.
            DateTime lErsterVormonat = new DateTime(DateTime.Today.AddMonths(-1).Year, DateTime.Today.AddMonths(-1).Month, 1);
            DateTime lVormonat = lErsterVormonat.AddMonths(1).AddDays(-1);

            // Any period passed in by the caller is overwritten by the previous month before the
            // dialog opens.
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.DienstleistungVon))
            {
                // Ändere is used for an existing key and FügeHinzu for a missing one, so each
                // period criterion is present exactly once afterwards.
                mDecorator.Filterkriterien.Ändere(FilterkriteriumArt.DienstleistungVon, new Filterkriterium(lErsterVormonat));
            }
            else
            {
                mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DienstleistungVon, new Filterkriterium(lErsterVormonat));
            }

            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.DienstleistungBis))
            {
                mDecorator.Filterkriterien.Ändere(FilterkriteriumArt.DienstleistungBis, new Filterkriterium(lVormonat));
            }
            else
            {
                mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DienstleistungBis, new Filterkriterium(lVormonat));
            }

            // The using block disposes the dialog once ShowDialog returns.
            using (var lFilterdialog = new FilterDialogB1007())
            {
                lFilterdialog.Bericht = this;
                lFilterdialog.Vorschaufenster = pVorschaufenster;

                // The standard filter logic works on the decorator's filter object itself, so what
                // the user enters in the dialog is written into the filter that SetzeDatenquelle
                // receives.
                IFilterControlsLogik lStandardFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterdialog.FilterControls,
                    mDecorator.Filterkriterien);
                lFilterdialog.FilterControlsLogik = lStandardFilterControlsLogik;

                // anpassen der Logikvarianten
                var lLogikvariantenBez = new List<BerichtGruppierung>();
                lLogikvariantenBez.Add(new BerichtGruppierung("Rechnungsvorschau", mRechnungsvorschau));
                lLogikvariantenBez.Add(new BerichtGruppierung("Rechnungen erstellen", mRechnungserstellung));
                // The cast expects the LogikVariante control to be a FilterControlComboBox; any
                // other control type makes it throw.
                var lCombobox = (FilterControlComboBox)lFilterdialog[FilterkriteriumArt.LogikVariante];
                // The combo box offers just the two variants, with 1000 for the preview and 1001
                // for invoice creation, matching the values checked in PrüfeFilterkriterien and
                // ErzeugeBerichtsdaten.
                lCombobox._Datenquelle = lLogikvariantenBez;

                // The material option starts switched on in the dialog.
                lFilterdialog[FilterkriteriumArt.Materialnachzug]._Filterkriterium = new Filterkriterium(true);

                // Runs after the variant list and the material default are assigned, so both are
                // in place when the dialog loads its data.
                lFilterdialog.LadeDaten();

                lFilterdialog.ShowDialog();
            }
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public virtual bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        public BerichtTyp Typ
        {
            // A new BerichtTyp object is created on each read.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Einzelzeilenbericht); }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        /// <summary>
        /// The explicit interface members forward to SectionReport.Run, so callers that hold the
        /// report as IBericht start the report engine through them.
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

        #region IBerichtEreignisse Member

        /// <summary>
        /// Sets the page header texts from the filter and hides the service subreports when there
        /// are no records.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clears the current record before any record is fetched, so the subreport handlers do
            // not see a record from an earlier run.
            mDecorator.AktuellerDatensatz = null;

            // The cast expects DataSource to be an IList, as set by SetzeDatenquelle; an empty
            // list hides both service sections.
            var lSindDatenVorhanden = ((System.Collections.IList)rpt.DataSource).Count > 0;

            mSubReportControlProjektleistungen.Visible = lSindDatenVorhanden;
            mDecorator.SetzeSectionSichtbar(GruppenKopfProjektleistungen.Name, lSindDatenVorhanden);

            mSubReportControlMaterialleistungen.Visible = lSindDatenVorhanden;
            mDecorator.SetzeSectionSichtbar(GruppenKopfMaterialleistungen.Name, lSindDatenVorhanden);

            // Null stands for no project type filter, which leaves the header text empty.
            var lProjekttypID = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Projekttyp, (int?)null);
            if (lProjekttypID == null)
            {
                mReport.Decorator.SetzeControlText(SeitenKopf.Name, mTextBoxFilterProjekttyp.Name, "");
            }
            else
            {
                // The project type's StrDesignation becomes the large text under the title in the
                // page header.
                TProjectType lProjekt = BcProjekttyp.Liefere(mDecorator.Kontext, lProjekttypID.Value);

                mReport.Decorator.SetzeControlText(SeitenKopf.Name, mTextBoxFilterProjekttyp.Name, lProjekt.StrDesignation);
            }

            if (mReport.Decorator.Filterkriterien.ContainsKey(FilterkriteriumArt.DienstleistungVon))
            {
                var lDienstleistungVom = mReport.Decorator.Filterkriterien[FilterkriteriumArt.DienstleistungVon].Datum;

                // ToShortDateString uses the current culture, so the date format follows the
                // machine's settings.
                mReport.Decorator.SetzeControlText(GruppenKopfKunde.Name, mTextBoxDienstleistungVon.Name, lDienstleistungVom.ToShortDateString());
            }
            else
            {
                mReport.Decorator.SetzeControlText(GruppenKopfKunde.Name, mTextBoxDienstleistungVon.Name, "");
            }

            if (mReport.Decorator.Filterkriterien.ContainsKey(FilterkriteriumArt.DienstleistungBis))
            {
                var lDienstleistungBis = mReport.Decorator.Filterkriterien[FilterkriteriumArt.DienstleistungBis].Datum;

                mReport.Decorator.SetzeControlText(GruppenKopfKunde.Name, mTextBoxDienstleistungBis.Name, lDienstleistungBis.ToShortDateString());
                // The invoice date shown is the end of the period, matching the date set on each
                // invoice proposal.
                mReport.Decorator.SetzeControlText(GruppenKopfKunde.Name, mTextBoxFakturadatum.Name, lDienstleistungBis.ToShortDateString());
            }
            else
            {
                mReport.Decorator.SetzeControlText(GruppenKopfKunde.Name, mTextBoxDienstleistungBis.Name, "");
                mReport.Decorator.SetzeControlText(GruppenKopfKunde.Name, mTextBoxFakturadatum.Name, "");
            }

            // Stays empty when there are no records, and the empty text is still written below.
            String lUID = String.Empty;
            var lDatenListe = DataSource as System.Collections.IList;
            if (lDatenListe != null && lDatenListe.Count > 0)
            {
                // The UID number is taken only from the first customer record and is printed for
                // every customer.
                var lBerichtsdaten = (BerichtsDaten)lDatenListe[0];

                // Ermittelt die MWST Nr. aus der Mandanteinstellung
                if (lBerichtsdaten.Projektleistungen.Count > 0)
                {
                    // Projektleistungen sorts on each read, so index 0 is the project that comes
                    // first by name, not the first one added.
                    lUID = lBerichtsdaten.Projektleistungen[0].Projekt.MandantEinstellung.MWStNrUID;
                }
                else if (lBerichtsdaten.Materialleistungen.Count > 0)
                {
                    lUID = lBerichtsdaten.Materialleistungen[0].Projekt.MandantEinstellung.MWStNrUID;
                }
                else
                {
                    // A first record without any project or material line stops the report. Such a
                    // record cannot be built by ErzeugeBerichtsdaten, because every proposal kept
                    // has services.
                    throw new Exception("Die MWST-Nr. aus der Mandanteinstellung konnte nicht eruiert werden, da kein Projekt gefunden wurde!");
                }
            }
            // Written into the customer group header, which repeats on each page, so every
            // customer page shows this single value.
            mReport.Decorator.SetzeControlText(GruppenKopfKunde.Name, mTextBoxUID.Name, lUID);
        }

        /// <summary>
        /// The handlers with empty bodies leave their sections entirely to the designer settings
        /// and data bindings.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_GruppenFussDatum_Format()
        {
        }

        public void BerichtEreignis_GruppierungKopf_Format()
        {
        }

        public void BerichtEreignis_GruppierungFuss_Format()
        {
        }

        public void BerichtEreignis_GruppenKopfProjektleistungen_Format()
        {
            // Hands the current record's sorted project lines to the project subreport. If the
            // current record is not a BerichtsDaten, null is passed, and the call is skipped when
            // ErzeugeUnterbericht returns null.
            mDecorator.ErzeugeUnterbericht(mSubReportControlProjektleistungen)?.SetzeDatenquelle<Projektleistung>((mDecorator.AktuellerDatensatz as BerichtsDaten)?.Projektleistungen);
        }

        public void BerichtEreignis_GruppenKopfMaterialleistungen_Format()
        {
            // Same as for the project lines, but with the material lines sorted by project number
            // and article.
            mDecorator.ErzeugeUnterbericht(mSubReportControlMaterialleistungen)?.SetzeDatenquelle<Materialleistung>((mDecorator.AktuellerDatensatz as BerichtsDaten)?.Materialleistungen);
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Passes the end-of-data flag to the decorator, which moves through the records.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
        }

        #endregion

        public void ExportiereInExcel()
        {
        }

        /// <summary>
        /// Reports Excel export as not possible, matching the empty body of ExportiereInExcel.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get
            {
                return false;
            }
        }

        #region Designer

        /// <summary>
        /// The detail band has height 0 and may shrink, so it prints nothing; the visible content
        /// comes from the group headers and the customer footer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        /// <summary>
        /// Holds the picture, the title label and the project type text that ReportStart fills.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterProjekttyp;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelSpezial;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelUID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUID;
        /// <summary>
        /// Grouped on KundenID, breaks to a new page after the header and repeats on every page of
        /// the group. Period, invoice date and UID are set in ReportStart, while address and
        /// customer number come through DataField bindings.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfKunde;
        /// <summary>
        /// Its amount boxes are group subtotals over one record per customer, bound to the
        /// BerichtsDaten totals, and its rate label is bound to MWSTLabel.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineGruppenFussKunde1;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture1;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKontaktadresse;
        /// <summary>
        /// Filled with the period end in ReportStart, the same date set as the invoice date on each
        /// proposal.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFakturadatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDebitorenNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDienstleistungVon;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDienstleistungBis;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFakturadatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalMaterialleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalMaterialleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalExklMWST;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMWSTSatz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMWSTBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineGruppenFussKunde2;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineGruppenFussKunde3;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineGruppenFussKunde4;
        /// <summary>
        /// Shows the subreport named B1007_01_Projektleistungen, fed in
        /// BerichtEreignis_GruppenKopfProjektleistungen_Format.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlProjektleistungen;
        /// <summary>
        /// Shows the subreport named B1007_02_Materialleistungen, fed in
        /// BerichtEreignis_GruppenKopfMaterialleistungen_Format.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlMaterialleistungen;
        /// <summary>
        /// The sections are added as customer header, project header, material header and detail,
        /// then the footers in reverse order, so the project lines print before the material lines
        /// on each customer page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjektleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjektleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfMaterialleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussMaterialleistungen;

        /// <summary>
        /// Only forwards to the base class; no further resources are released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each customer record is grouped by KundenID and starts a new page after its header. The
        /// footer totals are group subtotals over a single record per customer, so they show that
        /// record's values.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(B1007_Verrechnung_Areale_und_Technik));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mSubReportControlProjektleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mSubReportControlMaterialleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mTextBoxFilterProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTitelSpezial = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelUID = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxUID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mLabelKontaktadresse = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenKopfKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mTextBoxFakturadatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDebitorenNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDienstleistungVon = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDienstleistungBis = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFakturadatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTotalProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxTotalProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotalMaterialleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxTotalMaterialleistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalExklMWST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineGruppenFussKunde1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelMWSTSatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMWSTBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineGruppenFussKunde2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineGruppenFussKunde3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineGruppenFussKunde4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenKopfProjektleistungen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussProjektleistungen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfMaterialleistungen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussMaterialleistungen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxFilterProjekttyp)).BeginInit();
            ((ISupportInitialize)(this.mLabelTitelSpezial)).BeginInit();
            ((ISupportInitialize)(this.mLabelUID)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxUID)).BeginInit();
            ((ISupportInitialize)(this.picture1)).BeginInit();
            ((ISupportInitialize)(this.mLabelKontaktadresse)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxFakturadatum)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxDebitorenNr)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxDienstleistungVon)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxDienstleistungBis)).BeginInit();
            ((ISupportInitialize)(this.mLabelFakturadatum)).BeginInit();
            ((ISupportInitialize)(this.label3)).BeginInit();
            ((ISupportInitialize)(this.label4)).BeginInit();
            ((ISupportInitialize)(this.label5)).BeginInit();
            ((ISupportInitialize)(this.label7)).BeginInit();
            ((ISupportInitialize)(this.mLabelTotalProjekt)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxTotalProjekt)).BeginInit();
            ((ISupportInitialize)(this.mLabelTotalMaterialleistungen)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxTotalMaterialleistungen)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxTotalExklMWST)).BeginInit();
            ((ISupportInitialize)(this.mLabelMWSTSatz)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxMWSTBetrag)).BeginInit();
            ((ISupportInitialize)(this.label9)).BeginInit();
            ((ISupportInitialize)(this.mTextBoxTotal)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            // 
            // mSubReportControlProjektleistungen
            // 
            this.mSubReportControlProjektleistungen.CloseBorder = false;
            this.mSubReportControlProjektleistungen.Height = 0.1968504F;
            this.mSubReportControlProjektleistungen.Left = 0F;
            this.mSubReportControlProjektleistungen.Name = "mSubReportControlProjektleistungen";
            this.mSubReportControlProjektleistungen.Report = null;
            this.mSubReportControlProjektleistungen.ReportName = "B1007_01_Projektleistungen";
            this.mSubReportControlProjektleistungen.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
            this.mSubReportControlProjektleistungen.Top = 0F;
            this.mSubReportControlProjektleistungen.Width = 6.98819F;
            // 
            // mSubReportControlMaterialleistungen
            // 
            this.mSubReportControlMaterialleistungen.CloseBorder = false;
            this.mSubReportControlMaterialleistungen.Height = 0.1968504F;
            this.mSubReportControlMaterialleistungen.Left = 0F;
            this.mSubReportControlMaterialleistungen.Name = "mSubReportControlMaterialleistungen";
            this.mSubReportControlMaterialleistungen.Report = null;
            this.mSubReportControlMaterialleistungen.ReportName = "B1007_02_Materialleistungen";
            this.mSubReportControlMaterialleistungen.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
            this.mSubReportControlMaterialleistungen.Top = 0F;
            this.mSubReportControlMaterialleistungen.Width = 6.988188F;
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.CountNullValues = true;
            this.mTextBoxKunde.DataField = "KundenAdresse";
            this.mTextBoxKunde.Height = 1.269291F;
            this.mTextBoxKunde.Left = 0F;
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            this.mTextBoxKunde.Style = "font-family: Arial; text-align: left; ddo-char-set: 1";
            this.mTextBoxKunde.Text = "Kundenadresse";
            this.mTextBoxKunde.Top = 0F;
            this.mTextBoxKunde.Width = 3.543307F;
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Height = 0F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mTextBoxFilterProjekttyp
            // 
            this.mTextBoxFilterProjekttyp.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterProjekttyp.Height = 0.2952756F;
            this.mTextBoxFilterProjekttyp.Left = 2.980709F;
            this.mTextBoxFilterProjekttyp.Name = "mTextBoxFilterProjekttyp";
            this.mTextBoxFilterProjekttyp.Style = "font-family: Arial; font-size: 16pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxFilterProjekttyp.Text = "Projekttyp xy";
            this.mTextBoxFilterProjekttyp.Top = 0.2952756F;
            this.mTextBoxFilterProjekttyp.Width = 4.00748F;
            // 
            // mLabelTitelSpezial
            // 
            this.mLabelTitelSpezial.ClassName = "FilterkriteriumBezeichner";
            this.mLabelTitelSpezial.Height = 0.2952756F;
            this.mLabelTitelSpezial.HyperLink = null;
            this.mLabelTitelSpezial.Left = 2.980709F;
            this.mLabelTitelSpezial.Name = "mLabelTitelSpezial";
            this.mLabelTitelSpezial.Style = "font-family: Arial; font-size: 16pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mLabelTitelSpezial.Text = "Belastung Stundenaufwand";
            this.mLabelTitelSpezial.Top = 0F;
            this.mLabelTitelSpezial.Width = 4.00748F;
            // 
            // mLabelUID
            // 
            this.mLabelUID.ClassName = "FilterkriteriumBezeichner";
            this.mLabelUID.Height = 0.2F;
            this.mLabelUID.HyperLink = null;
            this.mLabelUID.Left = 3.543307F;
            this.mLabelUID.Name = "mLabelUID";
            this.mLabelUID.Style = "font-family: Arial; font-size: 10pt; text-align: right; vertical-align: middle";
            this.mLabelUID.Text = "UID-Nr.:";
            this.mLabelUID.Top = 0F;
            this.mLabelUID.Width = 1.392913F;
            // 
            // mTextBoxUID
            // 
            this.mTextBoxUID.Height = 0.2F;
            this.mTextBoxUID.Left = 4.936221F;
            this.mTextBoxUID.Name = "mTextBoxUID";
            this.mTextBoxUID.Style = "font-family: Arial; font-size: 10pt; text-align: right; vertical-align: middle";
            this.mTextBoxUID.Text = "CHE-000.000.000 MWST";
            this.mTextBoxUID.Top = 0F;
            this.mTextBoxUID.Width = 2.051969F;
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanShrink = true;
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.picture1,
            this.mLabelTitelSpezial,
            this.mTextBoxFilterProjekttyp});
            this.SeitenKopf.Height = 1.5625F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // picture1
            // 
            this.picture1.Height = 1.377953F;
            this.picture1.ImageBytes = ((byte[])(resources.GetObject("picture1.ImageBytes")));
            this.picture1.Left = 0F;
            this.picture1.Name = "picture1";
            this.picture1.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picture1.Top = 0F;
            this.picture1.Width = 1.870079F;
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelKontaktadresse});
            this.SeitenFuss.Height = 0.6145669F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // mLabelKontaktadresse
            // 
            this.mLabelKontaktadresse.ClassName = "FilterkriteriumBezeichner";
            this.mLabelKontaktadresse.Height = 0.5905512F;
            this.mLabelKontaktadresse.HyperLink = null;
            this.mLabelKontaktadresse.Left = 0F;
            this.mLabelKontaktadresse.Name = "mLabelKontaktadresse";
            this.mLabelKontaktadresse.Style = "font-family: Arial; vertical-align: bottom; ddo-char-set: 1";
            this.mLabelKontaktadresse.Text = "Kontaktadresse:\r\nBeispiel AG, Areale und Technik, Max Muster, Musterstrasse 1, 0000 Musterstadt\r\nTelefon 000 000 00 00, Fax 000 000 00 01";
            this.mLabelKontaktadresse.Top = 0F;
            this.mLabelKontaktadresse.Width = 6.98819F;
            // 
            // GruppenKopfKunde
            // 
            this.GruppenKopfKunde.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxKunde,
            this.mTextBoxUID,
            this.mLabelUID,
            this.mTextBoxFakturadatum,
            this.mTextBoxDebitorenNr,
            this.mTextBoxDienstleistungVon,
            this.mTextBoxDienstleistungBis,
            this.mLabelFakturadatum,
            this.label3,
            this.label4,
            this.label5});
            this.GruppenKopfKunde.DataField = "KundenID";
            this.GruppenKopfKunde.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.GruppenKopfKunde.Height = 1.354167F;
            this.GruppenKopfKunde.Name = "GruppenKopfKunde";
            this.GruppenKopfKunde.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            this.GruppenKopfKunde.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // mTextBoxFakturadatum
            // 
            this.mTextBoxFakturadatum.Height = 0.2F;
            this.mTextBoxFakturadatum.Left = 4.936221F;
            this.mTextBoxFakturadatum.Name = "mTextBoxFakturadatum";
            this.mTextBoxFakturadatum.Style = "font-family: Arial; font-size: 10pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.mTextBoxFakturadatum.Text = "???";
            this.mTextBoxFakturadatum.Top = 0.2204725F;
            this.mTextBoxFakturadatum.Width = 2.051969F;
            // 
            // mTextBoxDebitorenNr
            // 
            this.mTextBoxDebitorenNr.DataField = "KundenNr";
            this.mTextBoxDebitorenNr.Height = 0.2F;
            this.mTextBoxDebitorenNr.Left = 4.936221F;
            this.mTextBoxDebitorenNr.Name = "mTextBoxDebitorenNr";
            this.mTextBoxDebitorenNr.Style = "font-family: Arial; font-size: 10pt; text-align: right; vertical-align: middle";
            this.mTextBoxDebitorenNr.Text = "???";
            this.mTextBoxDebitorenNr.Top = 0.4409449F;
            this.mTextBoxDebitorenNr.Width = 2.051969F;
            // 
            // mTextBoxDienstleistungVon
            // 
            this.mTextBoxDienstleistungVon.Height = 0.2F;
            this.mTextBoxDienstleistungVon.Left = 4.936221F;
            this.mTextBoxDienstleistungVon.Name = "mTextBoxDienstleistungVon";
            this.mTextBoxDienstleistungVon.Style = "font-family: Arial; font-size: 10pt; text-align: right; vertical-align: middle";
            this.mTextBoxDienstleistungVon.Text = "???";
            this.mTextBoxDienstleistungVon.Top = 0.6614174F;
            this.mTextBoxDienstleistungVon.Width = 2.051969F;
            // 
            // mTextBoxDienstleistungBis
            // 
            this.mTextBoxDienstleistungBis.Height = 0.2F;
            this.mTextBoxDienstleistungBis.Left = 4.936221F;
            this.mTextBoxDienstleistungBis.Name = "mTextBoxDienstleistungBis";
            this.mTextBoxDienstleistungBis.Style = "font-family: Arial; font-size: 10pt; text-align: right; vertical-align: middle";
            this.mTextBoxDienstleistungBis.Text = "???";
            this.mTextBoxDienstleistungBis.Top = 0.8818898F;
            this.mTextBoxDienstleistungBis.Width = 2.051969F;
            // 
            // mLabelFakturadatum
            // 
            this.mLabelFakturadatum.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFakturadatum.Height = 0.2F;
            this.mLabelFakturadatum.HyperLink = null;
            this.mLabelFakturadatum.Left = 3.543307F;
            this.mLabelFakturadatum.Name = "mLabelFakturadatum";
            this.mLabelFakturadatum.Style = "font-family: Arial; font-size: 10pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.mLabelFakturadatum.Text = "Fakturadatum:";
            this.mLabelFakturadatum.Top = 0.2204725F;
            this.mLabelFakturadatum.Width = 1.392913F;
            // 
            // label3
            // 
            this.label3.ClassName = "FilterkriteriumBezeichner";
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 3.543307F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Arial; font-size: 10pt; text-align: right; vertical-align: middle";
            this.label3.Text = "Debitoren-Nr.:";
            this.label3.Top = 0.4409449F;
            this.label3.Width = 1.392913F;
            // 
            // label4
            // 
            this.label4.ClassName = "FilterkriteriumBezeichner";
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 3.543307F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Arial; font-size: 10pt; text-align: right; vertical-align: middle";
            this.label4.Text = "Dienstleistung von:";
            this.label4.Top = 0.6614174F;
            this.label4.Width = 1.392913F;
            // 
            // label5
            // 
            this.label5.ClassName = "FilterkriteriumBezeichner";
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 3.543307F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Arial; font-size: 10pt; text-align: right; vertical-align: middle";
            this.label5.Text = "bis:";
            this.label5.Top = 0.8818898F;
            this.label5.Width = 1.392913F;
            // 
            // GruppenFussKunde
            // 
            this.GruppenFussKunde.CanShrink = true;
            this.GruppenFussKunde.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label7,
            this.mLabelTotalProjekt,
            this.mTextBoxTotalProjekt,
            this.mLabelTotalMaterialleistungen,
            this.mTextBoxTotalMaterialleistungen,
            this.mTextBoxTotalExklMWST,
            this.mLineGruppenFussKunde1,
            this.mLabelMWSTSatz,
            this.mTextBoxMWSTBetrag,
            this.label9,
            this.mTextBoxTotal,
            this.mLineGruppenFussKunde2,
            this.mLineGruppenFussKunde3,
            this.mLineGruppenFussKunde4});
            this.GruppenFussKunde.Height = 1.447835F;
            this.GruppenFussKunde.KeepTogether = true;
            this.GruppenFussKunde.Name = "GruppenFussKunde";
            // 
            // label7
            // 
            this.label7.ClassName = "GruppenFuss2";
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 0F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: Arial; text-align: right; ddo-char-set: 1";
            this.label7.Text = "Total exkl. MWST";
            this.label7.Top = 0.5555118F;
            this.label7.Width = 5.749213F;
            // 
            // mLabelTotalProjekt
            // 
            this.mLabelTotalProjekt.ClassName = "GruppenFuss2";
            this.mLabelTotalProjekt.Height = 0.2F;
            this.mLabelTotalProjekt.HyperLink = null;
            this.mLabelTotalProjekt.Left = 0F;
            this.mLabelTotalProjekt.Name = "mLabelTotalProjekt";
            this.mLabelTotalProjekt.Style = "font-family: Arial; ddo-char-set: 1";
            this.mLabelTotalProjekt.Text = "Total Projektleistungen";
            this.mLabelTotalProjekt.Top = 0.1145669F;
            this.mLabelTotalProjekt.Width = 4.035433F;
            // 
            // mTextBoxTotalProjekt
            // 
            this.mTextBoxTotalProjekt.ClassName = "GruppenFuss1";
            this.mTextBoxTotalProjekt.DataField = "BetragProjektleistungenExklMWST";
            this.mTextBoxTotalProjekt.Height = 0.2F;
            this.mTextBoxTotalProjekt.Left = 5.749213F;
            this.mTextBoxTotalProjekt.Name = "mTextBoxTotalProjekt";
            this.mTextBoxTotalProjekt.OutputFormat = resources.GetString("mTextBoxTotalProjekt.OutputFormat");
            this.mTextBoxTotalProjekt.Style = "font-family: Arial; text-align: right; ddo-char-set: 1";
            this.mTextBoxTotalProjekt.SummaryGroup = "GruppenKopfKunde";
            this.mTextBoxTotalProjekt.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxTotalProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxTotalProjekt.Text = "999'999.99";
            this.mTextBoxTotalProjekt.Top = 0.1145669F;
            this.mTextBoxTotalProjekt.Width = 1.238976F;
            // 
            // mLabelTotalMaterialleistungen
            // 
            this.mLabelTotalMaterialleistungen.ClassName = "GruppenFuss2";
            this.mLabelTotalMaterialleistungen.Height = 0.2F;
            this.mLabelTotalMaterialleistungen.HyperLink = null;
            this.mLabelTotalMaterialleistungen.Left = 0F;
            this.mLabelTotalMaterialleistungen.Name = "mLabelTotalMaterialleistungen";
            this.mLabelTotalMaterialleistungen.Style = "font-family: Arial; ddo-char-set: 1";
            this.mLabelTotalMaterialleistungen.Text = "Total Materialleistungen";
            this.mLabelTotalMaterialleistungen.Top = 0.3145669F;
            this.mLabelTotalMaterialleistungen.Width = 4.035433F;
            // 
            // mTextBoxTotalMaterialleistungen
            // 
            this.mTextBoxTotalMaterialleistungen.ClassName = "GruppenFuss1";
            this.mTextBoxTotalMaterialleistungen.DataField = "BetragMaterialleistungenExklMWST";
            this.mTextBoxTotalMaterialleistungen.Height = 0.2F;
            this.mTextBoxTotalMaterialleistungen.Left = 5.749213F;
            this.mTextBoxTotalMaterialleistungen.Name = "mTextBoxTotalMaterialleistungen";
            this.mTextBoxTotalMaterialleistungen.OutputFormat = resources.GetString("mTextBoxTotalMaterialleistungen.OutputFormat");
            this.mTextBoxTotalMaterialleistungen.Style = "font-family: Arial; text-align: right; ddo-char-set: 1";
            this.mTextBoxTotalMaterialleistungen.SummaryGroup = "GruppenKopfKunde";
            this.mTextBoxTotalMaterialleistungen.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxTotalMaterialleistungen.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxTotalMaterialleistungen.Text = "999'999.99";
            this.mTextBoxTotalMaterialleistungen.Top = 0.3145669F;
            this.mTextBoxTotalMaterialleistungen.Width = 1.238976F;
            // 
            // mTextBoxTotalExklMWST
            // 
            this.mTextBoxTotalExklMWST.ClassName = "GruppenFuss1";
            this.mTextBoxTotalExklMWST.DataField = "BetragTotalExklMWST";
            this.mTextBoxTotalExklMWST.Height = 0.2F;
            this.mTextBoxTotalExklMWST.Left = 5.749213F;
            this.mTextBoxTotalExklMWST.Name = "mTextBoxTotalExklMWST";
            this.mTextBoxTotalExklMWST.OutputFormat = resources.GetString("mTextBoxTotalExklMWST.OutputFormat");
            this.mTextBoxTotalExklMWST.Style = "font-family: Arial; text-align: right; ddo-char-set: 1";
            this.mTextBoxTotalExklMWST.SummaryGroup = "GruppenKopfKunde";
            this.mTextBoxTotalExklMWST.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxTotalExklMWST.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxTotalExklMWST.Text = "999'999.99";
            this.mTextBoxTotalExklMWST.Top = 0.5555118F;
            this.mTextBoxTotalExklMWST.Width = 1.238976F;
            // 
            // mLineGruppenFussKunde1
            // 
            this.mLineGruppenFussKunde1.Height = 0F;
            this.mLineGruppenFussKunde1.Left = 0F;
            this.mLineGruppenFussKunde1.LineWeight = 1F;
            this.mLineGruppenFussKunde1.Name = "mLineGruppenFussKunde1";
            this.mLineGruppenFussKunde1.Top = 0.5350394F;
            this.mLineGruppenFussKunde1.Width = 7.086614F;
            this.mLineGruppenFussKunde1.X1 = 0F;
            this.mLineGruppenFussKunde1.X2 = 7.086614F;
            this.mLineGruppenFussKunde1.Y1 = 0.5350394F;
            this.mLineGruppenFussKunde1.Y2 = 0.5350394F;
            // 
            // mLabelMWSTSatz
            // 
            this.mLabelMWSTSatz.ClassName = "GruppenFuss2";
            this.mLabelMWSTSatz.DataField = "MWSTLabel";
            this.mLabelMWSTSatz.Height = 0.2F;
            this.mLabelMWSTSatz.HyperLink = null;
            this.mLabelMWSTSatz.Left = 0F;
            this.mLabelMWSTSatz.Name = "mLabelMWSTSatz";
            this.mLabelMWSTSatz.Style = "font-family: Arial; text-align: right; ddo-char-set: 1";
            this.mLabelMWSTSatz.Text = "MWST 8%";
            this.mLabelMWSTSatz.Top = 0.7555119F;
            this.mLabelMWSTSatz.Width = 5.749213F;
            // 
            // mTextBoxMWSTBetrag
            // 
            this.mTextBoxMWSTBetrag.ClassName = "GruppenFuss1";
            this.mTextBoxMWSTBetrag.DataField = "BetragTotalMWST";
            this.mTextBoxMWSTBetrag.Height = 0.2F;
            this.mTextBoxMWSTBetrag.Left = 5.749213F;
            this.mTextBoxMWSTBetrag.Name = "mTextBoxMWSTBetrag";
            this.mTextBoxMWSTBetrag.OutputFormat = resources.GetString("mTextBoxMWSTBetrag.OutputFormat");
            this.mTextBoxMWSTBetrag.Style = "font-family: Arial; text-align: right; ddo-char-set: 1";
            this.mTextBoxMWSTBetrag.SummaryGroup = "GruppenKopfKunde";
            this.mTextBoxMWSTBetrag.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxMWSTBetrag.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxMWSTBetrag.Text = "999'999.99";
            this.mTextBoxMWSTBetrag.Top = 0.7555119F;
            this.mTextBoxMWSTBetrag.Width = 1.238976F;
            // 
            // label9
            // 
            this.label9.ClassName = "GruppenFuss2";
            this.label9.Height = 0.2F;
            this.label9.HyperLink = null;
            this.label9.Left = 0F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Arial; text-align: right; ddo-char-set: 1";
            this.label9.Text = "Faktura Total CHF";
            this.label9.Top = 1.016929F;
            this.label9.Width = 5.749213F;
            // 
            // mTextBoxTotal
            // 
            this.mTextBoxTotal.ClassName = "GruppenFuss1";
            this.mTextBoxTotal.DataField = "BetragTotalInklMWST";
            this.mTextBoxTotal.Height = 0.2F;
            this.mTextBoxTotal.Left = 5.749213F;
            this.mTextBoxTotal.Name = "mTextBoxTotal";
            this.mTextBoxTotal.OutputFormat = resources.GetString("mTextBoxTotal.OutputFormat");
            this.mTextBoxTotal.Style = "font-family: Arial; text-align: right; ddo-char-set: 1";
            this.mTextBoxTotal.SummaryGroup = "GruppenKopfKunde";
            this.mTextBoxTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxTotal.Text = "999'999.99";
            this.mTextBoxTotal.Top = 1.016929F;
            this.mTextBoxTotal.Width = 1.238976F;
            // 
            // mLineGruppenFussKunde2
            // 
            this.mLineGruppenFussKunde2.Height = 0F;
            this.mLineGruppenFussKunde2.Left = 4.437402F;
            this.mLineGruppenFussKunde2.LineWeight = 3F;
            this.mLineGruppenFussKunde2.Name = "mLineGruppenFussKunde2";
            this.mLineGruppenFussKunde2.Top = 0.9862205F;
            this.mLineGruppenFussKunde2.Width = 2.649209F;
            this.mLineGruppenFussKunde2.X1 = 4.437402F;
            this.mLineGruppenFussKunde2.X2 = 7.086611F;
            this.mLineGruppenFussKunde2.Y1 = 0.9862205F;
            this.mLineGruppenFussKunde2.Y2 = 0.9862205F;
            // 
            // mLineGruppenFussKunde3
            // 
            this.mLineGruppenFussKunde3.Height = 0F;
            this.mLineGruppenFussKunde3.Left = 4.437796F;
            this.mLineGruppenFussKunde3.LineWeight = 3F;
            this.mLineGruppenFussKunde3.Name = "mLineGruppenFussKunde3";
            this.mLineGruppenFussKunde3.Top = 1.26811F;
            this.mLineGruppenFussKunde3.Width = 2.649209F;
            this.mLineGruppenFussKunde3.X1 = 4.437796F;
            this.mLineGruppenFussKunde3.X2 = 7.087005F;
            this.mLineGruppenFussKunde3.Y1 = 1.26811F;
            this.mLineGruppenFussKunde3.Y2 = 1.26811F;
            // 
            // mLineGruppenFussKunde4
            // 
            this.mLineGruppenFussKunde4.Height = 0F;
            this.mLineGruppenFussKunde4.Left = 4.437402F;
            this.mLineGruppenFussKunde4.LineWeight = 3F;
            this.mLineGruppenFussKunde4.Name = "mLineGruppenFussKunde4";
            this.mLineGruppenFussKunde4.Top = 1.31063F;
            this.mLineGruppenFussKunde4.Width = 2.649211F;
            this.mLineGruppenFussKunde4.X1 = 4.437402F;
            this.mLineGruppenFussKunde4.X2 = 7.086613F;
            this.mLineGruppenFussKunde4.Y1 = 1.31063F;
            this.mLineGruppenFussKunde4.Y2 = 1.31063F;
            // 
            // GruppenKopfProjektleistungen
            // 
            this.GruppenKopfProjektleistungen.CanShrink = true;
            this.GruppenKopfProjektleistungen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlProjektleistungen});
            this.GruppenKopfProjektleistungen.Height = 0.3020833F;
            this.GruppenKopfProjektleistungen.Name = "GruppenKopfProjektleistungen";
            // 
            // GruppenFussProjektleistungen
            // 
            this.GruppenFussProjektleistungen.Height = 0F;
            this.GruppenFussProjektleistungen.Name = "GruppenFussProjektleistungen";
            // 
            // GruppenKopfMaterialleistungen
            // 
            this.GruppenKopfMaterialleistungen.CanShrink = true;
            this.GruppenKopfMaterialleistungen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlMaterialleistungen});
            this.GruppenKopfMaterialleistungen.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.GruppenKopfMaterialleistungen.Height = 0.2708333F;
            this.GruppenKopfMaterialleistungen.Name = "GruppenKopfMaterialleistungen";
            // 
            // GruppenFussMaterialleistungen
            // 
            this.GruppenFussMaterialleistungen.Height = 0F;
            this.GruppenFussMaterialleistungen.Name = "GruppenFussMaterialleistungen";
            // 
            // B1007_Verrechnung_Areale_und_Technik
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.066158F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfKunde);
            this.Sections.Add(this.GruppenKopfProjektleistungen);
            this.Sections.Add(this.GruppenKopfMaterialleistungen);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussMaterialleistungen);
            this.Sections.Add(this.GruppenFussProjektleistungen);
            this.Sections.Add(this.GruppenFussKunde);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; ddo-char-set: 186; font-size: 10pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-weight: bold; vertical-align: middle; ddo-char-set: 186; font-size: 10pt", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((ISupportInitialize)(this.mTextBoxFilterProjekttyp)).EndInit();
            ((ISupportInitialize)(this.mLabelTitelSpezial)).EndInit();
            ((ISupportInitialize)(this.mLabelUID)).EndInit();
            ((ISupportInitialize)(this.mTextBoxUID)).EndInit();
            ((ISupportInitialize)(this.picture1)).EndInit();
            ((ISupportInitialize)(this.mLabelKontaktadresse)).EndInit();
            ((ISupportInitialize)(this.mTextBoxFakturadatum)).EndInit();
            ((ISupportInitialize)(this.mTextBoxDebitorenNr)).EndInit();
            ((ISupportInitialize)(this.mTextBoxDienstleistungVon)).EndInit();
            ((ISupportInitialize)(this.mTextBoxDienstleistungBis)).EndInit();
            ((ISupportInitialize)(this.mLabelFakturadatum)).EndInit();
            ((ISupportInitialize)(this.label3)).EndInit();
            ((ISupportInitialize)(this.label4)).EndInit();
            ((ISupportInitialize)(this.label5)).EndInit();
            ((ISupportInitialize)(this.label7)).EndInit();
            ((ISupportInitialize)(this.mLabelTotalProjekt)).EndInit();
            ((ISupportInitialize)(this.mTextBoxTotalProjekt)).EndInit();
            ((ISupportInitialize)(this.mLabelTotalMaterialleistungen)).EndInit();
            ((ISupportInitialize)(this.mTextBoxTotalMaterialleistungen)).EndInit();
            ((ISupportInitialize)(this.mTextBoxTotalExklMWST)).EndInit();
            ((ISupportInitialize)(this.mLabelMWSTSatz)).EndInit();
            ((ISupportInitialize)(this.mTextBoxMWSTBetrag)).EndInit();
            ((ISupportInitialize)(this.label9)).EndInit();
            ((ISupportInitialize)(this.mTextBoxTotal)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
