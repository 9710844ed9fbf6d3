/*
 * Exports booking entries to the Topal accounting REST interface, as an abstract base shared by
 * the ledger and the debtor variants. Initialisiere must run first: it sets up the REST client,
 * logs in with configured or prompted credentials, and picks the Topal client by name. PrüfeRegeln
 * then loads the Topal master data for each fiscal year the entries touch into TopalRessourcen
 * objects, and throws if any check failed. The protected lookup and amount helpers turn entries
 * into debit and credit postings against those resources, and every step reports into the shared
 * VerbuchungsProtokoll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten;
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    internal abstract class FIBUExportAnbieterTopalREST
    {
        /// <summary>
        /// Set by the constructor; when true, PrüfeRegeln also checks payment conditions and
        /// country codes, which only the debtor export needs.
        /// </summary>
        private bool mIstDebitorenschnittstelle;
        private FIBUExportKonfiguration mKonfiguration;
        protected IKontext mKontext;
        /// <summary>
        /// Becomes true only at the end of a successful PrüfeRegeln run or when it receives an
        /// empty list; it stays false after a failed check because the exception leaves before the
        /// assignment.
        /// </summary>
        protected bool mRegelnErfolgreichGeprüft;
        protected TopalMandant mTopalMandant;
        /// <summary>
        /// One entry per Topal fiscal year returned by the fiscal year check; rebuilt on each
        /// non-empty PrüfeRegeln call and read by the lookup helpers.
        /// </summary>
        protected List<TopalRessourcen> mTopalRessourcen;
        protected TopalRESTClient mTopalRESTClient;
        /// <summary>
        /// Loaded once at construction and reused to map an invoice to the accounting code of its
        /// payment condition.
        /// </summary>
        protected List<TMasterInvCondition> mTSLZahlungskonditionen;
        protected List<TMasterCurrency> mTSLWährungen;

        /// <summary>
        /// Builds only local state plus the two lists read from the context; no REST call happens
        /// until Initialisiere.
        /// </summary>
        internal FIBUExportAnbieterTopalREST(IKontext pKontext, FIBUExportKonfiguration pKonfiguration, bool pIstDebitorenschnittstelle)
        {
            mKontext = pKontext;
            mTopalRESTClient = new TopalRESTClient();
            VerbuchungsProtokoll = new FIBUVerbuchungProtokoll();
            mRegelnErfolgreichGeprüft = false;
            mKonfiguration = pKonfiguration;
            mIstDebitorenschnittstelle = pIstDebitorenschnittstelle;

            mTSLZahlungskonditionen = BcZahlungskondition.Liefere(pKontext);
            mTSLWährungen = BcWährung.Liefere(pKontext);
        }

        public FIBUVerbuchungProtokoll VerbuchungsProtokoll { get; private set; }

        /// <summary>
        /// Needs to run before PrüfeRegeln, because it sets mTopalMandant, which the rule checks
        /// dereference.
        /// </summary>
        public void Initialisiere()
        {
            try
            {
                // Initialisiere Topal-REST-Client
                VerbuchungsProtokoll.FügeEintragHinzu(Strings.FIBULogTopalFibuRESTInitialisiere, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                // The base URL and timeout come from the configuration; the two null arguments are
                // passed as they stand.
                mTopalRESTClient.Initialisiere(mKonfiguration.RESTAPIURL, null, null, mKonfiguration.RESTAPITimeoutInMs);

                // Anmeldevorgang
                string lTopalRESTAPIKlartextPasswort = RsaVerschlüsselung.Entschlüssle(mKonfiguration.RESTAPIPasswort);
                (string Benutzername, string Passwort) lAnmeldeinformationen = (mKonfiguration.RESTAPIBenutzername, lTopalRESTAPIKlartextPasswort);
                // A blank configured user name means the credentials are asked for interactively;
                // a configured name skips the prompt, and the configured password is used.
                if (string.IsNullOrWhiteSpace(lAnmeldeinformationen.Benutzername))
                {
                    lAnmeldeinformationen = TopalRESTAPILogin.FrageAnmeldeinformationenAb();
                }
                // Still blank after the prompt, for example when it was cancelled, so login cannot
                // proceed. This exception is also caught and rewrapped by the outer handler.
                if (string.IsNullOrWhiteSpace(lAnmeldeinformationen.Benutzername))
                {
                    throw new BuchhaltungException(BuchhaltungException.ExDetail.FIBUDatenexportFehlerhaft, Strings.FIBULogTopalFibuRESTAnmeldevorgangFehlerhaft, null);
                }
                try
                {
                    VerbuchungsProtokoll.FügeEintragHinzu(Strings.FIBULogTopalFibuRESTLiefereToken, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                    string lTopalSpracheISOCode = TopalManager.ErmittleISOSprachCode(mKontext.AngemeldeterBenutzer.KulturSprache);
                    // Task.Run(...).Result blocks until the asynchronous token request finishes; a
                    // failure then surfaces wrapped in an AggregateException, which is why the
                    // handler below looks two levels down.
                    string lToken = Task.Run(() => mTopalRESTClient.ErzeugeToken(mKonfiguration.RESTAPIURL, lAnmeldeinformationen.Benutzername, lAnmeldeinformationen.Passwort, mKonfiguration.RESTAPISSL, lTopalSpracheISOCode)).Result;
                    mTopalRESTClient.SpeichereToken(lToken);
                }
                catch (Exception lException)
                {
                    FIBUVerbuchungProtokoll.EintragZusatz lProtokolleintragZusatz = null;
                    // With Task.Result the first inner exception is the one the request threw, and
                    // its own inner exception carries the detail text that is attached to the
                    // protocol entry.
                    if ((lException.InnerException != null) && (lException.InnerException.InnerException != null))
                    {
                        lProtokolleintragZusatz = new FIBUVerbuchungProtokoll.EintragZusatz(lException.InnerException.InnerException.Message, lException.InnerException.InnerException.Message, FIBUVerbuchungProtokoll.EintragZusatz.Typ.Text);
                    }
                    VerbuchungsProtokoll.FügeEintragHinzu(Strings.FIBULogTopalFibuRESTAnmeldevorgangFehlerhaft, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler, lProtokolleintragZusatz);
                    // Rethrown after logging so that the outer catch wraps it as a failed data
                    // export.
                    throw lException;
                }

                // Lade Topal-Mandanten
                VerbuchungsProtokoll.FügeEintragHinzu(Strings.FIBULogTopalFibuRESTLiefereTopalMandanten, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                List<TopalMandant> lTopalMandanten = Task.Run(() => TopalManager.LiefereMandanten(mTopalRESTClient)).Result;
                // Matched by exact, case-sensitive name; if several clients share the name, the
                // first one wins.
                mTopalMandant = lTopalMandanten.FirstOrDefault(x => x.Name == mKonfiguration.TopalMandantName);
                if (mTopalMandant == null)
                {
                    VerbuchungsProtokoll.FügeEintragHinzu(String.Format(Strings.FIBULogTopalFibuRESTMandantNichtGefunden, mKonfiguration.TopalMandantName, lAnmeldeinformationen.Benutzername), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                    throw new BuchhaltungException(BuchhaltungException.ExDetail.FIBUTopalFibuRESTMandantNichtGefunden);
                }
            }
            catch (Exception lException)
            {
                // Every failure in this method, including the two BuchhaltungExceptions thrown
                // above, reaches the caller as FIBUDatenexportFehlerhaft with the original as
                // inner exception.
                throw new BuchhaltungException(BuchhaltungException.ExDetail.FIBUDatenexportFehlerhaft, lException);
            }
        }

        public string LiefereWarnmeldungVorExport(List<FIBUBuchungssatz> pBuchungssätze)
        {
            // Prüfung, ob vor dem Export gewarnt werden muss
            string lWarnmeldung = null;

            return lWarnmeldung;
        }

        /// <summary>
        /// Each check writes its own protocol entries and returns a flag. The flags are combined
        /// only after each call has run, so one failed check does not stop the later ones, and
        /// every violation ends up in the protocol before the single exception at the end.
        /// </summary>
        public void PrüfeRegeln(List<FIBUBuchungssatz> pBuchungssätze)
        {
            // Prüfung wird übersprungenn, wenn keine Rechnungen zum Export verfügbar sind
            if (!pBuchungssätze.Any())
            {
                // An empty list counts as successfully checked, but mTopalRessourcen is left as it
                // was, and no REST call is made.
                mRegelnErfolgreichGeprüft = true;
                return;
            }
            bool lAlleRegelnErfüllt = true;
            // Created fresh so that resources from an earlier run are not mixed in.
            mTopalRessourcen = new List<TopalRessourcen>();

            // Prüfe und liefere Geschäftsjahr
            (bool RegelnErfüllt, List<TopalGeschäftsjahr> TopalGeschäftsjahre) lTopalGeschäftsjahre = TopalManager.PrüfeGeschäftsjahre(mTopalMandant.Name, mTopalMandant.Geschäftsjahre, pBuchungssätze, VerbuchungsProtokoll);
            // The fiscal year result provides the starting value; everything after this can only
            // turn the flag from true to false.
            lAlleRegelnErfüllt = lTopalGeschäftsjahre.RegelnErfüllt;
            if (lTopalGeschäftsjahre.TopalGeschäftsjahre != null)
            {
                mTopalRessourcen.AddRange(lTopalGeschäftsjahre.TopalGeschäftsjahre.Select(x => new TopalRessourcen(x)));
            }
            // Number ranges, currencies, accounts and VAT keys are checked per fiscal year,
            // because each of these calls receives that year.
            foreach (TopalRessourcen lTopalRessource in mTopalRessourcen)
            {
                TopalGeschäftsjahr lGeschäftsjahr = lTopalRessource.Geschäftsjahr;
                // Prüfe und liefere Nummernkreis
                if (!string.IsNullOrWhiteSpace(mKonfiguration.TopalTransaktionBelegNrNummernkreisCodeRechnungen) || !string.IsNullOrWhiteSpace(mKonfiguration.TopalTransaktionBelegNrNummernkreisCodeZahlungen))
                {
                    (bool RegelnErfüllt, TopalTransaktionBelegNummernkreis TransaktionBelegNummernkreisRechnungen, TopalTransaktionBelegNummernkreis TransaktionBelegNummernkreisZahlungen) lTransaktionsBelegNummernkreise =
                        TopalManager.PrüfeBelegNummernkreise(mTopalRESTClient, mKonfiguration.TopalTransaktionBelegNrNummernkreisCodeRechnungen,
                        mKonfiguration.TopalTransaktionBelegNrNummernkreisCodeZahlungen, mTopalMandant, lGeschäftsjahr, VerbuchungsProtokoll);
                    lAlleRegelnErfüllt = lAlleRegelnErfüllt && lTransaktionsBelegNummernkreise.RegelnErfüllt;
                    lTopalRessource.TansaktionBelegNummernkreisRechnungen = lTransaktionsBelegNummernkreise.TransaktionBelegNummernkreisRechnungen;
                    lTopalRessource.TansaktionBelegNummernkreisZahlungen = lTransaktionsBelegNummernkreise.TransaktionBelegNummernkreisZahlungen;
                }
                // Prüfe und liefere Währungen
                (bool RegelnErfüllt, List<TopalWährung> TopalWährungen) lTopalWährungen = TopalManager.PrüfeWährungen(mTopalRESTClient, mTopalMandant, lGeschäftsjahr, pBuchungssätze, VerbuchungsProtokoll);
                lAlleRegelnErfüllt = lAlleRegelnErfüllt && lTopalWährungen.RegelnErfüllt;
                lTopalRessource.Währungen = lTopalWährungen.TopalWährungen;
                // Prüfe und liefere Konten
                (bool RegelnErfüllt, List<TopalKonto> TopalKonten) lTopalKonten = TopalManager.PrüfeKonten(mTopalRESTClient, mTopalMandant, lGeschäftsjahr, pBuchungssätze, VerbuchungsProtokoll);
                lAlleRegelnErfüllt = lAlleRegelnErfüllt && lTopalKonten.RegelnErfüllt;
                lTopalRessource.Kontoplan = lTopalKonten.TopalKonten;
                // Prüfe und liefere MWST-Schlüssel
                (bool RegelnErfüllt, List<TopalMWSTSchlüssel> Topal) lTopalMWSTSchlüssel = TopalManager.PrüfeMWSTSchlüssel(mTopalRESTClient, mKonfiguration.MWSTAbrechnungNachSaldosteuersatz, mTopalMandant, lGeschäftsjahr, lTopalKonten.TopalKonten, pBuchungssätze, VerbuchungsProtokoll);
                // The VAT key check receives this year's account list from the previous step, so
                // accounts must be loaded before the VAT keys.
                lAlleRegelnErfüllt = lAlleRegelnErfüllt && lTopalMWSTSchlüssel.RegelnErfüllt;
                lTopalRessource.MWSTSchlüsselListe = lTopalMWSTSchlüssel.Topal;
            }
            // Prüfe und liefere Kostenträger
            if (mKonfiguration.KostenträgerBuchung)
            {
                (bool RegelnErfüllt, List<TopalKostenträger> TopalKostenträger) lTopalKostenträger = TopalManager.PrüfeKostenträger(mTopalRESTClient, mTopalMandant, pBuchungssätze, VerbuchungsProtokoll);
                // Cost units are fetched once for the client, not per year, and the same list
                // instance is assigned to every year's resources.
                lAlleRegelnErfüllt &= lTopalKostenträger.RegelnErfüllt;
                foreach (TopalRessourcen lTopalRessource in mTopalRessourcen)
                {
                    lTopalRessource.KostenträgerListe = lTopalKostenträger.TopalKostenträger;
                }
            }
            // Prüfe und liefere Debitoren-spezifische Topal-Ressourcen
            if(mIstDebitorenschnittstelle)
            {
                (bool RegelnErfüllt, List<TopalZahlungskondition> TopalZahlungskondition) lTopalZahlungskonditionen = TopalManager.PrüfeZahlungskonditionen(mTopalRESTClient, mTopalMandant, pBuchungssätze, mTSLZahlungskonditionen, VerbuchungsProtokoll);
                // Like cost units, payment conditions and countries are checked once, and the
                // resulting lists are shared by all fiscal years.
                lAlleRegelnErfüllt &= lTopalZahlungskonditionen.RegelnErfüllt;
                foreach (TopalRessourcen lTopalRessource in mTopalRessourcen)
                {
                    lTopalRessource.Zahlungskonditionen = lTopalZahlungskonditionen.TopalZahlungskondition;
                }
                (bool RegelnErfüllt, List<TopalLand> TopalLänder) lTopalLänder = TopalManager.PrüfeLänderCodes(mTopalRESTClient, mTopalMandant, pBuchungssätze, VerbuchungsProtokoll);
                lAlleRegelnErfüllt &= lTopalLänder.RegelnErfüllt;
                foreach (TopalRessourcen lTopalRessource in mTopalRessourcen)
                {
                    lTopalRessource.Länder = lTopalLänder.TopalLänder;
                }
            }

            // Bei Regelverletzung werden die Rechnungen vom Export ausgeschlossen
            if (!lAlleRegelnErfüllt)
            {
                // Thrown after all checks have run, so the protocol already names each failed
                // rule.
                throw new BuchhaltungException(BuchhaltungException.ExDetail.FIBUExportAnbieterRegelnFehlgeschlagen);
            }
            // Only reached when every flag was true.
            mRegelnErfolgreichGeprüft = true;
        }

        /// <summary>
        /// The factor is taken from the context's currency calculator for the entry's currency and
        /// invoice.
        /// </summary>
        protected decimal LiefereUmrechnungskurs(FIBUBuchungssatz pBuchungssatz)
        {
            return mKontext.Währungsrechner.LiefereUmrechnungsfaktor(pBuchungssatz.Währung, pBuchungssatz.Rechnung);
        }

        /// <summary>
        /// Returns null when cost unit booking is off or the entry has no cost unit; otherwise the
        /// code needs exactly one match in the list loaded by PrüfeRegeln.
        /// </summary>
        protected int? LiefereTopalKostenträgerID(TopalRessourcen pTopalRessourcenGJ, string pKostenträgerNr)
        {
            if (!mKonfiguration.KostenträgerBuchung)
            {
                return null;
            }
            if (string.IsNullOrEmpty(pKostenträgerNr))
            {
                return null;
            }
            // Single throws when the code is missing from the list or appears more than once.
            return pTopalRessourcenGJ.KostenträgerListe.Single(x => x.Code == pKostenträgerNr).Id;
        }

        /// <summary>
        /// An empty code means no VAT key and yields null; a non-empty code has to occur exactly
        /// once in this year's VAT key list.
        /// </summary>
        protected TopalMWSTSchlüssel LiefereTopalMWSTSchlüssel(TopalRessourcen pTopalRessourcenGJ, string pMWSTFibuCode)
        {
            if (string.IsNullOrEmpty(pMWSTFibuCode))
            {
                return null;
            }
            return pTopalRessourcenGJ.MWSTSchlüsselListe.Single(x => x.Code == pMWSTFibuCode);
        }

        protected TopalWährung LiefereTopalWährung(TopalRessourcen pTopalRessourcenGJ, string pIsoCode)
        {
            if (string.IsNullOrEmpty(pIsoCode))
            {
                return null;
            }
            // Single throws unless exactly one currency in this fiscal year's list has the ISO
            // code.
            return pTopalRessourcenGJ.Währungen.Single(x => x.IsoCode == pIsoCode);
        }

        protected TopalKonto LiefereTopalKonto(TopalRessourcen pTopalRessourcenGJ, string pKontoNr)
        {
            if (string.IsNullOrEmpty(pKontoNr))
            {
                return null;
            }
            // Account numbers are looked up in the chart of accounts loaded for this fiscal year;
            // a missing or duplicated number makes Single throw.
            return pTopalRessourcenGJ.Kontoplan.Single(x => x.Code == pKontoNr);
        }

        protected TopalLand LiefereTopalLand(TopalRessourcen pTopalRessourcenGJ, string pISOLänderCode)
        {
            if(string.IsNullOrEmpty(pISOLänderCode))
            {
                return null;
            }
            // Only filled for the debtor interface, since PrüfeRegeln loads countries only when
            // mIstDebitorenschnittstelle is set.
            return pTopalRessourcenGJ.Länder.Single(x => x.Code == pISOLänderCode);
        }
        /// <summary>
        /// Has no empty-code shortcut: the code found for the invoice must occur exactly once in
        /// the loaded payment conditions, or Single throws.
        /// </summary>
        protected TopalZahlungskondition LiefereTopalZahlungskondition(TopalRessourcen pTopalRessourcenGJ, TInvoice pTSLRechnung)
        {
            string lTSLZahlungskonditionIFibuCode = BcRechnung.BestimmeZahlungskonditionFibuCode(pTSLRechnung, mTSLZahlungskonditionen);
            return pTopalRessourcenGJ.Zahlungskonditionen.Single(x => x.Code == lTSLZahlungskonditionIFibuCode);
        }
        /// <summary>
        /// Payment entries use the payment number range and all others the invoice range; the
        /// null-conditional yields null when no range was loaded.
        /// </summary>
        protected int? LiefereNummernkreisID(TopalRessourcen pTopalRessourcenGJ, FIBUBuchungssatz pBuchungssatz)
        {
            if (pBuchungssatz.GehörtZuZahlung)
            {
                return pTopalRessourcenGJ.TansaktionBelegNummernkreisZahlungen?.Id;
            }
            return pTopalRessourcenGJ.TansaktionBelegNummernkreisRechnungen?.Id;
        }

        /// <summary>
        /// Home-currency amounts go through the context's currency calculator, while
        /// foreign-currency amounts are read from the entry alone. Gross is computed as net plus
        /// tax, for example net 100.00 and tax 7.70 give 107.70.
        /// </summary>
        protected decimal LiefereBetrag(FIBUBuchungssatz pBuchungssatz, BetragArt pBetragArt)
        {
            switch (pBetragArt)
            {
                case BetragArt.Nettobetrag:
                    return TopalBuchungenLogik.LiefereNettoBetragStammwährung(pBuchungssatz, mKontext.Währungsrechner);
                case BetragArt.Steuerbetrag:
                    return TopalBuchungenLogik.LiefereMWSTSteuerbetrag(pBuchungssatz, mKontext.Währungsrechner);
                case BetragArt.Bruttobetrag:
                    // Recursive calls reuse the net and tax branches, so gross is always the exact
                    // sum of the other two in the same currency.
                    return LiefereBetrag(pBuchungssatz, BetragArt.Nettobetrag) + LiefereBetrag(pBuchungssatz, BetragArt.Steuerbetrag);
                case BetragArt.NettobetragFW:
                    return TopalBuchungenLogik.LiefereNettoBetragFremdwährung(pBuchungssatz);
                case BetragArt.SteuerbetragFW:
                    return TopalBuchungenLogik.LiefereMWSTSteuerbetragFremdwährung(pBuchungssatz);
                case BetragArt.BruttobetragFW:
                    return LiefereBetrag(pBuchungssatz, BetragArt.NettobetragFW) + LiefereBetrag(pBuchungssatz, BetragArt.SteuerbetragFW);
                default:
                    throw new NotSupportedException($"Die Betrags-Art '{pBetragArt}' wird nicht unterstützt!");
            }
        }

        /// <summary>
        /// Adds the chosen amount over the list in order; an empty list gives 0.00.
        /// </summary>
        protected decimal LiefereBetragSumme(List<FIBUBuchungssatz> pBuchungssätze, BetragArt pBetragArt)
        {
            decimal lBetragSumme = 0.00M;
            foreach (FIBUBuchungssatz lBuchungssatz in pBuchungssätze)
            {
                lBetragSumme += LiefereBetrag(lBuchungssatz, pBetragArt);
            }
            return lBetragSumme;
        }

        /// <summary>
        /// Builds one debit posting for the whole list, with gross totals in home and foreign
        /// currency. For entries of gross 107.70 and 53.85 the debit carries 161.55.
        /// </summary>
        protected TopalBuchung ErzeugeTopalSollBuchung(TopalRessourcen pTopalRessourcenGJ, List<FIBUBuchungssatz> pBuchungssätze, string pKontoNr, string pBuchungstext)
        {
            decimal lBruttoSumme = LiefereBetragSumme(pBuchungssätze, BetragArt.Bruttobetrag);
            decimal lBruttoFWSumme = LiefereBetragSumme(pBuchungssätze, BetragArt.BruttobetragFW);
            // pKontoNr has to be non-empty and present in this year's chart of accounts, since a
            // null result from LiefereTopalKonto has no Id.
            int lTopalKostenKontoID = LiefereTopalKonto(pTopalRessourcenGJ, pKontoNr).Id;
            return TopalBuchungenLogik.ErzeugeBuchungSoll(lBruttoSumme, lBruttoFWSumme, lTopalKostenKontoID, pBuchungstext);
        }

        /// <summary>
        /// Builds one credit posting per entry, passing net and tax separately, in both currencies,
        /// together with the exchange rate and the configured VAT settlement mode.
        /// </summary>
        protected TopalBuchung ErzeugeTopalHabenBuchung(TopalRessourcen pTopalRessourcen, FIBUBuchungssatz pBuchungssatz)
        {
            decimal lNetto = LiefereBetrag(pBuchungssatz, BetragArt.Nettobetrag);
            decimal lMWSt = LiefereBetrag(pBuchungssatz, BetragArt.Steuerbetrag);
            decimal lNettoFW = LiefereBetrag(pBuchungssatz, BetragArt.NettobetragFW);
            decimal lMWStFW = LiefereBetrag(pBuchungssatz, BetragArt.SteuerbetragFW);
            decimal lUmrechnungskurs = LiefereUmrechnungskurs(pBuchungssatz);

            // The credit account number must be set and known in this fiscal year, otherwise the
            // Id cannot be read.
            int lTopalKontoID = LiefereTopalKonto(pTopalRessourcen, pBuchungssatz.KontonummerHaben).Id;
            TopalMWSTSchlüssel lTopalMWSTSchlüssel = LiefereTopalMWSTSchlüssel(pTopalRessourcen, pBuchungssatz.MWSTFibuCode);
            // Null when cost unit booking is off or the entry has no cost unit, so the posting is
            // then built without one.
            int? lKostenträgerID = LiefereTopalKostenträgerID(pTopalRessourcen, pBuchungssatz.KostenträgerNr);

            TopalBuchung lHabenBuchung = TopalBuchungenLogik.ErzeugeBuchungHaben(pBuchungssatz, lNetto, lNettoFW, lMWSt, lMWStFW, lUmrechnungskurs, 
                lTopalKontoID, lTopalMWSTSchlüssel, lKostenträgerID, mKonfiguration.MWSTAbrechnungNachSaldosteuersatz);
            return lHabenBuchung;
        }

        /// <summary>
        /// Anzeige einer Fehlermeldung und Protokolleintrag
        /// </summary>
        /// <param name="pMeldung">Anzuzeigende Meldung</param>
        protected void ProtokolliereFehler(string pMeldung)
        {
            VerbuchungsProtokoll.FügeEintragHinzu(pMeldung, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
        }

        /// <summary>
        /// Anzeige einer Fehlermeldung und Protokolleintrag
        /// </summary>
        /// <param name="pException">Auszulösende Exception</param>
        /// <param name="pBuchungssatz">Zu protokollierender Buchungssatz</param>
        protected void ProtokolliereFehler(Exception pException, FIBUBuchungssatz pBuchungssatz)
        {
            // Prefers the inner exception's message, which holds the underlying error when the
            // exception is a wrapper, and falls back to the exception's own message.
            string lMeldung = pException.InnerException?.Message ?? pException.Message;
            FIBUVerbuchungProtokoll.EintragZusatz lProtokolleintragZusatz = null;
            // A second inner level, when present, becomes the detail attached to the protocol
            // entry.
            if (pException?.InnerException?.InnerException != null)
            {
                lProtokolleintragZusatz = new FIBUVerbuchungProtokoll.EintragZusatz(pException.InnerException.InnerException.Message, pException.InnerException.InnerException.Message, FIBUVerbuchungProtokoll.EintragZusatz.Typ.Text);
            }
            // The format puts the payment or invoice number, a line break, then the message, so
            // the protocol shows which document failed.
            if (pBuchungssatz.GehörtZuZahlung)
            {
                lMeldung = String.Format(Strings.FIBULogBelegFehlerZahlung, pBuchungssatz.ZahlungsNr, Environment.NewLine, lMeldung);
            }
            else
            {
                lMeldung = String.Format(Strings.FIBULogBelegFehlerRechnung, pBuchungssatz.RechnungsNr, Environment.NewLine, lMeldung);
            }
            VerbuchungsProtokoll.FügeEintragHinzu(lMeldung, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler, lProtokolleintragZusatz);
        }

        /// <summary>
        /// A payment entry is logged and counted as a payment. Only when it was condensed
        /// (WurdeVerdichtet) is it also logged and counted as an invoice. Any other entry counts as
        /// one invoice, so a condensed payment raises both counters by one.
        /// </summary>
        protected void ProtokolliereErfolg(FIBUBuchungssatz pBuchungssatz)
        {
            if (pBuchungssatz.GehörtZuZahlung)
            {
                ProtokolliereInformation(String.Format(Strings.FIBULogBelegOKZahlung, pBuchungssatz.ZahlungsNr, pBuchungssatz.BelegNr));
                VerbuchungsProtokoll.ErhöheZahlungenZähler();
                if (!pBuchungssatz.WurdeVerdichtet)
                {
                    return;
                }
            }
            ProtokolliereInformation(String.Format(Strings.FIBULogBelegOKRechnung, pBuchungssatz.RechnungsNr, pBuchungssatz.BelegNr));
            VerbuchungsProtokoll.ErhöheRechnungenZähler();
        }

        /// <summary>
        /// Anzeige einer Informationsmeldung und Protokolleintrag
        /// </summary>
        /// <param name="pMeldung">Anzuzeigende Meldung</param>
        protected void ProtokolliereInformation(string pMeldung)
        {
            VerbuchungsProtokoll.FügeEintragHinzu(pMeldung, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
        }

        /// <summary>
        /// Ignores every exception from closing connections, so cleanup can run on an error path
        /// without raising a new error.
        /// </summary>
        public void RäumeAuf()
        {
            try
            {
                // Same call as in BeendeExport, but here any failure is swallowed.
                mTopalRESTClient.BrecheAlleOffenenRESTSchnittstellenVerbindungenAb();
            }
            catch
            {
            }
        }

        public void SetzeBelegNr(List<FIBUBuchungssatz> pBuchungssätze)
        {
            // Kein Vergeben der Belegnummern bei Topal REST, da diese Vergeben werden
        }

        /// <summary>
        /// Unlike RäumeAuf, failures while closing connections reach the caller.
        /// </summary>
        public void BeendeExport()
        {
            mTopalRESTClient.BrecheAlleOffenenRESTSchnittstellenVerbindungenAb();
        }

        /// <summary>
        /// Joins the configured prefix, the customer name and the invoice number; with prefix "X-",
        /// customer "Kunde" and number 42 the text is "X-Kunde, Re 42".
        /// </summary>
        public string BildeBuchungstext(TInvoice pRechnung)
        {
            return $"{mKonfiguration.BuchungstextPräfix}{pRechnung.Kunde.KundenName}, Re {pRechnung.LInvoiceNo}";
        }

        /// <summary>
        /// Same pattern as for invoices, but marked with "Z Re" and read through the payment's
        /// invoice.
        /// </summary>
        public string BildeBuchungstext(TPayment pZahlung)
        {
            return $"{mKonfiguration.BuchungstextPräfix}{pZahlung.TInvoice.Kunde.KundenName}, Z Re {pZahlung.TInvoice.LInvoiceNo}";
        }

        public void EntferneRechnungenMitBetrag0(ref List<FIBUBuchungssatz> pBuchungssätze)
        {
            // Verdichtung bereits beim Sammeln, daher keine weitere Verdichtung notwendig
        }

        /// <summary>
        /// Holds the settings shared by the ledger and the debtor configuration, so the export code
        /// reads one type whichever interface is in use.
        /// </summary>
        internal class FIBUExportKonfiguration
        {
            /// <summary>
            /// Copies the ledger-side settings field by field, with the password kept as stored.
            /// </summary>
            internal FIBUExportKonfiguration(FIBUExportKonfigurationTopalFibuREST pKonfigurationFibu)
            {
                this.BuchungstextPräfix = pKonfigurationFibu.BuchungstextPräfix;
                this.MWSTAbrechnungNachSaldosteuersatz = pKonfigurationFibu.MWSTAbrechnungNachSaldosteuersatz;
                this.KostenträgerBuchung = pKonfigurationFibu.KostenträgerBuchung;
                this.TopalMandantName = pKonfigurationFibu.TopalMandantName;
                this.TopalTransaktionBelegNrNummernkreisCodeRechnungen = pKonfigurationFibu.TopalTransaktionBelegNrNummernkreisCodeRechnungen;
                this.TopalTransaktionBelegNrNummernkreisCodeZahlungen = pKonfigurationFibu.TopalTransaktionBelegNrNummernkreisCodeZahlungen;
                this.RESTAPIURL = pKonfigurationFibu.RESTAPIURL;
                this.RESTAPIBenutzername = pKonfigurationFibu.RESTAPIBenutzername;
                this.RESTAPIPasswort = pKonfigurationFibu.RESTAPIPasswort;
                this.RESTAPITimeoutInMs = pKonfigurationFibu.RESTAPITimeoutInMs;
                this.RESTAPISSL = pKonfigurationFibu.RESTAPISSL;
            }
            /// <summary>
            /// Same copy from the debtor-side configuration; both constructors fill exactly the
            /// same properties.
            /// </summary>
            internal FIBUExportKonfiguration(FIBUExportKonfigurationTopalDebiREST pKonfigurationDebi)
            {
                this.BuchungstextPräfix = pKonfigurationDebi.BuchungstextPräfix;
                this.MWSTAbrechnungNachSaldosteuersatz = pKonfigurationDebi.MWSTAbrechnungNachSaldosteuersatz;
                this.KostenträgerBuchung = pKonfigurationDebi.KostenträgerBuchung;
                this.TopalMandantName = pKonfigurationDebi.TopalMandantName;
                this.TopalTransaktionBelegNrNummernkreisCodeRechnungen = pKonfigurationDebi.TopalTransaktionBelegNrNummernkreisCodeRechnungen;
                this.TopalTransaktionBelegNrNummernkreisCodeZahlungen = pKonfigurationDebi.TopalTransaktionBelegNrNummernkreisCodeZahlungen;
                this.RESTAPIURL = pKonfigurationDebi.RESTAPIURL;
                this.RESTAPIBenutzername = pKonfigurationDebi.RESTAPIBenutzername;
                this.RESTAPIPasswort = pKonfigurationDebi.RESTAPIPasswort;
                this.RESTAPITimeoutInMs = pKonfigurationDebi.RESTAPITimeoutInMs;
                this.RESTAPISSL = pKonfigurationDebi.RESTAPISSL;
            }
            public string BuchungstextPräfix { get; private set; }
            public bool MWSTAbrechnungNachSaldosteuersatz { get; private set; }
            public bool KostenträgerBuchung { get; private set; }
            public string TopalMandantName { get; private set; }
            public string TopalTransaktionBelegNrNummernkreisCodeRechnungen { get; private set; }
            public string TopalTransaktionBelegNrNummernkreisCodeZahlungen { get; private set; }
            public string RESTAPIURL { get; private set; }
            public string RESTAPIBenutzername { get; private set; }
            public string RESTAPIPasswort { get; private set; }
            public int RESTAPITimeoutInMs { get; private set; }
            public bool RESTAPISSL { get; private set; }
        }

        /// <summary>
        /// Groups everything loaded from Topal for one fiscal year. The number range and master
        /// data lists are filled per year by PrüfeRegeln, while cost units, payment conditions and
        /// countries are shared list instances.
        /// </summary>
        protected class TopalRessourcen
        {
            /// <summary>
            /// Starts with empty lists so that lookups on a year whose checks did not assign a list
            /// find nothing.
            /// </summary>
            public TopalRessourcen(TopalGeschäftsjahr pTopalGeschäftsjahr)
            {
                this.Geschäftsjahr = pTopalGeschäftsjahr;
                this.Währungen = new List<TopalWährung>();
                this.Kontoplan = new List<TopalKonto>();
                this.MWSTSchlüsselListe = new List<TopalMWSTSchlüssel>();
                this.KostenträgerListe = new List<TopalKostenträger>();
                this.Zahlungskonditionen = new List<TopalZahlungskondition>();
            }
            public TopalGeschäftsjahr Geschäftsjahr { get; private set; }
            public TopalTransaktionBelegNummernkreis TansaktionBelegNummernkreisRechnungen { get; set; }
            public TopalTransaktionBelegNummernkreis TansaktionBelegNummernkreisZahlungen { get; set; }
            public List<TopalWährung> Währungen { get; set; }
            public List<TopalKonto> Kontoplan { get; set; }
            public List<TopalMWSTSchlüssel> MWSTSchlüsselListe { get; set; }
            public List<TopalKostenträger> KostenträgerListe { get; set; }
            public List<TopalZahlungskondition> Zahlungskonditionen { get; set; }
            public List<TopalLand> Länder { get; set; }
        }

        /// <summary>
        /// Selects the amount in LiefereBetrag: net, tax or gross, each in the home currency or,
        /// with the FW suffix, in the foreign currency.
        /// </summary>
        protected enum BetragArt
        {
            Nettobetrag,
            Steuerbetrag,
            Bruttobetrag,
            NettobetragFW,
            SteuerbetragFW,
            BruttobetragFW,
        }
    }
}
