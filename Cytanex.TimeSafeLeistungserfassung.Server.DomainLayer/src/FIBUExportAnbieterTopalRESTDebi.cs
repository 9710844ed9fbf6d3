/*
 * Posts customer invoices and incoming payments from prepared booking records to an external
 * accounting service over REST. It also creates the customer's personal account there when a
 * record has none. Verbuche drives everything and requires that the rules were checked first. For
 * each record it picks the fiscal year whose date range contains the booking date. A payment is
 * saved right away. Invoice records are gathered per document into one shared invoice object,
 * which is sent once the document is complete. Each returned document number is then written back
 * to local storage. The validation and factory helpers use the base class's mandant, REST client
 * and resource lookups.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    internal class FIBUExportAnbieterTopalRESTDebi : FIBUExportAnbieterTopalREST, IFIBUExportAnbieter, IVerbuchung
    {
        #region Felder

        /// <summary>
        /// Typed configuration for this provider, separate from the wrapped configuration handed to
        /// the base class; MeldungVorExport reads the mandant name from it.
        /// </summary>
        private FIBUExportKonfigurationTopalDebiREST mKonfiguration;

        #endregion

        #region Eigenschaften

        public FIBUExportFormat.Konstanten Format
        {
            get
            {
                return FIBUExportFormat.Konstanten.TopalREST_Debi;
            }
        }

        public bool IstDebitorenschnittstelle
        {
            get
            {
                return true;
            }
        }

        public bool WerdenAdressenAbgeglichen
        {
            get
            {
                return true;
            }
        }

        public IFIBUExportKonfiguration Konfiguration
        {
            get { return mKonfiguration; }
            // The cast throws InvalidCastException if any other configuration type is assigned.
            set { mKonfiguration = (FIBUExportKonfigurationTopalDebiREST)value; }
        }

        public string MeldungVorExport
        {
            get
            {
                // Step numbers are counted up between the three text blocks so they read 1, 2, 3;
                // the mandant name is inserted into steps 1 and 3.
                var lSchritt = 1;
                string lMeldungVorExport = string.Format(Strings.FIBUExportMeldungVorExport1, Environment.NewLine);
                lMeldungVorExport += string.Format(Strings.FIBUExportMeldungVorExport1TopalDebiREST, lSchritt, mKonfiguration.TopalMandantName);
                lSchritt++;
                lMeldungVorExport += string.Format(Strings.FIBUExportMeldungVorExport2TopalDebiREST, Environment.NewLine, lSchritt);
                lSchritt++;
                lMeldungVorExport += string.Format(Strings.FIBUExportMeldungVorExport3TopalDebiREST, Environment.NewLine, lSchritt, mKonfiguration.TopalMandantName);

                return lMeldungVorExport += string.Format(Strings.FIBUExportMeldungVorExport6, Environment.NewLine);
            }
        }

        #endregion

        #region Konstruktoren

        public FIBUExportAnbieterTopalRESTDebi(
            IKontext pKontext,
            string pXMLKonfiguration)
            :
            base(
                pKontext,
                ErzeugeKonfiguration(pXMLKonfiguration),
                true
            )
        {
            // The XML is parsed a second time here because the base constructor call cannot use
            // instance members, so ErzeugeKonfiguration had to parse it separately.
            mKonfiguration = FIBUExportKonfigurationTopalDebiREST.Lesen(pXMLKonfiguration);
        }

        /// <summary>
        /// Static so it can run inside the base constructor call; it wraps the parsed debtor
        /// configuration in the base class's configuration type.
        /// </summary>
        private static FIBUExportAnbieterTopalREST.FIBUExportKonfiguration ErzeugeKonfiguration(string pXMLKonfiguration)
        {
            var lFIBUExportKonfiguration = FIBUExportKonfigurationTopalDebiREST.Lesen(pXMLKonfiguration);
            return new FIBUExportAnbieterTopalREST.FIBUExportKonfiguration(lFIBUExportKonfiguration);
        }

        /// <summary>
        /// Enforces opposite preconditions for the two record kinds: a payment needs the invoice to
        /// already exist in the given fiscal year, while a new invoice must not exist yet. This
        /// stops duplicate invoices and payments against unknown invoices.
        /// </summary>
        private void ValidiereTopalDebitorRechnung(FIBUBuchungssatz pBuchungssatz, int pTopalGeschäftsjahr)
        {
            var lDebitorRechnung = TopalManager.ExistiertDebitorRechnung(
                 mTopalMandant.Id,
                 pTopalGeschäftsjahr,
                 pBuchungssatz.RechnungsNr,
                 mTopalRESTClient);

            if (pBuchungssatz.GehörtZuZahlung && !lDebitorRechnung)
            {
                throw new Exception(string.Format(Strings.FIBULogTopalDebiZahlungKeineDebitorRechnung, pBuchungssatz.RechnungsNr));
            }
            else if (!pBuchungssatz.GehörtZuZahlung && lDebitorRechnung)
            {
                throw new Exception(string.Format(Strings.FIBULogTopalDebiDebitorRechnungBereitsVorhanden, pBuchungssatz.RechnungsNr));
            }
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// A null account number is accepted without a remote call, because
        /// ErzeugeAdressePersonenkonto creates the account later. A number that is set must exist
        /// remotely; otherwise the error names the number and the customer.
        /// </summary>
        private void ValidiereAdressePersonenkonto(int? pDebitorenPersonenkontoNr, string pKundeMitDebitorPersonenkontoNrDefinition)
        {
            if (!pDebitorenPersonenkontoNr.HasValue)
            {
                return;
            }

            bool lAdressePersonenkontoVorhanden;

            lAdressePersonenkontoVorhanden = TopalManager.ExistiertAdressePersonenkonto(
                mTopalMandant.Id,
                pDebitorenPersonenkontoNr.Value,
                mTopalRESTClient);

            if (lAdressePersonenkontoVorhanden)
            {
                return;
            }

            throw new Exception(string.Format(Strings.FIBULogTopalDebiPKNichtGefunden, pDebitorenPersonenkontoNr, pKundeMitDebitorPersonenkontoNrDefinition));
        }

        /// <summary>
        /// Returns at the first payment method whose account code equals pKontoNr, and throws if
        /// none matches. Single throws if a method's account id is missing from the chart of
        /// accounts or appears in it twice.
        /// </summary>
        private void ValidiereDebitorTransaktionsmethoden(TopalRessourcen pTopalRessourcenGJ, TopalAdresseParty pTopalAdressePersonenkonto, string pKontoNr)
        {
            // http://www.topal.ch/help/?1
            // 11.9.4. Geschäftsvorfall: Debitoren-Stammdaten erfassen
            // Definieren Sie die Zahlungsart (mit welcher Methode bezahlt der Kunde?), welche Verbuchungsart und
            // das Debitorkonto passend dazu. Jede Zahlungsart wird einem Konto mit der Zahlungszuordnung= Debitor
            // mit dem gleichen zweistelligen Präfix zugewiesen. Das führende Suffix der Nummer der Zahlungsart ist
            // die Kategorie: 01 Rechnung / Referenznummer, 02 Bank / Postkonto, 03 Kreditkarte
            // Die unterschiedlichen Methoden nach unterschiedlichen gleichen Kategorien müssen
            // durch die Sortierung der Zahlungsmethoden unterschieden werden. Definieren Sie zuerst die
            // Kategorie 01 Rechnung, danach die Kategorie 02 Bank, usw.

            foreach (var lTransaktionsmethode in pTopalAdressePersonenkonto.Debtor.PayMethods)
            {
                var lKonto = pTopalRessourcenGJ.Kontoplan.Single(x => x.Id == lTransaktionsmethode.AccountFID);
                if (lKonto.Code == pKontoNr)
                {
                    return;
                }
            }

            throw new Exception(string.Format(Strings.FIBULogTopalDebiFehlendeTransaktionsmethode, pTopalAdressePersonenkonto.PartyNum, pKontoNr));
        }

        /// <summary>
        /// True only for invoice records that have no personal account number yet; payments never
        /// create an account.
        /// </summary>
        private bool MussAdressePersonenkontoErzeugtWerden(FIBUBuchungssatz pBuchungssatz)
        {
            if (pBuchungssatz.GehörtZuZahlung)
            {
                return false;
            }
            if (!pBuchungssatz.DebitorenPersonenkontoNr.HasValue)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Collects one account per local currency that has a debtor account number set, in
        /// currency order. Blank numbers are skipped, so for CHF with "1100" and EUR blank the list
        /// holds only the 1100 account. With no configured numbers the list is empty.
        /// </summary>
        private List<TopalKonto> LiefereTopalDebitorKonten(
            TopalRessourcen pTopalRessourcenGJ,
            List<TMasterCurrency> pTSLWährungen)
        {
            // http://www.topal.ch/help/?1
            // 11.9.4. Geschäftsvorfall: Debitoren-Stammdaten erfassen
            // Definieren Sie die Zahlungsart (mit welcher Methode bezahlt der Kunde?), welche Verbuchungsart und
            // das Debitorkonto passend dazu. Jede Zahlungsart wird einem Konto mit der Zahlungszuordnung= Debitor
            // mit dem gleichen zweistelligen Präfix zugewiesen. Das führende Suffix der Nummer der Zahlungsart ist
            // die Kategorie: 01 Rechnung / Referenznummer, 02 Bank / Postkonto, 03 Kreditkarte
            // Die unterschiedlichen Methoden nach unterschiedlichen gleichen Kategorien müssen
            // durch die Sortierung der Zahlungsmethoden unterschieden werden. Definieren Sie zuerst die
            // Kategorie 01 Rechnung, danach die Kategorie 02 Bank, usw.

            var lDebitorKonten = new List<TopalKonto>();
            foreach (var lTSLWährung in pTSLWährungen)
            {
                if (string.IsNullOrWhiteSpace(lTSLWährung.StrDebtorAccountNo))
                {
                    continue;
                }
                var lTopalDebitorKonto = LiefereTopalKonto(pTopalRessourcenGJ, lTSLWährung.StrDebtorAccountNo);
                lDebitorKonten.Add(lTopalDebitorKonto);
            }
            return lDebitorKonten;
        }

        private void ErzeugeAdressePersonenkonto(FIBUBuchungssatz pBuchungssatz, TopalRessourcen pTopalRessourcenGJ, List<TMasterCurrency> pTSLWährungen)
        {
            // http://www.topal.ch/help/?1
            // 11.9.4. Geschäftsvorfall: Debitoren-Stammdaten erfassen
            // 11.10.6. Kontakt der Rechnungsadresse hinzufügen

            if (!MussAdressePersonenkontoErzeugtWerden(pBuchungssatz))
            {
                // Records that already have an account, and payments, leave without any remote
                // call.
                return;
            }

            // The country lookup may yield null, in which case no country id is passed.
            var lTopalLand = LiefereTopalLand(pTopalRessourcenGJ, pBuchungssatz.Projekt.Kunde.ISO_Ländercode);

            List<TopalKonto> lDebitorKonten = LiefereTopalDebitorKonten(pTopalRessourcenGJ, pTSLWährungen);

            var lAdresse = TopalManager.ErzeugeAdressePersonenkonto(
                mTopalMandant.Id,
                lDebitorKonten,
                pTopalRessourcenGJ.Währungen,
                lTopalLand?.Id,
                pBuchungssatz.Projekt.Kunde,
                pBuchungssatz.Projekt.TContact,
                mTopalRESTClient);

            // The new account number is persisted at once, so it stays stored even if the later
            // invoice upload for this record fails.
            pBuchungssatz.DebitorenPersonenkontoNr = lAdresse.PartyNum;
            this.mKontext.Speicher.Speichere(false);
            ProtokolliereInformation(string.Format(Strings.FIBULogTopalDebiPKErfolgreichErstellt, pBuchungssatz.DebitorenPersonenkontoNr, pBuchungssatz.RechnungsNr));
        }

        /// <summary>
        /// Builds one payment tied to the invoice's party and booked to the given bank account. It
        /// has a single detail line that pays the record's net amount in home and foreign currency
        /// against that invoice.
        /// </summary>
        private TopalZahlung ErzeugeTopalZahlungsObjekt(FIBUBuchungssatz pBuchungssatz, TopalRechnung pTopalRechnung, TopalKonto pTopalBankkonto, TopalGeschäftsjahr pGeschäftsjahr)
        {
            var lTopalZahlung = new TopalZahlung
            {
                PartyFID = pTopalRechnung.PartyFID,
                Text = pBuchungssatz.Buchungstext,
                Transaction =
                {
                    DocDate = pBuchungssatz.Datum
                },
                AccountFID = pTopalBankkonto.Id
            };

            var lTopalZahlungDetail = new TopalZahlungDetail()
            {
                InvoiceFID = pTopalRechnung.Id,
                PayAmount = LiefereBetrag(pBuchungssatz, BetragArt.Nettobetrag),
                PayAmountFC = LiefereBetrag(pBuchungssatz, BetragArt.NettobetragFW),
                Text = pBuchungssatz.Buchungstext
            };

            lTopalZahlung.PaymentDetails.Add(lTopalZahlungDetail);

            return lTopalZahlung;
        }

        /// <summary>
        /// Maps the record and the computed totals onto a new invoice object, with the due date,
        /// currency, exchange rate, payment term and booking text.
        /// </summary>
        private TopalRechnung ErzeugeTopalRechnungsObjekt(
            FIBUBuchungssatz pBuchungssatz,
            TopalAdresseParty pTopalAdresse,
            decimal pRechnungsbetrag,
            decimal pRechnungsbetragFW,
            decimal pUmrechnungskurs,
            TopalZahlungskondition pTopalZahlungskondition)
        {
            //http://www.topal.ch/help/?1
            //11.9.6. Rechnungsfakturierung: Ausgangsrechnung erfassen.
            //Diese Aufgabe muss für alle zu fakturierenden Rechnungen einzeln durchlaufen werden.

            var lReferenznummer = string.Empty;
            // A payment slip reference is generated only for invoice numbers of zero or more; for
            // negative numbers PayslipCode stays empty.
            if (pBuchungssatz.Rechnung.LInvoiceNo >= 0)
            {
                lReferenznummer = ESRDaten.ErzeugeReferenzNummer(
                    pBuchungssatz.Rechnung.TProject.MandantEinstellung.Bankverbindung.KundenidentifikationBankkontoNr,
                    pBuchungssatz.RechnungsNr.ToString());
            }

            var lTopalRechnung = new TopalRechnung
            {
                PartyFID = pTopalAdresse.Id,
                InvoiceNum = pBuchungssatz.RechnungsNr,
                InvoiceDate = pBuchungssatz.Rechnungsdatum,
                DueDate = pBuchungssatz.Rechnung._FälligAm,
                TotalAmount = pRechnungsbetrag,
                TotalAmountFC = pRechnungsbetragFW,
                CurrencyCode = pBuchungssatz.Rechnung.Währungssymbol,
                ExchangeRate = pUmrechnungskurs,
                PayslipCode = lReferenznummer,
                PayTermFID = pTopalZahlungskondition.Id,
                Text = pBuchungssatz.Buchungstext
            };

            return lTopalRechnung;
        }

        #endregion

        #region Methoden IVerbuchung

        /// <summary>
        /// Prüft, in welcher Tabelle (Belegtabelle) diese Regel angewendet werden kann.
        /// Anschliessend versucht diese Methode anhand der betreffenden
        /// Regeltabelle, Kriterien anhand der aktuellen und massgebenden Daten (welche
        /// von der Aufrufstelle vorbelegt werden) herauszufinden, welche zutreffen.
        /// Sind die Kriterien erfüllt, so werden zusätzlich noch die betreffenden Fakten ermittelt
        /// und schliesslich als Buchungssätze in pBuchungssätze geschrieben.
        /// </summary>
        /// <param name="pBuchungssätze">Liste, in welche die Buchungssätze geschrieben werden</param>
        public void Verbuche(List<FIBUBuchungssatz> pBuchungssätze)
        {
            //Regeln wurden nicht geprüft
            if (!mRegelnErfolgreichGeprüft)
            {
                // Refuses to post anything unless the rule check has succeeded beforehand.
                throw new BuchhaltungException(BuchhaltungException.ExDetail.FehlerRegelnNichtGeprüft, (Exception)null);
            }

            // This object is carried across loop iterations. A document that spans several records
            // gets its debit line when the document starts, then one credit line per record, and
            // is saved only when BelegLogik says the document is complete.
            var lTopalDebitorRechnung = new TopalRechnung();
            var lBelegLogik = new BelegLogik(pBuchungssätze);
            foreach (var lBuchungssatz in pBuchungssätze)
            {
                // Single throws if no fiscal year covers the booking date, or if more than one
                // does.
                var lTopalRessourcenGJ = mTopalRessourcen.Single(x => x.Geschäftsjahr.DateFrom <= lBuchungssatz.Datum && x.Geschäftsjahr.DateUntil >= lBuchungssatz.Datum);
                var lTopalGeschäftsjahrId = lTopalRessourcenGJ.Geschäftsjahr.Id;

                if (lBuchungssatz.GehörtZuZahlung)
                {
                    // The payment branch validates, loads the existing invoice, saves a manual
                    // payment on the bank account taken from the debit account number, and stores
                    // the returned document number. It then skips the invoice logic below.
                    ValidiereTopalDebitorRechnung(lBuchungssatz, lTopalGeschäftsjahrId);

                    lTopalDebitorRechnung = TopalManager.LiefereDebitorRechnung(
                        mTopalMandant.Id,
                        lTopalGeschäftsjahrId,
                        lBuchungssatz.RechnungsNr,
                        mTopalRESTClient);

                    var lTopalBankkonto = LiefereTopalKonto(lTopalRessourcenGJ, lBuchungssatz.KontonummerSoll);

                    var lTopalZahlung = ErzeugeTopalZahlungsObjekt(lBuchungssatz, lTopalDebitorRechnung, lTopalBankkonto, lTopalRessourcenGJ.Geschäftsjahr);

                    lTopalZahlung = TopalManager.SpeichereManuelleZahlung(mTopalMandant.Id, lTopalGeschäftsjahrId, lTopalZahlung, mTopalRESTClient);

                    lBuchungssatz.BelegNr = lTopalZahlung.Transaction.DocNum.ToString();
                    this.mKontext.Speicher.Speichere(false);
                    ProtokolliereErfolg(lBuchungssatz);
                    continue;
                }

                // Only the first record of a document opens a new invoice. Later records of the
                // same document just add their credit line to the object built here.
                if (lBelegLogik.MussBelegErzeugtWerden(lBuchungssatz))
                {
                    // The order matters: an existing account is validated before a missing one is
                    // created, and the address is loaded afterwards, so
                    // DebitorenPersonenkontoNr.Value is set by the time it is read.
                    ValidiereAdressePersonenkonto(lBuchungssatz.DebitorenPersonenkontoNr, lBuchungssatz.KundeMitDebitorPersonenkontoNrDefinition.KundenName);

                    ErzeugeAdressePersonenkonto(lBuchungssatz, lTopalRessourcenGJ, mTSLWährungen);

                    var lTopalAdresse = TopalManager.LiefereAdressePersonenkonto(
                        mTopalMandant.Id,
                        lBuchungssatz.DebitorenPersonenkontoNr.Value,
                        mTopalRESTClient);

                    ValidiereTopalDebitorRechnung(lBuchungssatz, lTopalGeschäftsjahrId);

                    // Belegbuchungssätze, wie Sammelrechnung, Umbuchungen bei verschiedenen MWST Sätzen, in Rechnung gegeben, Forderung entsteht, ...
                    var lBelegBuchungssätze = lBelegLogik.LiefereBuchungssätzeBeleg(lBuchungssatz);

                    // Invoice totals are the gross sums over all records of the document, in home
                    // and foreign currency.
                    var lRechnungsbetrag = LiefereBetragSumme(lBelegBuchungssätze, BetragArt.Bruttobetrag);
                    var lRechnungsbetragFW = LiefereBetragSumme(lBelegBuchungssätze, BetragArt.BruttobetragFW);
                    var lUmrechnungskurs = LiefereUmrechnungskurs(lBuchungssatz);

                    var lTopalZahlungskondition = LiefereTopalZahlungskondition(lTopalRessourcenGJ, lBuchungssatz.Rechnung);

                    lTopalDebitorRechnung = ErzeugeTopalRechnungsObjekt(lBuchungssatz, lTopalAdresse, lRechnungsbetrag, lRechnungsbetragFW, lUmrechnungskurs, lTopalZahlungskondition);

                    lTopalDebitorRechnung.Transaction.DocDate = lBuchungssatz.Datum;
                    lTopalDebitorRechnung.Transaction.NumRangeFID = LiefereNummernkreisID(lTopalRessourcenGJ, lBuchungssatz);

                    // One debit posting covers the whole document; the credit postings are added
                    // per record below.
                    var lTopalAufwandBuchung = ErzeugeTopalSollBuchung(lTopalRessourcenGJ, lBelegBuchungssätze, lBuchungssatz.KontonummerSoll, lBuchungssatz.Buchungstext);

                    lTopalDebitorRechnung.Transaction.Buchungen.Add(lTopalAufwandBuchung);
                }

                // Each invoice record contributes its own credit posting to the current document.
                var lTopalErtragBuchung = ErzeugeTopalHabenBuchung(lTopalRessourcenGJ, lBuchungssatz);

                lTopalDebitorRechnung.Transaction.Buchungen.Add(lTopalErtragBuchung);

                if (!lBelegLogik.MussBelegGeschriebenWerden(lBuchungssatz))
                {
                    continue;
                }

                try
                {
                    // If the upload fails the error is logged and the loop moves on. That record
                    // gets no document number, and the next document start replaces the object.
                    lTopalDebitorRechnung = TopalManager.SpeichereDebitorRechnung(mTopalMandant.Id, lTopalGeschäftsjahrId, lTopalDebitorRechnung, mTopalRESTClient);
                }
                catch (Exception lEx)
                {
                    ProtokolliereFehler(lEx, lBuchungssatz);
                    continue;
                }

                // If storing the document number locally fails, local changes are discarded and
                // the uploaded invoice is deleted remotely, so the two sides stay consistent. The
                // original error is logged, or the deletion error if the delete also fails.
                try
                {
                    lBuchungssatz.BelegNr = lTopalDebitorRechnung.Transaction.DocNum.ToString();
                    this.mKontext.Speicher.Speichere(false);
                    ProtokolliereErfolg(lBuchungssatz);
                }
                catch (Exception lEx)
                {
                    mKontext.Speicher.VerwerfeÄnderungen();
                    try
                    {
                        TopalManager.LöscheDebitorRechnung(mTopalMandant.Id, lTopalDebitorRechnung.Transaction.FiscalYearFID, lTopalDebitorRechnung.Id, mTopalRESTClient);
                        ProtokolliereFehler(lEx, lBuchungssatz);
                    }
                    catch (Exception lExLöschung)
                    {
                        ProtokolliereFehler(lExLöschung, lBuchungssatz);
                    }
                }
            }
        }
        #endregion
    }
}
