/*
 * Selects invoices and payments for export to a financial accounting (FIBU) interface, turns them
 * into booking records and posts them through an export provider. The static selection methods add
 * criteria to the caller's Filterkriterien object, so that object is changed after each call.
 * BildeBuchungssätze and Verbuchen create a short-lived instance holding the context and export
 * provider. The instance Verbuchen runs a fixed chain of checks and provider calls, while the
 * static Verbuchen saves the context, discards changes on failure, and always writes a summary to
 * the provider's protocol before cleaning up the provider. How zero-amount invoices are handled
 * depends on the VAT settlement mode: KeineEigeneBuchung turns them into zero-amount payments, and
 * ÜberBuchung marks those without revenue bookings with BelegNr "-1".
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Bundles a context with an export provider so the instance methods can build and post booking
    /// records against the same provider and its protocol.
    /// </summary>
    public class BcBuchhaltung
    {
        #region private Felder

        /// <summary>
        /// Context whose Speicher is saved or rolled back by the static Verbuchen around the
        /// provider calls.
        /// </summary>
        private IKontext mKontext;
        /// <summary>
        /// Export provider that supplies the configuration, the rule check, the posting itself and
        /// the protocol the log entries go to.
        /// </summary>
        private IFIBUExportAnbieter mFIBUExportAnbieter;

        #endregion

        #region public Konstruktoren

        public BcBuchhaltung(IKontext pKontext, IFIBUExportAnbieter pExportAnbieter)
        {
            mKontext = pKontext;
            mFIBUExportAnbieter = pExportAnbieter;
        }

        #endregion

        #region static Methoden

        /// <summary>
        /// Liefert die Rechnungen, welche nach Filterkriterien noch nicht für den Export manuell verwendet wurden.
        /// </summary>
        /// <param name="pKontext">Der Kontext.</param>
        /// <param name="pFIBUExportKonfiguration">Die Konfiguration der Schnittstelle.</param>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        /// <returns>Eine Liste der Rechnungen.</returns>
        public static List<TInvoice> LiefereRechnungen(IKontext pKontext, IFIBUExportKonfiguration pFIBUExportKonfiguration, Filterkriterien pFilterkriterien)
        {
            // If the filter's posting-status value is 2, no invoices are returned. When the
            // criterion is unset, AlleID is used instead. LiefereZahlungen does the same for the
            // value 1.
            if (pFilterkriterien.LiefereWert(FilterkriteriumArt.FibuVerbuchungsstatus, Konstanten.AlleID) == 2)
            {
                return new List<TInvoice>();
            }

            // In this mode zero-amount invoices reach the export as zero-amount payments built in
            // LiefereZahlungen, so no invoices are returned here.
            if (pFIBUExportKonfiguration.Mehrwertsteuerverrechnung == Konstanten.Mehrwertsteuerverrechnung.KeineEigeneBuchung)
            {
                return new List<TInvoice>();
            }

            try
            {
                // The criteria are added to the caller's object, not a copy, so they stay set
                // after the method returns.
                if (pFIBUExportKonfiguration.NurDatenOhneBelegNr)
                {
                    pFilterkriterien.FügeHinzu(FilterkriteriumArt.NurDatenOhneBeleg, true);
                }

                pFilterkriterien.FügeHinzu(FilterkriteriumArt.InvoiceExportManuellErlauben, true);
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.NurFIBUStammdatenOhneAuszahlung, true);

                // This first query still carries NurFIBUStammdatenOhneAuszahlung. The helper below
                // removes that criterion before its own query.
                List<TInvoice> lRechnungen = BcRechnung.Liefere(pKontext, pFilterkriterien, IncludeTabelle.ALLE);

                // Adds invoices from a second query, but only those whose view model reports
                // revenue-relevant bookings.
                List<TInvoice> lRechnungenNachReport = LiefereRechnungenMitBetrag0(pKontext, pFilterkriterien, RechnungErtragswirksamkeit.NurMitErtragswirksamenBuchungen);

                lRechnungen.AddRange(lRechnungenNachReport);

                // Every returned invoice is preselected for export, including the appended ones.
                lRechnungen.ForEach(lRechnung => lRechnung._Exportieren = true);

                return lRechnungen;
            }
            catch (Exception ex)
            {
                // Every failure is rethrown as a general database error, including failures while
                // building view models in the helper.
                throw new DatenbankException(DatenbankException.ExDetail.Allgemein, ex);
            }
        }

        /// <summary>
        /// Runs a second invoice query with NurFIBUStammdatenMitReportOhneBetragWennNotwendig in
        /// place of NurFIBUStammdatenOhneAuszahlung, then keeps invoices according to whether their
        /// view model has revenue-relevant bookings. It changes the passed criteria object.
        /// </summary>
        private static List<TInvoice> LiefereRechnungenMitBetrag0(IKontext pKontext, Filterkriterien pFilterkriterien, RechnungErtragswirksamkeit pRechnungErtragswirksamkeit)
        {
            pFilterkriterien.Entferne(FilterkriteriumArt.NurFIBUStammdatenOhneAuszahlung);
            // The criterion is removed and then added again with the value true.
            pFilterkriterien.Entferne(FilterkriteriumArt.NurFIBUStammdatenMitReportOhneBetragWennNotwendig);

            pFilterkriterien.FügeHinzu(FilterkriteriumArt.NurFIBUStammdatenMitReportOhneBetragWennNotwendig, true);

            // Payment condition and currency calculator are carried across loop iterations and
            // rebuilt only when an invoice differs from the previous one. For invoices in CHF, CHF
            // and EUR, the calculator is created twice.
            TMasterInvCondition lZahlungskondition = null;

            IWährungsrechner lWährungsrechner = null;

            List<TInvoice> lRechnungenMit0Betrag = BcRechnung.Liefere(pKontext, pFilterkriterien, IncludeTabelle.ALLE);

            List<TInvoice> lFinaleListe = new List<TInvoice>();

            foreach (TInvoice lRechnung in lRechnungenMit0Betrag)
            {
                lZahlungskondition = BestimmeZahlungskondition(pKontext, lRechnung, lZahlungskondition);

                lWährungsrechner = BestimmeWährungsrechner(pKontext, lRechnung, lWährungsrechner);

                // Each view model exists only to read ErtragswirksameBuchungenVorhanden and is
                // disposed before the next invoice.
                using (RechnungViewModel lRechnungViewModel = BcRechnungswesen.ErzeugeRechnungViewModel(pKontext, lRechnung, lZahlungskondition, lWährungsrechner))
                {

                    switch (pRechnungErtragswirksamkeit)
                    {
                        case RechnungErtragswirksamkeit.Alle:
                            lFinaleListe.Add(lRechnung);
                            break;
                        case RechnungErtragswirksamkeit.NurMitErtragswirksamenBuchungen:
                            if (lRechnungViewModel.ErtragswirksameBuchungenVorhanden)
                            {
                                lFinaleListe.Add(lRechnung);
                            }
                            break;
                        case RechnungErtragswirksamkeit.NurOhneErtragswirksamenBuchungen:
                            if (!lRechnungViewModel.ErtragswirksameBuchungenVorhanden)
                            {
                                lFinaleListe.Add(lRechnung);
                            }
                            break;
                    }
                }
            }

            return lFinaleListe;
        }

        /// <summary>
        /// Reuses the previous condition when the invoice's term-of-payment ID matches and its
        /// condition text equals the previous condition's label in the invoice's language;
        /// otherwise loads a new one. On the first call it always loads one.
        /// </summary>
        private static TMasterInvCondition BestimmeZahlungskondition(IKontext pKontext, TInvoice pRechnung, TMasterInvCondition pAktuelleZahlungskondition)
        {
            if (pAktuelleZahlungskondition == null)
            {
                return BcZahlungskondition.Liefere(pKontext, pRechnung.LTermOfPayment, pRechnung.StrCondition, pRechnung.TLanguage.Sprache);
            }

            string lCondition = pAktuelleZahlungskondition.LiefereBezeichnung(pRechnung.TLanguage.Sprache);

            if (pRechnung.LTermOfPayment != pAktuelleZahlungskondition.LTermOfPayment
                || pRechnung.StrCondition != lCondition)
            {
                return BcZahlungskondition.Liefere(pKontext, pRechnung.LTermOfPayment, pRechnung.StrCondition, pRechnung.TLanguage.Sprache);
            }

            return pAktuelleZahlungskondition;
        }

        /// <summary>
        /// Reuses the previous calculator only when its target currency has the same ID as the
        /// invoice's currency; otherwise creates a calculator for the invoice's currency.
        /// </summary>
        private static IWährungsrechner BestimmeWährungsrechner(IKontext pKontext, TInvoice pRechnung, IWährungsrechner pAktuellerWährungsrechner)
        {
            if (pAktuellerWährungsrechner == null)
            {
                return new BcWährungsrechner(pKontext, pRechnung.TMasterCurrency);
            }

            if (pRechnung.TMasterCurrency.ID != pAktuellerWährungsrechner.Zielwährung.ID)
            {
                return new BcWährungsrechner(pKontext, pRechnung.TMasterCurrency);
            }

            return pAktuellerWährungsrechner;
        }

        /// <summary>
        /// Liefert die Zahlungen, welche nach Filterkriterien noch nicht für den Export manuell verwendet wurden.
        /// </summary>
        /// <param name="pKontext">Der Kontext.</param>
        /// <param name="pFIBUExportAnbieter">Die Schnittstelle.</param>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        /// <returns>Eine Liste der Zahlungen.</returns>
        public static List<TPayment> LiefereZahlungen(IKontext pKontext, IFIBUExportAnbieter pFIBUExportAnbieter, Filterkriterien pFilterkriterien)
        {
            // The status check sits inside the try, so a failure reading the filter is also
            // wrapped as a database error.
            try
            {
                if (pFilterkriterien.LiefereWert(FilterkriteriumArt.FibuVerbuchungsstatus, Konstanten.AlleID) == 1)
                {
                    return new List<TPayment>();
                }

                if (pFIBUExportAnbieter.Konfiguration.NurDatenOhneBelegNr)
                {
                    pFilterkriterien.FügeHinzu(FilterkriteriumArt.NurDatenOhneBeleg, true);
                }

                pFilterkriterien.FügeHinzu(FilterkriteriumArt.InvoiceExportManuellErlauben, true);

                // This query runs before the extra criterion below is added, so the payments
                // themselves are not limited by it.
                List<TPayment> lZahlungen = BcZahlungen.Liefere(pKontext, pFilterkriterien);

                // In this mode zero-amount invoices are exported as payments of 0, which is why
                // LiefereRechnungen returns nothing here.
                if (pFIBUExportAnbieter.Konfiguration.Mehrwertsteuerverrechnung == Konstanten.Mehrwertsteuerverrechnung.KeineEigeneBuchung)
                {
                    pFilterkriterien.FügeHinzu(FilterkriteriumArt.NurFIBUStammdatenMitReportOhneBetragWennNotwendig, true);

                    List<TInvoice> lRechnungenMit0Betrag = BcRechnung.Liefere(pKontext, pFilterkriterien, IncludeTabelle.ALLE);

                    if (lRechnungenMit0Betrag.Count > 0)
                    {
                        // Active accounts are loaded once, and only when there are invoices that
                        // could need a payment account.
                        List<TMasterAccount> lAllesDebitoren = BcKonto.Liefere(pKontext, Daten.Kontotyp.Konstanten.Aktiv, false, null);

                        foreach (TInvoice lRechnungMit0Betrag in lRechnungenMit0Betrag)
                        {
                            // An invoice that already has a payment in the list is skipped.
                            // Because of the short-circuit, its view model is built only when no
                            // such payment exists.
                            if (!lZahlungen.Exists(x => x.TInvoice.LInvoiceID == lRechnungMit0Betrag.LInvoiceID)
                                && BcRechnungswesen.ErzeugeRechnungViewModel(pKontext, lRechnungMit0Betrag, true).ErtragswirksameBuchungenVorhanden)
                            {
                                TMasterAccount lZahlungskonto = BcRechnung.BestimmeZahlungskonto(pKontext, lRechnungMit0Betrag, lAllesDebitoren);

                                // Creates a payment of 0.0 dated today. The finally block of
                                // Verbuchen later removes zero-amount payments without a document
                                // number for zero-amount invoices.
                                TPayment lFiBuFakeZahlung = BcZahlungen.Erzeuge(pKontext, lRechnungMit0Betrag, DateTime.Today, 0.0m, lZahlungskonto);

                                lZahlungen.Add(lFiBuFakeZahlung);
                            }
                        }
                    }
                }

                // Every returned payment is preselected for export, including the created
                // zero-amount ones.
                lZahlungen.ForEach(lZahlung => lZahlung._Exportieren = true);

                return lZahlungen;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.Allgemein, ex);
            }
        }

        /// <summary>
        /// Creates an instance for one call. Booking errors pass through unchanged, and any other
        /// error becomes GeneralErrorCreateBookings with the original as inner exception.
        /// </summary>
        public static List<FIBUBuchungssatz> BildeBuchungssätze(IKontext pKontext, IFIBUExportAnbieter pFIBUExportAnbieter, List<TInvoice> pRechnungen, List<TPayment> pZahlungen)
        {
            try
            {
                BcBuchhaltung lBcBuchhaltung = new BcBuchhaltung(pKontext, pFIBUExportAnbieter);
                return lBcBuchhaltung.BildeBuchungssätze(pRechnungen, pZahlungen);
            }
            catch (BuchhaltungException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.GeneralErrorCreateBookings, ex);
            }
        }

        /// <summary>
        /// Posts the records, saves the context, and on any failure discards unsaved changes and
        /// logs the error. The finally block always logs a summary, removes zero-amount payments in
        /// KeineEigeneBuchung mode, and cleans up the provider.
        /// </summary>
        public static void Verbuchen(IKontext pKontext, IFIBUExportAnbieter pFIBUExportAnbieter, List<FIBUBuchungssatz> pBuchungssätze, FIBUSchnittstelle pFIBUSchnittstelle)
        {
            try
            {
                BcBuchhaltung lBcBuchhaltung = new BcBuchhaltung(pKontext, pFIBUExportAnbieter);

                lBcBuchhaltung.Verbuchen(pBuchungssätze);

                // The serialized provider configuration is stored on the interface object only
                // when one was passed, and this happens before Speichere is called.
                if (pFIBUSchnittstelle != null)
                {
                    string lKonfiguration = pFIBUExportAnbieter.Konfiguration.Serialisiere();

                    pFIBUSchnittstelle.KonfigurationXml = lKonfiguration;
                }

                pKontext.Speicher.Speichere(false);

                // After a successful save, invoices without a document number and without
                // revenue-relevant bookings get BelegNr "-1". A second save runs only if at least
                // one invoice was found, and each one is logged as information.
                if (pFIBUExportAnbieter.Konfiguration.Mehrwertsteuerverrechnung == Konstanten.Mehrwertsteuerverrechnung.ÜberBuchung)
                {
                    Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;

                    lFilterkriterien.FügeHinzu(FilterkriteriumArt.NurDatenOhneBeleg, true);

                    // The helper adds its own criterion to this new filter before querying.
                    List<TInvoice> lRechnungMitAufGedrucktem0Betrag = BcBuchhaltung.LiefereRechnungenMitBetrag0(pKontext, lFilterkriterien, RechnungErtragswirksamkeit.NurOhneErtragswirksamenBuchungen);

                    lRechnungMitAufGedrucktem0Betrag.ForEach(lRechnung => lRechnung.BelegNr = "-1");

                    if (lRechnungMitAufGedrucktem0Betrag.Any())
                    {
                        pKontext.Speicher.Speichere(false);

                        foreach (TInvoice lRechnung in lRechnungMitAufGedrucktem0Betrag)
                        {
                            pFIBUExportAnbieter.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogRechnungBetrag0ohneErtragswirksameBuchung, lRechnung.LInvoiceNo, "-1"), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                        }
                    }
                }
            }
            catch (BuchhaltungException ex)
            {
                // Unsaved changes are discarded before logging, so a failure in the second save
                // also rolls back the "-1" markings.
                pKontext.Speicher.VerwerfeÄnderungen();

                // When there is an inner exception, its message is logged as well.
                if (ex.InnerException == null)
                {
                    pFIBUExportAnbieter.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogFehler, Environment.NewLine, ex.Meldung), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                }
                else
                {
                    pFIBUExportAnbieter.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogFehlerMitDetails, Environment.NewLine, ex.Meldung, ex.InnerException.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                }

                throw;
            }
            catch (Exception ex)
            {
                pKontext.Speicher.VerwerfeÄnderungen();

                // If an error entry was already logged during posting, the details file is
                // attached to the last such entry instead of creating a new one.
                FIBUVerbuchungProtokoll.Eintrag lVerbuchungsProtokoll = pFIBUExportAnbieter.VerbuchungsProtokoll.Einträge.LastOrDefault(x => x.Typ == FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);

                if (lVerbuchungsProtokoll == null)
                {
                    lVerbuchungsProtokoll = pFIBUExportAnbieter.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogFehler, Environment.NewLine, ex.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                }

                string lStacktrace = AllgemeineException.ErzeugeExceptionDetailsInfos(ex);

                // The details are written to a path formed from a temporary file name plus ".txt"
                // and referenced from the protocol entry as a file.
                string lFilename = System.IO.Path.GetTempFileName() + ".txt";

                if (string.IsNullOrWhiteSpace(lStacktrace))
                {
                    System.IO.File.WriteAllText(lFilename, "Kein StackTrace vorhanden");
                }
                else
                {
                    System.IO.File.WriteAllText(lFilename, "StackTrace:" + Environment.NewLine + Environment.NewLine + lStacktrace);
                }

                lVerbuchungsProtokoll.WeitereInformationen = new FIBUVerbuchungProtokoll.EintragZusatz("Fehlerdetails", lFilename, FIBUVerbuchungProtokoll.EintragZusatz.Typ.Datei);

                // Errors other than booking errors leave as GeneralErrorBooking with the original
                // exception kept as inner exception.
                throw new BuchhaltungException(BuchhaltungException.ExDetail.GeneralErrorBooking, null, ex);
            }
            finally
            {
                // Runs on success and on failure. Counts distinct invoices among records that were
                // condensed or do not belong to a payment, and distinct payments among payment
                // records. For three records of invoice A, one of B and two of payment P, the
                // counts are 2 and 1. This uses the list as passed in: a list the provider assigns
                // through ref inside the instance Verbuchen does not reach this variable.
                int lAnzahlRechnungBuchungssätze = pBuchungssätze.Where(lBuchungssatz => lBuchungssatz.WurdeVerdichtet || (!lBuchungssatz.GehörtZuZahlung)).Select(lBuchungssatz => lBuchungssatz.Rechnung).Distinct().Count();

                int lAnzahlZahlungsBuchungssätze = pBuchungssätze.Where(lBuchungssatz => lBuchungssatz.GehörtZuZahlung).Select(lBuchungssatz => lBuchungssatz.Zahlung).Distinct().Count();

                pFIBUExportAnbieter.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogEndeAnzahlBuchungen, pFIBUExportAnbieter.VerbuchungsProtokoll.AnzahlRechnungenErfolgreichVerbucht, lAnzahlRechnungBuchungssätze, pFIBUExportAnbieter.VerbuchungsProtokoll.AnzahlZahlungenErfolgreichVerbucht, lAnzahlZahlungsBuchungssätze), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);

                // Only one closing message is written, checked in the order errors, then warnings,
                // then success.
                if (pFIBUExportAnbieter.VerbuchungsProtokoll.HatFehlereinträge)
                {
                    pFIBUExportAnbieter.VerbuchungsProtokoll.FügeEintragHinzu(Strings.FIBULogEndeFehler, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                }
                else if (pFIBUExportAnbieter.VerbuchungsProtokoll.HatWarnungen)
                {
                    pFIBUExportAnbieter.VerbuchungsProtokoll.FügeEintragHinzu(Strings.FIBULogEndeWarnungen, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                }
                else
                {
                    pFIBUExportAnbieter.VerbuchungsProtokoll.FügeEintragHinzu(Strings.FIBULogEndeErfolgreich, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                }

                if (pFIBUExportAnbieter.Konfiguration.Mehrwertsteuerverrechnung == Konstanten.Mehrwertsteuerverrechnung.KeineEigeneBuchung)
                {
                    // Only invoices with DecAmount 0 that appear in the records are considered for
                    // removing their zero-amount payments.
                    List<TInvoice> lRechnungen = pBuchungssätze.Where(lBuchungssatz => lBuchungssatz.Rechnung != null && lBuchungssatz.Rechnung.DecAmount == 0.0m).Select(lBuchungssatz => lBuchungssatz.Rechnung).Distinct().ToList();

                    bool lDatenObjekteWurdenEntferntOderMarkiert = false;

                    foreach (TInvoice lRechnung in lRechnungen)
                    {
                        // Only payments of 0 without a document number are removed, so zero-amount
                        // payments that received a document number while posting are kept.
                        List<TPayment> lZahlungenMit0Betrag = lRechnung.Zahlungen().Where(lZahlung => lZahlung.DecAmount == 0.0m && !lZahlung.LDocumentNo.HasValue).ToList();

                        // The loop works on a snapshot built with ToList, so deleting from
                        // Speicher does not change the list being consumed.
                        while (lZahlungenMit0Betrag.Count > 0)
                        {
                            TPayment lEntfernteZahlung = lZahlungenMit0Betrag[0];

                            lZahlungenMit0Betrag.Remove(lEntfernteZahlung);

                            pKontext.Speicher.Entferne(lEntfernteZahlung);

                            lDatenObjekteWurdenEntferntOderMarkiert = true;
                        }
                    }

                    if (lDatenObjekteWurdenEntferntOderMarkiert)
                    {
                        // This save also runs after a failed posting, once the earlier changes
                        // have already been discarded.
                        pKontext.Speicher.Speichere(false);
                    }
                }

                // Runs last in every case, after all protocol entries and saves.
                pFIBUExportAnbieter.RäumeAuf();
            }
        }

        #endregion

        #region public Methoden

        /// <summary>
        /// Erstellt die Buchungssätze für die Buchhaltung.
        /// </summary>
        /// <param name="pRechnungen">Die Rechnungen.</param>
        /// <param name="pZahlungen">Die Zahlungen.</param>
        /// <returns>Die erstellten Buchungssätze.</returns>
        public List<FIBUBuchungssatz> BildeBuchungssätze(List<TInvoice> pRechnungen, List<TPayment> pZahlungen)
        {
            // A new record producer is created for each call from the instance's context and
            // provider.
            BcBuchungssatzHersteller lBcBuchungssatzHersteller = BcBuchungssatzHersteller.Erzeuge(mKontext, mFIBUExportAnbieter);

            return lBcBuchungssatzHersteller.BildeBuchungssätze(pRechnungen, pZahlungen);
        }

        /// <summary>
        /// Prüft die Regeln anhand der Buchungssätze.
        /// </summary>
        /// <param name="pBuchungssätze">Die Buchungssätze.</param>
        public void PrüfeRegelnVerbuchen(List<FIBUBuchungssatz> pBuchungssätze)
        {
            // Runs only the provider's rule check, without initialising, posting or logging.
            mFIBUExportAnbieter.PrüfeRegeln(pBuchungssätze);
        }

        /// <summary>
        /// The order matters: the protocol is reset first so the static caller's summary reads only
        /// this run's counts. Master-data and configuration checks run before Initialise, and rules
        /// are checked only after zero-amount invoices are removed. Records are sorted before
        /// Verbuche, and document numbers are set only after posting.
        /// </summary>
        public void Verbuchen(List<FIBUBuchungssatz> pBuchungssätze)
        {
            mFIBUExportAnbieter.VerbuchungsProtokoll.SetzeZurück();

            mFIBUExportAnbieter.VerbuchungsProtokoll.FügeEintragHinzu(Strings.FIBULogStart, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);

            mFIBUExportAnbieter.VerbuchungsProtokoll.FügeEintragHinzu(Strings.FIBULogPrüfeStammdaten, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);

            // Any record whose currency has a blank debtor account number aborts the whole run
            // before the provider is initialised.
            if (pBuchungssätze.Where(lBuchungssatz => string.IsNullOrWhiteSpace(lBuchungssatz.Währung.StrDebtorAccountNo)).Any())
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.KeineWährungsdebitorennummerDefiniert);
            }

            // A record with a VAT key must also carry a non-blank FIBU code for that key.
            if (pBuchungssätze.Where(lBuchungssatz => lBuchungssatz.MWSTSchlüssel != null && string.IsNullOrWhiteSpace(lBuchungssatz.MWSTFibuCode)).Any())
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.KeinMwStSchlüsselCodeHinterlegt);
            }

            if (mFIBUExportAnbieter.IstDebitorenschnittstelle)
            {
                // A debtor interface rejects the run when any record's customer is of type
                // Abteilung.
                if (pBuchungssätze.Any(x => x.Projekt.Kunde.KundenTyp == KundenTyp.Abteilung))
                {
                    throw new BuchhaltungException(BuchhaltungException.ExDetail.DebitorenschnittstelleMitKunden);
                }
            }

            mFIBUExportAnbieter.VerbuchungsProtokoll.FügeEintragHinzu(Strings.FIBULogPrüfeKonfiguration, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);

            mFIBUExportAnbieter.Konfiguration.Prüfe();

            mFIBUExportAnbieter.VerbuchungsProtokoll.FügeEintragHinzu(Strings.FIBULogInitialisiere, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);

            mFIBUExportAnbieter.Initialisiere();

            // Passed by ref, so the provider may replace the list, and every later step uses the
            // list it returns.
            mFIBUExportAnbieter.EntferneRechnungenMitBetrag0(ref pBuchungssätze);

            mFIBUExportAnbieter.VerbuchungsProtokoll.FügeEintragHinzu(Strings.FIBULogPrüfeRegeln, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);

            mFIBUExportAnbieter.PrüfeRegeln(pBuchungssätze);

            mFIBUExportAnbieter.VerbuchungsProtokoll.FügeEintragHinzu(Strings.FIBULogVerbuche, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);

            BcBuchungssatzHersteller lBcBuchungssatzHersteller = BcBuchungssatzHersteller.Erzeuge(mKontext, mFIBUExportAnbieter);

            // Sorting is also passed by ref, so Verbuche and SetzeBelegNr see the sorted or
            // replaced list.
            lBcBuchungssatzHersteller.SortiereBuchungssätze(ref pBuchungssätze);

            mFIBUExportAnbieter.Verbuche(pBuchungssätze);

            mFIBUExportAnbieter.SetzeBelegNr(pBuchungssätze);

            mFIBUExportAnbieter.BeendeExport();
        }

        /// <summary>
        /// Selects which invoices LiefereRechnungenMitBetrag0 keeps, based on whether their view
        /// model has revenue-relevant bookings.
        /// </summary>
        private enum RechnungErtragswirksamkeit
        {
            Alle,
            NurMitErtragswirksamenBuchungen,
            NurOhneErtragswirksamenBuchungen
        }

        #endregion
    }
}
