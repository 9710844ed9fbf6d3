/*
 * Exports accounting records to Sage 50 through an OLE interface and lets users pick accounts from
 * it. The export runs in a fixed order: Initialisiere opens the client's data with the configured
 * path and password, PrüfeRegeln checks the records against that open data and sets a flag, and
 * Verbuche refuses to post unless that flag is set. Verbuche groups records into vouchers using
 * BelegLogik, posts one debit line with the voucher's gross totals and one credit line per record,
 * then writes the voucher and saves its number. Every step logs to one shared protocol object.
 * BeendeExport or RäumeAuf closes the connection held in mSage50, a field that ZeigeKontoAuswahl
 * also uses.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    class FIBUExportAnbieterSage50FibuOLE : Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IFIBUExportAnbieter, Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IVerbuchung, Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IFIBUKontoBrowser
    {
        /// <summary>
        /// Gate for Verbuche: it is set to true only at the very end of a PrüfeRegeln call that
        /// raised no errors, and reset to false at the start of each call.
        /// </summary>
        private bool mRegelnErfolgreichGeprüft;
        /// <summary>
        /// Typed configuration parsed from XML in the constructor; the Konfiguration setter
        /// replaces it and casts, so any other configuration type fails with an
        /// InvalidCastException.
        /// </summary>
        private FIBUExportKonfigurationSage50FibuOLE mKonfiguration;
        /// <summary>
        /// Supplies the data store that Verbuche saves or rolls back, and the system settings that
        /// hold the base currency.
        /// </summary>
        private Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext mKontext;
        private Hilfsklassen.FIBUVerbuchungProtokoll mVerbuchungsProtokoll;
        /// <summary>
        /// Stays null until Initialisiere or ZeigeKontoAuswahl creates it; PrüfeRegeln, Verbuche
        /// and BeendeExport use it without a null check, and only RäumeAuf checks it.
        /// </summary>
        private Sage50_OLE_Schnittstelle mSage50;



        #region Konstruktoren


        #region public FIBUExportAnbieterSage50FibuOLE(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, string pXMLKonfiguration)
        public FIBUExportAnbieterSage50FibuOLE(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, string pXMLKonfiguration)
        {
            mKontext = pKontext;
            mVerbuchungsProtokoll = new Hilfsklassen.FIBUVerbuchungProtokoll();
            // Configuration is parsed here once, so problems with the XML show up when the object
            // is built rather than during the export.
            mKonfiguration = FIBUExportKonfigurationSage50FibuOLE.Lesen(pXMLKonfiguration);
            mRegelnErfolgreichGeprüft = false;
        }
        #endregion


        #endregion


        #region Properties

        #region public Hilfsklassen.FIBUExportFormat.Konstanten Format
        public Hilfsklassen.FIBUExportFormat.Konstanten Format
        {
            get { return Hilfsklassen.FIBUExportFormat.Konstanten.Sage50_Fibu_Ole; }
        }
        #endregion


        #region public bool IstDebitorenschnittstelle
        /// <summary>
        /// This provider posts vouchers only, so it reports that it is not a debtor interface and
        /// does not sync addresses.
        /// </summary>
        public bool IstDebitorenschnittstelle
        {
            get { return false; }
        }
        #endregion


        #region public bool WerdenAdressenAbgeglichen
        public bool WerdenAdressenAbgeglichen
        {
            get { return false; }
        }
        #endregion


        #region public IFIBUExportKonfiguration Konfiguration
        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IFIBUExportKonfiguration Konfiguration
        {
            get { return mKonfiguration; }
            set { mKonfiguration = (FIBUExportKonfigurationSage50FibuOLE)value; }
        }
        #endregion


        #region public string MeldungVorExport
        public string MeldungVorExport
        {
            get
            {
                int laufnummer = 1;
                
                // Builds a numbered list of steps: step 1 names the client path from the
                // configuration, step 2 uses the counter after it is incremented, and the general
                // closing text comes last.
                String lMeldungsText = String.Format(Properties.Strings.FIBUExportMeldungVorExport1, Environment.NewLine) +
                    String.Format(Properties.Strings.FIBUExportMeldungVorExport1Sage50FibuOLE, laufnummer, mKonfiguration.PfadMandant);
                laufnummer++;
                lMeldungsText += String.Format(Properties.Strings.FIBUExportMeldungVorExport2Sage50FibuOLE, Environment.NewLine, laufnummer);
                laufnummer++;
                lMeldungsText += String.Format(Properties.Strings.FIBUExportMeldungVorExport6, Environment.NewLine);
                    
                return lMeldungsText;
            }
        }
        #endregion


        #region public string LiefereWarnmeldungVorExport(System.Collections.Generic.List<Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.FIBUBuchungssatz> pBuchungssätze)
        /// <summary>
        /// Returns null for every input, so this provider adds no warning text before an export.
        /// </summary>
        public string
            LiefereWarnmeldungVorExport(System.Collections.Generic.List<Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.FIBUBuchungssatz>
                pBuchungssätze)
        {
            return null;
        }
        #endregion


        #endregion


        #region Methoden

        #region public string BildeBuchungstext(Daten.TInvoice pRechnung)
        /// <summary>
        /// Prefix from the configuration, then customer name, then ", Re " and the invoice number;
        /// for example, prefix "TS " and invoice 1042 give "TS &lt;customer&gt;, Re 1042".
        /// </summary>
        public string BildeBuchungstext(Daten.TInvoice pRechnung)
        {
            return string.Format("{0}{1}, Re {2}", Konfiguration.BuchungstextPräfix, pRechnung.Kunde.KundenName,
                pRechnung.LInvoiceNo);
        }
        #endregion


        #region public string BildeBuchungstext(Daten.TPayment pZahlung)
        /// <summary>
        /// Same layout as the invoice text, but it uses the customer and number of the invoice the
        /// payment belongs to and marks it with "Z Re".
        /// </summary>
        public string BildeBuchungstext(Daten.TPayment pZahlung)
        {
            return string.Format("{0}{1}, Z Re {2}", Konfiguration.BuchungstextPräfix, pZahlung.TInvoice.Kunde.KundenName,
                pZahlung.TInvoice.LInvoiceNo);
        }
        #endregion


        #region public void PrüfeRegeln(System.Collections.Generic.List<Hilfsklassen.FIBUBuchungssatz> pBuchungssätze)
        /// <summary>
        /// Needs an open connection from Initialisiere, because every check queries mSage50; errors
        /// are only logged, never returned, and a BuchhaltungException tells the caller to look in
        /// the protocol.
        /// </summary>
        public void PrüfeRegeln(List<Hilfsklassen.FIBUBuchungssatz> pBuchungssätze)
        {
            // Reset first, so a failed second check cannot leave the approval from an earlier
            // successful run in place.
            mRegelnErfolgreichGeprüft = false;
            bool lPrüfungErfolgreich = true; //Im Fehlerfall auf False setzen. Dadurch werden alle Fehler gesammelt. In VerbuchungsProtokoll wird dadurch eine Übersicht von allen Fehlern angezeigt

            //Prüfe, ob die Datumsangaben im Geschäftsjahr von Sage liegen
            if (pBuchungssätze.Count > 0)
            {
                // Only the earliest and latest dates are compared, and only by calendar day, so a
                // record on the last day of the fiscal year still passes whatever its time of day.
                DateTime lErstesDatum = pBuchungssätze.Min(x => x.Datum);
                DateTime lLetztesDatum = pBuchungssätze.Max(x => x.Datum);

                if (lErstesDatum.Date < mSage50.StartGeschäftsjahr.Date || lLetztesDatum.Date > mSage50.EndeGeschäftsjahr.Date)
                {
                    lPrüfungErfolgreich = false;
                    mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(
                            Properties.Strings.FIBUDatenAusserhalbFibuGJ,
                            mSage50.StartGeschäftsjahr.Date.ToShortDateString(),
                            mSage50.EndeGeschäftsjahr.Date.ToShortDateString()),
                        FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                }
            }
            
            //Alle Währungskonten müssen existieren
            var lBuchungssätzeListe = new Hilfsklassen.FIBUBuchungssätze(pBuchungssätze);
            // Each currency used by the records must have a debtor account number; an empty or
            // whitespace-only number is an error.
            foreach (Daten.TMasterCurrency lWährung in lBuchungssätzeListe.Währungen)
            {
                if (String.IsNullOrWhiteSpace(lWährung.StrDebtorAccountNo))
                {
                    lPrüfungErfolgreich = false;
                    mVerbuchungsProtokoll.FügeEintragHinzu(
                        String.Format(Properties.Strings.FIBULogWährungOhneDebitorKonto, lWährung.StrCurrency),
                        FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                }
            }

            //Alle Fibu-Konten müssen existieren
            foreach (string lKonto in lBuchungssätzeListe.Kontonummern)
            {
                if (!mSage50.ExistiertKonto(lKonto))
                {
                    lPrüfungErfolgreich = false;
                    mVerbuchungsProtokoll.FügeEintragHinzu(String.Format(
                            Properties.Strings.FIBULogKontoExistiertNicht, lKonto),
                        FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                }
            }
            
            // The first stage ends here: date, currency and account errors are all collected and
            // logged, then thrown together before cost units and tax codes are checked.
            if (!lPrüfungErfolgreich)
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException(
                    Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException.ExDetail.RegelnFehler, (System.Exception)null);
            }

            //Falls Kostenträgerbuchung, prüfe, ob für das Projekt ein Kostenträger existiert
            if (mKonfiguration.KostenträgerBuchung)
            {
                // Cost units are checked only when the configuration posts to them; their numbers
                // are looked up with the same account-existence call as ordinary accounts.
                foreach (Daten.TCostUnit lKostenträger in lBuchungssätzeListe.Kostenträger)
                {
                    if (!mSage50.ExistiertKonto(lKostenträger.StrCostUnitNo))
                    {
                        lPrüfungErfolgreich = false;
                        mVerbuchungsProtokoll.FügeEintragHinzu(String.Format(
                                Properties.Strings.FIBULogKostenträgerNichtGefunden, lKostenträger.StrCostUnitNo),
                            FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                    }
                }
            }

            //Alle MWST-Codes müssen existieren
            foreach (string lMWSTCode in lBuchungssätzeListe.MwStCodes)
            {
                if (!mSage50.ExistiertMWSTSchlüssel(lMWSTCode))
                {
                    lPrüfungErfolgreich = false;
                    mVerbuchungsProtokoll.FügeEintragHinzu(String.Format(
                            Properties.Strings.FIBULogMWSTExistiertNicht, lMWSTCode),
                        FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                }
            }

            // The second stage throws the same RegelnFehler detail, so the caller cannot tell from
            // the exception which stage failed; the protocol entries show it.
            if (!lPrüfungErfolgreich)
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException(
                    Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException.ExDetail.RegelnFehler, (System.Exception)null);
            }

            mRegelnErfolgreichGeprüft = true;
        }
        #endregion


        #region public void Initialisiere()
        /// <summary>
        /// Opens the client's data from the configured path and password; must run before
        /// PrüfeRegeln, Verbuche and BeendeExport.
        /// </summary>
        public void Initialisiere()
        {
            try
            {
                mVerbuchungsProtokoll.FügeEintragHinzu("Erzeuge COM-Objekt FibuNT.Mandant…",
                    FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);

                mSage50 = new Sage50_OLE_Schnittstelle(mKontext);

                // A failed open returns false instead of throwing, so the interface's own error
                // text is copied into the protocol before the exception is raised.
                if (!mSage50.ÖffneMandant(mKonfiguration.PfadMandant, mKonfiguration.PasswortMandant))
                {
                    mVerbuchungsProtokoll.FügeEintragHinzu(mSage50.Fehlermeldung, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                    throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException.ExDetail.ProgrammNichtErreichbar, (Exception)null);
                }   
            }
            catch (Exception ex)
            {
                // An exception that is already a BuchhaltungException passes through unchanged;
                // any other failure, such as the COM object failing to be created, is wrapped as
                // ProgrammNichtErreichbar.
                if (ex is Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException)
                {
                    throw;
                }
                else
                {
                    throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException.ExDetail.ProgrammNichtErreichbar, ex);
                }
            }
        }
        #endregion


        #region public void EntferneRechnungenMitBetrag0(ref List<Hilfsklassen.FIBUBuchungssatz> pBuchungssätze)
        /// <summary>
        /// Records whose invoice total is exactly zero are removed from the caller's list in place
        /// and noted as needing manual posting.
        /// </summary>
        public void EntferneRechnungenMitBetrag0(ref List<Hilfsklassen.FIBUBuchungssatz> pBuchungssätze)
        {
            // Invoices are deduplicated, so an invoice with three records produces one protocol
            // entry but all three records are removed; Distinct and Contains compare invoices
            // using the invoice type's own equality.
            List<Daten.TInvoice> lRechnungenMitBetrag0 = pBuchungssätze.Where(lBuchungssatz => lBuchungssatz.Rechnung.DecAmount.Equals(0.0M)).Select(lBuchungssatz => lBuchungssatz.Rechnung).Distinct().ToList();

            if (!lRechnungenMitBetrag0.Any())
            {
                return;
            }

            //Rechnungen mit Betrag 0 müssen manuell in die Fibu verbucht werden
            foreach (Daten.TInvoice lRechnungMitBetrag0 in lRechnungenMitBetrag0)
            {
                VerbuchungsProtokoll.FügeEintragHinzu(String.Format(Properties.Strings.FIBULogNurManuellMöglich, lRechnungMitBetrag0.LInvoiceNo), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
            }
            
            pBuchungssätze.RemoveAll(lBuchungssatz => lRechnungenMitBetrag0.Contains(lBuchungssatz.Rechnung));
        }
        #endregion


        #region public void SetzeBelegNr(System.Collections.Generic.List<Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.FIBUBuchungssatz> pBuchungssätze)

        /// <summary>
        /// Voucher numbers are assigned inside Verbuche when each voucher is written, so this
        /// leaves the records unchanged.
        /// </summary>
        public void SetzeBelegNr(List<Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.FIBUBuchungssatz> pBuchungssätze)
        {
        }

        #endregion
        #region public void BeendeExport()
        /// <summary>
        /// Closes the client's data after a finished export; unlike RäumeAuf it is not guarded, so
        /// it needs Initialisiere to have run.
        /// </summary>
        public void BeendeExport()
        {
            mSage50.SchliesseMandant();
        }
        #endregion


        #region public void RäumeAuf()
        /// <summary>
        /// Can be called at any point, even before Initialisiere, because it checks for a missing
        /// connection and ignores errors while closing.
        /// </summary>
        public void RäumeAuf()
        {
            try
            {
                if (mSage50 != null)
                {
                    mSage50.SchliesseMandant();
                }
            }
            catch
            {
                //Ignoriere Fehler da es sich um einen Aufräumversuch handelt und im Falle 
                //eines Fehlers trotzdem die restliche Applikation möglichst normal laufen sollte
            }
        }
        #endregion

        #endregion


        #region IVerbuchung Member
        #region public Hilfsklassen.FIBUVerbuchungProtokoll VerbuchungsProtokoll
        public Hilfsklassen.FIBUVerbuchungProtokoll VerbuchungsProtokoll
        {
            get { return mVerbuchungsProtokoll; }
        }
        #endregion


        #region public void Verbuche(System.Collections.Generic.List<Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.FIBUBuchungssatz> pBuchungssätze)
        /// <summary>
        /// Posts records in list order; a voucher starts when BelegLogik says a record must start
        /// one and is written when it says a record closes one, so the list order has to match
        /// BelegLogik's grouping.
        /// </summary>
        public void Verbuche(List<Hilfsklassen.FIBUBuchungssatz> pBuchungssätze)
        {
            if (!mRegelnErfolgreichGeprüft)
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException.ExDetail.RegelnNichtPrüfen, (Exception)null);
            }

            // The working totals below are per voucher; the "Verbucht" sums are reset each time a
            // voucher starts.
            var lBelegLogik = new BelegLogik(pBuchungssätze);
            object lBelegObjekt = null;
            object lSteuerObjekt = null;
            int lBelegId = -1;
            decimal lNettoBetragStammwährung = 0.0M;
            decimal lNettoBetragFremdwährung = 0.0M;
            decimal lSteuerbetragStammwährung = 0.0M;
            decimal lSteuerbetragFremdwährung = 0.0M;
            decimal lVerbuchterNettoBetragStammwährung = 0.0M;
            decimal lVerbuchterNettoBetragFremdwährung = 0.0M;
            decimal lVerbuchterSteuerbetragStammwährung = 0.0M;
            decimal lVerbuchterSteuerbetragFremdwährung = 0.0M;
            // Counts credit lines successfully added to the current voucher; after the increment
            // it is passed to LeseBuchungObjekt, so the first added line uses 1.
            short lBuchungssatzNr = 0;
            bool lSollBuchungFehlgeschlagen = false;

            foreach (Hilfsklassen.FIBUBuchungssatz lBuchungssatz in pBuchungssätze)
            {
                if (lBelegLogik.MussBelegErzeugtWerden(lBuchungssatz))
                {
                    lBuchungssatzNr = 0;
                    lSollBuchungFehlgeschlagen = false;
                    lBelegObjekt = mSage50.ErzeugeBelegObjekt();

                    //Belegnummer inkrementieren
                    if (lBuchungssatz.GehörtZuZahlung)
                    {
                        // Payments and invoices take their next free voucher number from separate
                        // configured counters.
                        lBelegId = mSage50.LiefereFreieBelegNr(mKonfiguration.NächsteFreieBelegNrZahlung);
                    }
                    else
                    {
                        lBelegId = mSage50.LiefereFreieBelegNr(mKonfiguration.NächsteFreieBelegNrRechnung);
                    }

                    lVerbuchterNettoBetragStammwährung = 0.0M;
                    lVerbuchterNettoBetragFremdwährung = 0.0M;
                    lVerbuchterSteuerbetragStammwährung = 0.0M;
                    lVerbuchterSteuerbetragFremdwährung = 0.0M;

                    // The debit line needs the whole voucher's gross amount before any credit is
                    // added, so all records of the voucher are totalled in advance, in both base
                    // and foreign currency; if two records return net 100.00 with tax 7.70 and net
                    // 50.00 with tax 3.85, the debit is 161.55.
                    foreach (Hilfsklassen.FIBUBuchungssatz lBuchungssatzImBeleg in lBelegLogik.LiefereBuchungssätzeBeleg(lBuchungssatz))
                    {
                        lSteuerObjekt = mSage50.LiefereSteuerObjekt(lBuchungssatzImBeleg.MWSTFibuCode);

                        lNettoBetragStammwährung = mSage50.LiefereNettoBetragStammwährung(lBuchungssatzImBeleg);
                        lVerbuchterNettoBetragStammwährung += lNettoBetragStammwährung;
                        // Tax is computed from the net amount in the same currency, using the tax
                        // object for the record's code and the configured flat-rate option.
                        lSteuerbetragStammwährung = mSage50.LiefereMWSTSteuerbetrag(lSteuerObjekt, lBuchungssatzImBeleg, lNettoBetragStammwährung, mKonfiguration.MWSTAbrechnungNachSaldosteuersatz);
                        lVerbuchterSteuerbetragStammwährung += lSteuerbetragStammwährung;

                        lNettoBetragFremdwährung = mSage50.LiefereNettoBetragFremdwährung(lBuchungssatzImBeleg);
                        lVerbuchterNettoBetragFremdwährung += lNettoBetragFremdwährung;
                        lSteuerbetragFremdwährung = mSage50.LiefereMWSTSteuerbetrag(lSteuerObjekt, lBuchungssatzImBeleg, lNettoBetragFremdwährung, mKonfiguration.MWSTAbrechnungNachSaldosteuersatz);
                        lVerbuchterSteuerbetragFremdwährung += lSteuerbetragFremdwährung;
                    }

                    //Für jeden Beleg muss ein Soll-Buchungssatz vorhanden sein
                    if (!mSage50.ErzeugeBuchungSoll(lBuchungssatz, lBelegObjekt, lVerbuchterNettoBetragStammwährung + lVerbuchterSteuerbetragStammwährung, lVerbuchterNettoBetragFremdwährung + lVerbuchterSteuerbetragFremdwährung))
                    {
                        if (lBuchungssatz.GehörtZuZahlung)
                        {
                            mVerbuchungsProtokoll.FügeEintragHinzu(String.Format(Properties.Strings.FIBULogBelegFehlerZahlung, lBuchungssatz.ZahlungsNr, Environment.NewLine, "ErzeugeBuchungSoll " + mSage50.Fehlermeldung), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                        }
                        else
                        {

                            mVerbuchungsProtokoll.FügeEintragHinzu(String.Format(Properties.Strings.FIBULogBelegFehlerRechnung, lBuchungssatz.RechnungsNr, Environment.NewLine, "ErzeugeBuchungSoll " + mSage50.Fehlermeldung), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);

                        }
                        // When the debit fails, the credit step is skipped for this record and
                        // for all later records of the same voucher.
                        lSollBuchungFehlgeschlagen = true;
                        continue;
                    }
                }

                if (lSollBuchungFehlgeschlagen)
                {
                    continue;
                }

                //Jeder Buchungssatz muss in den Beleg mit einem Haben-Satz enthalten sein
                lSteuerObjekt = mSage50.LiefereSteuerObjekt(lBuchungssatz.MWSTFibuCode);
                lNettoBetragStammwährung = mSage50.LiefereNettoBetragStammwährung(lBuchungssatz);
                lNettoBetragFremdwährung = mSage50.LiefereNettoBetragFremdwährung(lBuchungssatz);
                lSteuerbetragStammwährung = mSage50.LiefereMWSTSteuerbetrag(lSteuerObjekt, lBuchungssatz, lNettoBetragStammwährung, mKonfiguration.MWSTAbrechnungNachSaldosteuersatz);
                if (!mSage50.ErzeugeBuchungHaben(lBuchungssatz, lBelegObjekt, lSteuerObjekt, lNettoBetragStammwährung, lNettoBetragFremdwährung, lSteuerbetragStammwährung, mKonfiguration.KostenträgerBuchung))
                {
                    if (lBuchungssatz.GehörtZuZahlung)
                    {
                        mVerbuchungsProtokoll.FügeEintragHinzu(String.Format(Properties.Strings.FIBULogBelegFehlerZahlung, lBuchungssatz.ZahlungsNr, Environment.NewLine, "ErzeugeBuchungHaben " + mSage50.Fehlermeldung), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                    }
                    else
                    {
                        mVerbuchungsProtokoll.FügeEintragHinzu(String.Format(Properties.Strings.FIBULogBelegFehlerRechnung, lBuchungssatz.RechnungsNr, Environment.NewLine, "ErzeugeBuchungHaben " + mSage50.Fehlermeldung), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                    }
                    // A failed credit also skips the write check below, so if this record is the
                    // one that closes its voucher, SchreibeBeleg is not reached for that voucher.
                    continue;
                }

                // Incremented only after a successful credit, so failed lines do not count toward
                // the value given to LeseBuchungObjekt.
                lBuchungssatzNr++;

                //Buchungssatz muss umbenannt werden falls er für Zahlungen in Fremdwährung verwendet wird
                if (lBuchungssatz.Währung != mKontext.SystemEinstellungen.Stammwährung && !mSage50.IstFremdwährungskonto(lBuchungssatz.KontonummerHaben))
                {
                    object lAufZuÄndernderBuchungssatz = mSage50.LeseBuchungObjekt(lBelegObjekt, lBuchungssatzNr);
                    mSage50.SetzeBuchungKeinFremdwährungskonto(lAufZuÄndernderBuchungssatz);
                }

                if (lBelegLogik.MussBelegGeschriebenWerden(lBuchungssatz))
                {
                    // The voucher object is written under the number taken when the voucher was
                    // started; false means the write failed and the interface's error text goes to
                    // the protocol.
                    if (mSage50.SchreibeBeleg(lBelegObjekt, lBelegId, false))
                    {
                        // Only the record that closes the voucher gets the number set here before
                        // the store is saved.
                        lBuchungssatz.BelegNr = lBelegId.ToString();

                        //aktuelle Belegnummer speichern
                        try
                        {
                            // Saving confirms the voucher on this side; if it throws, the changes
                            // in the store are discarded and the voucher just written is deleted
                            // again.
                            mKontext.Speicher.Speichere(true);

                            if (lBuchungssatz.GehörtZuZahlung)
                            {
                                mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogBelegOKZahlung, lBuchungssatz.ZahlungsNr, lBelegId), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                                mVerbuchungsProtokoll.ErhöheZahlungenZähler();
                                // A payment record marked as condensed also counts as a posted
                                // invoice, so both the payment and the invoice counters rise.
                                if (lBuchungssatz.WurdeVerdichtet)
                                {
                                    mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogBelegOKRechnung, lBuchungssatz.RechnungsNr, lBelegId), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                                    mVerbuchungsProtokoll.ErhöheRechnungenZähler();
                                }
                            }
                            else
                            {
                                mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogBelegOKRechnung, lBuchungssatz.RechnungsNr, lBelegId), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                                mVerbuchungsProtokoll.ErhöheRechnungenZähler();
                            }
                        }
                        catch (Exception ex)
                        {
                            mKontext.Speicher.VerwerfeÄnderungen();

                            //Geschriebenen Beleg löschen, damit in Sage50 keine Lücke in der Nummerierung vorhanden ist
                            mSage50.LöscheBeleg(lBelegId);

                            if (lBuchungssatz.GehörtZuZahlung)
                            {
                                mVerbuchungsProtokoll.FügeEintragHinzu(String.Format(Properties.Strings.FIBULogBelegFehlerZahlung, lBuchungssatz.ZahlungsNr, Environment.NewLine, ex.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                            }
                            else
                            {
                                mVerbuchungsProtokoll.FügeEintragHinzu(String.Format(Properties.Strings.FIBULogBelegFehlerRechnung, lBuchungssatz.RechnungsNr, Environment.NewLine, ex.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                            }
                        }
                    }
                    else
                    {
                        if (lBuchungssatz.GehörtZuZahlung)
                        {
                            mVerbuchungsProtokoll.FügeEintragHinzu(String.Format(Properties.Strings.FIBULogBelegFehlerZahlung, lBuchungssatz.ZahlungsNr, Environment.NewLine, mSage50.Fehlermeldung), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                        }
                        else
                        {
                            mVerbuchungsProtokoll.FügeEintragHinzu(String.Format(Properties.Strings.FIBULogBelegFehlerRechnung, lBuchungssatz.RechnungsNr, Environment.NewLine, mSage50.Fehlermeldung), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                        }
                    }

                }
            }
        }
        #endregion
        #endregion


        #region IFIBUKontoBrowser Members

        #region public void ZeigeKontoAuswahl(string pAktuelleKontoNr, string pAktuelleBezeichnung, int pAktuellerTyp, out string pKontoNr, out string pBezeichnung, out int pTyp)
        /// <summary>
        /// Opens its own connection for the account picker and always closes it again through
        /// RäumeAuf in finally; because it stores the connection in mSage50, it shares that field
        /// with the export methods.
        /// </summary>
        public void ZeigeKontoAuswahl(string pAktuelleKontoNr, string pAktuelleBezeichnung, int pAktuellerTyp, out string pKontoNr, out string pBezeichnung, out int pTyp)
        {
            try
            {
                // The configuration is validated before any connection is attempted, so settings
                // errors come from Prüfe and are wrapped below if they are not already
                // BuchhaltungExceptions.
                Konfiguration.Prüfe();
                mSage50 = new Sage50_OLE_Schnittstelle(mKontext);

                if (!mSage50.ÖffneMandant(mKonfiguration.PfadMandant, mKonfiguration.PasswortMandant))
                {
                    // Unlike Initialisiere, the interface's error text goes into the exception
                    // itself, not into the protocol.
                    throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException.ExDetail.ProgrammNichtErreichbar, mSage50.Fehlermeldung, null);
                }

                // Anzeigen des Dialoges
                mSage50.ZeigeKontoAuswahl(pAktuelleKontoNr, pAktuelleBezeichnung, pAktuellerTyp, out pKontoNr, out pBezeichnung, out pTyp);
            }
            catch (Exception ex)
            {
                if (ex is Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException)
                {
                    throw;
                }
                else
                {
                    throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException.ExDetail.ProgrammNichtErreichbar, ex);
                }
            }
            finally
            {
                RäumeAuf();
            }
        }
        #endregion

        #endregion
    }
}
