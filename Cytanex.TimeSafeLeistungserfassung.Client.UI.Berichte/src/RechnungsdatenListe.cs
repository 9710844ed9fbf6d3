/*
 * Combines several invoices into one set of report data by wrapping each invoice in its own
 * Rechnungsdaten and exposing their sums and merged lists through the same overridable members the
 * base type offers for a single invoice. The constructor gives the base the view model of the
 * first invoice so that base-level data is available, then builds one child entry per invoice.
 * Every total and list getter is computed anew on each access by walking the child entries in
 * input order, so results follow the children's current values. VAT data is merged by VAT key
 * rather than simply concatenated. The period text is not derived here; the caller must set it
 * through SetzePeriode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// An aggregating variant of Rechnungsdaten: code that accepts the base type can receive this
    /// object and see sums across all invoices instead of the figures of one.
    /// </summary>
    public class RechnungsdatenListe : Rechnungsdaten
    {
        /// <summary>
        /// Child entries, one per invoice passed to the constructor and in the same order; all
        /// aggregating members read them through Einträge.
        /// </summary>
        private List<Rechnungsdaten> mListe;
        /// <summary>
        /// Period text for the combined report; it stays null until SetzePeriode supplies it.
        /// </summary>
        private string mPeriode;

        /// <summary>
        /// The base call runs before this body, so the first invoice's view model is created once
        /// for the base and again below for the first child entry. With three invoices, the base
        /// sees invoice 0 while mListe ends with three entries.
        /// </summary>
        public RechnungsdatenListe(IKontext pKontext, List<TInvoice> pRechnungen, KulturAdapter pKulturAdapter)
            : base(pKontext,LiefereRechnungViewModelErsteRechnung(pKontext,pRechnungen),pKulturAdapter)
        {
            mListe = new List<Rechnungsdaten>();
            // Each invoice gets its own view model and its own Rechnungsdaten, so per-invoice
            // computations stay inside the child and this class only combines their results.
            foreach (var lRechnung in pRechnungen)
            {
                var lRechnungViewModel = BcRechnungswesen.ErzeugeRechnungViewModel(pKontext, lRechnung, true);
                var lDaten = new Rechnungsdaten(pKontext, lRechnungViewModel, pKulturAdapter);
                mListe.Add(lDaten);
            }
        }

        /// <summary>
        /// Erzeugt ein RechnungsViewModel um Standarddaten verfügbar zu machen (Bezeichnungen Honorar, Zuschlag etc.)
        /// Nimmt die erste Rechnung der List. Falls es nur eine Rechnung gibt ist es eindeutig. Ansonsten werden nachher 
        /// die einzelnen Rechnungsinformationen in den VMs verarbeitet.
        /// </summary>
        private static RechnungViewModel LiefereRechnungViewModelErsteRechnung(IKontext pKontext, List<TInvoice> pRechnungen)
        {
            // With no invoices, the base receives a null view model.
            if (pRechnungen == null || pRechnungen.Count == 0)
                return null;

            return Server.DomainLayer.Geschäftslogik.BcRechnungswesen.ErzeugeRechnungViewModel(pKontext, pRechnungen[0], true);
        }

        /// <summary>
        /// Returns the internal list itself, not a copy, so a caller adding or removing items
        /// changes what every aggregate below includes.
        /// </summary>
        public override List<Rechnungsdaten> Einträge
        {
           get
            {
                return mListe;
            }
        }

        /// <summary>
        /// Sums each child's own total, and with no children the result is 0. For example, children
        /// with 120.00 and 80.50 give 200.50. The other totals below follow the same pattern.
        /// </summary>
        public override decimal ZeitleistungenTotal
        {
            get
            {
                decimal lZeitleistungenTotal = 0.0M;
                foreach (var lEintrag in Einträge)
                {
                    lZeitleistungenTotal += lEintrag.ZeitleistungenTotal;
                }
                return lZeitleistungenTotal;
            }
        }

        /// <summary>
        /// Builds a fresh list on every access by appending each child's time entries in child
        /// order, so the first invoice's entries come first.
        /// </summary>
        public override IList<TTimeService> Zeiteinträge
        {
            get
            {
                List<TTimeService> lZeiteinträge = new List<TTimeService>();
                foreach (var lEintrag in Einträge)
                {
                    lZeiteinträge.AddRange(lEintrag.Zeiteinträge);
                }
                return lZeiteinträge;
            }
        }

        /// <summary>
        /// Sorts the time entries of all invoices by Datum and takes the earliest; it returns null
        /// when no invoice has any time entries.
        /// </summary>
        public TTimeService ErsterZeiteintrag
        {
            get
            {
                return Zeiteinträge.OrderBy(x => x.Datum).FirstOrDefault();
            }
        }

        /// <summary>
        /// Uses the same ordering as ErsterZeiteintrag but takes the latest date. Because OrderBy
        /// is stable, among entries with the same date the one appearing last in child order is
        /// returned.
        /// </summary>
        public TTimeService LetzterZeiteintrag
        {
            get
            {
                return Zeiteinträge.OrderBy(x => x.Datum).LastOrDefault();
            }
        }

        public override decimal SpesenTotal
        {
            get
            {
                decimal lSpesenTotal = 0.0M;
                foreach (var lEintrag in Einträge)
                {
                    lSpesenTotal += lEintrag.SpesenTotal;
                }
                return lSpesenTotal;
            }
        }

        public override IList<TExpenseService> Speseneinträge
        {
            get
            {
                List<TExpenseService> lSpeseneinträge = new List<TExpenseService>();
                foreach (var lEintrag in Einträge)
                {
                    lSpeseneinträge.AddRange(lEintrag.Speseneinträge);
                }
                return lSpeseneinträge;
            }
        }

        public override decimal MaterialleistungenTotal
        {
            get
            {
                decimal lTotal = 0.0M;
                foreach (var lEintrag in Einträge)
                {
                    lTotal += lEintrag.MaterialleistungenTotal;
                }
                return lTotal;
            }
        }

        public override IList<TMaterialService> Materialeinträge
        {
            get
            {
                List<TMaterialService> lEinträge = new List<TMaterialService>();
                foreach (var lEintrag in Einträge)
                {
                    lEinträge.AddRange(lEintrag.Materialeinträge);
                }
                return lEinträge;
            }
        }

        public override decimal PauschalenTotal
        {
            get
            {
                decimal lPauschalenTotal = 0.0M;
                foreach (var lEintrag in Einträge)
                {
                    lPauschalenTotal += lEintrag.PauschalenTotal;
                }
                return lPauschalenTotal;
            }
        }

        public override IList<TLumpSum> Pauschalen
        {
            get
            {
                List<TLumpSum> lPauschalen = new List<TLumpSum>();
                foreach (var lEintrag in Einträge)
                {
                    lPauschalen.AddRange(lEintrag.Pauschalen);
                }
                return lPauschalen;
            }
        }

        /// <summary>
        /// Sums the children's totals without surcharges and discounts. It is kept apart from
        /// PauschalenTotal so that both figures are available for the combined invoices.
        /// </summary>
        public override decimal PauschalenOhneZuAbschlägeTotal
        {
            get
            {
                decimal lPauschalenTotal = 0.0M;
                foreach (var lEintrag in Einträge)
                {
                    lPauschalenTotal += lEintrag.PauschalenOhneZuAbschlägeTotal;
                }
                return lPauschalenTotal;
            }
        }

        public override IList<TLumpSum> PauschalenOhneZuAbschläge
        {
            get
            {
                List<TLumpSum> lPauschalen = new List<TLumpSum>();
                foreach (var lEintrag in Einträge)
                {
                    lPauschalen.AddRange(lEintrag.PauschalenOhneZuAbschläge);
                }
                return lPauschalen;
            }
        }

        public override decimal ZuAbschlägeTotal
        {
            get
            {
                decimal lZuAbschlägeTotal = 0.0M;
                foreach (var lEintrag in Einträge)
                {
                    lZuAbschlägeTotal += lEintrag.ZuAbschlägeTotal;
                }
                return lZuAbschlägeTotal;
            }
        }

        public override IList<TLumpSum> ZuAbschläge
        {
            get
            {
                List<TLumpSum> lZuAbschläge = new List<TLumpSum>();
                foreach (var lEintrag in Einträge)
                {
                    lZuAbschläge.AddRange(lEintrag.ZuAbschläge);
                }
                return lZuAbschläge;
            }
        }

        public override decimal HonorareTotal
        {
            get
            {
                decimal lHonorareTotal = 0.0M;
                foreach (var lEintrag in Einträge)
                {
                    lHonorareTotal += lEintrag.HonorareTotal;
                }
                return lHonorareTotal;
            }
        }

        /// <summary>
        /// Like the other list getters, this returns a new list, so adding to or removing from the
        /// result leaves the children's collections unchanged.
        /// </summary>
        public override IList<TFee> Honorare
        {
            get
            {
                List<TFee> lEinträge = new List<TFee>();
                foreach (var lEintrag in Einträge)
                {
                    lEinträge.AddRange(lEintrag.Honorare);
                }
                return lEinträge;
            }
        }


        public override decimal AkontoTotal
        {
            get
            {
                decimal lAkontoTotal = 0.0M;
                foreach (var lEintrag in Einträge)
                {
                    lAkontoTotal += lEintrag.AkontoTotal;
                }
                return lAkontoTotal;
            }
        }

        public override IList<TAccPayment> Akontoeinträge
        {
            get
            {
                List<TAccPayment> lEinträge = new List<TAccPayment>();
                foreach (var lEintrag in Einträge)
                {
                    lEinträge.AddRange(lEintrag.Akontoeinträge);
                }
                return lEinträge;
            }
        }


        /// <summary>
        /// The exclusive and inclusive VAT totals are each summed independently from the children's
        /// values. The inclusive total is therefore the sum of the per-invoice inclusive totals,
        /// not a figure recomputed from merged entries.
        /// </summary>
        public override decimal TotalErtragExklMWST
        {
            get
            {
                decimal lTotalErtragExklMWST = 0.0M;
                foreach (var lEintrag in Einträge)
                {
                    lTotalErtragExklMWST += lEintrag.TotalErtragExklMWST;
                }
                return lTotalErtragExklMWST;
            }
        }

        public override decimal TotalErtragOhneZuAbschlägeExklMWST
        {
            get
            {
                decimal lTotalErtragExklMWST = 0.0M;
                foreach (var lEintrag in Einträge)
                {
                    lTotalErtragExklMWST += lEintrag.TotalErtragOhneZuAbschlägeExklMWST;
                }
                return lTotalErtragExklMWST;
            }
        }

        public override decimal TotalErtragInklMWST
        {
            get
            {
                decimal lTotalErtragInklMWST = 0.0M;
                foreach (var lEintrag in Einträge)
                {
                    lTotalErtragInklMWST += lEintrag.TotalErtragInklMWST;
                }
                return lTotalErtragInklMWST;
            }
        }

        /// <summary>
        /// Adds up each child's result; the four LiefereBereitsVerrechnet methods differ only in
        /// which child method they call.
        /// </summary>
        public override decimal LiefereBereitsVerrechnetMitDieserRechnungExklMWST()
        {
            decimal lTotal = 0.0M;
            foreach (var lEintrag in Einträge)
            {
                lTotal += lEintrag.LiefereBereitsVerrechnetMitDieserRechnungExklMWST();
            }
            return lTotal;
        }

        public override decimal LiefereBereitsVerrechnetMitDieserRechnungInklMWST()
        {
            decimal lTotal = 0.0M;
            foreach (var lEintrag in Einträge)
            {
                lTotal += lEintrag.LiefereBereitsVerrechnetMitDieserRechnungInklMWST();
            }
            return lTotal;
        }

        public override decimal LiefereBereitsVerrechnetOhneDieseRechnungExklMWST()
        {
            decimal lTotal = 0.0M;
            foreach (var lEintrag in Einträge)
            {
                lTotal += lEintrag.LiefereBereitsVerrechnetOhneDieseRechnungExklMWST();
            }
            return lTotal;
        }

        public override decimal LiefereBereitsVerrechnetOhneDieseRechnungInklMWST()
        {
            decimal lTotal = 0.0M;
            foreach (var lEintrag in Einträge)
            {
                lTotal += lEintrag.LiefereBereitsVerrechnetOhneDieseRechnungInklMWST();
            }
            return lTotal;
        }

        /// <summary>
        /// Liefert ausdifferenzierte Leistungen des angegebenen Leistungstyps
        /// Falls pAkontoguthaben = True wird jeweils nur der Akonto-Betrag verwendet.
        /// </summary>
        /// <param name="pLeistungsart">Leistungsart</param>
        /// <param name="pAkontoguthaben">Falls wahr wird, jeweils nur das Akontoguthaben verwendet.</param>
        public override IList<ILeistung> LiefereLeistungen(Leistungsart pLeistungsart, bool pAkontoguthaben = false)
        {
            // pAkontoguthaben is passed unchanged to every child. Their results are concatenated
            // in child order without merging equal services.
            List<ILeistung> lAlleLeistungen = new List<ILeistung>();
            foreach (var lEintrag in Einträge)
            {
                lAlleLeistungen.AddRange(lEintrag.LiefereLeistungen(pLeistungsart, pAkontoguthaben));
            }
            return lAlleLeistungen;
        }

        /// <summary>
        /// Liefert eine Liste mit allen MWStDaten pro MWST-Schlüssel
        /// </summary>
        public override List<MWStDaten> MWSTDaten
        {
            get
            {
                // The result holds one MWStDaten per distinct MWSTSchlüssel, in the order the keys
                // are first met across the children.
                List<MWStDaten> lMWSTEinträge = new List<MWStDaten>();
                foreach (var lEintrag in Einträge)
                {
                    foreach (var lMWSTDaten in lEintrag.MWSTDaten)
                    {
                        // For each VAT line, the list built so far is scanned linearly for an
                        // entry with the same key.
                        var lExistierenderEintrag = lMWSTEinträge.FirstOrDefault(x => x.MWSTSchlüssel == lMWSTDaten.MWSTSchlüssel);
                        if (lExistierenderEintrag == null)
                        {
                            lMWSTEinträge.Add(lMWSTDaten);
                            continue;
                        }
                        // For a repeated key, only MWStBetrag is added to the kept entry; its
                        // other fields keep the values of the first occurrence. For example, key A
                        // with 7.70 in invoice 1 and 3.85 in invoice 2 yields one entry A with
                        // 11.55.
                        lExistierenderEintrag.MWStBetrag = lExistierenderEintrag.MWStBetrag + lMWSTDaten.MWStBetrag;
                    }
                }
                return lMWSTEinträge;
            }
        }

        /// <summary>
        /// Liefert die Liste der MWSTEinträge pro MWST-Schlüssel
        /// </summary>
        public override IList<MWStEintrag> MWSTEinträge
        {
            get
            {
                List<MWStEintrag> lMWSTEinträge = new List<MWStEintrag>();
                foreach (var lEintrag in Einträge)
                {
                    foreach (var lMWSTEintrag in lEintrag.MWSTEinträge)
                    {
                        // Entries are matched by the key inside their Daten, so two MWStEintrag
                        // objects with the same key collapse into the first one met.
                        var lExistierenderEintrag = lMWSTEinträge.FirstOrDefault(x => x.Daten.MWSTSchlüssel == lMWSTEintrag.Daten.MWSTSchlüssel);
                        if (lExistierenderEintrag == null)
                        {
                            lMWSTEinträge.Add(lMWSTEintrag);
                            continue;
                        }
                        // Unlike MWSTDaten, both the VAT amount and the revenue are added here.
                        // They are taken from the incoming entry and written to the kept entry's
                        // Daten.
                        lExistierenderEintrag.Daten.MWStBetrag += lMWSTEintrag.MWStBetrag;
                        lExistierenderEintrag.Daten.Ertrag += lMWSTEintrag.Ertrag;
                    }
                }
                return lMWSTEinträge;
            }
        }

        /// <summary>
        /// Liefert den Periodentext
        /// </summary>
        public override string Periode
        {
            get
            {
                // Returns whatever SetzePeriode stored; the child entries' own periods are not
                // consulted.
                return mPeriode;
            }
        }

        /// <summary>
        /// Setzt den aggregierten Periodentext
        /// </summary>
        public void SetzePeriode(string pPeriode)
        {
            mPeriode = pPeriode;
        }

        public override string RechnungsNummern
        {
            get
            {
                // Numbers are taken in child order and joined with " | ". For example, invoices
                // R-1 and R-2 give "R-1 | R-2", and a single invoice yields its number alone.
                IEnumerable<string> lRechnungsnummern = Einträge.Select(lRechnungsdaten => lRechnungsdaten.RechnungsNummer);
                return String.Join(" | ", lRechnungsnummern);
            }
        }
    }
}
