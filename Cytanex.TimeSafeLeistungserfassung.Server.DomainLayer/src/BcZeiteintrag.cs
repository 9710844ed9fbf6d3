/*
 * Holds the business rules for time entries (TTimeService): creating and copying them, loading and
 * counting them by filter criteria, deriving hourly rates and rounded billable durations,
 * spreading a wanted invoice total over the entries, and the checks run before saving and
 * deleting. Most members are static and take an IKontext, whose store (Speicher) tracks every
 * change until a caller saves. The bulk Ändere… methods only change tracked entries and set two
 * marker flags, which make the save hooks ObjektWirdGespeichert and PrüfeRegelnSpeichern skip
 * parts of their work. An instance wraps one entry, which may be null, and answers the access
 * properties from invoice state, journalization and visa locks, project status and the logged-in
 * user's rights. Billable time is rounded along the path ErmittleDauerVerrechenbarInSekunden, then
 * the system rounding settings, then RundeDauer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Daten.BerechtigungsAdapter;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Zeit- und Geschäftslogik für Leistungen.
    /// </summary>
    public class BcZeiteintrag : IBcKomponente, IZugriffsControllerLeistungen, IZugriffsController, IZugriffsControllerErweiterteDaten, IZugriffsControllerInterneDaten
    {
        /// <summary>
        /// The entry that the access properties judge. It is null when the one-argument constructor
        /// is used; most properties then return false or pass the question on to
        /// mZugriffsControllerLeistungen.
        /// </summary>
        TTimeService mZeiteintrag;
        /// <summary>
        /// Context used by the instance members (save hooks, rule checks, access properties); the
        /// static members take their own context as a parameter instead.
        /// </summary>
        IKontext mKontext;
        /// <summary>
        /// Always a BcLeistungen built on the same context; it answers the rights questions that do
        /// not depend on one particular entry, such as reading or recording other employees' data.
        /// </summary>
        IZugriffsControllerLeistungen mZugriffsControllerLeistungen;

        /// <summary>
        /// Erzeugt einen neuen <see cref="BcZeiteintrag"/> mit dem angegebenen <paramref name="pKontext"/>.
        /// </summary>
        public BcZeiteintrag(IKontext pKontext)
            : this(pKontext, null)
        {

        }

        /// <summary>
        /// Erzeugt einen neues <see cref="BcZeiteintrag"/> mit dem angegebenen <paramref name="pKontext"/> und
        /// übergibt die Referenz auf den zu verwendenden <paramref name="pZeiteintrag"/>.
        /// </summary>
        public BcZeiteintrag(IKontext pKontext, TTimeService pZeiteintrag)
        {
            // The context is stored first because the BcLeistungen created below is built from the
            // same pKontext.
            mKontext = pKontext;
            mZeiteintrag = pZeiteintrag;
            mZugriffsControllerLeistungen = new BcLeistungen(pKontext);
        }
        #region Änderungen
        #region Bulk Änderungen
        /// <summary>
        /// Ändert das Produktiv-Flag aller Zeiteinträge unter der angegebenen <paramref name="pTätigkeit"/>.
        /// </summary>
        public static void ÄndereProduktivFlag(IKontext pKontext, TActivity pTätigkeit)
        {
            // Passes the activity's current productive flag, so after a change on the activity its
            // entries follow the new value.
            ÄndereProduktivFlag(pKontext, pTätigkeit, pTätigkeit.BProductive);
        }

        /// <summary>
        /// Ändert das Produktiv-Flag aller Zeiteinträge unter der angegebenen <paramref name="pTätigkeit"/>.
        /// </summary>
        public static void ÄndereProduktivFlag(IKontext pKontext, TActivity pTätigkeit, bool pProduktiv)
        {
            // Refreshes the activity's entries through the store before the loop changes them.
            // None of the bulk methods save anything; the changes stay tracked in the context
            // until the caller saves.
            pKontext.Speicher.Aktualisiere(pTätigkeit.Zeiteinträge);

            // Every entry is changed, whether invoiced or not; unlike the other bulk methods, this
            // one has no TInvoice filter.
            foreach (TTimeService lZeiteintrag in pTätigkeit.Zeiteinträge)
            {
                lZeiteintrag.BProductive = pProduktiv;
                // The first flag makes PrüfeRegelnSpeichern return at once for this entry, so a
                // bulk change is not blocked by locks or missing input. The second makes
                // LöscheFerienansprucheinträge skip the entry during ObjektWirdGespeichert.
                lZeiteintrag._ÄnderungDurchSystemVerursacht = true;
                lZeiteintrag._ÄnderungDurchAnderesObjektVerursacht = true;
            }
        }

        /// <summary>
        /// Ändert die Verrechenbarkeit nach Auf- oder Abwand aller Zeiteinträge unter der angegebenen <paramref name="pTätigkeit"/>.
        /// </summary>
        public static void ÄndereVerrechnungart(IKontext pKontext, TActivity pTätigkeit, bool pNachAufwand)
        {
            pKontext.Speicher.Aktualisiere(pTätigkeit.Zeiteinträge);

            // The rounding settings are read once, outside the loop, and handed to the overload of
            // ErmittleDauerVerrechenbarInSekunden that takes them directly, so the settings are
            // not fetched again for each entry.
            ZeiteintragRundungsart.Art lZeiteintragRundungsart = BcSystemeinstellungen.LiefereZeiteinträgeRundungsart(pKontext);
            int lRundungsschrittInMinuten = BcSystemeinstellungen.LiefereZeiteinträgeRundungsSchrittInMinuten(pKontext);

            foreach (TTimeService lZeiteintrag in pTätigkeit.Zeiteinträge)
            {
                // Invoiced entries keep their billing flag and billable duration; only entries
                // without an invoice are changed.
                if (lZeiteintrag.TInvoice == null)
                {
                    // The flag must be set before the next line, because
                    // ErmittleDauerVerrechenbarInSekunden returns 0 for an entry that is not
                    // billable. Example: pNachAufwand false gives LDurationInvoiced 0;
                    // pNachAufwand true with a 15-minute step, rounding up, an employee with
                    // rounding, a finished entry and LDuration 1000 s gives 1800 s.
                    lZeiteintrag.BForInvoice = pNachAufwand;
                    // The billable duration is rebuilt from the recorded duration LDuration, so
                    // any earlier hand-made change to the billable duration is replaced.
                    lZeiteintrag.LDurationInvoiced = ErmittleDauerVerrechenbarInSekunden(lZeiteintrag, lZeiteintrag.LDuration, lZeiteintragRundungsart, lRundungsschrittInMinuten);
                    lZeiteintrag._ÄnderungDurchSystemVerursacht = true;
                    lZeiteintrag._ÄnderungDurchAnderesObjektVerursacht = true;
                }
            }
        }

        /// <summary>
        /// Ändert den Stundensatz der Zeiteinträge von <paramref name="pTätigkeit"/> ab <paramref name="pDatumAb"/>.
        /// </summary>
        public static void ÄndereStundensatz(IKontext pKontext, TActivity pTätigkeit, System.DateTime? pDatumAb = null)
        {
            pKontext.Speicher.Aktualisiere(pTätigkeit.Zeiteinträge);

            foreach (TTimeService lZeiteintrag in pTätigkeit.Zeiteinträge)
            {
                #region <Filtere Zeiteinträge aufgrund des Datums und ob die nicht in einer Rechnung stecken>
                // A null pDatumAb means no date limit: every entry of the activity that is not
                // invoiced gets the new rate.
                if (pDatumAb.HasValue)
                {
                    // Only the date part is compared, so entries on the pDatumAb day itself are
                    // included; only earlier days are skipped.
                    if (lZeiteintrag.DatumOhneZeit < pDatumAb.Value.Date)
                    {
                        continue;
                    }
                }

                //Wenn der Zeiteintrag verrechnet worden ist, dann wird er nicht geändert.
                if (lZeiteintrag.TInvoice == null)
                #endregion
                {
                    // Each entry gets the rate that LiefereStundensatz finds for its own employee
                    // on this activity, so entries of different employees can get different rates.
                    lZeiteintrag.StundensatzDB = BcZeiteintrag.LiefereStundensatz(pKontext, lZeiteintrag.TEmployee, pTätigkeit);
                    lZeiteintrag._ÄnderungDurchSystemVerursacht = true;
                    lZeiteintrag._ÄnderungDurchAnderesObjektVerursacht = true;
                }
            }
        }

        /// <summary>
        /// Ändert den Stundensatz der Zeiteinträge von <paramref name="pMitarbeiter"/> unter <paramref name="pTätigkeit"/> ab <paramref name="pDatumAb"/>.
        /// </summary>
        public static void ÄndereStundensatz(IKontext pKontext, TActivity pTätigkeit, TEmployee pMitarbeiter, System.DateTime? pDatumAb = null)
        {
            pKontext.Speicher.Aktualisiere(pTätigkeit.Zeiteinträge);

            foreach (TTimeService lZeiteintrag in pTätigkeit.Zeiteinträge)
            {
                #region <Finde die Zeiteinträge für den Mitarbeiter>
                // Matches employees by ID, not by object reference, so entries whose employee
                // object comes from another load still match.
                if (lZeiteintrag.TEmployee.LEmployeeID == pMitarbeiter.LEmployeeID)
                #endregion
                {
                    #region <Filtere Zeiteinträge aufgrund des Datums und ob die nicht in einer Rechnung stecken>
                    if (pDatumAb.HasValue)
                    {
                        if (lZeiteintrag.DatumOhneZeit < pDatumAb.Value.Date)
                        {
                            continue;
                        }
                    }

                    //Wenn der Zeiteintrag verrechnet worden ist, dann wird er nicht geändert.
                    if (lZeiteintrag.TInvoice == null)
                    #endregion
                    {
                        // Every matching entry belongs to pMitarbeiter, so passing pMitarbeiter
                        // here gives the same result as passing the entry's own employee.
                        lZeiteintrag.StundensatzDB = BcZeiteintrag.LiefereStundensatz(pKontext, pMitarbeiter, pTätigkeit);
                        lZeiteintrag._ÄnderungDurchSystemVerursacht = true;
                        lZeiteintrag._ÄnderungDurchAnderesObjektVerursacht = true;
                    }
                }
            }
        }

        /// <summary>
        /// Ändert den Stundensatz der Zeiteinträge von allen Tätigkeiten von <paramref name="pMitarbeiter"/> ab <paramref name="pDatumAb"/>.
        /// </summary>
        public static void ÄndereStundensatz(IKontext pKontext, TEmployee pMitarbeiter, System.DateTime? pDatumAb)
        {
            // Works over all the employee's entries across every activity; the rate is looked up
            // per entry with that entry's own activity.
            pKontext.Speicher.Aktualisiere(pMitarbeiter.tTimeServices);

            foreach (TTimeService lZeiteintrag in pMitarbeiter.tTimeServices)
            {
                #region <Ändere den Stundensatz>
                #region <Filtere Zeiteinträge aufgrund des Datums und ob die nicht in einer Rechnung stecken>
                if (pDatumAb.HasValue)
                {
                    if (lZeiteintrag.DatumOhneZeit < pDatumAb.Value.Date)
                    {
                        continue;
                    }
                }

                //Wenn der Zeiteintrag verrechnet worden ist, dann wird er nicht geändert.
                if (lZeiteintrag.TInvoice == null)
                #endregion
                {
                    // Uses the entry's own employee and activity, so each project's team rate,
                    // project rate or tariff rule is applied separately.
                    lZeiteintrag.StundensatzDB = BcZeiteintrag.LiefereStundensatz(pKontext, lZeiteintrag.TEmployee, lZeiteintrag.TActivity);
                    lZeiteintrag._ÄnderungDurchSystemVerursacht = true;
                    lZeiteintrag._ÄnderungDurchAnderesObjektVerursacht = true;
                }
                #endregion
            }
        } 
        #endregion

        /// <summary>
        /// Rundet die Stundensätze der ungerechneten Zeiteinträge zu der angegebenen Tätigkeit
        /// gemäss <paramref name="pRundungsart"/>.
        /// </summary>
        /// <param name="pKontext">Kontext des Benutzers.</param>
        /// <param name="pTätigkeit">Tätigkeit, deren Zeiteinträge gerundet werden sollen.</param>
        /// <param name="pRundungsart">Rundungsart.</param>
        public static void Runde(IKontext pKontext, TActivity pTätigkeit, Rundungsart pRundungsart)
        {
            // Only the rate stored on the entry changes; durations stay as they are.
            pKontext.Speicher.Aktualisiere(pTätigkeit.Zeiteinträge);

            foreach (TTimeService lZeiteintrag in pTätigkeit.Zeiteinträge)
            {
                if (lZeiteintrag.TInvoice == null)
                {
                    // The rounding rule comes from the caller and is the same for every entry;
                    // invoiced entries keep their rate.
                    lZeiteintrag.StundensatzDB = pRundungsart.Runde(lZeiteintrag.StundensatzDB);
                    lZeiteintrag._ÄnderungDurchSystemVerursacht = true;
                    lZeiteintrag._ÄnderungDurchAnderesObjektVerursacht = true;
                }
            }
        }

        /// <summary>
        /// Ändert das Ertragskonto für alle zu verrechnenden Zeiteinträge unter der angegebenen <paramref name="pTätigkeit"/>. 
        /// </summary>
        public static void ÄndereErtragskonto(IKontext pKontext, TActivity pTätigkeit)
        {
            pKontext.Speicher.Aktualisiere(pTätigkeit.Zeiteinträge);

            foreach (TTimeService lZeiteintrag in pTätigkeit.Zeiteinträge)
            {
                #region <Wenn der Zeiteintrag verrechnet worden ist und die Rechnungsnummer nicht null ist, dann wird der Zeiteintrag nicht geändert>
                // Unlike the other bulk methods, an entry attached to an invoice is still changed
                // as long as that invoice has no document number yet. The same rule appears in
                // ÄndernErtragskonto.
                if (lZeiteintrag.TInvoice != null)
                {
                    if (lZeiteintrag.TInvoice.LDocumentNo.HasValue)
                    {
                        continue;
                    }
                }
                #endregion

                // Copies the activity's revenue account as it is now; the tax key and currency
                // stay untouched.
                lZeiteintrag.TMasterAccount = pTätigkeit.TMasterAccount;
                lZeiteintrag._ÄnderungDurchSystemVerursacht = true;
                lZeiteintrag._ÄnderungDurchAnderesObjektVerursacht = true;
            }
        }

        /// <summary>
        /// Ändert den MwSt-Schlüssel für alle zu verrechnenden Zeiteinträge unter der angegebenen <paramref name="pTätigkeit"/>.
        /// </summary>
        public static void ÄndereMWStSchlüssel(IKontext pKontext, TActivity pTätigkeit)
        {
            pKontext.Speicher.Aktualisiere(pTätigkeit.Zeiteinträge);

            foreach (TTimeService lZeiteintrag in pTätigkeit.Zeiteinträge)
            {
                #region <Wenn der Zeiteintrag verrechnet worden ist, dann wird der Zeiteintrag nicht geändert>
                // Any invoice, with or without a document number, keeps the entry's tax key
                // unchanged.
                if (lZeiteintrag.TInvoice == null)
                #endregion
                {
                    lZeiteintrag.TMasterTaxKey = pTätigkeit.TMasterTaxKey;
                    lZeiteintrag._ÄnderungDurchSystemVerursacht = true;
                    lZeiteintrag._ÄnderungDurchAnderesObjektVerursacht = true;
                }
            }
        }
        #endregion
        #region Hilfsmethoden
        #region Summen bilden
        /// <summary>
        /// Bildet die Summe der Zeiteinträge in <paramref name="pZeiteinträge"/>.
        /// </summary>
        public static int BildeSummeDauerInMinuten(List<TTimeService> pZeiteinträge)
        {
            // Sums whole minutes per entry, cutting off seconds entry by entry before adding.
            // Example: two entries of 90 s each give 1 + 1 = 2 minutes, not 3. An empty list gives
            // 0.
            int lSumme = 0;

            foreach (TTimeService lZeiteintrag in pZeiteinträge)
            {
                lSumme += lZeiteintrag.LDuration / 60;
            }

            return lSumme;
        }

        /// <summary>
        /// Bildet die Summe der Zeiteinträge in <paramref name="pZeiteinträge"/>.
        /// </summary>
        public static int BildeSummeDauerVerrechenbarInMinuten(List<TTimeService> pZeiteinträge)
        {
            // Same per-entry cut-off as BildeSummeDauerInMinuten, applied to the billable duration
            // LDurationInvoiced instead of LDuration.
            int lSumme = 0;

            foreach (TTimeService lZeiteintrag in pZeiteinträge)
            {
                lSumme += lZeiteintrag.LDurationInvoiced / 60;
            }

            return lSumme;
        } 
        #endregion

        #region Lineare Verteilung

        /// <summary>
        /// Prüft, ob der Zeiteintrag bei der linearen Verteilung berücksichtigt werden soll.
        /// </summary>
        /// <param name="pLineareVerteilungDerZeitAufgrund">Wert in den Einstellungen.</param>
        public static bool BerücksichtigeZeiteintragBeiLinearerVerteilung(TTimeService pZeiteintrag, RechnungViewModel pRechnungViewModel, LineareVerteilungDerZeitAufgrund pLineareVerteilungDerZeitAufgrund)
        {
            // Every exception inside, including the NotImplementedException for an option that is
            // not handled, is turned into a DatenbankException by the catch below.
            try
            {
                //Wenn der Zeiteintrag leer ist, dann wird er nicht berücksichtigt.
                if (pZeiteintrag == null || pRechnungViewModel == null)
                {
                    return false;
                }

                //Wenn der Zeiteintrag zurückgestellt wird, dann wird er nicht berücksichtigt.
                if (pRechnungViewModel.ZurückgestellteEinträge.Contains(pZeiteintrag))
                {
                    return false;
                }

                //Wenn der Zeiteintrag nicht ertragswirksam ist, dann wird er nicht berücksichtigt.
                if (!pZeiteintrag.BForInvoice)
                {
                    return false;
                }

                // Each option leaves out the entries that could not take part in it: the
                // Stundensatz option needs a non-zero rate, the DauerVerrechenbar option a
                // non-zero billable duration.
                switch (pLineareVerteilungDerZeitAufgrund)
                {
                    case LineareVerteilungDerZeitAufgrund.Stundensatz:
                        if (pZeiteintrag.StundensatzDB == 0.00m)
                        {
                            return false;
                        }

                        break;
                    case LineareVerteilungDerZeitAufgrund.DauerVerrechenbar:
                        if (pZeiteintrag.LDurationInvoiced == 0)
                        {
                            return false;
                        }

                        break;
                    default:
                        throw new NotImplementedException(string.Format("Die Option '{0}' zur linearen Verteilung wurde nicht behandelt!",
                            pLineareVerteilungDerZeitAufgrund));
                }

                return true;
            }
            catch (Exception lException)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatensatzKorruptOderNichtAuffindbar, lException);
            }
        }

        /// <summary>
        /// Verteilt die Zeiteinträge einer Rechnung anhand des gewünschten Rechnungstotals linear.
        /// </summary>
        /// <param name="pKontext">Den Context, der die Data-Provider enthält.</param>
        /// <param name="pRechnungViewModel">Model mit geladenen Rechnungsinformationen.</param>
        /// <param name="pGewünschtesRechnungstotal">Gewünschtes Rechnungstolal.</param>
        /// <param name="pLineareVerteilungDerZeitAufgrund">Option aus den Programmeinstellungen, nachdem der Weg der linearen Verteilung geändert wird.</param>
        public static void VerteileZeiteinträgeLinear
        (
            IKontext pKontext, RechnungViewModel pRechnungViewModel, decimal pGewünschtesRechnungstotal, 
            LineareVerteilungDerZeitAufgrund pLineareVerteilungDerZeitAufgrund
        )
        {
            // Scales the billable entries by one common factor so that the invoice total moves
            // toward the wanted value, then sums the time revenue again. The model's entries are
            // changed in place and nothing is saved.
            try
            {
                // With no time revenue the factor below would divide by zero, so the method
                // returns and changes nothing.
                if (pRechnungViewModel.ZeitErtragNetto.GetValueOrDefault(0m) == 0.0M)
                {
                    return;
                }

                decimal lRechnungsbetragAbzüglichAkontoMomentan = pRechnungViewModel.TotalErtragNettoMitAkonto;
                // Difference between the wanted total and the current net total including down
                // payments (Akonto). The whole difference is charged to the time revenue.
                decimal lTotalDifferenz = pGewünschtesRechnungstotal - lRechnungsbetragAbzüglichAkontoMomentan;

                // Factor = (time revenue + difference) / time revenue. Example: time revenue 1000,
                // current total 1200, wanted 1100 gives a difference of -100 and a factor of 900 /
                // 1000 = 0.9.
                decimal lFaktor = (pRechnungViewModel.ZeitErtragNetto.GetValueOrDefault(0m) + lTotalDifferenz) / pRechnungViewModel.ZeitErtragNetto.GetValueOrDefault(0m);

                // The converter targets the invoice currency; entry amounts are converted with
                // each entry's own currency, invoice and rounding rule.
                BcWährungsrechner lWährungsrechner = new BcWährungsrechner(pKontext, pRechnungViewModel.Rechnung.TMasterCurrency);

                foreach (TTimeService lZeiteintrag in pRechnungViewModel.Zeiteinträge)
                {
                    if (BerücksichtigeZeiteintragBeiLinearerVerteilung(lZeiteintrag, pRechnungViewModel, pLineareVerteilungDerZeitAufgrund))
                    {
                        // Each entry uses its own rounding rule for the currency conversions
                        // below.
                        Rundungsart lRundungsart = Rundungsart.Liefere(lZeiteintrag);

                        decimal lStundensatzUmgerechnet = lWährungsrechner.Umrechnen(lZeiteintrag.DecHourlyRate, lZeiteintrag.Währung, lZeiteintrag.TInvoice, lRundungsart);
                        decimal lNettoBetragUmgerechnet = lWährungsrechner.Umrechnen(lZeiteintrag.NettoBetrag, lZeiteintrag.Währung, lZeiteintrag.TInvoice, lRundungsart);

                        switch (pLineareVerteilungDerZeitAufgrund)
                        {
                            // Under the option named Stundensatz the billable duration is scaled
                            // and the rate stays as it is. Example with factor 0.9: 3600 s becomes
                            // 3240 s before it passes through the string conversion below.
                            case LineareVerteilungDerZeitAufgrund.Stundensatz:
                                //Die verrechenbare Dauer wird anhand des Faktors neu berechnet.
                                int lDauerVerrechenbarNeu = (int)KonvertierFunktionen.SekundenFromString(
                                    KonvertierFunktionen.SekundenToString( (int)(lZeiteintrag.LDurationInvoiced * lFaktor) ), true, false);

                                lZeiteintrag.LDurationInvoiced = lDauerVerrechenbarNeu;

                                break;
                            case LineareVerteilungDerZeitAufgrund.DauerVerrechenbar:
                                // Under the option named DauerVerrechenbar the converted rate is
                                // scaled and the billable duration stays as it is. The scaled rate
                                // is then passed through the converter once more before it is
                                // stored as DecHourlyRate.
                                lStundensatzUmgerechnet = lStundensatzUmgerechnet * lFaktor;
                                lZeiteintrag.DecHourlyRate = lWährungsrechner.Umrechnen(lStundensatzUmgerechnet, lZeiteintrag.Währung, lZeiteintrag.TInvoice, lRundungsart);

                                break;
                            default:
                                throw new NotImplementedException(string.Format("Die Option '{0}' zur linearen Verteilung wurde nicht behandelt!",
                                    pLineareVerteilungDerZeitAufgrund));
                        }
                    }
                }

                // The time revenue is summed again over all the model's entries, so callers read
                // the revenue after the distribution; the rounding of the single rates and
                // durations means it may not hit the wanted total exactly.
                pRechnungViewModel.ZeitErtragNetto = BcLeistungen.BildeSummeNettoErtrag(pKontext, pRechnungViewModel.Zeiteinträge, lWährungsrechner, 
                    pRechnungViewModel.Rechnung.Rundungsart, Verrechnungsstatus.Konstanten.Undefiniert);
            }
            catch(Exception lException)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatensatzKorruptOderNichtAuffindbar, lException);
            }
        } 
        #endregion

        #region Differenzverteilung

        /// <summary>
        /// Passt von den ertragswirksamen Zeiteinträgen der gewünschten Rechnung die Stunden des ertragswirksamsten an. Kommt aus Differenzverteilung.
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <param name="pRechnungViewModel">Rechnungsdaten.</param>
        /// <param name="pGewünschtesRechnungstotal">Gewünschtes Rechnungstotal.</param>
        public static void PasseErtragswirksamstenZeiteintragAn(IKontext pKontext, RechnungViewModel pRechnungViewModel, decimal pGewünschtesRechnungstotal)
        {
            try
            {
                // Instead of scaling every entry, this method puts the whole difference between
                // the wanted and the current total onto a single entry.
                decimal lRechnungsbetragAbzüglichAkontoMomentan = pRechnungViewModel.TotalErtragNettoMitAkonto;
                decimal lTotalDifferenz = pGewünschtesRechnungstotal - lRechnungsbetragAbzüglichAkontoMomentan;
                // Net time revenue the model should have after the change; with no time revenue
                // yet it starts from 0.
                decimal lNeuerNettoBetrag = pRechnungViewModel.ZeitErtragNetto.GetValueOrDefault(0m) + lTotalDifferenz;

                // Picks the entry with the highest net amount and, among equal amounts, the
                // highest billable duration. The as-cast gives null when the list is empty or its
                // first element is not a TTimeService.
                TTimeService lZeiteintrag = pRechnungViewModel.Zeiteinträge.OrderByDescending(a => a.NettoBetrag).ThenByDescending(a => ((TTimeService)a).LDurationInvoiced).FirstOrDefault() as TTimeService;

                if (lZeiteintrag == null)
                {
                    return;
                }

                // Works out to the entry's rounded net amount plus the total difference. Example:
                // difference -100 and a rounded net amount of 500 on the chosen entry give 400.
                decimal lNettoBetragAnpassen = lZeiteintrag.NettoBetragGerundet + (lNeuerNettoBetrag - pRechnungViewModel.ZeitErtragNetto.GetValueOrDefault(0m));

                lZeiteintrag.NettoBetragGerundet = lNettoBetragAnpassen;

                BcWährungsrechner lWährungsrechner = new BcWährungsrechner(pKontext, pRechnungViewModel.Rechnung.TMasterCurrency);

                // The sum is rebuilt from all entries, so ZeitErtragNetto reflects the changed
                // rounded amount of the chosen entry.
                pRechnungViewModel.ZeitErtragNetto = BcLeistungen.BildeSummeNettoErtrag(pKontext, pRechnungViewModel.Zeiteinträge, lWährungsrechner,
                    pRechnungViewModel.Rechnung.Rundungsart, Verrechnungsstatus.Konstanten.Undefiniert);
            }
            catch (Exception lException)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatensatzKorruptOderNichtAuffindbar, lException);
            }
        }
        #endregion
        #region Jobübergabe
        /// <summary>
        /// Liefert <c>true</c> wenn das <paramref name="pObjekt"/> ein mögliches Vaterobjekt für 
        /// Jobübergabe ist.
        /// </summary>
        public static bool IstMöglichesVaterObjekt(IDatenObjekt pObjekt)
        {
            // An activity or a task is always a possible parent; a structure only when it stands
            // for an activity, and a time entry only when it has an activity. Any other object
            // gives false, and so does null, since every type test fails on null.
            if (pObjekt is TActivity)
            {
                return true;
            }

            TStructure lStruktur = pObjekt as TStructure;
            if (lStruktur != null)
            {
                return lStruktur.IstTätigkeit;
            }

            TTimeService lZeiteintrag = pObjekt as TTimeService;
            if (lZeiteintrag != null)
            {
                return lZeiteintrag.TActivity != null;
            }

            if (pObjekt is TTask)
            {
                return true;
            }

            return false;
        } 
        #endregion

        #region Studio
        /// <summary>
        /// Liefert die letzten <paramref name="pMaxRecordCount"/> benutzten Zeiteinträge von <paramref name="pMitarbeiterID"/> bis zum Datum <paramref name="pDatumBis"/>.
        /// </summary>
        public static List<TTimeService> LiefereZuletztVerwendete(IKontext pKontext, int pMitarbeiterID, int pMaxRecordCount, DateTime? pDatumBis = null)
        {
            #region <Filterkriterien setzen>
            // The store's query decides which entries count as recently used; this method only
            // passes the employee, the optional upper date and the count limit.
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pMitarbeiterID);
            if (pDatumBis.HasValue)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pDatumBis.Value);
            }
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.ZeiteinträgeAnzahlBeschränkung, pMaxRecordCount);
            #endregion

            // Needs the context's store to be a SpeicherEF6x; with any other store the as-cast
            // yields null and the call fails with an exception.
            return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheZeiteinträgeZuletztVerwendet(lFilterkriterien);
        }

        /// <summary>
        /// Liefert die Anzahl der Zeiteinträge, die auf <paramref name="pFilterkriterien"/> passen.
        /// </summary>
        public static int LiefereAnzahl(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            // The count comes straight from the store's query; unlike the group branch of the
            // overload below, there is no filtering afterwards.
            return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.LiefereAnzahlZeiteinträge(pFilterkriterien);
        }

        /// <summary>
        /// Liefert die Anzahl der Zeiteinträge für <paramref name="pProjektelement"/> beliebigen Typs.
        /// </summary>
        /// <param name="pProjektelement">Zu betrachtendes Projektelement (Struktur, Projekt, Tätigkeit, etc.).</param>
        /// <param name="pMitarbeiter">Zu betrachtender Mitarbeiter, wenn <c>null</c> werden alle Mitarbeiter betrachtet.</param>
        /// <param name="pVerrechnungsstatus">Zu betrachtender Verrechnungsstatus oder <see cref="Verrechnungsstatus.Konstanten.Undefiniert"/>
        /// um alle anzuzeigen.</param>
        public static int LiefereAnzahl(IKontext pKontext, IStructure pProjektelement,
            TEmployee pMitarbeiter = null, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.Undefiniert)
        {
            #region <Filterkriterien setzen>
            // A null employee adds no employee filter, so entries of all employees are counted.
            // The billing status is always added, with Undefiniert as the value that stands for
            // all.
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            if (pMitarbeiter != null)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pMitarbeiter.ID);
            }
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, (int)pVerrechnungsstatus);
            #endregion

            // A null project element adds no structure filter, and the count covers all projects.
            if (pProjektelement != null)
            {
                switch(BcProjekt.ErmittleStrukturArt(pProjektelement))
                {
                    #region Tätigkeit
                    // An activity is filtered by its activity ID, reached through its structure.
                    case TStructure.ArtDerStrukturWert.Tätigkeit:
                        lFilterkriterien.FügeHinzu(FilterkriteriumArt.Tätigkeit, pProjektelement.Struktur().TActivity.ID);

                        break;
                    #endregion
                    #region Teilprojekt
                    case TStructure.ArtDerStrukturWert.Gruppe:
                        // A group is counted by loading the entries through Liefere, which keeps
                        // only entries below the group, and taking the list length, because the
                        // plain count query would include every entry of the group's project.
                        lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projektelement, pProjektelement.Struktur());
                        if (pMitarbeiter != null)
                        {
                            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pMitarbeiter.ID);
                        }

                        return Liefere(pKontext, lFilterkriterien, IncludeTabelle.KEINE).Count;
                    #endregion
                    #region Hauptprojekt
                    case TStructure.ArtDerStrukturWert.Projekt:
                        // A project without a structure entry has no entries to count, so 0 is
                        // returned without a query.
                        if (BcProjekt.IstProjektOhneStruktureintrag((TProject)pProjektelement))
                        {
                            return 0;
                        }
                        lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, pProjektelement.Struktur().Projektid);

                        break;
                    #endregion
                    default:
                        // Any other structure kind throws; this exception is not caught or wrapped
                        // here.
                        throw new NotImplementedException(string.Format("Die Strukturart '{0}' wurde nicht behandelt!", pProjektelement.Struktur().TProject));
                }
            }

            return LiefereAnzahl(pKontext, lFilterkriterien);
        }

        /// <summary>
        /// Prüft, ob sich eine andere verrechenbare Dauer ergibt.
        /// </summary>
        /// <param name="pKontext">Bezugskontext.</param>
        /// <param name="pZeiteintrag">Zeiteintrag, dessen Dauer verrechenbar geprüft werden sollen.</param>
        /// <returns><c>true</c> wenn sich eine andere Dauer ergibt, sonst <c>false</c>.</returns>
        public static bool ErgibtSichAndereDauerVerrechenbar(IKontext pKontext, TTimeService pZeiteintrag)
        {
            // Answers whether recomputing the billable duration from the current times would
            // change a billable duration that differs from the recorded one. New, invoiced,
            // non-billable and still running entries always give false.
            if (pZeiteintrag._IstNeu)
                return false;

            if (pZeiteintrag.IstVerrechnet)
                return false;

            if (!pZeiteintrag.BForInvoice)
                return false;

            if (!pZeiteintrag.DtTo.HasValue)
                return false;

            //Gehe zurück auf OriginalWert
            int lLDuration = (int)pKontext.Speicher.OriginalWert(pZeiteintrag, "LDuration");
            int lLDurationInvoiced = (int)pKontext.Speicher.OriginalWert(pZeiteintrag, "LDurationInvoiced");

            // Equal original durations mean the billable duration was not different to begin with,
            // so there is nothing to report.
            if (lLDuration == lLDurationInvoiced)
            {
                return false;
            }

            // If the billable duration was already changed in this edit, that change is kept and
            // no new value is offered.
            if (lLDurationInvoiced != pZeiteintrag.LDurationInvoiced)
            {
                return false;
            }

            //Eintragsdauer
            int lDauerVerrechenbar = ErmittleDauerVerrechenbarInSekunden(pKontext, pZeiteintrag, lLDuration);

            //Aktuelle Berechnung
            int lAktuelleBerechnung = ErmittleDauerVerrechenbarInSekunden(pKontext, pZeiteintrag, pZeiteintrag.BerechneteDauerInSekunden);

            if (lDauerVerrechenbar == lAktuelleBerechnung)
            {
                return false;
            }

            // Example with a 15-minute step rounding up: original LDuration 3000 s and billable
            // 3600 s; new times give 4000 s, rounded to 4500 s. The rounded original is 3600,
            // which differs from 4500, and 3600 differs from 4500, so the result is true.
            return lLDurationInvoiced != lAktuelleBerechnung;
        } 
        #endregion
        #endregion

        #region CRUD
        /// <summary>
        /// Liefert das zu <paramref name="pKontext"/> gehörige <see cref="TTimeService"/> mit <c>ID</c> <paramref name="pID"/>.
        /// </summary>
        public static TTimeService Liefere(IKontext pKontext, int pID)
        {
            // Loads a single entry by its ID through the store.
            return pKontext.Speicher.Liefere<TTimeService> (pID);
        }

        #region CRUD - ZeitID mit ProjektID
        /// <summary>
        /// Liefert die ZeiteitintragID mit ProjektID zu <paramref name="pKontext"/>, die auf die Filterkriterien passen.
        /// </summary>
        /// <param name="pKontext">Bezugskontext.</param>
        /// <param name="pFilterkriterien">Filterkriterien.</param>
        /// <returns>Liste von Tupel aus Item1: ZeiteintragID, Item2: ProjektID, Item3: Startzeit.</returns>
        public static List<Tuple<int, int, DateTime>> LiefereZeitIDMitProjektID(IKontext pKontext,
            Filterkriterien pFilterkriterien)
        {
            try
            {
                #region <Filterung nach Gruppe>
                // A project element filter is read as a TStructure; when the filter is absent, the
                // default null is used.
                TStructure lStruktur = pFilterkriterien.LiefereWert<TStructure>(FilterkriteriumArt.Projektelement, null);

                // For a group without an explicit project filter, the group's project ID is added
                // to the caller's filter object, which changes that object for the caller too.
                if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Projekt) && lStruktur != null && lStruktur.IstGruppe)
                {
                    pFilterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, lStruktur.Projektid);
                }
                #endregion

                List<Tuple<int, int, DateTime>> lZeitIDMitProjektID = (pKontext.Speicher as SpeicherEF6x).Suchabfragen.LiefereZeitIDMitProjektID(pFilterkriterien);

                #region <Wenn TStructure eine Gruppe ist, dann kommt es zu einem Fehler>
                // The query above has already run, but a group filter or one of the two invoice
                // statuses below always ends in an exception. The catch below wraps it as
                // DatenbankException with DatensatzKorruptOderNichtAuffindbar.
                if (lStruktur != null && lStruktur.IstGruppe)
                {
                    throw new Exception("Filter nach Projektgruppe wird nicht unterstützt!");
                } 
                #endregion

                // A missing billing status filter reads as 0 and is converted to the enum.
                Verrechnungsstatus.Konstanten lVerrechnungsstatus = (Verrechnungsstatus.Konstanten)pFilterkriterien.LiefereWert<int>(FilterkriteriumArt.LeistungenVerrechnungsstatus, 0);
                #region <Wenn Verrechnungsstatus in Rechnung oder Rechnungserstellung, dann wird Exception geworfen>
                if (lVerrechnungsstatus == Verrechnungsstatus.Konstanten.InRechnung || lVerrechnungsstatus == Verrechnungsstatus.Konstanten.InRechnungserstellung)
                {
                    throw new Exception("Filter nach dieser Verrechnungsart wird nicht unterstützt!");
                } 
                #endregion

                return lZeitIDMitProjektID;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception lException)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatensatzKorruptOderNichtAuffindbar, lException);
            }
        }
        #endregion

        /// <summary>
        /// Liefert die zu <paramref name="pZeiteintragIDs"/> gehörigen Zeiteinträge.
        /// </summary>
        public static List<TTimeService> Liefere(IKontext pKontext, int[] pZeiteintragIDs)
        {
            // Needs the store to be a SpeicherEF6x; a DatenbankException passes through unchanged,
            // while any other exception is wrapped as DatensatzKorruptOderNichtAuffindbar.
            try
            {
                return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheZeiteinträge(pZeiteintragIDs);
            }
            #region Catch SQL- and Generall-Exceptions
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception lException)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatensatzKorruptOderNichtAuffindbar, lException);
            }
            #endregion
        }

        /// <summary>
        /// Liefert die zu den Filterkriterien <paramref name="pFilterkriterien"/> gehörigen Zeiteinträge.
        /// </summary>
        public static List<TTimeService> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien, IncludeTabelle pInclude = IncludeTabelle.KEINE)
        {
            // Loads entries for the filter and then narrows them in memory for two filters the
            // store query does not fully handle: groups and the two invoice statuses. Related data
            // is loaded ahead when the include flags ask for it.
            try
            {
                #region <Filterung nach Gruppe>
                TStructure lStruktur = pFilterkriterien.LiefereWert<TStructure>(FilterkriteriumArt.Projektelement, null);

                // Same step as in LiefereZeitIDMitProjektID: the store query is limited to the
                // group's project, and the caller's filter object keeps the added project ID.
                if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Projekt) && lStruktur != null && lStruktur.IstGruppe)
                {
                    pFilterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, lStruktur.Projektid);
                } 
                #endregion

                SpeicherEF6x lSpeicher = pKontext.Speicher as SpeicherEF6x;

                List<TTimeService> lZeiteinträge = lSpeicher.Suchabfragen.SucheZeiteinträge(pFilterkriterien, pInclude);

                #region <Strukturen und Tätigkeiten der betroffenen Projekte nachladen>
                // Structures and activities are loaded only when there is at least one entry and
                // the Projekt include flag is set. The return values of the two searches below are
                // not kept.
                if (lZeiteinträge.Any() && (pInclude & IncludeTabelle.Projekt) == IncludeTabelle.Projekt)
                {
                    int? lProjektID = BcProjekt.LiefereProjektID(lStruktur);
                    // An explicit project filter takes precedence over the project derived from
                    // the structure; without either, the distinct project IDs of the loaded
                    // entries are used.
                    lProjektID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projekt, lProjektID);

                    List<int> lProjektIDs = new List<int>();
                    if (lProjektID.HasValue)
                    {
                        lProjektIDs.Add(lProjektID.Value);
                    }
                    else
                    {
                        lProjektIDs = lZeiteinträge.Select(x => x.ProjektID).Distinct().ToList();
                    }

                    if (lProjektIDs.Count > 0)
                    {
                        lSpeicher.Suchabfragen.SucheStrukturen(pFilterkriterien, lProjektIDs, IncludeTabelle.Struktur);
                        lSpeicher.Suchabfragen.SucheTätigkeiten(pFilterkriterien, lProjektIDs, null);
                    }
                }
                #endregion

                // When the Mitarbeiter include flag is set and no employee filter exists, all
                // employees are loaded with an empty filter; with an employee filter this step is
                // skipped.
                if (lZeiteinträge.Count > 0 && ((pInclude & IncludeTabelle.Mitarbeiter) == IncludeTabelle.Mitarbeiter) && !pFilterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter))
                {
                    #region <Mitarbeiter nachladen, wenn nicht nach Mitarbeiter gefiltert wurde>
                    lSpeicher.Suchabfragen.SucheMitarbeiter(Filterkriterien.LeereListe, pInclude);
                    #endregion
                }

                #region <Filtere nicht zugehörige Projektstrukturelemente heraus>
                // The query ran on the group's whole project, so entries outside the group are
                // removed here. The list object is cleared and refilled rather than replaced.
                if (lStruktur != null && lStruktur.IstGruppe)
                {
                    //Nur die zurückgeben, die unterhalb der Gruppe liegen, es werden nicht die durch die ProjektID
                    //betroffenen anderen zurückgegeben!
                    List<TTimeService> lFiltered = new List<TTimeService>();
                    foreach (TTimeService lZeiteintrag in lZeiteinträge)
                    {
                        if (BcProjekt.PrüfeIstLeistungUnterhalbGruppe(pKontext, lZeiteintrag.TStructure, lStruktur))
                        {
                            lFiltered.Add(lZeiteintrag);
                        }
                    }
                    lZeiteinträge.Clear();
                    lZeiteinträge.AddRange(lFiltered);
                }
                #endregion

                #region <Wenn Verrechnungsstatus in Rechnung oder Rechnungserstellung, dann wird nach den Kriterien gefiltert>
                Verrechnungsstatus.Konstanten lVerrechnungsstatus = (Verrechnungsstatus.Konstanten)pFilterkriterien.LiefereWert<int>(FilterkriteriumArt.LeistungenVerrechnungsstatus, 0);

                // For these two statuses, each entry is checked in memory by
                // BcLeistungen.LeistungErfülltKriterien, and only matching entries are kept.
                if (lVerrechnungsstatus == Verrechnungsstatus.Konstanten.InRechnung || lVerrechnungsstatus == Verrechnungsstatus.Konstanten.InRechnungserstellung)
                {
                    List<TTimeService> lFiltered = new List<TTimeService>();

                    foreach (TTimeService lZeiteintrag in lZeiteinträge)
                    {
                        if (BcLeistungen.LeistungErfülltKriterien(pKontext, lZeiteintrag, lVerrechnungsstatus))
                        {
                            lFiltered.Add(lZeiteintrag);
                        }
                    }

                    lZeiteinträge.Clear();
                    lZeiteinträge.AddRange(lFiltered);
                }
                #endregion

                return lZeiteinträge;
            }
            #region <FehlerMeldung im Catch>
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception lException)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatensatzKorruptOderNichtAuffindbar, lException);
            }
            #endregion
        }

        /// <summary>
        /// Liefert den letzten Zeiteintrag für den Mitarbeiter <paramref name="pMitarbeiterID"/> im Zeitraum von <paramref name="pDatumVon"/>
        /// bis <paramref name="pDatumBis"/>.
        /// </summary>
        public static TTimeService LiefereLetztenZeiteintrag(IKontext pKontext, int pMitarbeiterID,
            DateTime pDatumVon, DateTime pDatumBis)
        {
            #region Filterkriterien setzen
            // Both dates are set to the given bounds; the store query decides how DatumBis limits
            // the entries.
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pMitarbeiterID);
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, pDatumVon);
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pDatumBis);
            #endregion

            List<TTimeService> lZeiteinträge = Liefere(pKontext, lFilterkriterien, IncludeTabelle.KEINE);

            #region Wenn es 0 gibt, return
            // With no matching entry the caller gets null, not an exception.
            if (lZeiteinträge.Count == 0)
            {
                return null;
            } 
            #endregion

            TTimeService lReferenzZeiteintrag = lZeiteinträge[0];

            #region Ermittle den Zeiteintrag mit dem späteren Von-Datum als Referenz
            foreach (TTimeService lZeiteintrag in lZeiteinträge)
            {
                #region If lZeiteintrag is younger than lReferenzZeiteintrag
                // The latest start wins; on equal starts the later end wins. A comparison with an
                // open end (null DtTo) is false, so an earlier-listed entry keeps its place in
                // such a tie.
                if (lZeiteintrag.VonDB > lReferenzZeiteintrag.VonDB || (lZeiteintrag.VonDB == lReferenzZeiteintrag.VonDB && 
                    lZeiteintrag.DtTo > lReferenzZeiteintrag.DtTo))
                {
                    lReferenzZeiteintrag = lZeiteintrag;
                }
                #endregion
            } 
            #endregion

            return lReferenzZeiteintrag;
        }
        
        /// <summary>
        /// Liefert die Einstiegszeit für einen neuen Zeiteintrag
        /// für den Mitarbeiter <paramref name="pMitarbeiterID"/> am Datum <paramref name="pTag"/>.
        /// </summary>
        public static DateTime LiefereVonDatumNeuerEintrag(IKontext pKontext, int pMitarbeiterID,
            DateTime pTag, Stempelfunktion pStempelfunktion)
        {
            #region DatumVon
            // Returns the start time for a new entry: midnight today for the KommtGeht stamp mode,
            // otherwise the end of the employee's last entry on pTag.
            DateTime lDatumVon = DateTime.Now.Date; 
            #endregion

            #region Stempelfunktion Kommt/Geht
            if(pStempelfunktion == Stempelfunktion.KommtGeht)
            {
                lDatumVon = DateTime.Now.Date;
            }
            #endregion
            else
            {
                #region Ermittle den Zeiteintrag mit dem längsten Endezeitpunkt
                // pTag is passed as both the lower and the upper date, so only that day's entries
                // are considered.
                TTimeService lZeiteintragEnde = LiefereLetztenZeiteintrag(pKontext, pMitarbeiterID, pTag, pTag);
                #endregion

                #region Wenn der TTimeService leer ist, heutiges Datum verwenden, ansonsten das LetzteEnde verwenden.
                // With no entry that day, or when the last one is still running (no end), the new
                // entry starts at midnight today, even when pTag is another day.
                if (lZeiteintragEnde == null)
                {
                    lDatumVon = DateTime.Now.Date;
                }
                else if(lZeiteintragEnde.DtTo.HasValue)
                {
                    lDatumVon = lZeiteintragEnde.DtTo.Value;
                }
                else
                {
                    lDatumVon = DateTime.Now.Date;
                }
                #endregion
            }

            return lDatumVon;
        }
        
        /// <summary>
        /// Liefert die sich überschneidenden Zeiteinträge für den Zeiteintrag <paramref name="pZeiteintrag"/>.
        /// </summary>
        public static List<TTimeService> LiefereÜberschneidendeZeiteinträge(IKontext pKontext, TTimeService pZeiteintrag)
        {
            List<TTimeService> lÜberschneidendeZeiteinträge = new List<TTimeService>();

            // A running entry without an end cannot overlap by this test, so an empty list is
            // returned without a query.
            DateTime? lDtTo = pZeiteintrag.DtTo;
            if (!lDtTo.HasValue)
            {
                return lÜberschneidendeZeiteinträge;
            }

            #region Suche die Zeiteinträge des Mitarbeiters im Zeitraum des Zeiteintrags
            // Candidate entries are limited to the same employee and the entry's start and end;
            // the checks below then test the exact times.
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pZeiteintrag.TEmployee.ID);
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, pZeiteintrag.VonDB);
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pZeiteintrag.DtTo.Value);

            List<TTimeService> lZeiteinträge = Liefere(pKontext, lFilterkriterien, IncludeTabelle.KEINE);
            #endregion

            #region Vergleich alle Zeiteinträge, ob sie wirklich überschneidend sind
            foreach (TTimeService lZeiteintrag in lZeiteinträge)
            {
                #region Der Zeiteintrag darf nicht der gleiche sein und muss beendet sein
                // The entry itself (same ID) and other entries still running are never reported.
                // All comparisons are strict, so entries that only touch, such as 08:00–10:00 and
                // 10:00–11:00, do not overlap.
                if (lZeiteintrag.ID != pZeiteintrag.ID)
                {
                    if (lZeiteintrag.DtTo.HasValue)
                    {
                        #region Beginn des anderen Zeiteintrags liegt innerhalb des aktuellen Zeiteintrags
                        if (lZeiteintrag.VonDB > pZeiteintrag.VonDB && lZeiteintrag.VonDB < pZeiteintrag.DtTo)
                        {
                            lÜberschneidendeZeiteinträge.Add(lZeiteintrag);
                            continue;
                        }
                        #endregion

                        #region Ende des anderen Zeiteintrags liegt innerhalb des aktuellen Zeiteintrags
                        // Example: current 08:00–10:00 and other 08:00–09:00. The first test fails
                        // because the starts are equal; this one matches because 09:00 lies after
                        // 08:00 and before 10:00.
                        if (lZeiteintrag.DtTo > pZeiteintrag.VonDB)
                        {
                            if (lZeiteintrag.DtTo < pZeiteintrag.DtTo)
                            {
                                lÜberschneidendeZeiteinträge.Add(lZeiteintrag);
                                continue;
                            }
                        }
                        #endregion

                        #region Der andere Zeiteintrag umschliesst den aktuellen Zeiteintrag
                        if (lZeiteintrag.VonDB < pZeiteintrag.VonDB)
                        {
                            if (lZeiteintrag.DtTo > pZeiteintrag.DtTo)
                            {
                                lÜberschneidendeZeiteinträge.Add(lZeiteintrag);
                                continue;
                            }
                        }
                        #endregion

                        #region Der andere Zeiteintrag ist deckungsgleich mit dem aktuellen Zeiteintrag
                        // Catches identical intervals, which none of the strict tests above can
                        // match.
                        if (lZeiteintrag.VonDB == pZeiteintrag.VonDB)
                        {
                            if (lZeiteintrag.DtTo == pZeiteintrag.DtTo)
                            {
                                lÜberschneidendeZeiteinträge.Add(lZeiteintrag);
                                continue;
                            }
                        }
                        #endregion

                        #region Beginn des aktuellen Zeiteintrags liegt innerhalb des anderen Zeiteintrags
                        if (pZeiteintrag.VonDB > lZeiteintrag.VonDB)
                        {
                            if (pZeiteintrag.VonDB < lZeiteintrag.DtTo)
                            {
                                lÜberschneidendeZeiteinträge.Add(lZeiteintrag);
                                continue;
                            }
                        }
                        #endregion

                        #region Ende des aktuellen Zeiteintrags liegt innerhalb des anderen Zeiteintrags
                        // Example: current 08:00–10:00 and other 08:00–11:00. Only this last test
                        // matches, because the current end 10:00 lies inside the other interval.
                        if (pZeiteintrag.DtTo > lZeiteintrag.VonDB)
                        {
                            if (pZeiteintrag.DtTo < lZeiteintrag.DtTo)
                            {
                                lÜberschneidendeZeiteinträge.Add(lZeiteintrag);
                            }
                        }
                        #endregion
                    }
                }
                #endregion
            }
            #endregion

            return lÜberschneidendeZeiteinträge;
        }

        /// <summary>
        /// Liefert die Zeiteintragstexte, die zuletzt verwendet wurden.
        /// </summary>
        public static List<string> LiefereZeiteintragTexte(IKontext pKontext, int pAnzahlZuBerücksichtigenderEinträge, int pMitarbeiterID, int pMindestlänge)
        {
            // Passes the employee, the minimum text length and the number of entries to look at to
            // the store query, which picks the remarks; the store must be a SpeicherEF6x.
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pMitarbeiterID);
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.LetzteTexteMindestlänge, pMindestlänge);
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.LetzteTexteAnzahl, pAnzahlZuBerücksichtigenderEinträge);

            return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheLetzteZeiteinträgeBemerkungen(lFilterkriterien);
        }

        /// <summary>
        /// Erzeugt im Kontext <paramref name="pKontext"/> einen neuen <see cref="TTimeService"/>.
        /// </summary>
        public static TTimeService Erzeuge(IKontext pKontext)
        {
            // Same as creating with no activity and no stamp flag; the defaults are set in that
            // overload.
            return Erzeuge(pKontext, (TActivity)null, false);
        }

        /// <summary>
        /// Erzeugt im Kontext <paramref name="pKontext"/> einen neuen <see cref="TTimeService"/> UND
        /// übernimmt die Daten vom Objekt <paramref name="pZeiteintrag"/>.
        /// </summary>
        public static TTimeService Erzeuge(IKontext pKontext, TTimeService pZeiteintrag, bool pKopie)
        {
            #region try
            try
            {
                // The new entry is added to the store first and then filled from pZeiteintrag. A
                // DatenbankException passes through, and any other error is wrapped as
                // DatensatzKonnteNichtErzeugtWerden.
                TTimeService lZeiteintrag = pKontext.Speicher.FügeHinzu<TTimeService>();
                Übernehme(pKontext, lZeiteintrag, pZeiteintrag, pKopie);
                return lZeiteintrag;
            }
            #region Catch SQL- and Generall-Exceptions
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception lException)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatensatzKonnteNichtErzeugtWerden, lException);
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Erzeugt für jeden Tag nach dem Beginn des laufenden Zeiteintrags <paramref name="pLaufenderZeiteintrag"/>
        /// bis heute einen Stempeleintrag.
        /// </summary>
        public static void ErzeugeZeiteinträge(IKontext pKontext, TTimeService pLaufenderZeiteintrag)
        {
            #region try
            try
            {
                #region <Für jeden Tag einen neuen Zeiteintrag bilden>
                // Starts the day after the running entry began and goes up to and including today.
                // Example: running since Monday 14:00 and today is Wednesday; entries are created
                // for Tuesday 00:00–23:59 and Wednesday 00:00 up to the running entry's end time.
                for (DateTime lZeiteintragsDatum = pLaufenderZeiteintrag.VonDB.Date.AddDays(1); lZeiteintragsDatum <= DateTime.Today; lZeiteintragsDatum = lZeiteintragsDatum.AddDays(1))
                {
                    TTimeService lZeiteintrag  = Erzeuge(pKontext, (TActivity)null, true);
                                 lZeiteintrag._IstStempeleintrag    = true;
                                 // Employee and activity are loaded again by ID in this context
                                 // rather than taking the running entry's objects. The running
                                 // entry must have an employee and an activity.
                                 lZeiteintrag.TEmployee             = BcMitarbeiter.Liefere(pKontext, pLaufenderZeiteintrag.TEmployee.ID);
                                 lZeiteintrag.TActivity             = BcTätigkeit.Liefere(pKontext, pLaufenderZeiteintrag.TActivity.ID);
                                 lZeiteintrag.BForInvoice           = pLaufenderZeiteintrag.BForInvoice;
                                 lZeiteintrag.StrRemarks            = pLaufenderZeiteintrag.StrRemarks;
                                 lZeiteintrag.StrIntRemarks         = pLaufenderZeiteintrag.StrIntRemarks;
                                 lZeiteintrag.LDurationInvoiced     = pLaufenderZeiteintrag.LDurationInvoiced;
                                 lZeiteintrag.VonDB                 = lZeiteintragsDatum;
                    if (lZeiteintragsDatum < DateTime.Today)
                    {
                                 lZeiteintrag.DtTo                  = lZeiteintragsDatum.AddHours(23).AddMinutes(59);
                    }
                    else
                    {
                                 // Today's entry ends at the hour and minute of the running
                                 // entry's end, which must be set; otherwise .Value throws and the
                                 // catch wraps it as DatensatzKonnteNichtErzeugtWerden.
                                 lZeiteintrag.DtTo                  = DateTime.Today.AddHours(pLaufenderZeiteintrag.DtTo.Value.Hour).AddMinutes(pLaufenderZeiteintrag.DtTo.Value.Minute);
                    }
                                 // The duration is taken from the times just set; the displayed
                                 // start text is set to 00:00 to match the midnight start.
                                 lZeiteintrag.LDuration             = lZeiteintrag.BerechneteDauerInSekunden;
                                 lZeiteintrag._Von                  = "00:00";

                    // Each day is saved at once, so days created before a failure stay stored.
                    pKontext.Speicher.FügeHinzu<TTimeService>(lZeiteintrag);
                    pKontext.Speicher.Speichere(true);
                }
                #endregion
            }
            #region Catch SQL- and Generall-Exceptions
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception lException)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatensatzKonnteNichtErzeugtWerden, lException);
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Ändere die Tätigkeit im Kontext <paramref name="pKontext"/> in deren Referenz von Zeiteintrag <paramref name="pZeiteintrag"/>
        /// auf  <paramref name="pTätigkeit"/>.
        /// </summary>
        /// <param name="pKontext">Hauptprogrammdatenkontext <see cref="IKontext"/>.</param>
        /// <param name="pZeiteintrag">Aktuell vorhandener Zeiteintrag.</param>
        /// <param name="pTätigkeit">Neue Tätigkeit.</param>
        public static void ÄndereTätigkeit(IKontext pKontext, TTimeService pZeiteintrag, TActivity pTätigkeit)
        {
            // A null entry or a null activity leaves everything unchanged.
            if (pZeiteintrag == null || pTätigkeit == null)
            {
                return;
            }

            // The activity is loaded by ID in this context, and the revenue account, currency, tax
            // key and billing flag are then copied from it, replacing the entry's values.
            pZeiteintrag.TActivity          = BcTätigkeit.Liefere(pKontext, pTätigkeit.ID);
            pZeiteintrag.TMasterAccount     = pZeiteintrag.TActivity.TMasterAccount;
            pZeiteintrag.TMasterCurrency    = pZeiteintrag.TActivity.TMasterCurrency;
            pZeiteintrag.TMasterTaxKey      = pZeiteintrag.TActivity.TMasterTaxKey;
            pZeiteintrag.BForInvoice        = pZeiteintrag.TActivity.BForInvoice;
        }

        /// <summary>
        /// Übernimmt die Daten vom Zeiteintrag <paramref name="pVonZeiteintrag"/>
        /// in den neuen Zeiteintrag <paramref name="pZeiteintrag"/>.
        /// </summary>
        /// <param name="pKontext">Hauptprogrammdatenkontext <see cref="IKontext"/>.</param>
        /// <param name="pZeiteintrag">Neuer Zeiteintrag.</param>
        /// <param name="pVonZeiteintrag">Alter Zeiteintrag</param>
        public static void Übernehme(IKontext pKontext, TTimeService pZeiteintrag, TTimeService pVonZeiteintrag, bool pKopie)
        {
            #region try
            try
            {
                // The creator is set before the early return below, so even an entry with no
                // source records the logged-in user.
                pZeiteintrag.StrCreator = pKontext.AngemeldeterBenutzer.LoginName;

                #region View erwartet kein Objekt
                // Without a source, or with a source marked as deleted, the new entry keeps the
                // rest of its values unchanged.
                if (pVonZeiteintrag == null || pVonZeiteintrag._AlsGelöschtMarkiert)
                {
                    return;
                } 
                #endregion

                // The source is loaded again by its ID from the store, so the copy uses stored
                // values rather than the caller's object.
                TTimeService lZeiteintragAbrufen = Liefere(pKontext, pVonZeiteintrag.ID);

                #region Steuere Mitarbeiter abhängig von pKopie
                // A copy always belongs to the logged-in user. Otherwise the source's employee is
                // kept only if the user may record other employees' data.
                if (pKopie)
                {
                    pZeiteintrag.TEmployee          = pKontext.AngemeldeterBenutzer.MitarbeiterDaten;
                }
                else if (pKontext.AngemeldeterBenutzer.ZugriffLeistungen.ErfassenFremdeDaten)
                {
                    pZeiteintrag.TEmployee          = lZeiteintragAbrufen.TEmployee;
                }
                else
                {
                    pZeiteintrag.TEmployee          = pKontext.AngemeldeterBenutzer.MitarbeiterDaten;
                }

                pZeiteintrag.TActivity             = lZeiteintragAbrufen.TActivity;
                pZeiteintrag.TMasterAccount        = lZeiteintragAbrufen.TMasterAccount;
                pZeiteintrag.TMasterCurrency       = lZeiteintragAbrufen.TMasterCurrency;
                pZeiteintrag.TMasterTaxKey         = lZeiteintragAbrufen.TMasterTaxKey;
                pZeiteintrag.BForInvoice           = lZeiteintragAbrufen.BForInvoice;
                #endregion

                #region Datum anpassen
                // If the source lies in a period locked by journalization or by an employee visa,
                // the new entry moves to today while keeping the source's hour and minute.
                // Example: source on a locked day at 08:30 gives today 08:30.
                if (BcJournalisierung.IstGesperrt(pKontext, lZeiteintragAbrufen, false, true))
                {
                    pZeiteintrag.VonDB = DateTime.Today.AddHours(lZeiteintragAbrufen.VonDB.Hour).AddMinutes(lZeiteintragAbrufen.VonDB.Minute);
                }
                else if (BcMitarbeiterVisierung.IstGesperrt(pKontext, lZeiteintragAbrufen, true))
                {
                    pZeiteintrag.VonDB = DateTime.Today.AddHours(lZeiteintragAbrufen.VonDB.Hour).AddMinutes(lZeiteintragAbrufen.VonDB.Minute);
                }
                else
                {
                    pZeiteintrag.VonDB = lZeiteintragAbrufen.VonDB;
                }
                #endregion

                #region Kopiere Daten des ausgewählten Eintrags
                if (pKopie)
                {
                    pZeiteintrag.DtTo = lZeiteintragAbrufen.DtTo;

                    // A finished source fills the start text; a running one fills the duration
                    // text instead.
                    if (pZeiteintrag.DtTo.HasValue == true)
                    {
                        pZeiteintrag._Von = KonvertierFunktionen.MinutenVonDatumToString(pZeiteintrag.VonDB);
                    }
                    else
                    {
                        pZeiteintrag._Dauer = KonvertierFunktionen.SekundenToString(pZeiteintrag.LDuration);
                    }

                    pZeiteintrag.LDuration = lZeiteintragAbrufen.LDuration;
                    pZeiteintrag.LDurationInvoiced = lZeiteintragAbrufen.LDurationInvoiced;
                    
                    // The billable duration text is filled only when it differs from the recorded
                    // duration, that is, when it was set by hand on the source.
                    if (lZeiteintragAbrufen.LDuration != lZeiteintragAbrufen.LDurationInvoiced)
                    {
                        pZeiteintrag._DauerVerrechenbar = KonvertierFunktionen.SekundenToString(pZeiteintrag.LDurationInvoiced);
                    }
                
                    pZeiteintrag.StrRemarks = lZeiteintragAbrufen.StrRemarks;
                    pZeiteintrag.StrIntRemarks = lZeiteintragAbrufen.StrIntRemarks;
                }
                #endregion
                else
                {
                    #region Setze die Felder auf leer
                    // Without copying, the time texts are cleared so the user must enter times.
                    // The billable duration text is cleared only for a billable entry.
                    pZeiteintrag._Von = string.Empty;
                    pZeiteintrag._Bis = string.Empty;
                    pZeiteintrag._Dauer = string.Empty;

                    if (pZeiteintrag.BForInvoice)
                    {
                        pZeiteintrag._DauerVerrechenbar = string.Empty;
                    }
                    #endregion
                }

                #region Übrige Felder initialisieren
                // Both flags are set so that PrüfeRegelnSpeichern, which rejects them when unset,
                // accepts the entry.
                pZeiteintrag.IstMarkiertFürUmbuchung = false;
                pZeiteintrag._IstStempeleintrag      = false;
                #endregion
            }
            #region Catch SQL- and Generall-Exceptions
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception lException)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatensatzKonnteNichtErzeugtWerden, lException);
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Erzeugt im Kontext <paramref name="pKontext"/> einen neuen <see cref="TTimeService"/> mit der Tätigkeit
        /// <paramref name="pTätigkeit"/>.
        /// </summary>
        /// <param name="pKontext">Hauptprogrammdatenkontext <see cref="IKontext"/>.</param>
        /// <param name="pTätigkeit">Die Tätigkeit für die der Zeiteintrag erstellt wird. Kann <code>null</code> sein.</param>
        /// <param name="pStempeleintrag">Gibt an, ob ein Stempeleintrag erzeugt wird.</param>
        public static TTimeService Erzeuge(IKontext pKontext, TActivity pTätigkeit, bool pStempeleintrag)
        {
            #region try
            try
            {
                TTimeService lZeiteintrag = pKontext.Speicher.FügeHinzu<TTimeService>();
                // Starts today at midnight with no end, so the new entry counts as running until
                // an end is set.
                lZeiteintrag.VonDB = DateTime.Today;
                lZeiteintrag.DtTo = null;
                lZeiteintrag.TEmployee = pKontext.AngemeldeterBenutzer.MitarbeiterDaten;

                if (pTätigkeit != null)
                {
                    // The activity is loaded by ID in this context; if that returns null, the
                    // defaults below apply as if no activity had been given.
                    lZeiteintrag.TActivity = BcTätigkeit.Liefere(pKontext, pTätigkeit.ID);
                }
                #region Standardwerte initialisieren
                if (lZeiteintrag.TActivity == null)
                {
                    // Without an activity, the system's base currency and default tax key are
                    // used, and the entry is billable. No revenue account is set, which
                    // ObjektWirdGespeichert later fills from the activity for new entries.
                    lZeiteintrag.TMasterCurrency = pKontext.SystemEinstellungen.Stammwährung;
                    lZeiteintrag.TMasterTaxKey = pKontext.SystemEinstellungen.StandardMwStSchlüssel;
                    lZeiteintrag.BForInvoice = true;
                }
                else
                {
                    lZeiteintrag.TMasterAccount = lZeiteintrag.TActivity.TMasterAccount;
                    lZeiteintrag.TMasterCurrency = lZeiteintrag.TActivity.TMasterCurrency;
                    lZeiteintrag.TMasterTaxKey = lZeiteintrag.TActivity.TMasterTaxKey;
                    lZeiteintrag.BForInvoice = lZeiteintrag.TActivity.BForInvoice;
                }

                // The flags checked by PrüfeRegelnSpeichern are always set here, so a new entry
                // passes those checks.
                lZeiteintrag._IstStempeleintrag = pStempeleintrag;
                lZeiteintrag.StrCreator = pKontext.AngemeldeterBenutzer.LoginName;
                lZeiteintrag.IstMarkiertFürUmbuchung = false;
                #endregion

                return lZeiteintrag;
            }
            #region Catch SQL- and Generall-Exceptions
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception lException)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatensatzKonnteNichtErzeugtWerden, lException);
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Erzeugt im Kontext <paramref name="pKontext"/> einen neuen <see cref="TTimeService"/>
        /// für die <see cref="TTask"/> <paramref name="pAktivität"/> mit der <see cref="TActivity"/> <paramref name="pTätigkeit"/>
        /// </summary>
        /// <param name="pKontext">Hauptprogrammdatenkontext <see cref="IKontext"/>.</param>
        /// <param name="pTätigkeit">Die Tätigkeit, für die der Zeiteintrag erstellt wird. Darf NICHT null sein.</param>
        /// <param name="pAktivität">Die entsprechende Aktivität für die der Zeiteintrag erstellt wird. Darf NICHT <code>null</code>sein.</param>
        public static TTimeService Erzeuge(IKontext pKontext, TActivity pTätigkeit, TTask pAktivität)
        {
            #region try
            try
            {
                TTimeService lZeiteintrag = pKontext.Speicher.FügeHinzu<TTimeService>();
                // The task's subject becomes the entry's remark text.
                lZeiteintrag.StrRemarks = pAktivität.StrSubject;

                // The task's responsible person is used only when it is someone other than the
                // user and the user may record other employees' data; otherwise the entry belongs
                // to the logged-in user.
                if (pAktivität.Zuständig == null || pAktivität.Zuständig.Equals(pKontext.AngemeldeterBenutzer.MitarbeiterDaten))
                {
                    lZeiteintrag.TEmployee = pKontext.AngemeldeterBenutzer.MitarbeiterDaten;
                }
                else if (pKontext.AngemeldeterBenutzer.ZugriffLeistungen.ErfassenFremdeDaten)
                {
                    lZeiteintrag.TEmployee = BcMitarbeiter.Liefere(pKontext, pAktivität.Zuständig.ID);
                }
                else
                {
                    lZeiteintrag.TEmployee = pKontext.AngemeldeterBenutzer.MitarbeiterDaten;
                }

                // The activity must not be null, or .ID throws; the error is wrapped as
                // DatensatzKonnteNichtErzeugtWerden.
                lZeiteintrag.TActivity = BcTätigkeit.Liefere(pKontext, pTätigkeit.ID);
                #region Standardwerte initialisieren
                if (lZeiteintrag.TActivity != null)
                {
                    lZeiteintrag.TMasterAccount = lZeiteintrag.TActivity.TMasterAccount;
                    lZeiteintrag.TMasterCurrency = lZeiteintrag.TActivity.TMasterCurrency;
                    lZeiteintrag.TMasterTaxKey = lZeiteintrag.TActivity.TMasterTaxKey;
                    lZeiteintrag.BForInvoice = lZeiteintrag.TActivity.BForInvoice;
                }

                lZeiteintrag._IstStempeleintrag = false;
                lZeiteintrag.StrCreator = pKontext.AngemeldeterBenutzer.LoginName;
                lZeiteintrag.IstMarkiertFürUmbuchung = false;
                // Unlike the other Erzeuge overloads, the start is the current moment rather than
                // midnight, and the start text is filled from it.
                lZeiteintrag.VonDB = DateTime.Now;
                lZeiteintrag._Von = KonvertierFunktionen.MinutenVonDatumToString(lZeiteintrag.VonDB);
                #endregion

                return lZeiteintrag;
            }
            #region Catch SQL- and Generall-Exceptions
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception lException)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatensatzKonnteNichtErzeugtWerden, lException);
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Löscht den Zeiteintrag <paramref name="pZeiteintrag"/> im Kontext <paramref name="pKontext"/>
        /// </summary>
        public static void Lösche(IKontext pKontext, TTimeService pZeiteintrag)
        {
            #region try
            try
            {
                // The delete rules need an instance because they use its context; they throw a
                // ZeiteintragException when deleting is not allowed.
                BcZeiteintrag lZeiteintrag = new BcZeiteintrag(pKontext);
                lZeiteintrag.PrüfeRegelnLöschen(pZeiteintrag);

                // For an entry on a vacation activity, the employee's vacation entitlement entries
                // for the entry's year are deleted before the entry is removed.
                if (LiefereZuLöschendeFerienansprucheinträgeBeimLöschen(pKontext, pZeiteintrag).Any())
                {
                    BcFerienanspruch.Lösche(pKontext, pZeiteintrag.TEmployee, pZeiteintrag.VonDB.Year);
                }

                // Only marks the entry for removal in the store; the caller saves. A
                // ZeiteintragException or DatenbankException passes through, and anything else is
                // wrapped as DatensatzKonnteNichtGelöschtWerden.
                pKontext.Speicher.Entferne<TTimeService>(pZeiteintrag);
            }
            #region Catch ZeiteintragException
            catch (ZeiteintragException)
            {
                throw;
            }
            #endregion
            #region Catch SQL- and Generall-Exceptions
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception lException)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatensatzKonnteNichtGelöschtWerden, lException);
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Bucht Zeiteintrag <paramref name="pZeiteintrag"/> um und validiert es im Kontext <paramref name="pKontext"/>
        /// </summary>
        public static void Umbuchen(IKontext pKontext, TTimeService pZeiteintrag, TActivity pNeueTätigkeit)
        {
            #region try
            try
            {
                // Throws when rebooking is not allowed; that UmbuchenException passes through
                // unchanged below.
                BcLeistungen.PrüfeRegelnUmbuchen(pKontext, pZeiteintrag, pNeueTätigkeit);

                // The billing flag is read before the activity changes, so the check below sees
                // the state from before the rebooking.
                bool lIstNichtVerrechenbar =
                    !pZeiteintrag.BForInvoice;

                pZeiteintrag.TActivity                  = pNeueTätigkeit;

                #region Änderungen bei Verrechenbarkeit
                if (lIstNichtVerrechenbar && pNeueTätigkeit.BForInvoice)
                {
                    pZeiteintrag.LDurationInvoiced = ErmittleDauerVerrechenbarInSekunden(pKontext, pZeiteintrag, pZeiteintrag.LDuration);
                }
                #endregion

                #region Werte der neuen Tätigkeit übernehmen
                // Productive flag, account, currency and tax key come from the new activity. The
                // rate is looked up again for the entry's employee on the new activity.
                pZeiteintrag.BProductive                = pNeueTätigkeit.BProductive;
                pZeiteintrag.TMasterAccount             = pNeueTätigkeit.TMasterAccount;
                pZeiteintrag.TMasterCurrency            = pNeueTätigkeit.TMasterCurrency;
                pZeiteintrag.TMasterTaxKey              = pNeueTätigkeit.TMasterTaxKey;
                pZeiteintrag.StundensatzDB              = LiefereStundensatz(pKontext, pZeiteintrag.TEmployee, pZeiteintrag.TActivity);
                // Marks the entry so that the journalization check in PrüfeRegelnSpeichern applies
                // the rebooking rules to it. Any exception other than UmbuchenException is wrapped
                // as DatensatzKonnteNichtGespeichertWerden.
                pZeiteintrag.IstMarkiertFürUmbuchung    = true;
                #endregion
            }
            #region Catch UmbuchenException
            catch (UmbuchenException)
            {
                throw;
            }
            #endregion
            #region Catch SQL- and Generall-Exceptions
            catch (Exception lException)
            {
                throw new UmbuchenException(UmbuchenException.ExDetail.DatensatzKonnteNichtGespeichertWerden, null, lException);
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Liefert den Stundensatz für Mitarbeiter <paramref name="pMitarbeiter"/> auf Tätigkeit <paramref name="pTätigkeit"/>.
        /// </summary>
        public static decimal LiefereStundensatz(IKontext pKontext, TEmployee pMitarbeiter, TActivity pTätigkeit)
        {
            // The first source that has a value wins: the team member's own rate on the project,
            // the project rate, the employee's external rate (when the employee always uses it or
            // the activity asks for it), the employee's tariff scale rate on the activity, and
            // finally the activity's rate.
            TProject lProjekt = pTätigkeit.TProject();

            // Team members are matched by employee ID; the project's team must already be loaded,
            // which ObjektWirdGespeichert does before calling this.
            TProjectTeam lMitglied = lProjekt.ProjektTeam.FirstOrDefault(lTeamMitglied => lTeamMitglied.LEmployeeID == pMitarbeiter.ID);

            if (lMitglied != null)
            {
                if (lMitglied.DecHourlyRate.HasValue)
                {
                    return lMitglied.DecHourlyRate.Value;
                }
            }

            if (lProjekt.DecHourlyRate.HasValue)
            {
                return lProjekt.DecHourlyRate.Value;
            }

            if (pMitarbeiter.BUseHourlyRateAlways || pTätigkeit.BUseEmpHRate)
            {
                // The employee's external rate is taken as an amount in the base currency and
                // converted into the project currency with the project's rounding rule.
                BcWährungsrechner lWährungsrechner = new BcWährungsrechner(pKontext, lProjekt.TMasterCurrency);
                return lWährungsrechner.Umrechnen(pMitarbeiter.DecExternallyHourlyRate, pKontext.SystemEinstellungen.Stammwährung, null, lProjekt.Rundungsart);
            }

            #region Tarifstufe verwenden
            // The scale counts only when the employee has one and it is marked as used; a tariff
            // entry with a null rate falls through to the activity's rate.
            if (pMitarbeiter.TScale != null && pMitarbeiter.TScale.BUsed)
            {
                decimal? lStundensatz = pTätigkeit.Tarifstufen.Find(x => x.ID == pMitarbeiter.TScale.LScaleID).Stundensatz;

                if (lStundensatz != null)
                {
                    return lStundensatz.Value;
                }
            }
            #endregion

            return pTätigkeit.DecHourlyRate;
        }
        #endregion
        #region private Methoden

        /// <summary>
        /// Liefert <c>true</c> wenn sich Zeiteintrag <paramref name="pZeiteintrag"/>
        /// mit einem oder mehreren anderen Zeiteinträgen überschneidet.
        /// </summary>
        private static bool IstÜberschneidend(IKontext pKontext, TTimeService pZeiteintrag)
        {
            // True when LiefereÜberschneidendeZeiteinträge finds at least one overlapping entry; a
            // running entry therefore never counts as overlapping.
            List<TTimeService> lZeiteintragÜberschneidend = LiefereÜberschneidendeZeiteinträge(pKontext, pZeiteintrag);
            
            return lZeiteintragÜberschneidend.Count > 0;
        }

        /// <summary>
        /// Rundung anwenden.
        /// </summary>
        /// <param name="pDauerInSekunden">Zeit in Sekunden, die auf <paramref name="pRundungsart"/> gerundet werden soll.</param>
        /// <param name="pRundungsart">Abwärts, Aufwärts, Nominell. </param>
        /// <param name="pRundungsschrittInMinuten">Rundungsschritt in Minuten.</param>
        private static int RundeDauer(int pDauerInSekunden, ZeiteintragRundungsart.Art pRundungsart, int pRundungsschrittInMinuten)
        {
            #region Prüfe ob in Systemparametern eine Rundung aktiviert ist
            // A step of 0 means rounding is switched off in the settings, and the duration is
            // returned unchanged.
            if (pRundungsschrittInMinuten == 0)
            {
                return pDauerInSekunden;
            }           
            #endregion

            int lRundungsschrittInSekunden = pRundungsschrittInMinuten * 60;

            #region Prüfe ob es überhaupt gerundet werden muss
            // Exact multiples of the step are returned unchanged. This also keeps the ±0.5 tricks
            // below correct, because value ± 0.5 can land exactly on a midpoint only when the
            // value is a whole number.
            if (System.Math.Round((decimal)pDauerInSekunden / lRundungsschrittInSekunden) == (decimal)pDauerInSekunden / lRundungsschrittInSekunden)
            {
                return pDauerInSekunden;
            } 
            #endregion

            switch (pRundungsart)
            {
                case ZeiteintragRundungsart.Art.Aufwärts:
                    #region Addiere 0.5
                    // Rounds up by adding half a step before rounding. Example with a 15-minute
                    // step (900 s): 1000 s is 1.11 steps, 1.61 rounds to 2, giving 1800 s.
                    return lRundungsschrittInSekunden * ((int)System.Math.Round((((decimal)pDauerInSekunden / lRundungsschrittInSekunden) + 0.5m)));
                #endregion
                case ZeiteintragRundungsart.Art.Abwärts:
                    #region Subtrahiere 0.5
                    // Rounds down by subtracting half a step before rounding. Example: 1000 s is
                    // 1.11 steps, 0.61 rounds to 1, giving 900 s.
                    return lRundungsschrittInSekunden * ((int)System.Math.Round((((decimal)pDauerInSekunden / lRundungsschrittInSekunden) - 0.5m)));
                #endregion
                case ZeiteintragRundungsart.Art.Nominell:
                    // Rounds to the nearest step. Decimal Math.Round rounds midpoints to the even
                    // number, so 2.5 steps (2250 s at 900 s) give 2 steps, 1800 s, while 1.5 steps
                    // give 2 steps.
                    return lRundungsschrittInSekunden * ((int)System.Math.Round(((decimal)pDauerInSekunden / lRundungsschrittInSekunden)));
                default:
                    #region <Exception im Default>
                    throw new NotSupportedException(string.Format("Die Rundungsart '{0}' wird nicht unterstützt!", pRundungsart)); 
                #endregion
            }
        }
        /// <summary>
        /// Liefert True wenn der Zeiteintrag konsolidiert werden kann, sonst False.
        /// </summary>
        /// <param name="pZeiteintrag"> Zeiteintrag, bei dem überprüft wird ob dieser Konsolidiert werden kann. </param>
        /// <returns> True, wenn der Zeiteintrag konsolidiert werden kann, sonst False. </returns>
        public static bool KannKonsolidiertWerden(TTimeService pZeiteintrag)
        {
            // Only an entry whose employee has time consolidation enabled and which is still
            // running (no end) can be merged into another entry.
            if (pZeiteintrag?.TEmployee == null)
            {
                return false;
            }

            if (pZeiteintrag.TEmployee.BConsolidateTime)
            {
                return !pZeiteintrag.DtTo.HasValue;
            }

            return false;
        }

        /// <summary>
        /// Liefert im Kontext <paramref name="pKontext"/> den Zeiteintrag, mit dem <paramref name="pZeiteintrag"/> konsolidiert werden kann.
        /// </summary>
        /// <param name="pKontext">Bezugskontext.</param>
        /// <param name="pZeiteintrag">Zu konsolidierender Zeiteintrag.</param>
        private static TTimeService LiefereZuKonsolidierendenZeiteintrag(IKontext pKontext, TTimeService pZeiteintrag)
        {
            // Looks for a running entry of the same employee on the same activity structure and
            // day, in status InAPW, which ObjektWirdGespeichert then merges the new entry into.
            // Missing entry, activity or employee gives null.
            if (pZeiteintrag == null)
            {
                return null;
            }
            
            if (pZeiteintrag.TActivity == null)
            {
                return null;
            }
            
            if (pZeiteintrag.TEmployee == null)
            {
                return null;
            }
            
            #region Filterkriterien
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
                            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projektelement      , pZeiteintrag.TActivity.Struktur());
                            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter   , pZeiteintrag.TEmployee.ID);
                            // Both date bounds are the entry's own start, so the search covers
                            // that one day.
                            lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon     , pZeiteintrag.VonDB);
                            lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis     , pZeiteintrag.VonDB);
                            lFilterkriterien.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, (int)Verrechnungsstatus.Konstanten.InAPW);
            #endregion
            
            // Takes the first loaded entry that is still running and refreshes it through the
            // store before it is changed.
            TTimeService lZeiteintrag   = Liefere(pKontext, lFilterkriterien).FirstOrDefault(x => !x.DtTo.HasValue);
            
            if (lZeiteintrag != null)
            {
                pKontext.Speicher.Aktualisiere(lZeiteintrag);
            }
            
            return lZeiteintrag;
        }

        /// <summary>
        /// Löscht die Ferienansprucheinträge des Mitarbeiters im Jahr des Zeiteintrags <paramref name="pZeiteintrag"/>,
        /// wenn dieser auf eine Ferientätigkeit gebucht ist.
        /// </summary>
        private void LöscheFerienansprucheinträge(TTimeService pZeiteintrag)
        {
            #region <Initialisiere die Daten>
            if (pZeiteintrag == null)
            {
                return;
            }

            #region <Filterung Änderung am Zeiteintrag durch anderes Objekt>
            // Entries changed by the bulk methods carry this flag and keep their vacation
            // entitlement entries.
            if (pZeiteintrag._ÄnderungDurchAnderesObjektVerursacht)
            {
                return;
            }
            #endregion

            #region <Filterung mit LiefereZuLöschendeFerienansprucheinträgeBeimSpeichern>
            // Deletes the employee's entitlement entries for the entry's year when the entry is on
            // a vacation activity.
            if (LiefereZuLöschendeFerienansprucheinträgeBeimSpeichern(mKontext, pZeiteintrag).Any())
            {
                BcFerienanspruch.Lösche(mKontext, pZeiteintrag.TEmployee, pZeiteintrag.VonDB.Year);
            }
            #endregion
            #endregion
        }
        #endregion

        #region IBcKomponentenMembers
        /// <summary>
        /// Diese Methode wird für alle neuen bzw. geänderten Objekte vom DomainLayer vor dem Speichern aufgerufen.
        /// </summary>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
            // Runs before saving each new or changed object. Objects that are not time entries are
            // ignored; the steps below fill derived values, may merge a new entry into a running
            // one, and set the rate.
            TTimeService lZeiteintrag = pObjekt as TTimeService;
            if (lZeiteintrag == null)
            {
                return;
            }

            #region <Ferienansprucheinträge löschen>
            // Runs first, for new and existing entries alike, unless the change came from another
            // object.
            LöscheFerienansprucheinträge(lZeiteintrag);
            #endregion

            #region <Dauer berechnen>
            if (lZeiteintrag.DtTo.HasValue)
            {
                // The duration is recomputed from the times only when start and end fall on the
                // same day; entries spanning several days keep their stored duration.
                if (lZeiteintrag.VonDB.Date == lZeiteintrag.DtTo.Value.Date)
                {
                    lZeiteintrag.LDuration = lZeiteintrag.BerechneteDauerInSekunden;
                }
            }
            #endregion

            #region <Neuer Zeiteintrag>
            if (mKontext.Speicher.IstNeu(pObjekt))
            {
                #region <Werte der Tätigkeit übernehmen>
                // A missing revenue account means the defaults were not taken from an activity, so
                // account, currency and tax key are all copied from it. The activity must be set;
                // PrüfeRegelnSpeichern rejects entries without one.
                if (lZeiteintrag.TMasterAccount == null)
                {
                    lZeiteintrag.TMasterAccount = lZeiteintrag.TActivity.TMasterAccount;
                    lZeiteintrag.TMasterCurrency = lZeiteintrag.TActivity.TMasterCurrency;
                    lZeiteintrag.TMasterTaxKey = lZeiteintrag.TActivity.TMasterTaxKey;
                }

                // Billing and productive flags always come from the activity for new entries,
                // replacing any values set while creating them.
                lZeiteintrag.BForInvoice = lZeiteintrag.TActivity.BForInvoice;
                lZeiteintrag.BProductive = lZeiteintrag.TActivity.BProductive;
                lZeiteintrag.LDurationInvoiced = ErmittleDauerVerrechenbarNeuerZeiteintrag(mKontext, lZeiteintrag);
                #endregion

                #region <Konsolidierung mit einem laufenden Zeiteintrag>
                // When merging applies and a matching running entry exists, the new entry's
                // durations and remarks are added to it and the new entry is removed from the
                // store instead of being saved.
                if (KannKonsolidiertWerden(lZeiteintrag))
                {
                    TTimeService lZeiteintragsGruppenzeit = LiefereZuKonsolidierendenZeiteintrag(mKontext, lZeiteintrag);

                    if (lZeiteintragsGruppenzeit != null)
                    {
                        lZeiteintragsGruppenzeit.LDuration +=
                            lZeiteintrag.LDuration;
                        lZeiteintragsGruppenzeit.LDurationInvoiced +=
                            lZeiteintrag.LDurationInvoiced;

                        #region <Bemerkungen übernehmen>
                        if (!string.IsNullOrEmpty(lZeiteintrag.StrRemarks))
                        {
                            // New remarks go in front, separated by a space, and the result is
                            // trimmed. Example: new "A" and existing "B" give "A B"; with an empty
                            // existing remark, "A " is trimmed to "A".
                            lZeiteintragsGruppenzeit.StrRemarks =
                                lZeiteintrag.StrRemarks + " " + lZeiteintragsGruppenzeit.StrRemarks;
                            lZeiteintragsGruppenzeit.StrRemarks = lZeiteintragsGruppenzeit.StrRemarks.Trim();
                        }

                        if (!string.IsNullOrEmpty(lZeiteintrag.StrIntRemarks))
                        {
                            lZeiteintragsGruppenzeit.StrIntRemarks =
                                lZeiteintrag.StrIntRemarks + " " + lZeiteintragsGruppenzeit.StrIntRemarks;
                            lZeiteintragsGruppenzeit.StrIntRemarks = lZeiteintragsGruppenzeit.StrIntRemarks.Trim();
                        }

                        lZeiteintragsGruppenzeit.StrEditor =
                            mKontext.AngemeldeterBenutzer.LoginName;
                        lZeiteintragsGruppenzeit.DtEdited =
                            DateTime.Now;
                        #endregion

                        #region <Entferne den konsolidierten Zeiteintrag und überprüfe Änderungen im SpeicherKontext>
                        mKontext.Speicher.Entferne<TTimeService>     (lZeiteintrag);
                        // Removing the new entry changes the store's pending changes, so the store
                        // is asked to detect them again before saving goes on.
                        mKontext.Speicher.PrüfeÄnderungen            ();
                        #endregion

                        return;
                    }
                }
                #endregion

                #region <Projektteam laden und Stundensatz setzen>
                TProject lProjekt = lZeiteintrag.TActivity.TProject();

                // The project team is loaded before the rate is looked up, because
                // LiefereStundensatz reads the team rate first.
                mKontext.Speicher.Aktualisiere<TProject, TProjectTeam>(lProjekt, x => x.ProjektTeam);
                mKontext.Speicher.Aktualisiere(lProjekt.ProjektTeam);
                lZeiteintrag.StundensatzDB = LiefereStundensatz(mKontext, lZeiteintrag.TEmployee, lZeiteintrag.TActivity);
                #endregion
                return;
            }
            #endregion

            #region <Falls der Zeiteintrag schon verrechnet wurde, so wird nichts unternommen>
            // Existing invoiced entries are left unchanged by the save hook.
            if (lZeiteintrag.IstVerrechnet)
            {
                return;
            }
            #endregion

            #region <Bei geänderter Tätigkeit oder geändertem Mitarbeiter wird der Stundensatz neu ermittelt>
            // The rate is looked up again only when the activity or the employee differs from its
            // original value; other edits keep the stored rate.
            if (lZeiteintrag.LActivityID != lZeiteintrag._OriginalWertTätigkeitsID          ||
                lZeiteintrag.LEmployeeID != lZeiteintrag._OriginalWertMitarbeiterID)
            {
                lZeiteintrag.StundensatzDB = LiefereStundensatz(mKontext, lZeiteintrag.TEmployee, lZeiteintrag.TActivity);
            }
            #endregion
        }

        /// <summary>
        /// Ermittele die verrechenbare Dauer im angegebenen Kontext <paramref name="pKontext"/> für den angegebenen
        /// Zeiteintrag <paramref name="pZeiteintrag"/>
        /// </summary>
        private static int ErmittleDauerVerrechenbarNeuerZeiteintrag(IKontext pKontext, TTimeService pZeiteintrag)
        {
            #region Wenn die Dauer und die verrechenbare Dauer ungleich sind, wurde sie von Hand geändert und wird beibehalten
            // A billable duration that differs from the recorded one was changed by hand and is
            // kept. Otherwise both values are equal and the billable duration is rounded under the
            // current settings.
            if (pZeiteintrag.LDuration != pZeiteintrag.LDurationInvoiced)
            {
                return pZeiteintrag.LDurationInvoiced;
            }
            #endregion

            #region Nehme die verrechenbare Dauer und rechne sie anhand der Rundungsregeln neu aus
            return ErmittleDauerVerrechenbarInSekunden(pKontext, pZeiteintrag, pZeiteintrag.LDurationInvoiced);
            #endregion
        }

        /// <summary>
        /// Ermittelt die verrechenbare Dauer im angegebenen Kontext <paramref name="pKontext"/>
        /// anhand der verrechenbaren Dauer <paramref name="pAusDieserDauerInSekunden"/> und dem Zeiteintrag <paramref name="pZeiteintrag"/>.
        /// </summary>
        public static int ErmittleDauerVerrechenbarInSekunden(IKontext pKontext, TTimeService pZeiteintrag, int pAusDieserDauerInSekunden)
        {
            #region Liefere die Systemeinstellungen, ob gerundet werden darf
            // Reads the rounding kind and step from the system settings and hands them to the
            // overload below, which decides whether rounding applies to this entry.
            ZeiteintragRundungsart.Art lSystemRundungsart = BcSystemeinstellungen.LiefereZeiteinträgeRundungsart(pKontext);
            int lSystemRundungsschrittInMinuten = BcSystemeinstellungen.LiefereZeiteinträgeRundungsSchrittInMinuten(pKontext);
            return ErmittleDauerVerrechenbarInSekunden(pZeiteintrag, pAusDieserDauerInSekunden, lSystemRundungsart, lSystemRundungsschrittInMinuten);
            #endregion
        }

        /// <summary>
        /// Ermittelt anhand der verrechenbaren Dauer <paramref name="pAusDieserDauerInSekunden"/>
        /// sowie des Zeiteintrags <paramref name="pZeiteintrag"/>,
        /// dessen Rundungsart <paramref name="pSystemRundungsart"/>
        /// und mit einem Rundungsschritt <paramref name="pSystemRundungsschrittInMinuten"/>
        /// die verrechenbare Dauer.
        /// </summary>
        public static int ErmittleDauerVerrechenbarInSekunden(TTimeService pZeiteintrag, int pAusDieserDauerInSekunden, ZeiteintragRundungsart.Art pSystemRundungsart, int pSystemRundungsschrittInMinuten)
        {
            #region Wenn der Zeiteintrag nicht ertragswirksam ist, dann wird 0 zurückgeliefert
            // Non-billable entries always get 0. Without rounding for the employee, or for a
            // running entry, the given seconds come back unchanged; only finished entries of
            // employees with rounding enabled go through RundeDauer. The entry's employee must be
            // set.
            if (!pZeiteintrag.BForInvoice)
            {
                return 0;
            }
            #endregion

            #region Beim Mitarbeiter ist keine Rundung aktiviert
            if (!pZeiteintrag.TEmployee.BUseRounding)
            {
                return pAusDieserDauerInSekunden;
            }
            #endregion

            #region Laufende Zeiteinträge werden nicht gerundet
            if (!pZeiteintrag.DtTo.HasValue)
            {
                return pAusDieserDauerInSekunden;
            }
            #endregion

            return RundeDauer(pAusDieserDauerInSekunden, pSystemRundungsart, pSystemRundungsschrittInMinuten);
        }

        /// <summary>
        /// Prüft die Regeln beim Speichern.
        /// </summary>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            // Checks run in this order: system-caused changes skipped, flags set, journalization
            // and visa locks, required input, overlaps, activity and project access for new
            // entries, time order, and date rules. The first failed check throws a
            // ZeiteintragException.
            TTimeService lZeiteintrag = pObjekt as TTimeService;
            if (lZeiteintrag == null)                                                  
            {                                                                      
                return;
            }
            #region Prüfung wenn eine Änderung durch ein System ausgelöst wird.
            // Entries changed by the bulk methods skip every check below.
            if (lZeiteintrag._ÄnderungDurchSystemVerursacht)
            {
                return;
            }
            #endregion

            #region Initialisieren
            // Both flags must be set by the time the entry is saved; the Erzeuge overloads and
            // Übernehme set them.
            if (!lZeiteintrag._IstStempeleintrag.HasValue)
            {
                throw new ZeiteintragException(ZeiteintragException.ExDetail.IstStempeleintragNichtInitialisiert);
            }

            if (!lZeiteintrag.IstMarkiertFürUmbuchung.HasValue)
            {
                throw new ZeiteintragException(ZeiteintragException.ExDetail.IstMarkiertFürUmbuchungNichtInitialisiert);
            }
            #endregion

            System.Exception lVerweisException = null;

            // Whether the entry is marked for rebooking is passed on to the lock check, and the
            // message then shows the rebooking lock date instead of the normal journalization
            // date.
            if (BcJournalisierung.IstGesperrt(mKontext, lZeiteintrag, lZeiteintrag.IstMarkiertFürUmbuchung.Value, true))
            {
                #region Zur Umbuchung vorgemerkte Zeiteinträge melden das Umbuchungsdatum
                if (lZeiteintrag.IstMarkiertFürUmbuchung.Value)
                {
                    lVerweisException = new Exception(string.Format(Strings.ExZeiteintragJournalisierungsdatumUmbuchen, mKontext.SystemEinstellungen.JournalisierungsDatumUmbuchen.Value.ToShortDateString()));
                    throw new ZeiteintragException(ZeiteintragException.ExDetail.ZeiteintragVorJournalisierungsdatumUmbuchen, lVerweisException);
                }
                #endregion

                lVerweisException = new Exception(string.Format(Strings.ExZeiteintragJournalisierungsdatum, mKontext.SystemEinstellungen.JournalisierungsDatum.Value.ToShortDateString()));
                throw new ZeiteintragException(ZeiteintragException.ExDetail.ZeiteintragVorJournalisierungsdatum, lVerweisException);
            }

            #region Änderungen sind gesperrt, wenn der Mitarbeiter durch das Visum gesperrt ist.
            if (BcMitarbeiterVisierung.IstGesperrt(mKontext, lZeiteintrag, true))
            {
                throw new ZeiteintragException(ZeiteintragException.ExDetail.MitarbeiterVisum);
            }
            #endregion

            #region Pflichtangaben prüfen
            if (lZeiteintrag.TEmployee == null)
            {
                throw new ZeiteintragException(ZeiteintragException.ExDetail.MitarbeiterNichtAusgewählt);
            }

            if (lZeiteintrag.TActivity == null)
            {
                throw new ZeiteintragException(ZeiteintragException.ExDetail.TätigkeitNichtAusgewählt);
            }

            // A time is required: either a duration text, or both a start and an end text.
            // Example: only a start text and no duration fails.
            if (string.IsNullOrEmpty(lZeiteintrag._Von) && string.IsNullOrEmpty(lZeiteintrag._Bis) && string.IsNullOrEmpty(lZeiteintrag._Dauer))
            {
                throw new ZeiteintragException(ZeiteintragException.ExDetail.ZeitIstNichtAusgewählt);
            }

            if (string.IsNullOrEmpty(lZeiteintrag._Dauer))
            {
                if (string.IsNullOrEmpty(lZeiteintrag._Von) || string.IsNullOrEmpty(lZeiteintrag._Bis))
                {
                    throw new ZeiteintragException(ZeiteintragException.ExDetail.ZeitIstNichtAusgewählt);
                }
            }
            #endregion

            // The overlap query runs in a new context created from the same parameters and is
            // disposed by the using block, not in mKontext.
            using (IKontext lNewKontext = KontextFactory.Neu(mKontext.Parameter))
            {
                #region Prüfe auf Überschneidungen mit anderen Zeiteinträgen
                if (IstÜberschneidend(lNewKontext, lZeiteintrag))
                {
                    throw new ZeiteintragException(ZeiteintragException.ExDetail.Überschneidung);
                }
                #endregion
            }

            #region Prüfungen, die bei neuen Instanzen geprüft werden müssen.
            // For new entries, the activity must be active and its project visible to the
            // logged-in user for time recording; both are refreshed before they are checked.
            if (mKontext.Speicher.IstNeu(lZeiteintrag))
            {
                #region Prüfe ob die Tätigkeit aktiv ist, und prüfe Zugriff auf Projektebene
                BcTätigkeit.Aktualisiere(mKontext, lZeiteintrag.TActivity);

                if (!lZeiteintrag.TActivity.BActive)
                {
                    throw new ZeiteintragException(ZeiteintragException.ExDetail.InaktiveTätigkeit);
                }

                BcProjekt.Aktualisiere(mKontext, lZeiteintrag.TActivity.TProject(), false, false, false, true);
                if (!BcProjekt.IstFürLeistungserfassungSichtbar(mKontext, lZeiteintrag.TActivity.TProject(), mKontext.AngemeldeterBenutzer.MitarbeiterDaten) )
                {
                    throw new ZeiteintragException(ZeiteintragException.ExDetail.KeinZugriff);
                }
                #endregion
            }
            #endregion

            #region Prüfe gesetztes Von-Datum im Vergleich zum gesetztem Bis-Datum.
            if (lZeiteintrag.DtTo.HasValue)
            {
                // Compares only the hour and minute of day. Example: start 17:00 and end 09:00 on
                // a later date still fails, because 1020 > 540.
                int lVonDatum = (lZeiteintrag.VonDB.Hour * 60) + lZeiteintrag.VonDB.Minute;
                int lBisDatum = (lZeiteintrag.DtTo.Value.Hour * 60) + lZeiteintrag.DtTo.Value.Minute;

                if (lVonDatum > lBisDatum)
                {
                    throw new ZeiteintragException(ZeiteintragException.ExDetail.VonGrösserBis);
                }
            }
            #endregion
            #region Prüft auf Validität der Änderung.
            // The date check against entry date, system start and leaving date comes from
            // BcLeistungen.PrüfeDatum; each result other than OK becomes its own
            // ZeiteintragException.
            BcLeistungen.ResultatDatumValidierung lResultat =
                BcLeistungen.PrüfeDatum(mKontext, lZeiteintrag);
            switch (lResultat)
            {
                #region Prüf Entrittsdatum, Systemstartdatum, Austrittsdatum
                case BcLeistungen.ResultatDatumValidierung.NichtErlaubtEintrittsdatum:
                    throw new ZeiteintragException(ZeiteintragException.ExDetail.NichtErlaubtVorEintrittsdatum);
                case BcLeistungen.ResultatDatumValidierung.NichtErlaubtSystemstartdatum:
                    lVerweisException = new Exception(string.Format(Strings.ExLeistungVorSystemstartdatum, mKontext.SystemEinstellungen.Systemstart.ToShortDateString()));
                    throw new ZeiteintragException(ZeiteintragException.ExDetail.NichtErlaubtVorSystemstartdatum, lVerweisException);
                case BcLeistungen.ResultatDatumValidierung.NichtElaubtAustrittsdatum:
                    throw new ZeiteintragException(ZeiteintragException.ExDetail.NichtErlaubtNachAustrittsdatum);
                #endregion
                #region OK
                case BcLeistungen.ResultatDatumValidierung.OK:
                    // Even with valid dates, entries on an archived project are rejected.
                    if (BcProjekt.IstInStatus(lZeiteintrag.Projekt, ProjektStatus.Konstanten.Archiviert))
                    {
                        throw new ZeiteintragException(ZeiteintragException.ExDetail.InMeldungenAndereProblemeBehandeln, Strings.RegelprüfungKeineLeistungenAufArchiviertemProjekt);
                    }
                    break;
                #endregion
                default:
                    #region <exception, wenn keins vom obigen>
                    // A validation result not listed here throws a plain Exception, not a
                    // ZeiteintragException.
                    throw new Exception(string.Format("Das Resultat der Datumsvalidierung '{0}' wurde nicht behandelt!", lResultat)); 
                    #endregion
            }
            #endregion
        }

        /// <summary>
        /// Prüft die Regeln für das Löschen.
        /// </summary>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            System.Exception lVerweisException = null;
            // Refreshes the object through the store before the checks, and does so before the
            // type test below, so it happens for every object passed in.
            mKontext.Speicher.Aktualisiere(pObjekt);

            #region Initialisieren
            TTimeService lZeiteintrag = pObjekt as TTimeService;
            if (lZeiteintrag == null)
            {
                return;
            }

            // An entry attached to any invoice cannot be deleted; this is checked before the locks
            // and rights.
            if (lZeiteintrag.TInvoice != null)
            {
                #region Änderungen sind gesperrt, wenn die Leistung verrechnet wurde
                throw new ZeiteintragException(ZeiteintragException.ExDetail.ZeiteintragVerrechnet);
                #endregion
            }

            // Unlike saving, no rebooking variant applies here: the lock check always gets false
            // for rebooking.
            if (BcJournalisierung.IstGesperrt(mKontext, lZeiteintrag, false, true))
            {
                lVerweisException = new Exception(string.Format(Strings.ExZeiteintragJournalisierungsdatum, mKontext.SystemEinstellungen.JournalisierungsDatum.Value.ToShortDateString()));
                throw new ZeiteintragException(ZeiteintragException.ExDetail.ZeiteintragVorJournalisierungsdatum, lVerweisException);
            }
            
            #region Änderungen sind gesperrt, wenn der Mitarbeiter durch das Visum gesperrt ist.
            if (BcMitarbeiterVisierung.IstGesperrt(mKontext, lZeiteintrag, true))
            {
                throw new ZeiteintragException(ZeiteintragException.ExDetail.MitarbeiterVisum);
            }
            #endregion
            #endregion
            
            #region löschen prüfen
            // The last check is the user's permission to delete this entry.
            if (!mKontext.AngemeldeterBenutzer.DarfLöschen(lZeiteintrag))
            {
                throw new ZeiteintragException(ZeiteintragException.ExDetail.NichtBerechtigt);
            }
            #endregion
        }

        #region Ferienansprucheinträge
        /// <summary>
        /// Liefert die Ferienansprucheinträge, welche beim Umbuchen der Zeiteinträge in <paramref name="pObjekte"/>
        /// auf <paramref name="pZielDatenObjekt"/> gelöscht werden müssen.
        /// </summary>
        public static List<TCreditBalanceCorrection> LiefereZuLöschendeFerienansprucheinträgeBeimUmbuchen(IKontext pKontext, IDatenObjekt pZielDatenObjekt, List<IDatenObjekt> pObjekte)
        {
            // Missing input returns an empty list, not null.
            if (pZielDatenObjekt == null || pObjekte == null || pObjekte.Count == 0)
            {
                return new List<TCreditBalanceCorrection>();
            }

            IDatenObjekt lZielObjekt = null;
            // A structure target is resolved to the object it stands for; only an activity that is
            // a vacation activity leads to entitlement entries.
            TStructure lStruktur = pZielDatenObjekt as TStructure;
            if (lStruktur == null)
            {
                lZielObjekt = pZielDatenObjekt;
            }
            else
            {
                lZielObjekt = lStruktur.LiefereSpezfisichesObjekt();
            }

            #region Nur bei Umbuchung auf eine Ferientätigkeit
            if (lZielObjekt is TActivity)
            {
                if (!BcProjekt.IstFerientätigkeit(pKontext, lZielObjekt as TActivity))
                {
                    return new List<TCreditBalanceCorrection>();
                }
            }
            else
            {
                return new List<TCreditBalanceCorrection>();
            }
            #endregion

            // Only the time entries among the objects are used; other object types are ignored.
            List<TTimeService> lZeiteinträge = pObjekte.Where(lLeistung => lLeistung is TTimeService).Select(lLeistung => (TTimeService)lLeistung).ToList();

            List<TCreditBalanceCorrection> lFerienansprüche = new List<TCreditBalanceCorrection>();
            foreach (TTimeService lZeiteintrag in lZeiteinträge)
            {
                // Each entry adds its employee's entitlement entries for the year of its start.
                // Entries sharing an employee and a year add the same list again, and no
                // duplicates are removed.
                List<TCreditBalanceCorrection> lFerienansprücheZeiteintrag = BcFerienanspruch.LiefereFerienansprücheNachJahr(lZeiteintrag.TEmployee.Ferienansprüche, lZeiteintrag.VonDB.Year);
                lFerienansprüche.AddRange(lFerienansprücheZeiteintrag);
            }

            return lFerienansprüche;
        }

        /// <summary>
        /// Liefert die Ferienansprucheinträge, welche beim Löschen von <paramref name="pZeiteintrag"/> gelöscht werden müssen.
        /// </summary>
        public static List<TCreditBalanceCorrection> LiefereZuLöschendeFerienansprucheinträgeBeimLöschen(IKontext pKontext, TTimeService pZeiteintrag)
        {
            // Deleting uses the same rule as saving: an entry on a vacation activity affects the
            // employee's entitlement entries of its year.
            return LiefereZuLöschendeFerienansprucheinträgeBeimSpeichern(pKontext, pZeiteintrag);
        }

        /// <summary>
        /// Liefert die Ferienansprucheinträge, welche beim Speichern von <paramref name="pZeiteintrag"/> gelöscht werden müssen.
        /// </summary>
        public static List<TCreditBalanceCorrection> LiefereZuLöschendeFerienansprucheinträgeBeimSpeichern(IKontext pKontext, TTimeService pZeiteintrag)
        {
            // A missing entry, employee or activity gives an empty list.
            if (pZeiteintrag == null || pZeiteintrag.TEmployee == null || pZeiteintrag.TActivity == null)
            {
                return new List<TCreditBalanceCorrection>();
            }

            if (BcProjekt.IstFerientätigkeit(pKontext, pZeiteintrag.TActivity))
            {
                return BcFerienanspruch.LiefereFerienansprücheNachJahr(pZeiteintrag.TEmployee.Ferienansprüche, pZeiteintrag.VonDB.Year);
            }

            return new List<TCreditBalanceCorrection>();
        }

        /// <summary>
        /// Liefert die Ferienansprucheinträge, welche beim Speichern von <paramref name="pZeiteintrag"/> gelöscht werden müssen.
        /// </summary>
        public static List<TCreditBalanceCorrection> LiefereZuLöschendeFerienansprucheinträgeBeimSpeichern(IKontext pKontext, ZeiteintragMehrfach pZeiteintrag)
        {
            // Same rule as the TTimeService overload, for a multiple entry; the year comes from
            // its DatumVon.
            if (pZeiteintrag == null || pZeiteintrag.TEmployee == null || pZeiteintrag.TActivity == null)
            {
                return new List<TCreditBalanceCorrection>();
            }

            if (BcProjekt.IstFerientätigkeit(pKontext, pZeiteintrag.TActivity))
            {
                return BcFerienanspruch.LiefereFerienansprücheNachJahr(pZeiteintrag.TEmployee.Ferienansprüche, pZeiteintrag.DatumVon.Year);
            }

            return new List<TCreditBalanceCorrection>();
        }
        #endregion


        /// <summary>
        /// Always true; the permission to create is not limited here.
        /// </summary>
        public bool Neu
        {
            get
            {
                return true;
            }
        }


        /// <summary>
        /// Copying needs a wrapped entry with a project that is neither archived nor closed and
        /// archived.
        /// </summary>
        public bool KopierenUndNeu
        {
            get
            {
                if (mZeiteintrag == null)
                {
                    return false;
                }

                if (this.Neu == false)
                {
                    return false;
                }

                if (mZeiteintrag.TProject == null)
                {
                    return false;
                }

                if (mZeiteintrag.TProject.TinState == (int)ProjektStatus.Konstanten.Archiviert ||
                    mZeiteintrag.TProject.TinState == (int)ProjektStatus.Konstanten.AbgeschlossenUndArchiviert)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// A new, not yet saved entry may always be changed. Otherwise an invoice, a journalization
        /// or visa lock, or an archived project forbids it, and finally the user's rights on the
        /// entry decide.
        /// </summary>
        public bool Ändern
        {
            get
            {
                if (mZeiteintrag == null)
                {
                    return false;
                }

                #region Prüfung ob der Zeiteintrag neu ist
                if (mKontext.Speicher.IstNeu(mZeiteintrag))
                {
                    return true;
                }
                #endregion

                #region Prüfung ob der Zeiteintrag bereits in einer Rechnung verrechnet worden ist - dann darf er grundsätzlich nicht mehr geändert werden
                if (mZeiteintrag.TInvoice != null)
                {
                    return false;
                }
                #endregion

                #region Prüfung ob die Journalisierung die Änderung erlaubt
                bool lIstUmbuchung = false;
                if (mZeiteintrag.IstMarkiertFürUmbuchung.HasValue)
                {
                    lIstUmbuchung = mZeiteintrag.IstMarkiertFürUmbuchung.Value;
                }
                // The entry's own rebooking mark is passed on, so rebooked entries are checked
                // against the rebooking lock. A missing mark counts as false.
                if (BcJournalisierung.IstGesperrt(mKontext, mZeiteintrag, lIstUmbuchung, false))
                {
                    return false;
                }
                #endregion

                #region Prüfung ob der Mitarbeitervisier die Änderung erlaubt
                if (BcMitarbeiterVisierung.IstGesperrt(mKontext, mZeiteintrag, false))
                {
                    return false;
                }
                #endregion

                #region Wenn Projekt archiviert, dann wird 'false' zurückgegeben.
                if (BcProjekt.IstInStatus(mZeiteintrag.Projekt, ProjektStatus.Konstanten.Archiviert))
                {
                    return false;
                }
                #endregion

                #region Berechtigungsprüfung
                return mKontext.AngemeldeterBenutzer.DarfÄndern(mZeiteintrag);
                #endregion
            }
        }

        /// <summary>
        /// Same checks as Ändern, except that a new entry cannot be rebooked and the journalization
        /// check always uses the rebooking rules.
        /// </summary>
        public bool Umbuchbar
        {
            get
            {
                if (mZeiteintrag == null)
                {
                    return false;
                }

                #region Prüfung ob der Zeiteintrag neu ist
                if (mKontext.Speicher.IstNeu(mZeiteintrag))
                {
                    return false;
                }
                #endregion

                #region Prüfung ob der Zeiteintrag bereits in einer Rechnung verrechnet worden ist - dann darf er grundsätzlich nicht mehr geändert werden
                if (mZeiteintrag.TInvoice != null)
                {
                    return false;
                }
                #endregion

                #region Prüfung ob die Journalisierung die Änderung erlaubt
                if (BcJournalisierung.IstGesperrt(mKontext, mZeiteintrag, true, false))
                {
                    return false;
                }
                #endregion

                #region Prüfung ob der Mitarbeitervisier die Änderung erlaubt
                if (BcMitarbeiterVisierung.IstGesperrt(mKontext, mZeiteintrag, false))
                {
                    return false;
                }
                #endregion

                #region Wenn Projekt archiviert, dann wird 'false' zurückgegeben.
                if (BcProjekt.IstInStatus(mZeiteintrag.Projekt, ProjektStatus.Konstanten.Archiviert))
                {
                    return false;
                }
                #endregion

                #region Berechtigungsprüfung
                return mKontext.AngemeldeterBenutzer.DarfÄndern(mZeiteintrag);
                #endregion
            }

        }

        /// <summary>
        /// Saving is allowed when any of the four change rights applies, so a user with rights to
        /// billing data only may still save.
        /// </summary>
        public bool Speichern
        {
            get
            {
                return Ändern || ÄndernVerrechenbareDaten || ÄndernLeistungenÜbersteuern || ÄndernInterneDaten;
            }
        }

        public bool ErfassenFremdeDaten
        {
            get
            {
                return mZugriffsControllerLeistungen.ErfassenFremdeDaten;
            }
        }

        public bool ErfassenFremdeDatenEigeneOE
        {
            get
            {
                return mZugriffsControllerLeistungen.ErfassenFremdeDatenEigeneOE;
            }
        }

        /// <summary>
        /// A new entry cannot be deleted; otherwise deleting follows the same rules as Ändern.
        /// </summary>
        public bool Löschen
        {
            get
            {
                #region Prüfung ob der Zeiteintrag neu ist
                if (mKontext.Speicher.IstNeu(mZeiteintrag))
                {
                    return false;
                }
                #endregion

                return Ändern;
            }
        }

        public bool Lesen
        {
            get
            {
                // Depends only on the user's read right for the wrapped entry.
                return mKontext.AngemeldeterBenutzer.DarfLesen(mZeiteintrag);
            }
        }

        public bool LesenFremdeDaten
        {
            get
            {
                return mZugriffsControllerLeistungen.LesenFremdeDaten;
            }
        }

        public bool LesenFremdeDatenEigeneOE
        {
            get
            {
                return mZugriffsControllerLeistungen.LesenFremdeDatenEigeneOE;
            }
        }

        /// <summary>
        /// Without an entry the general answer of BcLeistungen is used. With one, the statistics
        /// read right or any customer billing right is enough; otherwise read access to the
        /// project's accounting decides.
        /// </summary>
        public bool LesenLeistungenÜbersteuern
        {
            get
            {
                if (mZeiteintrag == null)
                {
                    return mZugriffsControllerLeistungen.LesenLeistungenÜbersteuern;
                }

                if (mKontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen)
                {
                    return true;
                }

                if (mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Kundenabrechnung].Recht != Zugriffsrecht.Keiner)
                {
                    return true;
                }

                BcRechnungswesen lBcRechnungswesen = new BcRechnungswesen(mKontext, mZeiteintrag.TProject);

                return lBcRechnungswesen.Lesen;
            }
        }

        /// <summary>
        /// Same as LesenLeistungenÜbersteuern, except that a customer billing right alone is not
        /// enough.
        /// </summary>
        public bool LesenVerrechenbareDaten
        {
            get
            {
                if (mZeiteintrag == null)
                {
                    return mZugriffsControllerLeistungen.LesenVerrechenbareDaten;
                }

                if (mKontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen)
                {
                    return true;
                }

                BcRechnungswesen lBcRechnungswesen = new BcRechnungswesen(mKontext, mZeiteintrag.TProject);

                return lBcRechnungswesen.Lesen;
            }
        }

        public bool LesenVerrechenbareDatenAlleProjekte
        {
            get
            {
                if (mZeiteintrag == null)
                {
                    return mZugriffsControllerLeistungen.LesenVerrechenbareDatenAlleProjekte;
                }

                // With a wrapped entry the answer is the one for that entry's project, not for all
                // projects.
                return LesenVerrechenbareDaten;
            }
        }

        public bool LesenErweiterteDaten
        {
            get
            {
                // Only administrators may read the extended data.
                return mKontext.AngemeldeterBenutzer.IstAdministrator;
            }
        }
        /// <summary>
        /// Like Ändern, but without the invoice check, so internal data of invoiced entries can
        /// still be changed when no lock applies.
        /// </summary>
        public bool ÄndernInterneDaten
        {
            get
            {
                if (mZeiteintrag == null)
                {
                    return false;
                }

                #region Prüfung ob der Zeiteintrag neu ist
                if (mKontext.Speicher.IstNeu(mZeiteintrag))
                {
                    return true;
                }
                #endregion

                #region Prüfung ob die Journalisierung die Änderung erlaubt
                if (BcJournalisierung.IstGesperrt(mKontext, mZeiteintrag, false, false))
                {
                    return false;
                }
                #endregion

                #region Prüfung ob der Mitarbeitervisier die Änderung erlaubt
                if (BcMitarbeiterVisierung.IstGesperrt(mKontext, mZeiteintrag, false))
                {
                    return false;
                }
                #endregion

                #region Wenn Projekt archiviert, dann wird 'false' zurückgegeben.
                if (BcProjekt.IstInStatus(mZeiteintrag.Projekt, ProjektStatus.Konstanten.Archiviert))
                {
                    return false;
                }
                #endregion

                #region Berechtigungsprüfung
                return mKontext.AngemeldeterBenutzer.DarfÄndern(mZeiteintrag);
                #endregion
            }
        }

        /// <summary>
        /// Always false; internal costs of time entries cannot be changed.
        /// </summary>
        public bool ÄndernInterneKosten
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Needs a wrapped entry; the statistics read right or read access to the project's
        /// accounting is enough.
        /// </summary>
        public bool LesenMWSTSchlüsselErtragskonto
        {
            get
            {
                if (mZeiteintrag == null)
                {
                    return false;
                }

                if (mKontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen)
                {
                    return true;
                }

                BcRechnungswesen lBcRechnungswesen = new BcRechnungswesen(mKontext, mZeiteintrag.TProject);

                return lBcRechnungswesen.Lesen;
            }
        }

        /// <summary>
        /// The usual invoice, lock and archive checks, then the right to create or change invoices
        /// for the project.
        /// </summary>
        public bool ÄndernMWSTSchlüssel
        {
            get
            {
                if (mZeiteintrag == null)
                {
                    return false;
                }

                #region Prüfung ob der Zeiteintrag bereits in einer Rechnung verrechnet worden ist - dann darf er grundsätzlich nicht mehr geändert werden
                if (mZeiteintrag.TInvoice != null)
                {
                    return false;
                }
                #endregion

                #region Prüfung ob die Journalisierung die Änderung erlaubt
                if (BcJournalisierung.IstGesperrt(mKontext, mZeiteintrag, false, false))
                {
                    return false;
                }
                #endregion

                #region Prüfung ob der Mitarbeitervisier die Änderung erlaubt
                if (BcMitarbeiterVisierung.IstGesperrt(mKontext, mZeiteintrag, false))
                {
                    return false;
                }
                #endregion

                #region Wenn Projekt archiviert, dann wird 'false' zurückgegeben.
                if (BcProjekt.IstInStatus(mZeiteintrag.Projekt, ProjektStatus.Konstanten.Archiviert))
                {
                    return false;
                }
                #endregion

                #region Berechtigungsprüfung
                BcRechnungswesen lBcRechnungswesen = new BcRechnungswesen(mKontext, mZeiteintrag.TProject);

                return lBcRechnungswesen.DarfRechnungZuProjektErzeugenOderÄndern;
                #endregion
            }
        }

        public bool ÄndernErtragskonto
        {
            get
            {
                if (mZeiteintrag == null)
                {
                    return false;
                }

                #region Prüfung ob der Zeiteintrag bereits in einer Rechnung mit Belegnummer verrechnet worden ist
                // Only an invoice with a document number forbids the change, matching the filter
                // used in ÄndereErtragskonto.
                if (mZeiteintrag.TInvoice != null)
                {
                    if (mZeiteintrag.TInvoice.LDocumentNo.HasValue)
                    {
                        return false;
                    }
                }
                #endregion

                #region Prüfung ob die Journalisierung die Änderung erlaubt
                if (BcJournalisierung.IstGesperrt(mKontext, mZeiteintrag, false, false))
                {
                    return false;
                }
                #endregion

                #region Prüfung ob der Mitarbeitervisier die Änderung erlaubt
                if (BcMitarbeiterVisierung.IstGesperrt(mKontext, mZeiteintrag, false))
                {
                    return false;
                }
                #endregion

                #region Wenn Projekt archiviert, dann wird 'false' zurückgegeben.
                if (BcProjekt.IstInStatus(mZeiteintrag.Projekt, ProjektStatus.Konstanten.Archiviert))
                {
                    return false;
                }
                #endregion

                #region Berechtigungsprüfung
                BcRechnungswesen lBcRechnungswesen = new BcRechnungswesen(mKontext, mZeiteintrag.TProject);

                return lBcRechnungswesen.DarfRechnungZuProjektErzeugenOderÄndern;
                #endregion
            }
        }

        public bool LesenStundensatzBetrag
        {
            get
            {
                if (mZeiteintrag == null)
                {
                    return false;
                }

                // A new entry does not show rate and amount yet; the statistics read right or
                // accounting read access allows reading them.
                if (mKontext.Speicher.IstNeu(mZeiteintrag))
                {
                    return false;
                }

                #region Auswertungsberechtigung erlaubt das Lesen unabhängig von der Projektverrechnungsart
                if (mKontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen)
                {
                    return true;
                }
                #endregion

                BcRechnungswesen lBcRechnungswesen = new BcRechnungswesen(mKontext, mZeiteintrag.TProject);

                return lBcRechnungswesen.Lesen;
            }
        }

        public bool ÄndernLeistungenÜbersteuern
        {
            get
            {
                if (mZeiteintrag == null)
                {
                    return false;
                }

                #region Prüfung ob der Zeiteintrag bereits in einer Rechnung verrechnet worden ist - dann darf er grundsätzlich nicht mehr geändert werden
                if (mZeiteintrag.TInvoice != null)
                {
                    return false;
                }
                #endregion

                #region Prüfung ob die Journalisierung die Änderung erlaubt
                if (BcJournalisierung.IstGesperrt(mKontext, mZeiteintrag, false, false))
                {
                    return false;
                }
                #endregion

                #region Prüfung ob der Mitarbeitervisier die Änderung erlaubt
                if (BcMitarbeiterVisierung.IstGesperrt(mKontext, mZeiteintrag, false))
                {
                    return false;
                }
                #endregion

                #region Wenn Projekt archiviert, dann wird 'false' zurückgegeben.
                if (BcProjekt.IstInStatus(mZeiteintrag.Projekt, ProjektStatus.Konstanten.Archiviert))
                {
                    return false;
                }
                #endregion

                #region Berechtigungsprüfung
                // Write access to customer billing is enough; otherwise the project's invoice
                // rights are asked. The entry must also be billable; both values are already
                // computed, so the non-short-circuit & evaluates nothing further.
                bool lKundenabrechnung = mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Kundenabrechnung].Recht == Zugriffsrecht.Schreibzugriff;

                if (lKundenabrechnung == false)
                {
                    BcRechnungswesen lBcRechnungswesen = new BcRechnungswesen(mKontext, mZeiteintrag.TProject);
                    lKundenabrechnung = lBcRechnungswesen.DarfRechnungZuProjektErzeugenOderÄndern;
                }

                return mZeiteintrag.BForInvoice & lKundenabrechnung;

                #endregion
            }
        }

        /// <summary>
        /// The same checks as ÄndernMWStSchlüssel, ending with the project's invoice rights.
        /// </summary>
        public bool ÄndernVerrechenbareDaten
        {
            get
            {
                if (mZeiteintrag == null)
                {
                    return false;
                }

                #region Prüfung ob der Zeiteintrag bereits in einer Rechnung verrechnet worden ist - dann darf er grundsätzlich nicht mehr geändert werden
                if (mZeiteintrag.TInvoice != null)
                {
                    return false;
                }
                #endregion

                #region Prüfung ob die Journalisierung die Änderung erlaubt
                if (BcJournalisierung.IstGesperrt(mKontext, mZeiteintrag, false, false))
                {
                    return false;
                }
                #endregion

                #region Prüfung ob der Mitarbeitervisier die Änderung erlaubt
                if (BcMitarbeiterVisierung.IstGesperrt(mKontext, mZeiteintrag, false))
                {
                    return false;
                }
                #endregion

                #region Wenn Projekt archiviert, dann wird 'false' zurückgegeben.
                if (BcProjekt.IstInStatus(mZeiteintrag.Projekt, ProjektStatus.Konstanten.Archiviert))
                {
                    return false;
                }
                #endregion

                #region Berechtigungsprüfung
                BcRechnungswesen lBcRechnungswesen = new BcRechnungswesen(mKontext, mZeiteintrag.TProject);

                return lBcRechnungswesen.DarfRechnungZuProjektErzeugenOderÄndern;
                #endregion
            }
        }

        /// <summary>
        /// Unlike Ändern, a new entry may not have its rate changed, since ObjektWirdGespeichert
        /// sets that rate when saving. Write access to customer billing skips the project rights
        /// check.
        /// </summary>
        public bool ÄndernStundensatz
        {
            get
            {
                if (mZeiteintrag == null)
                {
                    return false;
                }

                #region Prüfung ob der Zeiteintrag neu ist
                if (mKontext.Speicher.IstNeu(mZeiteintrag))
                {
                    return false;
                }
                #endregion

                #region Prüfung ob der Zeiteintrag bereits in einer Rechnung verrechnet worden ist - dann darf er grundsätzlich nicht mehr geändert werden
                if (mZeiteintrag.TInvoice != null)
                {
                    return false;
                }
                #endregion

                #region Prüfung ob die Journalisierung die Änderung erlaubt
                if (BcJournalisierung.IstGesperrt(mKontext, mZeiteintrag, false, false))
                {
                    return false;
                }
                #endregion

                #region Prüfung ob der Mitarbeitervisier die Änderung erlaubt
                if (BcMitarbeiterVisierung.IstGesperrt(mKontext, mZeiteintrag, false))
                {
                    return false;
                }
                #endregion

                #region Wenn Projekt archiviert, dann wird 'false' zurückgegeben.
                if (BcProjekt.IstInStatus(mZeiteintrag.Projekt, ProjektStatus.Konstanten.Archiviert))
                {
                    return false;
                }
                #endregion

                #region Berechtigungsprüfung
                if (mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Kundenabrechnung].Recht == Zugriffsrecht.Schreibzugriff)
                {
                    return true;
                }

                BcRechnungswesen lBcRechnungswesen = new BcRechnungswesen(mKontext, mZeiteintrag.TProject);

                return lBcRechnungswesen.DarfRechnungZuProjektErzeugenOderÄndern;
                #endregion
            }
        }

        /// <summary>
        /// Like ÄndernStundensatz, and in addition the entry must be billable before the amount may
        /// be changed.
        /// </summary>
        public bool ÄndernBetrag
        {
            get
            {
                if (mZeiteintrag == null)
                {
                    return false;
                }

                #region Prüfung ob der Zeiteintrag neu ist
                if (mKontext.Speicher.IstNeu(mZeiteintrag))
                {
                    return false;
                }
                #endregion

                #region Prüfung ob der Zeiteintrag bereits in einer Rechnung verrechnet worden ist
                if (mZeiteintrag.TInvoice != null)
                {
                    return false;
                }
                #endregion

                #region Prüfung ob der Zeiteintrag auch zum Verrechnen ist
                if (mZeiteintrag.BForInvoice == false)
                {
                    return false;
                }
                #endregion

                #region Prüfung ob die Journalisierung die Änderung erlaubt
                if (BcJournalisierung.IstGesperrt(mKontext, mZeiteintrag, false, false))
                {
                    return false;
                }
                #endregion

                #region Prüfung ob der Mitarbeitervisier die Änderung erlaubt
                if (BcMitarbeiterVisierung.IstGesperrt(mKontext, mZeiteintrag, false))
                {
                    return false;
                }
                #endregion

                #region Wenn Projekt archiviert, dann wird 'false' zurückgegeben.
                if (BcProjekt.IstInStatus(mZeiteintrag.Projekt, ProjektStatus.Konstanten.Archiviert))
                {
                    return false;
                }
                #endregion

                #region Berechtigungsprüfung
                if (mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Kundenabrechnung].Recht == Zugriffsrecht.Schreibzugriff)
                {
                    return true;
                }

                BcRechnungswesen lBcRechnungswesen = new BcRechnungswesen(mKontext, mZeiteintrag.TProject);

                return lBcRechnungswesen.DarfRechnungZuProjektErzeugenOderÄndern;

                #endregion
            }
        }
        #endregion
    }
}
