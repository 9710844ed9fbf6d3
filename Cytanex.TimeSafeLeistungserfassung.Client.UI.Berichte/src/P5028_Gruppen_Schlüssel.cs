/*
 * Implements a plugin dialog, opened from invoicing with a group project and a per date in its
 * filter, that splits the group project's open charges in halves between two other chosen key
 * projects and then bills the group project. ZeigeAnMitFilter checks the filter and fills both
 * project pickers. The button handler then validates the choice, copies each open time entry into
 * two halves on matching activities of the key projects, turns the other kinds of charges and the
 * rounding leftovers into lump sums on the key projects, zeroes the group's charges, creates the
 * invoices and deletes the original time entries. All of this works on the decorator's context
 * store, which is saved at the end or discarded if any step throws. ErzeugeDecorator must run
 * before any member that reads mDecorator.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class P5028_Gruppen_Schlüssel : Berichte.FilterDialogBasis, IBericht
    {
        /// <summary>
        /// Set by ErzeugeDecorator and null until then. It carries the context (user, store) and
        /// the filter criteria that the other members read.
        /// </summary>
        private BerichtDecorator mDecorator;

        public P5028_Gruppen_Schlüssel()
        {
            InitializeComponent();
        }

        #region IBericht Members

        public IList DatenQuelle
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public IBerichtDecorator Decorator
        { get { return this.mDecorator; } }

        public bool ExcelExportIstMöglich { get { return false; } }

        public void ExportiereInExcel() { throw new NotImplementedException(); }

        /// <summary>
        /// Only users whose right in the Rechnungswesen area equals Mutieren pass, so any other
        /// right fails. It reads mDecorator, so it throws NullReferenceException if
        /// ErzeugeDecorator has not run.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get { return this.mDecorator.Kontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Rechnungswesen].Recht == BerechtigungsAdapter.Zugriffsrecht.Mutieren; }
        }

        /// <summary>
        /// Replaces any earlier decorator. The returned instance is the one that all later calls
        /// use.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return this.mDecorator;
        }

        /// <summary>
        /// Only guards the order of calls: ErzeugeDecorator must come first, otherwise this throws.
        /// </summary>
        public void Initialisiere()
        {
            if (this.mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

        }

        /// <summary>
        /// Accepts TProject and any type derived from it.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp) { return typeof(TProject).IsAssignableFrom(pObjektTyp); }

        public bool IstFürProgammVarianteVerfügbar { get { return true; } }

        public bool IstHauptbericht { get { return true; } }

        public bool IstIndividuell { get { return true; } }

        public bool IstVorschauVerfügbar { get { return false; } }

        public bool LayoutImportExportMöglich { get { return false; } }

        public Type DatenquelleTyp { get { return typeof(TProject); } }

        public Type DatenquelleTypBasis { get { return this.DatenquelleTyp; } }

        /// <summary>
        /// Accepts every filter. The only rights check in this class is HatBenutzerGenügendRechte.
        /// </summary>
        public bool PrüfeBerechtigung(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Requires both entries that invoicing supplies: the group project and the per date. Only
        /// the presence of each key is tested, not its value. The first missing key shows its
        /// message and returns false, so at most one message appears.
        /// </summary>
        public bool PrüfeFilterkriterien(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Projekt_Projekt_Projekt))
            {
                Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte das Gruppen-Projekt! Das Plugin muss aus der Rechnungserstellung ausgeführt werden!");
                return false;
            }

            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Datum_Rechnung_Per))
            {
                Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte das Per-Datum! Das Plugin muss aus der Rechnungserstellung ausgeführt werden!");
                return false;
            }

            return true;
        }

        public void ReInitialisiere() { }

        public void Run() { throw new NotImplementedException(); }

        public void Run(bool syncDocument) { throw new NotImplementedException(); }

        public void SetzeDatenquelle<T>(T pElement) { throw new NotImplementedException(); }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien) { throw new NotImplementedException(); }

        public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente) { throw new NotImplementedException(); }

        public Bitmap SymbolGross { get { return Resources.plugins_32; } }

        public Bitmap SymbolKlein { get { return Resources.plugins_16; } }

        /// <summary>
        /// Marks this entry as a plugin; preview, layout import/export and Excel export are all
        /// reported unavailable.
        /// </summary>
        public BerichtTyp Typ { get { return new BerichtTyp(BerichtTyp.Konstanten.Plugin); } }

        /// <summary>
        /// The filter is stored on the decorator before the check, so it stays there even when the
        /// dialog is not shown. When the check passes, both key pickers are loaded with projects in
        /// status AktivOffeneZeiten, each limited by its own _NurProjekteMitZugriff setting. The
        /// dialog then opens modally, and the button handler does the rest.
        /// </summary>
        public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster, Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            this.mDecorator.Filterkriterien = pFilterkriterien;

            if (!PrüfeFilterkriterien(this.mDecorator.Filterkriterien))
                return;

            // Built only after the check passes. It ties the inherited filter controls to the
            // decorator's context and criteria.
            this.FilterControlsLogik = new FilterControlsStandardLogik(this.mDecorator.Kontext, this.FilterControls, this.mDecorator.Filterkriterien);

            IEnumerable<ProjektStatus> projektStatus = ProjektStatusListe.Instanz.Liefere(ProjektStatus.Konstanten.AktivOffeneZeiten);

            this.mFilterControlSchlüssel1.LadeProjekte(this.mDecorator.Kontext, projektStatus, null, this.mFilterControlSchlüssel1._NurProjekteMitZugriff, null);
            this.mFilterControlSchlüssel2.LadeProjekte(this.mDecorator.Kontext, projektStatus, null, this.mFilterControlSchlüssel2._NurProjekteMitZugriff, null);

            this.ShowDialog();
        }

        public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster) { throw new NotImplementedException(); }

        #endregion

        /// <summary>
        /// Runs the whole keying as one unit of work: the checks, splitting, lump sums, zeroing,
        /// two invoice runs and deletion all change the context store, and the only save is at the
        /// end. Any exception discards pending changes and is rethrown, so the dialog stays open
        /// and no success message is shown.
        /// </summary>
        private void mButtonGruppeSchlüsseln_Click(object sender, EventArgs e)
        {
            try
            {
                // Selektierten Projekt
                int? selektiertesProjektId = this.mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Projekt_Projekt_Projekt, default(TProject))?.ID;
                // The key projects come from the dialog's pickers, while the group project comes
                // from the filter passed in. Each is loaded again by ID through the decorator's
                // context.
                int? selektiertesSchlüssel1Id = this.mFilterControlSchlüssel1._Filterkriterium?.Projekt?.ID;
                int? selektiertesSchlüssel2Id = this.mFilterControlSchlüssel2._Filterkriterium?.Projekt?.ID;

                TProject gruppenProjekt = selektiertesProjektId.HasValue ? BcProjekt.Liefere(this.mDecorator.Kontext, selektiertesProjektId.Value) : null;
                TProject projektSchlüssel1 = selektiertesSchlüssel1Id.HasValue ? BcProjekt.Liefere(this.mDecorator.Kontext, selektiertesSchlüssel1Id.Value) : null;
                TProject projektSchlüssel2 = selektiertesSchlüssel2Id.HasValue ? BcProjekt.Liefere(this.mDecorator.Kontext, selektiertesSchlüssel2Id.Value) : null;

                // These checks run in this order and stop at the first failure with a message.
                // Nothing has been changed yet when they return.
                if (projektSchlüssel1 == null)
                {
                    Meldungen.ZeigeInfoMeldung("Schlüssel 1 muss ausgewählt sein!");
                    return;
                }
                if (projektSchlüssel2 == null)
                {
                    Meldungen.ZeigeInfoMeldung("Schlüssel 2 muss ausgewählt sein!");
                    return;
                }
                if (projektSchlüssel1 == projektSchlüssel2)
                {
                    Meldungen.ZeigeInfoMeldung("Schlüssel 1 und 2 müssen unterschiedlich sein!");
                    return;
                }
                if (projektSchlüssel1 == gruppenProjekt)
                {
                    Meldungen.ZeigeInfoMeldung("Gruppen-Projekt und Schlüssel 1 müssen unterschiedlich sein!");
                    return;
                }
                if (projektSchlüssel2 == gruppenProjekt)
                {
                    Meldungen.ZeigeInfoMeldung("Gruppen-Projekt und Schlüssel 2 müssen unterschiedlich sein!");
                    return;
                }

                // Ertragskonto 3400
                TMasterAccount ertragskonto3400 = this.LiefereErtragskonto3400(this.mDecorator.Kontext);
                // Every lump sum created below is booked to this account, so the run stops before
                // any change if the account is missing.
                if (ertragskonto3400 == null)
                {
                    Meldungen.ZeigeInfoMeldung("Das Ertragskonto 3400 ist nicht vorhanden!");
                    return;
                }

                // Per-Datum
                DateTime perDatum = this.mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Datum_Rechnung_Per, default(DateTime?)) ?? DateTime.MinValue;

                // Rechnungsvorschlag
                RechnungViewModel rechnungsvorschlagGruppenProjekt = BcRechnungswesen.ErzeugeRechnungsvorschlag(this.mDecorator.Kontext, gruppenProjekt, perDatum, true, true);
                // A zero TotalErtragNettoMitAkonto means nothing is open, so the run ends here.
                // The per date above falls back to DateTime.MinValue when the filter holds no
                // date.
                if (rechnungsvorschlagGruppenProjekt.TotalErtragNettoMitAkonto == decimal.Zero)
                {
                    Meldungen.ZeigeInfoMeldung("Es sind keine offenen Leistungen zum Gruppen-Projekt offen!");
                    return;
                }

                // Prüfen ob alle Tätigkeiten in Schlüsselprojekte enthalten
                string fehlertext;
                // Every activity used by the group's time entries must exist in both key projects,
                // because each half is booked to a matching activity there. fehlertext lists each
                // missing one.
                if (!SindTätigkeitenInSchlüsselProjekteEnthalten(rechnungsvorschlagGruppenProjekt.Zeiteinträge, projektSchlüssel1, projektSchlüssel2, this.mDecorator.Kontext, out fehlertext))
                {
                    Meldungen.ZeigeInfoMeldung("Nicht alle erforderlichen Tätigkeiten sind in den Schlüssel-Projekten enthalten." + Environment.NewLine + Environment.NewLine + fehlertext);
                    return;
                }

                // Schlüsselberechnung
                decimal rundungsDifferenz = 0.0m;
                // Copies the original time entries before the proposal variable is replaced twice
                // below. This copy drives both ÄndereRechnungsvorschlag calls and the final
                // deletion.
                List<ILeistung> zeiteinträgeToRemove = new List<ILeistung>(rechnungsvorschlagGruppenProjekt.Zeiteinträge);
                // Each entry is cast to TTimeService, so a non-time entry in Zeiteinträge throws
                // InvalidCastException and everything is rolled back. The rounding differences of
                // both halves of every entry are summed into one amount.
                foreach (TTimeService zeiteintragGruppenSchlüssel in rechnungsvorschlagGruppenProjekt.Zeiteinträge)
                {
                    SchlüssleZeiteintrag(this.mDecorator.Kontext, zeiteintragGruppenSchlüssel, projektSchlüssel1, projektSchlüssel2, out decimal differenz);
                    rundungsDifferenz += differenz;
                }

                // Rundungsdifferenz
                ErstellePauschalenFürRundungsDifferenzZeitleistungen(rundungsDifferenz, rechnungsvorschlagGruppenProjekt.PerDatum, ertragskonto3400, gruppenProjekt, projektSchlüssel1, projektSchlüssel2, this.mDecorator.Kontext);

                // Pauschalen
                ErstellePauschalen(projektSchlüssel1, projektSchlüssel2, rechnungsvorschlagGruppenProjekt, gruppenProjekt, ertragskonto3400, mDecorator.Kontext);

                // Leistungen auf Null setzen
                SetzeLeistungenAufNull(rechnungsvorschlagGruppenProjekt);

                // Loaded again by ID so that the next proposal is built from a fresh instance
                // after the changes above. If the filter held no project, .Value throws
                // InvalidOperationException and the catch rolls back.
                gruppenProjekt = BcProjekt.Liefere(this.mDecorator.Kontext, selektiertesProjektId.Value);

                // Rechnung erzeugen
                rechnungsvorschlagGruppenProjekt = BcRechnungswesen.ErzeugeRechnungsvorschlag(this.mDecorator.Kontext, gruppenProjekt, perDatum, true, true);
                // The fresh proposal is adjusted with the original time entries, and the invoice
                // is created from the result.
                BcRechnungswesen.ÄndereRechnungsvorschlag(this.mDecorator.Kontext, ref rechnungsvorschlagGruppenProjekt, zeiteinträgeToRemove, null);
                BcRechnungswesen.ErzeugeRechnung(this.mDecorator.Kontext, rechnungsvorschlagGruppenProjekt, true);

                // Akonto
                gruppenProjekt = BcProjekt.Liefere(this.mDecorator.Kontext, selektiertesProjektId.Value);
                // A second proposal is made after the first invoice. An invoice is created from it
                // only if AkontoeinträgeSchuld is not empty.
                rechnungsvorschlagGruppenProjekt = BcRechnungswesen.ErzeugeRechnungsvorschlag(this.mDecorator.Kontext, gruppenProjekt, perDatum, true, true);
                BcRechnungswesen.ÄndereRechnungsvorschlag(this.mDecorator.Kontext, ref rechnungsvorschlagGruppenProjekt, zeiteinträgeToRemove, null);
                if (rechnungsvorschlagGruppenProjekt.AkontoeinträgeSchuld.Any())
                    BcRechnungswesen.ErzeugeRechnung(this.mDecorator.Kontext, rechnungsvorschlagGruppenProjekt, true);

                // Alte Leistungen löschen
                foreach (ILeistung leistung in zeiteinträgeToRemove)
                {
                    // The originals are deleted last, after both invoice runs have used the list.
                    // Their replacements are the halves created on the key projects.
                    BcZeiteintrag.Lösche(this.mDecorator.Kontext, (TTimeService)leistung);
                }
                    
                // The only save in this handler. On failure, the catch discards pending changes
                // instead.
                this.mDecorator.Kontext.Speicher.Speichere(false);
            }
            catch
            {
                this.mDecorator.Kontext.Speicher.VerwerfeÄnderungen();
                throw;
            }

            // Reached only when no exception occurred. The invoicing view is not refreshed from
            // here, hence the message asking the user to do it.
            this.Close();

            Meldungen.ZeigeInfoMeldung("Gruppe erfolgreich geschlüsselt. Aktualisieren Sie bitte die Ansicht in der Rechnungserstellung!");
        }

        /// <summary>
        /// Builds a Rechnungsdaten from the first proposal and the group project's language to get
        /// totals and labels for each kind. For each kind handled, both halves are computed. Any
        /// non-zero half, negative included, becomes a lump sum on its key project with the
        /// proposal's per date and the 3400 account.
        /// </summary>
        private static void ErstellePauschalen (TProject pSchlüsselProjekt1, TProject pSchlüsselProjekt2, RechnungViewModel pRechnungsvorschlagGruppenProjekt, TProject pGruppenProjekt, TMasterAccount pErtragskonto, IKontext pKontext)
        {
            TLanguage.SprachenDB sprache = pGruppenProjekt.TLanguage.Sprache;
            Rechnungsdaten rechnungsdatenGruppenSchlüssel = new Rechnungsdaten(pKontext, pRechnungsvorschlagGruppenProjekt, new KulturAdapter(sprache));

            // This loops over every kind of charge. Time entries are keyed one by one above, and
            // fee tasks (Honorarauftrag, billed through their fees) are skipped. Any other kind
            // reaches BerechnePauschalBeträge and LiefereLeistungstext, which throw for kinds they
            // do not list.
            foreach (Leistungsart leistungsart in Enum.GetValues(typeof(Leistungsart)))
            {
                switch (leistungsart)
                {
                    case Leistungsart.Zeit:
                    case Leistungsart.Honorarauftrag:
                        continue;
                    default:
                        // The text is built even when both halves are zero. In that case no lump
                        // sum is created for this kind.
                        BerechnePauschalBeträge(pSchlüsselProjekt1, pSchlüsselProjekt2, rechnungsdatenGruppenSchlüssel, leistungsart, out decimal betrag1, out decimal betrag2);
                        string pauschalesText = LiefereTextFürPauschale(sprache, leistungsart, rechnungsdatenGruppenSchlüssel);

                        if (betrag1 != decimal.Zero)
                            ErstellePauschale(pSchlüsselProjekt1, betrag1, pRechnungsvorschlagGruppenProjekt.PerDatum, pErtragskonto, pGruppenProjekt, pauschalesText, pKontext);
                        if (betrag2 != decimal.Zero)
                            ErstellePauschale(pSchlüsselProjekt2, betrag2, pRechnungsvorschlagGruppenProjekt.PerDatum, pErtragskonto, pGruppenProjekt, pauschalesText, pKontext);
                        break;
                }
            }
        }

        /// <summary>
        /// Picks the total for the kind from the invoice data and splits it with
        /// LiefereBetragSchlüsselProjekt, using each key project's rounding. A zero total skips the
        /// split and yields two zeros. Example: SpesenTotal 80.00 gives 40.00 and 40.00 if both
        /// roundings keep two decimals.
        /// </summary>
        private static void BerechnePauschalBeträge(TProject pSchlüsselProjekt1, TProject pSchlüsselProjekt2, Rechnungsdaten pRechnungsdatenGruppenSchlüssel, Leistungsart pLeistungsart, out decimal pBetragSchlüsselProjekt1, out decimal pBetragSchlüsselProjekt2)
        {
            decimal betrag = 0;

            switch (pLeistungsart)
            {
                case Leistungsart.Spesen: betrag = pRechnungsdatenGruppenSchlüssel.SpesenTotal; break;
                case Leistungsart.Material: betrag = pRechnungsdatenGruppenSchlüssel.MaterialleistungenTotal; break;
                case Leistungsart.Akonto: betrag = pRechnungsdatenGruppenSchlüssel.AkontoTotal; break;
                case Leistungsart.Honorar: betrag = pRechnungsdatenGruppenSchlüssel.HonorareTotal; break;
                case Leistungsart.Pauschale: betrag = pRechnungsdatenGruppenSchlüssel.PauschalenTotal; break;
                default: throw new NotImplementedException();
            }

            if (betrag == decimal.Zero)
            {
                pBetragSchlüsselProjekt1 = 0.0m;
                pBetragSchlüsselProjekt2 = 0.0m;
            }
            else
            {
                LiefereBetragSchlüsselProjekt(betrag, pSchlüsselProjekt1.Rundungsart, pSchlüsselProjekt2.Rundungsart, out pBetragSchlüsselProjekt1, out pBetragSchlüsselProjekt2);
            }
        }

        /// <summary>
        /// Joins the label for the kind with a language word. For example, English with Spesen
        /// gives SpesenLabel followed by " group assignments". Every language other than English
        /// gets the German word.
        /// </summary>
        private static string LiefereTextFürPauschale(TLanguage.SprachenDB pSprache, Leistungsart pLeistungsart, Rechnungsdaten pRechnungsdaten)
        {
            string sonstes;

            switch (pSprache)
            {
                case TLanguage.SprachenDB.English:
                    sonstes = "group assignments";
                    break;

                default:
                    sonstes = "Gruppenschlüssel";
                    break;
            }

            return string.Format("{0} {1}", LiefereLeistungstext(pLeistungsart, pRechnungsdaten), sonstes);
        }

        private static string LiefereLeistungstext(Leistungsart pLeistungsart, Rechnungsdaten pRechnungsdaten)
        {
            switch (pLeistungsart)
            {
                case Leistungsart.Spesen: return pRechnungsdaten.SpesenLabel;
                case Leistungsart.Material: return pRechnungsdaten.MaterialleistungenLabel;
                case Leistungsart.Akonto: return pRechnungsdaten.AkontoLabel;
                case Leistungsart.Honorar: return pRechnungsdaten.HonorareLabel;
                case Leistungsart.Pauschale: return pRechnungsdaten.PauschalenLabel;
                default: throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Zeroes the invoiced amount of expense and material entries, and the amount of lump sums,
        /// fees and Akonto credit entries, in the first proposal, because their value now sits in
        /// the key projects' lump sums. Time entries are not touched here; the handler deletes them
        /// at the end. Each item is cast to its concrete type, so an item of any other type throws.
        /// </summary>
        private static void SetzeLeistungenAufNull(RechnungViewModel pRechnungsvorschlag)
        {
            pRechnungsvorschlag.Speseneinträge.ForEach(x => { TExpenseService temp = (TExpenseService)x; temp.DecAmountInvoiced = 0.0m; });
            pRechnungsvorschlag.Materialeinträge.ForEach(x => { TMaterialService temp = (TMaterialService)x; temp.DecAmountInvoiced = 0.0m; });
            pRechnungsvorschlag.Pauschalen.ForEach(x => { ((TLumpSum)x).DecAmount = 0.0m; });
            pRechnungsvorschlag.Honorare.ForEach(x => { ((TFee)x).DecAmount = 0.0m; });
            pRechnungsvorschlag.AkontoeinträgeGuthaben.ForEach(x => { ((TAccPayment)x).DecAmount = 0.0m; });
        }

        /// <summary>
        /// Creates two new time entries, one per key project, from one group entry. The original is
        /// left unchanged and is deleted later by the handler. The returned difference is the sum
        /// of both halves' differences from LiefereVerrechenbareDauer.
        /// </summary>
        private static void SchlüssleZeiteintrag(IKontext pKontext, TTimeService pZeiteintragGruppenProjekt, TProject pSchlüsselProjekt1, TProject pSchlüsselProjekt2, out decimal pRundungsDifferenz)
        {
            // Berechnungen            
            LiefereZeiten(pZeiteintragGruppenProjekt, out DateTime vonSchlüssel1, out DateTime? bisSchlüssel1, out int dauerSchlüssel1, out DateTime vonSchlüssel2, out DateTime? bisSchlüssel2, out int dauerSchlüssel2);

            // The language comes from the group entry's project and decides the prefix of the
            // internal remark on both halves.
            TLanguage.SprachenDB sprache = pZeiteintragGruppenProjekt.Projekt.TLanguage.Sprache;
            string internesText = LiefereInternenText(pZeiteintragGruppenProjekt.StrIntRemarks, sprache);

            // Erster Zeiteintrag erstellen
            ErstelleZeiteintrag(pKontext, pZeiteintragGruppenProjekt, pSchlüsselProjekt1, vonSchlüssel1, bisSchlüssel1, dauerSchlüssel1, internesText, out decimal rundungsDifferenz1);

            // Zweiter Zeiteintrag erstellen
            ErstelleZeiteintrag(pKontext, pZeiteintragGruppenProjekt, pSchlüsselProjekt2, vonSchlüssel2, bisSchlüssel2, dauerSchlüssel2, internesText, out decimal rundungsDifferenz2);

            pRundungsDifferenz = rundungsDifferenz1 + rundungsDifferenz2;
        }

        /// <summary>
        /// Looks up the key project's activity with the same designation, relying on the earlier
        /// SindTätigkeitenInSchlüsselProjekteEnthalten check having found one. Employee, remarks,
        /// creator, creation date and productive flag are copied. The hourly rate is looked up
        /// again for the employee and the new entry's activity, so it can differ from the group
        /// entry's rate. The invoiced duration comes from half of the group entry's rounded net
        /// amount at that rate.
        /// </summary>
        private static void ErstelleZeiteintrag(IKontext pKontext, TTimeService pZeiteintragGruppenSchlüssel, TProject pSchlüsselProjekt, DateTime pVon, DateTime? pBis, int pDauer, string pInternerText, out decimal pRundungsDifferenz)
        {
            TActivity tätigkeit = LiefereTätigkeit(pSchlüsselProjekt, pZeiteintragGruppenSchlüssel.Tätigkeit, pKontext);
            TTimeService zeiteintragSchlüssel = BcZeiteintrag.Erzeuge(pKontext, tätigkeit, pZeiteintragGruppenSchlüssel.DtTo.HasValue);
            zeiteintragSchlüssel.TEmployee = pZeiteintragGruppenSchlüssel.TEmployee;
            zeiteintragSchlüssel.StrRemarks = pZeiteintragGruppenSchlüssel.StrRemarks;
            zeiteintragSchlüssel.StrCreator = pZeiteintragGruppenSchlüssel.StrCreator;
            zeiteintragSchlüssel.DtCreated = pZeiteintragGruppenSchlüssel.DtCreated;
            zeiteintragSchlüssel.BProductive = pZeiteintragGruppenSchlüssel.BProductive;
            zeiteintragSchlüssel.StundensatzDB = BcZeiteintrag.LiefereStundensatz(pKontext, zeiteintragSchlüssel.TEmployee, zeiteintragSchlüssel.TActivity);
            zeiteintragSchlüssel.DtFrom = pVon;
            zeiteintragSchlüssel.DtTo = pBis;
            zeiteintragSchlüssel.LDuration = pDauer;
            zeiteintragSchlüssel.DecTaxRate = KonvertierFunktionen.LiefereMWStSatz(zeiteintragSchlüssel);
            zeiteintragSchlüssel.LDurationInvoiced = LiefereVerrechenbareDauer(pZeiteintragGruppenSchlüssel.NettoBetragGerundet, zeiteintragSchlüssel.StundensatzDB, pSchlüsselProjekt.Rundungsart, out pRundungsDifferenz);
            zeiteintragSchlüssel.StrIntRemarks = pInternerText;

        }

        /// <summary>
        /// Finds the key project's activity whose StrDesignation equals that of the given activity.
        /// With no match it returns null, and with one match it returns that one. With several
        /// matches it returns the first whose _BezeichnungMitProjektUndGruppe also matches, or null
        /// if none does.
        /// </summary>
        private static TActivity LiefereTätigkeit(TProject pSchlüsselProjekt, TActivity pTätigkeit, IKontext pKontext)
        {
            Filterkriterien fk = Filterkriterien.LeereListe;
            fk.FügeHinzu(FilterkriteriumArt.Projekt, pSchlüsselProjekt.ID);
            IEnumerable<TActivity> gefundeneTätigkeiten = BcTätigkeit.Liefere(pKontext, fk).Where(x => x.StrDesignation == pTätigkeit.StrDesignation);

            if (gefundeneTätigkeiten.Count() <= 1)
                return gefundeneTätigkeiten.FirstOrDefault();
            else
                return gefundeneTätigkeiten.FirstOrDefault(x => x._BezeichnungMitProjektUndGruppe == pTätigkeit._BezeichnungMitProjektUndGruppe);
        }

        /// <summary>
        /// Splits a duration in seconds. The first half is half the total rounded to whole minutes,
        /// and the second takes the rest, so both always sum to LDuration. Math.Round rounds a .5
        /// to the even minute: 3660 s gives 30.5, which rounds to 30, so the halves are 1800 s and
        /// 1860 s. With an end time the halves are laid back to back from DtFrom; without one, both
        /// start at DtFrom and have no end.
        /// </summary>
        private static void LiefereZeiten(TTimeService pZeiteintragGruppenSchlüssel, out DateTime pVonSchlüssel1, out DateTime? pBisSchlüssel1, out int pDauerSchlüssel1, out DateTime pVonSchlüssel2, out DateTime? pBisSchlüssel2, out int pDauerSchlüssel2)
        {
            int dauerMinuten = (int)Math.Round(0.5 * pZeiteintragGruppenSchlüssel.LDuration / 60.0, 0);
            pDauerSchlüssel1 = dauerMinuten * 60;
            pDauerSchlüssel2 = pZeiteintragGruppenSchlüssel.LDuration - pDauerSchlüssel1;

            pVonSchlüssel1 = pZeiteintragGruppenSchlüssel.DtFrom;
            if (pZeiteintragGruppenSchlüssel.DtTo.HasValue)
            {
                pBisSchlüssel1 = pVonSchlüssel1.AddSeconds(pDauerSchlüssel1);
                pVonSchlüssel2 = pBisSchlüssel1.Value;
                pBisSchlüssel2 = pVonSchlüssel2.AddSeconds(pDauerSchlüssel2);
            }
            else
            {
                pBisSchlüssel1 = null;
                pVonSchlüssel2 = pZeiteintragGruppenSchlüssel.DtFrom;
                pBisSchlüssel2 = null;
            }
        }

        /// <summary>
        /// Returns a billable duration in seconds, always a whole number of minutes, worth at most
        /// half of a positive group amount at the given rate. It also reports the difference to the
        /// rounded value of that duration. Example: amount 250 at rate 120 gives a half of 125;
        /// 125/120*60 = 62.5 minutes, cut to 62, so 3720 s. Then 120*3720/3600 = 124, and if Runde
        /// keeps 124.00 the difference is 1. A zero rate throws DivideByZeroException.
        /// </summary>
        private static int LiefereVerrechenbareDauer(decimal pBetragGruppenSchlüssel, decimal pStundensatz, Rundungsart pRundungsart, out decimal pRundungsDifferenz)
        {
            decimal nettoauftrag = 0.5m * pBetragGruppenSchlüssel;
            int verrechenbareDauerMinuten = (int)(nettoauftrag / pStundensatz * 60) * 60;
            decimal nettoauftragGerundet = pRundungsart.Runde(pStundensatz * ((decimal)verrechenbareDauerMinuten / 3600));
            pRundungsDifferenz = nettoauftrag - nettoauftragGerundet;
            return verrechenbareDauerMinuten;
        }

        /// <summary>
        /// Prefixes the group entry's internal remark with a language word, giving for example
        /// "Geschlüsselt: text". A null, empty or whitespace remark yields the word alone, and
        /// every language other than English gets the German word.
        /// </summary>
        private static string LiefereInternenText(string pInternerTextGruppenZeiteintrag, TLanguage.SprachenDB pSprache)
        {
            string geschlüsselt;

            switch (pSprache)
            {
                case TLanguage.SprachenDB.English:
                    geschlüsselt = "Assigned";
                    break;

                default:
                    geschlüsselt = "Geschlüsselt";
                    break;
            }

            if (string.IsNullOrEmpty(pInternerTextGruppenZeiteintrag) || string.IsNullOrWhiteSpace(pInternerTextGruppenZeiteintrag))
                return geschlüsselt;
            return geschlüsselt + ": " + pInternerTextGruppenZeiteintrag;
        }

        /// <summary>
        /// Splits the summed rounding difference of all time entries between the key projects and
        /// books each positive half as a lump sum. A zero or negative half creates nothing, unlike
        /// ErstellePauschalen, which books any non-zero amount.
        /// </summary>
        private static void ErstellePauschalenFürRundungsDifferenzZeitleistungen(decimal pRundungsDifferenz, DateTime pPerDatum, TMasterAccount pErtragskonto, TProject pGruppenSchlüssel, TProject pSchlüsselProjekt1, TProject pSchlüsselProjekt2, IKontext pKontext)
        {
            // Beträge aufteilen in Schlüssel Proejekt 1 & 2
            LiefereBetragSchlüsselProjekt(pRundungsDifferenz, pSchlüsselProjekt1.Rundungsart, pSchlüsselProjekt2.Rundungsart, out decimal betragSchlüssel1, out decimal betragSchlüssel2);

            // Pauschalen-Text Sprachabhängig erzeugen
            string pauschalenText = LiefereTextFürPauschaleFürRundungsDifferenzZeitleistungen(pGruppenSchlüssel.TLanguage.Sprache);

            // Pauschalen Schlüssel erstellen
            if (betragSchlüssel1 > decimal.Zero)
                ErstellePauschale(pSchlüsselProjekt1, betragSchlüssel1, pPerDatum, pErtragskonto, pGruppenSchlüssel, pauschalenText, pKontext);

            if (betragSchlüssel2 > decimal.Zero)
                ErstellePauschale(pSchlüsselProjekt2, betragSchlüssel2, pPerDatum, pErtragskonto, pGruppenSchlüssel, pauschalenText, pKontext);

        }

        private static string LiefereTextFürPauschaleFürRundungsDifferenzZeitleistungen(TLanguage.SprachenDB pSprache)
        {
            switch (pSprache)
            {
                case TLanguage.SprachenDB.English:
                    return "Group assignments: rounding";
                default:
                    return "Gruppenschlüssel: Rundung";
            }
        }

        /// <summary>
        /// Looks for a bookable account with the number filter starting at 3400 and takes the first
        /// result, or null if there is none. The handler stops when it gets null.
        /// </summary>
        private TMasterAccount LiefereErtragskonto3400(IKontext pKontext)
        {
            // MasterAccount
            Filterkriterien filterkriterien = Filterkriterien.LeereListe;
            filterkriterien.FügeHinzu(FilterkriteriumArt.Konto_Nr_Von, new Filterkriterium("3400"));
            filterkriterien.FügeHinzu(FilterkriteriumArt.Konto_Nr_Bis, new Filterkriterium(1));
            filterkriterien.FügeHinzu(FilterkriteriumArt.Konto_Bebuchbare_Konten, true);
            return BcKonto.Liefere(pKontext, filterkriterien).FirstOrDefault();
        }

        /// <summary>
        /// Loads each time entry again by ID to read its activity ID, then checks each distinct
        /// activity once against both key projects with LiefereTätigkeit. Every miss adds a line to
        /// pFehlertext, and trimming drops the final line break. With no misses, or no entries at
        /// all, it returns true and pFehlertext stays null.
        /// </summary>
        private static bool SindTätigkeitenInSchlüsselProjekteEnthalten(List<ILeistung> pZeiteinträgeGruppenProjekt, TProject pSchlüsselProjekt1, TProject pSchlüsselProjekt2, IKontext pKontext, out string pFehlertext)
        {
            bool sindTätigkeiteEnthalten = true;
            List<TTimeService> zeiteinträgeGruppenProjekt = new List<TTimeService>();

            foreach (ILeistung leistung in pZeiteinträgeGruppenProjekt)
            {
                TTimeService zeiteintrag = BcZeiteintrag.Liefere(pKontext, leistung.ID);
                zeiteinträgeGruppenProjekt.Add(zeiteintrag);                 
            }

            var tätigkeitenGruppenProjekt = zeiteinträgeGruppenProjekt.Select(x => x.TätigkeitsID).Distinct();

            pFehlertext = null;

            foreach (int tätigkeitID in tätigkeitenGruppenProjekt)
            {
                TActivity tätigkeit = BcTätigkeit.Liefere(pKontext, tätigkeitID);

                if (LiefereTätigkeit(pSchlüsselProjekt1, tätigkeit, pKontext) == null)
                {
                    sindTätigkeiteEnthalten = false;
                    pFehlertext += $"Die Tätigkeit '{tätigkeit.Struktur().BezeichnungMitGruppen}' ist im Schlüssel-Projekt 1 nicht vorhanden!" + Environment.NewLine;
                }
                if (LiefereTätigkeit(pSchlüsselProjekt2, tätigkeit, pKontext) == null)
                {
                    sindTätigkeiteEnthalten = false;
                    pFehlertext += $"Die Tätigkeit '{tätigkeit.Struktur().BezeichnungMitGruppen}' ist im Schlüssel-Projekt 2 nicht vorhanden!" + Environment.NewLine;
                }
            }

            pFehlertext = pFehlertext?.Trim();

            return sindTätigkeiteEnthalten;
        }

        /// <summary>
        /// Creates a lump sum on the given project through BcPauschale and sets its amount, due
        /// date, revenue account and text.
        /// </summary>
        private static void ErstellePauschale(TProject pProjekt, decimal pBetrag, DateTime pDatum, TMasterAccount pErtragskonto, TProject pGruppenProjekt, string pPauschalenText, IKontext pKontext)
        {
            TLumpSum pauschale = BcPauschale.Erzeuge(pKontext, pProjekt);
            pauschale.DecAmount = pBetrag;
            pauschale.DtDueDate = pDatum;
            pauschale.TMasterAccount = pErtragskonto;
            pauschale.StrText = pPauschalenText;
        }

        /// <summary>
        /// Splits an amount into halves, each rounded with its own key project's rounding. If the
        /// rounded halves exceed the amount, the amount is lowered one cent at a time and split
        /// again until they fit; pBetrag is passed by value, so the caller's value is unchanged.
        /// Example: 100.01 gives 50.005 twice, and if both round up to 50.01 the sum 100.02 is too
        /// high, so 100.00 is split into 50.00 and 50.00. The halves can therefore sum to less than
        /// the input, and that gap is not returned.
        /// </summary>
        private static void LiefereBetragSchlüsselProjekt(decimal pBetrag, Rundungsart pRundungsartSchlüsselProjekt1, Rundungsart pRundungsartSchlüsselProjekt2, out decimal pBetragSchlüsselProjekt1, out decimal pBetragSchlüsselProjekt2)
        {
            decimal nettoGerundetSchlüssel1 = 0.50m * pBetrag;
            pBetragSchlüsselProjekt1 = pRundungsartSchlüsselProjekt1.Runde(nettoGerundetSchlüssel1);

            decimal nettoGerundetSchlüssel2 = 0.50m*pBetrag;
            pBetragSchlüsselProjekt2 = pRundungsartSchlüsselProjekt2.Runde(nettoGerundetSchlüssel2);

            while ((pBetragSchlüsselProjekt1 + pBetragSchlüsselProjekt2) > pBetrag)
            {
                pBetrag = pBetrag - 0.01m;

                decimal nettoGerundet1 = 0.50m * pBetrag;
                pBetragSchlüsselProjekt1 = pRundungsartSchlüsselProjekt1.Runde(nettoGerundet1);

                decimal nettoGerundet2 = 0.50m * pBetrag;
                pBetragSchlüsselProjekt2 = pRundungsartSchlüsselProjekt2.Runde(nettoGerundet2);
            }
        }
    }
}
