using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Stellt die Geschäftslogik für Zahlungen zur Verfügung.
    /// </summary>
    public class BcZahlungen : IBcKomponente, IZugriffsController
    {
        /// <summary>
        /// Auf welcher Rechnung operiert diese Instanz?
        /// </summary>
        private TInvoice mRechnung;

        private TPayment mZahlung;
        private IKontext mKontext;

        /// <summary>
        /// Factory für die Kommunikation mit der Umwelt. Da die Businesslogik über eine Factory
        /// zur Verfügung steht, ist sie damit automatisch Singleton.
        /// </summary>
        /// <param name="pKontext"></param>
        public BcZahlungen(IKontext pKontext) : this(pKontext, (TInvoice)null)
        {
        }

        /// <summary>
        /// Factory für die Kommunikation mit der Umwelt. Da die Businesslogik über eine Factory
        /// zur Verfügung steht, ist sie damit automatisch Singleton.
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pZahlung"></param>
        public BcZahlungen(IKontext pKontext, TPayment pZahlung)
            : this(pKontext, pZahlung.TInvoice)
        {
            mZahlung = pZahlung;
        }

        /// <summary>
        /// Factory für die Kommunikation mit der Umwelt. Da die Businesslogik über eine Factory
        /// zur Verfügung steht, ist sie damit automatisch Singleton.
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pRechnung"></param>
        public BcZahlungen(IKontext pKontext, TInvoice pRechnung)
        {
            mRechnung = pRechnung;
            mKontext = pKontext;
        }

        /// <summary>
        /// Liefert die nächste Standard-Belegnummer für neue Zahlungen.
        /// </summary>
        /// <param name="pKontext"></param>
        /// <returns></returns>
        public static int LiefereNächsteFibuBelegNr(IKontext pKontext)
        {
            // The next number is the largest existing payment document number plus one, for
            // example 1041 gives 1042. The store must be a SpeicherEF6x.
            return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.LiefereGrössteFibuBelegNrZahlungen() + 1;
        }

        /// <summary>
        /// Liefert die Zahlung mit der spezifizierten ID.
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pID"></param>
        /// <returns></returns>
        public static TPayment Liefere(IKontext pKontext, int pID)
        {
            TPayment vZahlung = pKontext.Speicher.Liefere<TPayment>(pID);
            pKontext.Speicher.Aktualisiere(vZahlung);
            return vZahlung;
        }

        /// <summary>
        /// Liefert alle Zahlungen die die spezifizierten Filterkriterien erfüllen.
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pFilterkriterien"></param>
        /// <returns></returns>
        public static List<TPayment> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            // The invoice reviewer's customer type narrows the filter. Employers see payments made
            // for them, employees see those they handle, intermediaries see only payments whose
            // receipt was found, and other types get no extra criterion. The caller's filter
            // object is changed.
            IKunde vKunde = pFilterkriterien.LiefereWert(FilterkriteriumArt.Rechnungsprüfer, (IKunde)null);
            if (vKunde != null)
            {
                switch (vKunde.KundenTyp)
                {
                    case KundenTyp.Organisation:
                        pFilterkriterien.FügeHinzu(FilterkriteriumArt.BezahltFür, vKunde.ID);
                        break;
                    case KundenTyp.Kontakt:
                        pFilterkriterien.FügeHinzu(FilterkriteriumArt.Bearbeiter, vKunde.ID);
                        break;
                    case KundenTyp.Undefiniert:
                        pFilterkriterien.FügeHinzu(FilterkriteriumArt.EingangGefunden, true);
                        break;
                }
            }

            return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheZahlungen(pFilterkriterien);
        }

        /// <summary>
        /// Sortiert die Zahlungen anhand des Default-Comparers.
        /// </summary>
        /// <param name="pZahlungen"></param>
        /// <returns></returns>
        public static List<TPayment> Sortiere(List<TPayment> pZahlungen)
        {
            return Sortiere(pZahlungen, new DefaultComparer());
        }

        /// <summary>
        /// Sortiert die spezifizierten Zahlungen anhand des spezifizierten Comparers.
        /// </summary>
        /// <param name="pZahlungen"></param>
        /// <param name="pComparer"></param>
        /// <returns></returns>
        public static List<TPayment> Sortiere(List<TPayment> pZahlungen, IComparer<TPayment> pComparer)
        {
            // A null comparer falls back to ordering by payment ID. The list is sorted in place
            // and the same instance is returned.
            IComparer<TPayment> vComparer = (pComparer == null ? new DefaultComparer() : pComparer);
            pZahlungen.Sort(vComparer);
            return pZahlungen;
        }

        /// <summary>
        /// Erzeugt eine neue Zahlung für die spezifizierte Rechnung mit dem spezifizierten Betrag.
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pZuRechnung"></param>
        /// <param name="pZahlungseingang"></param>
        /// <param name="pBetrag"></param>
        /// <param name="pZahlungskonto"></param>
        /// <returns></returns>
        public static TPayment Erzeuge(IKontext pKontext, TInvoice pZuRechnung, DateTime pZahlungseingang, decimal pBetrag, TMasterAccount pZahlungskonto)
        {
            try
            {
                TPayment vZahlung = pKontext.Speicher.FügeHinzu<TPayment>();
                vZahlung.TInvoice = pZuRechnung;
                vZahlung.DtDate = pZahlungseingang;
                vZahlung.DecAmount = pBetrag;
                vZahlung.TMasterAccount = pZahlungskonto;
                // The payment is also added to the invoice's collection, so the invoice sees it in
                // this context before saving.
                pZuRechnung.Zahlungen().Add(vZahlung);

                return vZahlung;
            }
            catch (DatenbankException)
            {
                // Database exceptions pass through unchanged; every other failure is wrapped in a
                // DatenbankException with a creation-specific detail.
                throw;
            }
            catch (Exception vEx)
            {
                throw new DatenbankException(DatenbankException.ExDetail.FEHLER_BEI_ERZEUGUNG_ZAHLUNG, vEx);
            }
        }

        /// <summary>
        /// Löscht die spezifizierte Zahlung.
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pZahlung"></param>
        public static void Lösche(IKontext pKontext, TPayment pZahlung)
        {
            try
            {
                // The FIBU deletion rule is checked only while the invoice is not marked as
                // deleted. When a whole invoice is being deleted, its payments are removed even if
                // they were already posted.
                if (!pZahlung.TInvoice._AlsGelöschtMarkiert)
                {
                    BcZahlungen vBcZ = new BcZahlungen(pKontext);
                    vBcZ.PrüfeRegelnLöschen(pZahlung);
                }
                // The payment is detached from the invoice's collection before it leaves the
                // store, so the invoice no longer lists it in this context.
                pZahlung.TInvoice.Zahlungen().Remove(pZahlung);

                pKontext.Speicher.Entferne<TPayment>(pZahlung);
            }
            catch (DatenbankException)
            {
                // Database exceptions, including those from the deletion rules, pass through
                // unchanged; other failures are wrapped with a deletion-specific detail.
                throw;
            }
            catch (Exception vEx)
            {
                throw new DatenbankException(DatenbankException.ExDetail.FEHLER_BEI_LÖSCHUNG_ZAHLUNG, vEx);
            }
        }

        /// <summary>
        /// Bestimmt für die spezifizierte ESR-Zeile die zugehörige Rechnungsnummer.
        /// </summary>
        /// <param name="pESRZeile"></param>
        /// <param name="pKundenidentifikationBank"></param>
        /// <returns></returns>
        public static int? BestimmeRechnungsNr(IESRZeile pESRZeile, string pKundenidentifikationBank)
        {
            // The ESR reference format is tried first. ISO 11649 is only the fallback, and null
            // means neither format yielded an invoice number.
            var vRechnungsNr = ESRDaten.ExtrahiereRechnungsNr(pESRZeile.ReferenzNummer, pKundenidentifikationBank);
            if (vRechnungsNr.HasValue)
            {
                return vRechnungsNr;
            }

            // Versuche die Rechnung aus einer potenziellen ISO-11649-Referenz zu extrahieren
            return ISO11649.ExtrahiereRechnungsNr(pESRZeile.ReferenzNummer);
        }

        /// <summary>
        /// Bestimmt für die spezifizierte Zeile die zugehörige Bankverbindung aus der übergebenen Liste von
        /// Bankverbindungen.
        /// </summary>
        /// <param name="pBankverbindungen"></param>
        /// <param name="pESRZeile"></param>
        /// <returns></returns>
        public static Bankverbindung BestimmeBankverbindung(List<Bankverbindung> pBankverbindungen, IESRZeile pESRZeile)
        {
            if (pBankverbindungen == null)
                return null;

            // Falls es nur eine Bankverbindung gibt, dann kann ja nur diese gemeint sein...
            if (pBankverbindungen.Count <= 1)
            {
                return pBankverbindungen.FirstOrDefault();
            }

            // Versuche die passende Bankverbindung anhand der IBAN zu finden
            var vBankverbindung = BcBankverbindung.BestimmeBankverbindung(pBankverbindungen, pESRZeile.IBAN);
            if (vBankverbindung != null)
                return vBankverbindung;

            var vDefaultBankverbindung = pBankverbindungen.FirstOrDefault();
            try
            {
                // Versuche die Bankverbindung anhand der TeilnehmerNummer zu finden...
                var vBankverbindungen = pBankverbindungen.Where(x => ESRDaten.ErzeugeTeilnehmerNummer(x.Postkonto) == pESRZeile.TeilnehmerNummer).ToList();
                switch (vBankverbindungen.Count)
                {
                    case 0:
                        break;
                    case 1:
                        vDefaultBankverbindung = vBankverbindungen[0];
                        break;
                    default:
                        // Several connections share the participant number, so the one whose
                        // customer identification prefixes the reference number wins. If none
                        // matches, the result is null rather than the first connection.
                        vDefaultBankverbindung = vBankverbindungen.Where(x => pESRZeile.ReferenzNummer.StartsWith(BcBankverbindung.BestimmeKundenidentifikation(x).LiefereEmptyFallsNull())).FirstOrDefault();
                        break;
                }
            }
            catch { }

            return vDefaultBankverbindung;
        }

        #region IBcKomponente

        /// <summary>
        /// Wird vor dem Speichern im Entity Framework aufgerufen
        /// </summary>
        /// <param name="pObjekt"></param>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
        }

        /// <summary>
        /// Wird vor dem Speichern im Entity Framework aufgerufen.
        /// </summary>
        /// <param name="pObjekt"></param>
        /// <returns></returns>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            TPayment vZahlung = pObjekt as TPayment;
            if (vZahlung == null)
                return;

            // A payment can only be saved with both its invoice and its payment account set. The
            // invoice is checked first.
            if (vZahlung.TInvoice == null)
                throw new ZahlungException(ZahlungException.ExDetail.RechnungIstNichtDefiniert);
            if (vZahlung.TMasterAccount == null)
                throw new ZahlungException(ZahlungException.ExDetail.BEZIEHUNG_MIT_BANK_NICHT_DEFINIERT);
        }

        /// <summary>
        /// Wird vor dem Löschen im Entity Framework aufgerufen.
        /// </summary>
        /// <param name="pObjekt"></param>
        /// <exception cref="ZahlungException">Falls das Löschen nicht zulässig ist.</exception>
        /// <returns></returns>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            TPayment vZahlung = pObjekt as TPayment;
            if (vZahlung == null)
                return;

            // A payment posted to FIBU must not be deleted. This rule is skipped only when the
            // invoice itself is marked as deleted.
            if (WurdeInFIBUVerbucht(vZahlung))
                throw new ZahlungException(ZahlungException.ExDetail.BEREITS_VERBUCHT_IN_FIBU);
        }

        /// <summary>
        /// Prüft ob die Zahlung in der FIBU verbucht wurde.
        /// </summary>
        /// <param name="pZahlung"></param>
        /// <returns></returns>
        public static bool WurdeInFIBUVerbucht(TPayment pZahlung)
        {
            // A payment counts as posted as soon as it carries a FIBU document number.
            return pZahlung.LDocumentNo != null;
        }

        #endregion

        #region IZugriffsController

        /// <summary>
        /// Neue Zahlungen dürfen nur bearbeitet werden, wenn das Recht "dürfen Zahlungseingang für diese Rechnung verbuchen" gesetzt ist.
        /// </summary>
        public bool Neu
        {
            get
            {
                // Rights are evaluated against the invoice of this instance on every call and are
                // not cached.
                BcRechnung vBcRechnung = new BcRechnung(mKontext, mRechnung);
                return vBcRechnung.ZahlungseingangVerbuchen;
            }
        }

        /// <summary>
        /// Änderungen von Zahlungen dürfen nur bearbeitet werden, wenn das Recht "dürfen Zahlungen dieser Rechnung bearbeiten" gesetzt ist.
        /// </summary>
        public bool Ändern
        {
            get
            {
                BcRechnung vBcRechnung = new BcRechnung(mKontext, mRechnung);
                return vBcRechnung.ZahlungenBearbeiten;
            }
        }

        /// <summary>
        /// Löschungen von Zahlungen dürfen nur bearbeitet werden, wenn das Recht "dürfen Zahlungen dieser Rechnung bearbeiten" gesetzt ist.
        /// </summary>
        public bool Löschen
        {
            get
            {
                // A payment that has not been saved yet cannot be deleted through this right,
                // whatever the invoice rights are.
                if (mKontext.Speicher.IstNeu(mZahlung))
                    return false;

                BcRechnung vBcRechnung = new BcRechnung(mKontext, mRechnung);
                return vBcRechnung.ZahlungenBearbeiten;
            }
        }

        /// <summary>
        /// Zahlungen dürfen immer gelesen werden.
        /// </summary>
        public bool Lesen
        {
            get
            {
                // Reading is granted without checking any invoice right.
                return true;
            }
        }

        /// <summary>
        /// Speichern von Zahlungen dürfen nur bearbeitet werden, wenn das Recht "dürfen Zahlungen dieser Rechnung bearbeiten" gesetzt ist.
        /// </summary>
        public bool Speichern
        {
            get
            {
                BcRechnung vBcRechnung = new BcRechnung(mKontext, mRechnung);
                return vBcRechnung.ZahlungenBearbeiten;
            }
        }
        #endregion

        /// <summary>
        /// Default-Comparer für Zahlungen
        /// </summary>
        public class DefaultComparer : IComparer<TPayment>
        {
            /// <summary>
            /// Vergleicht zwei Zahlungen
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <returns></returns>
            public int Compare(TPayment x, TPayment y)
            {
                // Payments are ordered by ascending payment ID.
                return x.LPaymentID.CompareTo(y.LPaymentID);
            }
        }
    }
}
