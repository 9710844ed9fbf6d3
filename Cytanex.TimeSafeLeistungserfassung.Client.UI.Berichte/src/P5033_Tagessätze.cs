/*
 * Shows a fixed-size filter dialog that computes a daily-rate discount for the selected projects
 * and posts it on each project as a lump sum with a negative net amount. ZeigeAnMitFilter builds a
 * new criteria set from the caller's Per date and project selection. It then loads the XML
 * configuration, or creates and saves it, resolves the revenue account and tax key, fills the
 * controls with defaults and shows the dialog modally. The run button copies the control values
 * into the decorator's criteria, validates them, and picks one of two strategies: an amount cap or
 * an hour cap per employee and day. It then passes that strategy to ErstelleRabattFürTagessätze,
 * which queries each project's entries, posts and saves a lump sum wherever the result is
 * negative, and reports all projects in one message before closing. ErzeugeDecorator must run
 * before Initialisiere, HatBenutzerGenügendRechte and ZeigeAnMitFilter, because all of them read
 * mDecorator.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// The decorator, the configuration, the account and the tax key are kept in fields.
    /// ZeigeAnMitFilter sets them, and the run button handler reads them, so the handler only works
    /// after a successful ZeigeAnMitFilter.
    /// </summary>
    public class P5033_Tagessätze : FilterDialogBasis, IBericht
    {
        #region private class

        /// <summary>
        /// Strategy for the two cap modes: it computes the negative discount for one project's time
        /// entries, supplies the message shown when no discount results, and gives the posting text
        /// in the project language.
        /// </summary>
        private interface IBegrenzungVerhalten
        {
            /// <summary>
            /// Receives the entries of one project and returns zero or a negative amount. The
            /// caller treats any result at or above zero as "no discount" for that project.
            /// </summary>
            decimal BerechneRabattFürTagessätze(List<TTimeService> pZeiteinträge, IKontext pKontext);
            /// <summary>
            /// Shown in the closing summary after the project name when the computed discount is
            /// not negative.
            /// </summary>
            string MeldungKeinRabattWirdErstellt { get; }
            /// <summary>
            /// The language ID comes from each project, so lump sums created in one run can carry
            /// texts in different languages.
            /// </summary>
            string LiefereTextRabatt(int pSpracheID, Konfiguration pKonfiguration);
        }

        /// <summary>
        /// Amount cap: for each employee and day, the rounded net amounts above a limit are summed
        /// as the discount. The limit and its currency stay fixed for the whole run.
        /// </summary>
        private class MaximalbetragBegrenzung : IBegrenzungVerhalten
        {
            /// <summary>
            /// The limit as typed by the user, expressed in mWährung and not yet converted.
            /// </summary>
            private decimal mMaximalbetrag;
            /// <summary>
            /// The currency the limit is given in; it is the source currency of the conversion into
            /// the project currency.
            /// </summary>
            private TMasterCurrency mWährung;

            /// <summary>
            /// Both arguments come from the decorator's criteria after PrüfeFilterkriterien has
            /// rejected an unparsable or negative amount and a missing currency.
            /// </summary>
            public MaximalbetragBegrenzung(decimal pMaximalbetag, TMasterCurrency pWährung)
            {
                this.mMaximalbetrag = pMaximalbetag;
                this.mWährung = pWährung;
            }

            public string MeldungKeinRabattWirdErstellt
            {
                get
                {
                    return "Es wird kein Rabatt erstellt, da der Maximalbetrag pro Tag und Mitarbeiter nie überschritten wurde!";
                }
            }

            /// <summary>
            /// The result is in the project currency, which is also the currency the summary
            /// message shows for the posted amount.
            /// </summary>
            public decimal BerechneRabattFürTagessätze(List<TTimeService> pZeiteinträge, IKontext pKontext)
            {
                // All entries come from a single project's query, so the first entry's project
                // sets the target currency and rounding for the whole list; an empty list would
                // throw here, which the caller prevents by checking Any() first.
                TProject projekt = pZeiteinträge.First().TProject;
                // The limit is entered in the chosen currency but compared with net amounts in the
                // project currency, so it is converted once per call.
                decimal maximalBetragInProjektwährung = new BcWährungsrechner(pKontext, projekt.TMasterCurrency).Umrechnen(
                    mMaximalbetrag,
                    mWährung, null, projekt.Rundungsart);

                // Collects only positive excesses; the sign is flipped once at the end.
                decimal totalerRabatt = 0.00M;
                // Grouping by employee and then by calendar day (date without time) makes the
                // limit apply to each employee-day pair separately; excess on one day never
                // offsets a shortfall on another.
                foreach (IGrouping<int, TTimeService> groupByMitarbeiter in pZeiteinträge.GroupBy(x => x.MitarbeiterID))
                {
                    // This grouping runs inside each employee group, so each pair of employee and
                    // date is evaluated exactly once.
                    foreach (IGrouping<DateTime, TTimeService> groupByTag in groupByMitarbeiter.GroupBy(x => x.DatumOhneZeit))
                    {
                        // Uses the rounded net amount per entry, so the comparison matches the
                        // amounts that are billed.
                        decimal zeitleistungenTotalPerTagUndMitarbeiterInProjektwährung = groupByTag.Sum(x => x.NettoBetragGerundet);
                        // The comparison is strict, so a day total exactly at the limit adds
                        // nothing. Example: with a limit of 4000, a day of 4000 gives 0, and a day
                        // of 4000.05 gives 0.05.
                        if (zeitleistungenTotalPerTagUndMitarbeiterInProjektwährung > maximalBetragInProjektwährung)
                        {
                            // Only the part above the limit counts. Example: a limit of 4000 and a
                            // day total of 4600 for one employee add 600 to the discount.
                            totalerRabatt += zeitleistungenTotalPerTagUndMitarbeiterInProjektwährung - maximalBetragInProjektwährung;
                        }
                    }
                }

                // The discount is returned as a negative value so that it can be posted directly
                // as the net amount of the lump sum; zero means no day exceeded the limit.
                return -1 * totalerRabatt;
            }

            /// <summary>
            /// Only the text depends on the language; the amount and currency do not appear in this
            /// text.
            /// </summary>
            public string LiefereTextRabatt(int pSpracheID, Konfiguration pKonfiguration)
            {
                // Language ID 4000 selects the English text; every other language gets the German
                // one.
                if (pSpracheID == 4000)
                {
                    return pKonfiguration.RabattTextMaximalbetragBegrenzungEnglisch;
                }

                return pKonfiguration.RabattTextMaximalbetragBegrenzungDeutsch;
            }
        }

        /// <summary>
        /// Hour cap: for each employee and day, the share of invoiced time above a limit in hours
        /// is turned into the same share of every entry's net amount on that day.
        /// </summary>
        private class StundenBegrenzung : IBegrenzungVerhalten
        {
            /// <summary>
            /// The limit in hours; it may be fractional, such as 7.5, which becomes 27000 seconds.
            /// </summary>
            private decimal mStundenbegrenzung;

            public StundenBegrenzung(decimal pStundenbegrenzung)
            {
                this.mStundenbegrenzung = pStundenbegrenzung;
            }

            public string MeldungKeinRabattWirdErstellt
            {
                get
                {
                    return "Es wird kein Rabatt erstellt, da die Stundenbegrenzung pro Tag und Mitarbeiter nie überschritten wurde!";
                }
            }

            /// <summary>
            /// No currency conversion is needed here, because the discount is derived from each
            /// entry's own net amount.
            /// </summary>
            public decimal BerechneRabattFürTagessätze(List<TTimeService> pZeiteinträge, IKontext pKontext)
            {
                // The limit is entered in hours, while LDurationInvoiced is summed in seconds,
                // hence the factor 3600.
                decimal stundenbegrenzungInSekunden = this.mStundenbegrenzung * 60 * 60;
                decimal totalerRabatt = 0.00M;
                foreach (IGrouping<int, TTimeService> groupByMitarbeiter in pZeiteinträge.GroupBy(x => x.MitarbeiterID))
                {
                    foreach (IGrouping<DateTime, TTimeService> groupByTag in groupByMitarbeiter.GroupBy(x => x.DatumOhneZeit))
                    {
                        // The day's invoiced seconds are the denominator of the reduction factor
                        // below.
                        int zeitleistungenProTag = groupByTag.Sum(x => x.LDurationInvoiced);
                        // Entries with zero invoiced seconds are skipped, so the reduction factor
                        // below never divides by zero; days at or under the limit produce no
                        // discount either.
                        if (zeitleistungenProTag == 0 || zeitleistungenProTag <= stundenbegrenzungInSekunden)
                        {
                            continue;
                        }

                        // The share of the day's invoiced time above the limit, applied to each
                        // entry's net amount. Example: a limit of 8 h is 28800 s; with 36000 s
                        // invoiced the factor is 1 - 28800/36000 = 0.2, so an entry of 1000
                        // contributes 200.
                        double reduktionsFaktor = 1 - ((double)stundenbegrenzungInSekunden / (double)zeitleistungenProTag);
                        // Every entry of the day is reduced by the same factor, whatever its own
                        // length, so the discount falls proportionally on all rates charged that
                        // day.
                        foreach (TTimeService zeitleistung in groupByTag)
                        {
                            // Starts from NettoBetrag, not the rounded amount that the amount cap
                            // sums. The product is computed in double and converted back to
                            // decimal before rounding.
                            double nettoberechnungstreffer = (double)zeitleistung.NettoBetrag * reduktionsFaktor;
                            // Each entry's share is rounded with that entry's own rounding rule
                            // before it is added, so the total can differ slightly from rounding
                            // the day's sum once.
                            totalerRabatt += Rundungsart.Liefere(zeitleistung).Runde((decimal)nettoberechnungstreffer);
                        }
                    }
                }

                // Zero or negative, matching the sign convention of the amount cap.
                return -1 * totalerRabatt;
            }

            /// <summary>
            /// The hour count enters the text through the {0} placeholder of the configured format
            /// string.
            /// </summary>
            public string LiefereTextRabatt(int pSpracheID, Konfiguration pKonfiguration)
            {
                // The "###.##" format drops trailing zeros, so 8 is shown as "8" and 7.5 as "7.5";
                // a limit of 0 gives an empty string.
                string stundenbegrenzung = this.mStundenbegrenzung.ToString("###.##");
                if (pSpracheID == 4000)
                {
                    // string.Format throws a FormatException if the configured text refers to a
                    // placeholder index above {0}.
                    return string.Format(pKonfiguration.RabattTextStundenbegrenzungEnglisch, stundenbegrenzung);
                }
                else
                {
                    return string.Format(pKonfiguration.RabattTextStundenbegrenzungDeutsch, stundenbegrenzung);
                }
            }
        }

        /// <summary>
        /// Settings are stored as XML in the report definition. The defaults below apply when that
        /// XML is empty; properties that are absent from stored XML presumably keep these
        /// initializers after deserialisation.
        /// </summary>
        public class Konfiguration
        {
            /// <summary>
            /// Default for the Maximalbetrag box when the dialog opens; it is formatted with the
            /// decorator's amount format.
            /// </summary>
            public double DefaultMaximalbetragBegrenzung { get; set; } = 4000.00;

            /// <summary>
            /// Compared with StrCurrency of the loaded currencies to preselect the currency combo.
            /// </summary>
            public string DefaultWährung { get; set; } = "CHF";

            /// <summary>
            /// Default for the Stundenbegrenzung box, written with "###.##", so 8.00 appears as
            /// "8".
            /// </summary>
            public double DefaultStundenBegrenzung { get; set; } = 8.00;

            /// <summary>
            /// Account number that PrüfeKonfiguration searches among active accounts; without a
            /// match the dialog does not open.
            /// </summary>
            public string RabattErtragskontoNummer { get; set; } = "3400";

            /// <summary>
            /// The {0} placeholder receives the formatted hour limit; a text without it still works
            /// but omits the number.
            /// </summary>
            public string RabattTextStundenbegrenzungDeutsch { get; set; } = "Anwendung Tagessatz {0} Stunden pro Tag";

            public string RabattTextStundenbegrenzungEnglisch { get; set; } = "Daily Rates {0} hours per day";

            /// <summary>
            /// Used as it is, with no formatting, unlike the hour-cap texts.
            /// </summary>
            public string RabattTextMaximalbetragBegrenzungDeutsch { get; set; } = "Reduktion der Tagessätze auf das vertraglich festgelegte Maximum";

            public string RabattTextMaximalbetragBegrenzungEnglisch { get; set; } = "Reduction of the daily rates to the contractually agreed maximum";

            /// <summary>
            /// Used by Lesen and ZeigeAnMitFilter to obtain an instance that holds only the
            /// property initializers.
            /// </summary>
            public Konfiguration()
            {
            }

            /// <summary>
            /// Blank or whitespace-only XML yields the defaults; any other text goes through the
            /// DeSerialisiere extension into a new instance.
            /// </summary>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    return new Konfiguration();
                }

                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }

            /// <summary>
            /// Cast directly to BegrenzungVerhaltenWert when the dialog opens: 0 means amount cap,
            /// 1 means hour cap.
            /// </summary>
            public int DefaultBegrenzungVerhalten { get; set; }

            /// <summary>
            /// Defaults to 0, and PrüfeKonfiguration refuses to open the dialog when no tax key is
            /// found for the configured ID.
            /// </summary>
            public int RabattMWSTSchlüsselID { get; set; }
        }

        /// <summary>
        /// These values are stored in the combo box and in
        /// Konfiguration.DefaultBegrenzungVerhalten, so they must stay stable.
        /// </summary>
        private enum BegrenzungVerhaltenWert
        {
            MaximalbetragBegrenzung = 0,
            Stundenbegrenzung = 1
        }

        #endregion

        /// <summary>
        /// Assigned by ErzeugeDecorator; every member that reads it expects it to be non-null.
        /// </summary>
        private BerichtDecorator mDecorator = null;

        /// <summary>
        /// Read anew on each ZeigeAnMitFilter; supplies defaults, texts, account number and tax key
        /// ID.
        /// </summary>
        private Konfiguration mKonfiguration = null;

        /// <summary>
        /// Resolved in PrüfeKonfiguration and assigned to every lump sum created in the run.
        /// </summary>
        private TMasterAccount mRabattErtragskonto = null;

        /// <summary>
        /// Resolved together with the account and shared by all lump sums of the run.
        /// </summary>
        private TMasterTaxKey mRabattMWSTSchlüssel = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Marked optional in the layout, although PrüfeFilterkriterien refuses to run without a
        /// Per criterion.
        /// </summary>
        private FilterControlDatum mFilterPerDatum;

        private UltraButton mButtonAusführen;

        /// <summary>
        /// Holds text that LiefereStundenbegrenzung parses only when the hour mode is selected.
        /// </summary>
        private FilterControlTextBox mFilterControlStundenbegrenzung;

        /// <summary>
        /// Its criterion is read back as a currency ID by LiefereWährung.
        /// </summary>
        private FilterControlComboBox mFilterControlComboBoxWährung;

        /// <summary>
        /// Holds text that LiefereMaximalbetrag parses only when the amount mode is selected.
        /// </summary>
        private FilterControlTextBox mFilterControlTextBoxMaximalbetrag;

        private UltraLabel ultraLabel1;

        /// <summary>
        /// Its items carry BegrenzungVerhaltenWert values, which decide both the inputs that are
        /// validated and the strategy that is built.
        /// </summary>
        private ComboBoxDynamischeDropDownBreite mComboBoxBegrenzungVerhalten;

        /// <summary>
        /// Only builds the controls; data, defaults and configuration are loaded in
        /// ZeigeAnMitFilter.
        /// </summary>
        public P5033_Tagessätze()
        {
            InitializeComponent();
        }

        public IList DatenQuelle 
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public IBerichtDecorator Decorator
        {
            // Null until ErzeugeDecorator has been called.
            get { return mDecorator; }
        }

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Creating the discount posts a lump sum, so the user needs either administrator rights or
        /// the right to create new lump sums on projects.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            // Reads mDecorator, so it must not be queried before ErzeugeDecorator.
            get { return mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator || mDecorator.Kontext.AngemeldeterBenutzer.ZugriffProjekte.NeuePauschale; }
        }

        /// <summary>
        /// Replaces any earlier decorator; all later calls use the one created last.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Performs no loading; it only confirms that ErzeugeDecorator came first.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }

        /// <summary>
        /// Type.Equals compares exact types, so the report is offered for TProject itself and not
        /// for a derived type.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return typeof(TProject).Equals(pObjektTyp);
        }

        public bool IstFürProgammVarianteVerfügbar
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
            get { return false; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return false; }
        }

        public Type DatenquelleTyp
        {
            get { return typeof(TProject); }
        }

        public Type DatenquelleTypBasis
        {
            get { return this.DatenquelleTyp; }
        }

        /// <summary>
        /// Grants every criteria set; the rights check for posting lump sums is
        /// HatBenutzerGenügendRechte.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Shows only the first problem found, as an info message, and returns false. The checks
        /// run in this order: Per date, inputs of the selected mode, presence of a selection, and
        /// object types.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Per))
            {
                Meldungen.ZeigeInfoMeldung("Das Per-Datum muss ausgewählt sein!");
                return false;
            }

            // Only the inputs of the selected mode are validated; fields of the other mode are
            // disabled and ignored. A limit of zero is accepted, which turns every billed amount
            // or every invoiced hour into discount.
            if (this.BegrenzungVerhalten == BegrenzungVerhaltenWert.MaximalbetragBegrenzung)
            {
                decimal? maximalbetrag = LiefereMaximalbetrag(pFilterkriterien);
                if (!maximalbetrag.HasValue || maximalbetrag < 0.00M)
                {
                    Meldungen.ZeigeInfoMeldung("Bitte geben Sie einen gültigen Wert für den Maximalbetrag ein!");
                    return false;
                }

                if (LiefereWährung(pFilterkriterien) == null)
                {
                    Meldungen.ZeigeInfoMeldung("Bitte wählen Sie eine gültige Währung aus!");
                    return false;
                }
            }

            if (this.BegrenzungVerhalten == BegrenzungVerhaltenWert.Stundenbegrenzung)
            {
                decimal? stundenBegrenzung = LiefereStundenbegrenzung(pFilterkriterien);
                if (!stundenBegrenzung.HasValue || stundenBegrenzung < 0.00M)
                {
                    Meldungen.ZeigeInfoMeldung("Bitte geben Sie einen gültigen Wert für die Stundenbegrenzung ein!");
                    return false;
                }
            }

            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.SelektierteObjekte))
            {
                Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte mindestens ein Projekt in der Liste!");
                return false;
            }

            // The key can be present while holding no objects, so emptiness is checked separately.
            var selektierteDatenObjekte = pFilterkriterien[FilterkriteriumArt.SelektierteObjekte].DatenObjekte;
            if (selektierteDatenObjekte == null || selektierteDatenObjekte.Count == 0)
            {
                Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte mindestens ein Projekt in der Liste!");
                return false;
            }

            foreach (IDatenObjekt datenObjekt in selektierteDatenObjekte)
            {
                if (!(datenObjekt is TProject))
                {
                    Meldungen.ZeigeInfoMeldung("Bei mindestens einem selektierten Eintrag handelt es sich nicht um ein Projekt!");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns null when the criterion is missing or is not a number. decimal.TryParse without
        /// a culture argument uses the current culture, so the decimal separator follows the user's
        /// settings.
        /// </summary>
        private decimal? LiefereStundenbegrenzung(Filterkriterien pFilterkriterien)
        {
            if (decimal.TryParse(pFilterkriterien.LiefereWert(FilterkriteriumArt.Stundenbegrenzung, (string)null), out decimal pResult))
            {
                return pResult;
            }

            return null;
        }

        /// <summary>
        /// Parses like LiefereStundenbegrenzung, so the default written with the amount format must
        /// be readable by decimal.TryParse in the current culture.
        /// </summary>
        private decimal? LiefereMaximalbetrag(Filterkriterien pFilterkriterien)
        {
            if (decimal.TryParse(pFilterkriterien.LiefereWert(FilterkriteriumArt.Maximalbetrag, (string)null), out decimal pResult))
            {
                return pResult;
            }

            return null;
        }

        /// <summary>
        /// Returns null when no currency ID is present; otherwise the lookup by ID is done by
        /// BcWährung.
        /// </summary>
        private TMasterCurrency LiefereWährung(Filterkriterien pFilterkriterien)
        {
            int? währungID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Währung, (int?)null);
            if (!währungID.HasValue)
            {
                return null;
            }

            return BcWährung.Liefere(mDecorator.Kontext, währungID.Value);
        }

        /// <summary>
        /// Non-project objects are silently skipped here; PrüfeFilterkriterien has already rejected
        /// such selections before this runs.
        /// </summary>
        private static List<TProject> LiefereSelektierteProjekte(Filterkriterien pFilterkriterien)
        {
            // No selection key yields an empty list, so the processing loop does nothing.
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.SelektierteObjekte))
            {
                return new List<TProject>();
            }

            var liste = new List<TProject>();
            foreach (IDatenObjekt datenObjekt in pFilterkriterien[FilterkriteriumArt.SelektierteObjekte].DatenObjekte)
            {
                if (datenObjekt is TProject projekt)
                {
                    liste.Add(projekt);
                }
            }

            return liste;
        }

        /// <summary>
        /// Nothing to reset; each ZeigeAnMitFilter rebuilds the criteria and reloads the
        /// configuration.
        /// </summary>
        public void ReInitialisiere()
        {
        }

        public void Run()
        {
            throw new NotImplementedException();
        }

        public void Run(bool syncDocument)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new NotImplementedException();
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.plugins_32; }
        }

        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.plugins_16; }
        }

        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Standard); }
        }

        /// <summary>
        /// Order matters here: the criteria are built first, then the configuration is loaded and
        /// checked, then the controls are filled, and only then is the dialog shown.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Starts from an empty set and carries over only the Per date, defaulting to today,
            // and the selected projects from the caller; other incoming criteria are dropped.
            mDecorator.Filterkriterien = Filterkriterien.LeereListe;
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Per))
            {
                mDecorator.Filterkriterien.FügeHinzu(pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.Per));
            }
            else
            {
                mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Per, new Filterkriterium(DateTime.Today));
            }

            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.SelektierteObjekte))
            {
                mDecorator.Filterkriterien.FügeHinzu(pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.SelektierteObjekte));
            }
            
            // On first use the default configuration is written into the report definition and
            // saved, so the XML exists for later editing.
            if (string.IsNullOrEmpty(mDecorator.Berichtsdefinition.XMLKonfiguration))
            {
                mDecorator.Berichtsdefinition.XMLKonfiguration = new Konfiguration().Serialisiere();
                mDecorator.Kontext.Speicher.Speichere(false);
            }

            this.mKonfiguration = Konfiguration.Lesen(this.mDecorator.Berichtsdefinition.XMLKonfiguration);

            // Without a valid revenue account and tax key no lump sum could be posted, so the
            // dialog is not shown at all.
            if (!PrüfeKonfiguration())
            {
                return;
            }

            // Receives the decorator's criteria set, which
            // FügeFilterkriterienAusFilterControlsHinzu later updates from the controls.
            this.FilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, this.FilterControls, mDecorator.Filterkriterien);

            // The enum values themselves are the item data, which lets BegrenzungVerhalten cast
            // the combo's Value straight back.
            ValueList valueListOrderByProperty = new ValueList();
            valueListOrderByProperty.ValueListItems.Add(BegrenzungVerhaltenWert.MaximalbetragBegrenzung, "Maximalbetrag-Begrenzung");
            valueListOrderByProperty.ValueListItems.Add(BegrenzungVerhaltenWert.Stundenbegrenzung, "Stundenbegrenzung");
            mComboBoxBegrenzungVerhalten.DataSource = valueListOrderByProperty.ValueListItems;

            var währungen = BcWährung.Liefere(mDecorator.Kontext);
            mFilterControlComboBoxWährung._Datenquelle = währungen;
            // The currency list must be assigned before loading, so that the default currency
            // chosen below can be selected in a filled combo box.
            LadeDaten();

            // The stored int is cast straight to the enum, so 0 from the XML selects the amount
            // mode and 1 the hour mode.
            mComboBoxBegrenzungVerhalten.Value = (BegrenzungVerhaltenWert)this.mKonfiguration.DefaultBegrenzungVerhalten;
            // Uses the same "###.##" format as the discount text, so the default of 8.00 appears
            // as "8".
            mFilterControlStundenbegrenzung._Filterkriterium = new Filterkriterium(this.mKonfiguration.DefaultStundenBegrenzung.ToString("###.##"));
            mFilterControlTextBoxMaximalbetrag._Filterkriterium = new Filterkriterium(this.mKonfiguration.DefaultMaximalbetragBegrenzung.ToString(mDecorator.BeträgeFormatString));

            // Matches the configured default by currency code; if none matches, the currency combo
            // stays unset and validation asks for a choice.
            var währung = währungen.FirstOrDefault(x => x.StrCurrency == this.mKonfiguration.DefaultWährung);
            if (währung != null)
            {
                mFilterControlComboBoxWährung._Filterkriterium = new Filterkriterium((Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt)währung);
            }

            // Modal: ZeigeAnMitFilter returns only after the user closes the dialog or a run ends
            // with Close.
            this.ShowDialog();
        }

        /// <summary>
        /// Gives the run button the keyboard focus once the form is visible.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.mButtonAusführen.Select();
        }

        /// <summary>
        /// With empty criteria, Per falls back to today and no projects are selected, so validation
        /// will ask for a selection.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Casts the combo box value directly; the combo box does not allow null, and its items
        /// carry the enum values.
        /// </summary>
        private BegrenzungVerhaltenWert BegrenzungVerhalten
        {
            get { return (BegrenzungVerhaltenWert)mComboBoxBegrenzungVerhalten.Value; }
        }

        /// <summary>
        /// Only changes which inputs are editable; values left in disabled fields stay in the
        /// criteria but are not validated or used.
        /// </summary>
        private void mComboBoxBegrenzungVerhalten_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.mFilterControlTextBoxMaximalbetrag.Enabled = this.BegrenzungVerhalten == BegrenzungVerhaltenWert.MaximalbetragBegrenzung;
            this.mFilterControlComboBoxWährung.Enabled = this.BegrenzungVerhalten == BegrenzungVerhaltenWert.MaximalbetragBegrenzung;
            this.mFilterControlStundenbegrenzung.Enabled = this.BegrenzungVerhalten == BegrenzungVerhaltenWert.Stundenbegrenzung;
        }

        /// <summary>
        /// The finally block restores the cursor on every path: when validation fails, after a run,
        /// and when posting throws.
        /// </summary>
        private void mButtonAusführen_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The values typed into the filter controls are copied into the decorator's
                // criteria before validation, so the checks and the calculation use the current
                // input.
                FügeFilterkriterienAusFilterControlsHinzu();

                if (!PrüfeFilterkriterien(this.mDecorator.Filterkriterien))
                {
                    return;
                }

                IBegrenzungVerhalten begrenzungsVerhalten;
                // Reads the mode again, so the strategy matches the inputs that
                // PrüfeFilterkriterien has just checked.
                switch (this.BegrenzungVerhalten)
                {
                    case BegrenzungVerhaltenWert.MaximalbetragBegrenzung:
                        {
                            // Value is safe here because PrüfeFilterkriterien has just confirmed
                            // that the value parses.
                            decimal maximalbetrag = LiefereMaximalbetrag(this.mDecorator.Filterkriterien).Value;
                            TMasterCurrency währung = LiefereWährung(this.mDecorator.Filterkriterien);
                            begrenzungsVerhalten = new MaximalbetragBegrenzung(maximalbetrag, währung);
                            break;
                        }

                    // Any value other than the amount cap is treated as the hour cap.
                    default:
                        {
                            decimal stundenbegrenzung = LiefereStundenbegrenzung(this.mDecorator.Filterkriterien).Value;
                            begrenzungsVerhalten = new StundenBegrenzung(stundenbegrenzung);
                            break;
                        }
                }

                // Exceptions from the calculation or from posting leave the handler only after the
                // cursor has been reset.
                ErstelleRabattFürTagessätze(begrenzungsVerhalten);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Updates existing keys and adds new ones, so a second click replaces earlier values
        /// instead of adding duplicates.
        /// </summary>
        private void FügeFilterkriterienAusFilterControlsHinzu()
        {
            foreach (var kvp in FilterControlsLogik.LiefereFilterkriterien())
            {
                if (mDecorator.Filterkriterien.ContainsKey(kvp.Key))
                {
                    mDecorator.Filterkriterien.Ändere(kvp.Key, kvp.Value);
                }
                else
                {
                    mDecorator.Filterkriterien.FügeHinzu(kvp.Key, kvp.Value);
                }
            }
        }

        private void ErstelleRabattFürTagessätze(IBegrenzungVerhalten pBegrenzungVerhalten)
        {
            // Keeps only TProject objects from the validated selection, in their selection order.
            List<TProject> selektierteProjekte = LiefereSelektierteProjekte(mDecorator.Filterkriterien);
            // Projects are loaded again from the context's store, so that the lump sums are
            // created on tracked instances that Speichere persists.
            List<TProject> selektierteProjekteImKontext = HoleAusKontext(mDecorator.Kontext, selektierteProjekte);

            // PrüfeFilterkriterien guarantees that a Per date is present, so Value does not throw.
            DateTime bis = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Per, (DateTime?)null).Value;
            var meldungen = new List<string>();
            // Each project is handled on its own; no entries or no excess produce a message, and
            // the loop moves on to the next project.
            foreach (TProject projekt in selektierteProjekteImKontext)
            {
                Filterkriterien filterKriterienZeitleistungenFürDieAbrechnung = ErstelleFilterkriterienFürZeitleistungen(bis, projekt.ID);
                // Uses the cut-off date, the project ID and status 1, so each query returns only
                // this project's entries.
                List<TTimeService> zeitEinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, filterKriterienZeitleistungenFürDieAbrechnung);

                if (!zeitEinträge.Any())
                {
                    meldungen.Add("- " + projekt.Name + ": Es wurden keine Zeitleistungen im Zeitraum beim entsprechenden Projekt gefunden!");
                    continue;
                }

                decimal rabatt = pBegrenzungVerhalten.BerechneRabattFürTagessätze(zeitEinträge, mDecorator.Kontext);
                // Zero means no employee-day exceeded the limit; no lump sum is created for that
                // project, only a message.
                if (rabatt >= 0.00M)
                {
                    meldungen.Add("- " + projekt.Name + ": " + pBegrenzungVerhalten.MeldungKeinRabattWirdErstellt);
                    continue;
                }

                // Uses the project's own language ID, so each project's text follows its language.
                string text = pBegrenzungVerhalten.LiefereTextRabatt(projekt.SpracheID, this.mKonfiguration);

                ErstelleAbschlag(projekt, rabatt, bis, text);
                // Saved after each project, so discounts already posted stay stored if a later
                // project fails.
                mDecorator.Kontext.Speicher.Speichere(true);

                // Math.Abs turns the negative posted amount into a positive number for the
                // message.
                decimal value = Math.Abs(rabatt);
                meldungen.Add("- " + projekt.Name + ": Der Rabatt von " + projekt.TMasterCurrency.StrCurrency + " "
                                        + value.ToString(this.mDecorator.BeträgeFormatString) +
                                        " wurde erfolgreich erstellt.");
            }

            // One message for all projects, with blank lines between entries, shown once after the
            // loop has finished.
            Meldungen.ZeigeInfoMeldung(string.Join(Environment.NewLine + Environment.NewLine, meldungen) + Environment.NewLine + Environment.NewLine
                                        + Environment.NewLine + "Aktualisieren Sie bitte die aktuelle Ansicht.");
            // The dialog closes after one run; the shown views are not refreshed, which is why the
            // message asks the user to refresh.
            this.Close();
        }

        /// <summary>
        /// Performs one store lookup per project and keeps the input order.
        /// </summary>
        private static List<TProject> HoleAusKontext(IKontext pKontext, List<TProject> pProjekte)
        {
            List<TProject> projekte = new List<TProject>();
            foreach (TProject projekt in pProjekte)
            {
                TProject projektKontext = pKontext.Speicher.Liefere<TProject>(projekt.ID);
                projekte.Add(projektKontext);
            }

            return projekte;
        }

        /// <summary>
        /// Selects the project's time entries up to the Per date with status 1, the set the
        /// discount is computed from.
        /// </summary>
        private static Filterkriterien ErstelleFilterkriterienFürZeitleistungen(DateTime pBis, int pProjektID)
        {
            // A fresh criteria set per project, so no criterion carries over from one project's
            // query to the next.
            Filterkriterien filterkriterien = Filterkriterien.LeereListe;
            filterkriterien.FügeHinzu(FilterkriteriumArt.Per, pBis);
            filterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, pProjektID);
            filterkriterien.FügeHinzu(FilterkriteriumArt.Status, 1);
            return filterkriterien;
        }

        /// <summary>
        /// The lump sum is created as a discount on the project, with a negative net amount, due on
        /// the cut-off date, posted to the configured revenue account and tax key.
        /// </summary>
        private void ErstelleAbschlag(TProject pProjekt, decimal pRabatt, DateTime pDatum, string pText)
        {
            // BcPauschale creates the lump sum on the project; this method only fills in its
            // fields, and the caller's Speichere persists them.
            TLumpSum pauschale = BcPauschale.ErzeugeZuAbschlag(mDecorator.Kontext, pProjekt, false);
            pauschale.NettoBetrag = pRabatt;
            // The due date is the Per date, the same cut-off that limited the entries.
            pauschale.DtDueDate = pDatum;
            pauschale.TMasterAccount = this.mRabattErtragskonto;
            pauschale.TMasterTaxKey = this.mRabattMWSTSchlüssel;
            pauschale.StrText = pText;
        }

        /// <summary>
        /// Resolves the account and tax key from the configuration once; ErstelleAbschlag uses
        /// these fields for every project.
        /// </summary>
        private bool PrüfeKonfiguration()
        {
            // Runs before the dialog appears, so a missing account is reported once, before the
            // user enters anything.
            this.mRabattErtragskonto = LiefereErtragskonto(this.mDecorator.Kontext, this.mKonfiguration.RabattErtragskontoNummer);
            if (this.mRabattErtragskonto == null)
            {
                Meldungen.ZeigeInfoMeldung("Das Ertragskonto für den Rabatt wurde in der XML-Konfiugration noch nicht gesetzt. Bitte überprüfen Sie die Konfiguration.");
                return false;
            }

            // The tax key is looked up by the configured ID; a failed lookup also stops the dialog
            // from opening.
            this.mRabattMWSTSchlüssel = BcMWSTSchlüssel.Liefere(this.mDecorator.Kontext, this.mKonfiguration.RabattMWSTSchlüsselID);
            if (this.mRabattMWSTSchlüssel == null)
            {
                Meldungen.ZeigeInfoMeldung("Die ID des MWST-Schlüssels für den Rabatt wurde in der XML-Konfiugration noch nicht gesetzt. Bitte überprüfen Sie die Konfiguration.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only an active account with the configured number is accepted; if several match, the
        /// first one is used.
        /// </summary>
        private static TMasterAccount LiefereErtragskonto(IKontext pKontext, string pKontoNr)
        {
            // Both criteria must match: the configured account number and the active flag.
            Filterkriterien kriterien = Filterkriterien.LeereListe;
            kriterien.FügeHinzu(FilterkriteriumArt.Kontonummer, pKontoNr);
            kriterien.FügeHinzu(FilterkriteriumArt.Aktiv, true);
            return BcKonto.Liefere(pKontext, kriterien).FirstOrDefault();
        }

        /// <summary>
        /// Disposes the component container, if any, then lets the base dialog release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the mode combo, currency, amount, hour and Per date controls in the criteria
        /// group, hides the preview, print and close buttons of the base dialog, and puts the run
        /// button in the footer. It wires the run button's Click and the mode combo's
        /// SelectedIndexChanged, and fixes the form at 310 by 450.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.mFilterPerDatum = new FilterControlDatum();
            this.mButtonAusführen = new Infragistics.Win.Misc.UltraButton();
            this.mFilterControlStundenbegrenzung = new FilterControlTextBox();
            this.mFilterControlTextBoxMaximalbetrag = new FilterControlTextBox();
            this.mFilterControlComboBoxWährung = new FilterControlComboBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.mComboBoxBegrenzungVerhalten = new ComboBoxDynamischeDropDownBreite();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).BeginInit();
            this.mGroupBoxFuss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).BeginInit();
            this.mGroupBoxKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).BeginInit();
            this.mGroupBoxKriterien.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxBegrenzungVerhalten)).BeginInit();
            this.SuspendLayout();
            // 
            // mGroupBoxFuss
            // 
            this.mGroupBoxFuss.Controls.Add(this.mButtonAusführen);
            this.mGroupBoxFuss.Location = new System.Drawing.Point(0, 353);
            this.mGroupBoxFuss.Size = new System.Drawing.Size(294, 58);
            this.mGroupBoxFuss.Controls.SetChildIndex(this.mButtonVorschau, 0);
            this.mGroupBoxFuss.Controls.SetChildIndex(this.mButtonSchliessen, 0);
            this.mGroupBoxFuss.Controls.SetChildIndex(this.mButtonDrucken, 0);
            this.mGroupBoxFuss.Controls.SetChildIndex(this.mButtonAusführen, 0);
            // 
            // mGroupBoxKopf
            // 
            this.mGroupBoxKopf.Size = new System.Drawing.Size(294, 76);
            // 
            // mButtonSchliessen
            // 
            this.mButtonSchliessen.Location = new System.Drawing.Point(-747, 18);
            this.mButtonSchliessen.TabIndex = 4;
            this.toolTip1.SetToolTip(this.mButtonSchliessen, "Dialog schliessen");
            this.mButtonSchliessen.Visible = false;
            // 
            // mButtonVorschau
            // 
            this.mButtonVorschau.Location = new System.Drawing.Point(166, 9);
            this.toolTip1.SetToolTip(this.mButtonVorschau, "Druckvorschau anzeigen");
            this.mButtonVorschau.Visible = false;
            // 
            // mButtonDrucken
            // 
            this.mButtonDrucken.Location = new System.Drawing.Point(124, 9);
            this.toolTip1.SetToolTip(this.mButtonDrucken, "Bericht drucken");
            this.mButtonDrucken.Visible = false;
            // 
            // mLabelUntertitel
            // 
            this.mLabelUntertitel.Size = new System.Drawing.Size(273, 28);
            // 
            // mLabelTitel
            // 
            this.mLabelTitel.Size = new System.Drawing.Size(294, 23);
            this.mLabelTitel.Text = "Externen Stundensatz anpassen";
            // 
            // mGroupBoxKriterien
            // 
            this.mGroupBoxKriterien.Controls.Add(this.mComboBoxBegrenzungVerhalten);
            this.mGroupBoxKriterien.Controls.Add(this.ultraLabel1);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlComboBoxWährung);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlTextBoxMaximalbetrag);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlStundenbegrenzung);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterPerDatum);
            this.mGroupBoxKriterien.Size = new System.Drawing.Size(294, 277);
            // 
            // mFilterPerDatum
            // 
            this.mFilterPerDatum._FilterkriteriumArt = FilterkriteriumArt.Per;
            this.mFilterPerDatum._LabelText = "Per-Datum:";
            this.mFilterPerDatum._Optional = true;
            this.mFilterPerDatum._Schreibgeschützt = false;
            this.mFilterPerDatum._ToolTipText = "";
            this.mFilterPerDatum.BackColor = System.Drawing.Color.Transparent;
            this.mFilterPerDatum.Location = new System.Drawing.Point(33, 209);
            this.mFilterPerDatum.Name = "mFilterPerDatum";
            this.mFilterPerDatum.Size = new System.Drawing.Size(129, 43);
            this.mFilterPerDatum.TabIndex = 3;
            // 
            // mButtonAusführen
            // 
            this.mButtonAusführen.Location = new System.Drawing.Point(22, 20);
            this.mButtonAusführen.Name = "mButtonAusführen";
            this.mButtonAusführen.Size = new System.Drawing.Size(75, 23);
            this.mButtonAusführen.TabIndex = 1;
            this.mButtonAusführen.Text = "Ausführen";
            this.mButtonAusführen.Click += new System.EventHandler(this.mButtonAusführen_Click);
            // 
            // mFilterControlStundenbegrenzung
            // 
            this.mFilterControlStundenbegrenzung._FilterkriteriumArt = FilterkriteriumArt.Stundenbegrenzung;
            this.mFilterControlStundenbegrenzung._LabelText = "Stundenbegrenzung [h]:";
            this.mFilterControlStundenbegrenzung._Schreibgeschützt = false;
            this.mFilterControlStundenbegrenzung._ToolTipText = "Auf diese Anzahl Stunden werden die Zeitleistungen pro Tag und pro Mitarbeiter begrenzt.";
            this.mFilterControlStundenbegrenzung.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlStundenbegrenzung.Location = new System.Drawing.Point(33, 148);
            this.mFilterControlStundenbegrenzung.Name = "mFilterControlStundenbegrenzung";
            this.mFilterControlStundenbegrenzung.Size = new System.Drawing.Size(129, 44);
            this.mFilterControlStundenbegrenzung.TabIndex = 2;
            // 
            // mFilterControlTextBoxMaximalbetrag
            // 
            this.mFilterControlTextBoxMaximalbetrag._FilterkriteriumArt = FilterkriteriumArt.Maximalbetrag;
            this.mFilterControlTextBoxMaximalbetrag._LabelText = "Maximalbetrag:";
            this.mFilterControlTextBoxMaximalbetrag._Schreibgeschützt = false;
            this.mFilterControlTextBoxMaximalbetrag._ToolTipText = "Auf diesen Maximalbetrag werden die Zeitleistungen pro Tag und pro Mitarbeiter begrenzt.";
            this.mFilterControlTextBoxMaximalbetrag.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlTextBoxMaximalbetrag.Location = new System.Drawing.Point(33, 87);
            this.mFilterControlTextBoxMaximalbetrag.Name = "mFilterControlTextBoxMaximalbetrag";
            this.mFilterControlTextBoxMaximalbetrag.Size = new System.Drawing.Size(129, 44);
            this.mFilterControlTextBoxMaximalbetrag.TabIndex = 5;
            // 
            // mFilterControlComboBoxWährung
            // 
            this.mFilterControlComboBoxWährung._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlComboBoxWährung._FilterkriteriumArt = FilterkriteriumArt.Währung;
            this.mFilterControlComboBoxWährung._LabelText = "Währung:";
            this.mFilterControlComboBoxWährung._OptionAlle = true;
            this.mFilterControlComboBoxWährung._OptionAutomatischFüllen = true;
            this.mFilterControlComboBoxWährung._Schreibgeschützt = false;
            this.mFilterControlComboBoxWährung._ToolTipText = "";
            this.mFilterControlComboBoxWährung.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlComboBoxWährung.DisplayMember = "DisplayMember";
            this.mFilterControlComboBoxWährung.Location = new System.Drawing.Point(168, 87);
            this.mFilterControlComboBoxWährung.Name = "mFilterControlComboBoxWährung";
            this.mFilterControlComboBoxWährung.Size = new System.Drawing.Size(81, 36);
            this.mFilterControlComboBoxWährung.TabIndex = 6;
            this.mFilterControlComboBoxWährung.ValueMember = "Instanz";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(33, 29);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(216, 21);
            this.ultraLabel1.TabIndex = 9;
            this.ultraLabel1.Text = "Verhalten:";
            // 
            // mComboBoxBegrenzungVerhalten
            // 
            this.mComboBoxBegrenzungVerhalten._TextNullEintrag = null;
            this.mComboBoxBegrenzungVerhalten.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxBegrenzungVerhalten.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxBegrenzungVerhalten.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxBegrenzungVerhalten.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.Appearance = appearance1;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.MaxBandDepth = 1;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.MaxColScrollRegions = 1;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.Override.CellAppearance = appearance8;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.Override.RowAppearance = appearance11;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxBegrenzungVerhalten.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.mComboBoxBegrenzungVerhalten.DisplayMember = "DisplayText";
            this.mComboBoxBegrenzungVerhalten.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxBegrenzungVerhalten.DroppedDown = false;
            this.mComboBoxBegrenzungVerhalten.FormattingEnabled = false;
            this.mComboBoxBegrenzungVerhalten.LimitToList = true;
            this.mComboBoxBegrenzungVerhalten.Location = new System.Drawing.Point(33, 44);
            this.mComboBoxBegrenzungVerhalten.Name = "mComboBoxBegrenzungVerhalten";
            this.mComboBoxBegrenzungVerhalten.SelectedIndex = -1;
            this.mComboBoxBegrenzungVerhalten.SelectedItem = null;
            this.mComboBoxBegrenzungVerhalten.SelectedValue = null;
            this.mComboBoxBegrenzungVerhalten.Size = new System.Drawing.Size(216, 22);
            this.mComboBoxBegrenzungVerhalten.TabIndex = 10;
            this.mComboBoxBegrenzungVerhalten.ValueMember = "DataValue";
            this.mComboBoxBegrenzungVerhalten.SelectedIndexChanged += new System.EventHandler(this.mComboBoxBegrenzungVerhalten_SelectedIndexChanged);
            // 
            // P5033_Tagessätze
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(294, 411);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(310, 450);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(310, 450);
            this.Name = "P5033_Tagessätze";
            this.Text = "Tagessätze";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.mGroupBoxKriterien.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxBegrenzungVerhalten)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
