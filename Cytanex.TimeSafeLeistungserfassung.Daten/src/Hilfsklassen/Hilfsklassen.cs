using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    /// <summary>
    /// Kapselt alle FIBU-Buchungssätze. In der Praxis lohnt sich nur teilweise die Erstellung einer solchen
    /// Hilfsklasse, welche eine von List erbende Klasse ist.
    /// </summary>
    public class FIBUBuchungssätze : List<FIBUBuchungssatz>
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der FIBUBuchungssätze-Klasse.
        /// </summary>
        public FIBUBuchungssätze()
            : this(new List<FIBUBuchungssatz>())
        {
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der FIBUBuchungssätze-Klasse.
        /// </summary>
        public FIBUBuchungssätze(List<FIBUBuchungssatz> pBuchungssätze)
            : base(pBuchungssätze)
        {
        }

        /// <summary>
        /// Alle enthaltenen Währungen.
        /// </summary>
        public List<TMasterCurrency> Währungen
        {
            get
            {
                // Each call builds a new list, so changes to it do not affect the entries.
                // Distinct uses TMasterCurrency's own equality, so duplicates stay apart unless
                // the type defines it.
                return this
                    .Select(lBuchungssatz => lBuchungssatz.Währung)
                    .Distinct()
                    .ToList();
            }
        }

        /// <summary>
        /// Alle enthaltenen Währungen, welche keine Debitorkontonummer haben.
        /// </summary>
        public List<TMasterCurrency> WährungenOhneDebitorKonto
        {
            get
            {
                // Every entry must have a Währung; a null currency throws here rather than being
                // skipped.
                return this
                    .Where(lBuchungssatz => String.IsNullOrWhiteSpace(lBuchungssatz.Währung.StrDebtorAccountNo))
                    .Select(lBuchungssatz => lBuchungssatz.Währung)
                    .Distinct()
                    .ToList();
            }
        }

        /// <summary>
        /// Alle enthaltenen Kontonummern.
        /// </summary>
        public List<string> Kontonummern
        {
            get
            {
                // Soll and Haben numbers are taken without a blank check, so a null or empty
                // account number can appear in the result, unlike the VAT and debtor numbers
                // below.
                var lKontonummernSoll = this
                    .Select(lBuchungssatz => lBuchungssatz.KontonummerSoll)
                    .Distinct()
                    .ToList();
                var lKontonummernHaben = this
                    .Select(lBuchungssatz => lBuchungssatz.KontonummerHaben)
                    .Distinct()
                    .ToList();
                var lMWStKontonummern = this
                    .Where(lBuchungssatz => !String.IsNullOrWhiteSpace(lBuchungssatz.MWSTKontonummer))
                    .Select(lBuchungssatz => lBuchungssatz.MWSTKontonummer)
                    .Distinct()
                    .ToList();
                var lDebitorKontonummern = this
                    .Where(lBuchungssatz => !String.IsNullOrWhiteSpace(lBuchungssatz.Währung.StrDebtorAccountNo))
                    .Select(lBuchungssatz => lBuchungssatz.Währung.StrDebtorAccountNo)
                    .Distinct()
                    .ToList();

                // The four groups are merged and deduplicated once more, so a number used both as
                // Soll and as Haben is listed once. Example: Soll {1100}, Haben {3200, 1100}, VAT
                // {2200} gives 1100, 3200, 2200.
                List<String> lKontonummern = new List<string>();
                lKontonummern.AddRange(lKontonummernSoll);
                lKontonummern.AddRange(lKontonummernHaben);
                lKontonummern.AddRange(lMWStKontonummern);
                lKontonummern.AddRange(lDebitorKontonummern);
                // The Select passes each value through unchanged; only Distinct changes the
                // result. Order is first appearance: Soll, then Haben, then VAT, then debtor.
                return lKontonummern
                    .Select(lKonto => lKonto)
                    .Distinct()
                    .ToList();
            }
        }

        /// <summary>
        /// Alle enthaltenen Mehrwertsteuer-Codes.
        /// </summary>
        public List<String> MwStCodes
        {
            get
            {
                // The filter tests MWSTSchlüssel but returns MWSTFibuCode, so an entry that has a
                // key but no code still adds its code value.
                return this
                    .Where(lBuchungssatz => lBuchungssatz.MWSTSchlüssel != null)
                    .Select(lBuchungssatz => lBuchungssatz.MWSTFibuCode)
                    .Distinct()
                    .ToList();
            }
        }

        /// <summary>
        /// Alle enthaltenen Rechnungsnummern.
        /// </summary>
        public List<int> Rechnungsnummern
        {
            get
            {
                // Includes the invoice numbers of payment entries, not only those of invoice
                // entries.
                return this
                    .Select(lBuchungssatz => lBuchungssatz.RechnungsNr)
                    .Distinct()
                    .ToList();
            }
        }

        /// <summary>
        /// Alle enthaltenen Zahlungen bei denen keine korrespondierten Rechnungen vorhanden sind.
        /// </summary>
        public List<TPayment> ZahlungenOhneRechnung
        {
            get
            {
                // A payment counts as lacking an invoice when no non-payment entry in this same
                // list has an equal Rechnung. The check runs over the whole list for every
                // payment, so cost grows with the square of the count. There is no Distinct, so a
                // payment split over several entries appears several times. Rechnung must not be
                // null on non-payment entries, or Equals throws.
                return this
                    .Where(lBuchungssatz1 => lBuchungssatz1.GehörtZuZahlung && !this.Any(lBuchungssatz2 => !lBuchungssatz2.GehörtZuZahlung && lBuchungssatz2.Rechnung.Equals(lBuchungssatz1.Rechnung)))
                    .Select(lBuchungssatz1 => lBuchungssatz1.Zahlung)
                    .ToList();
            }
        }

        /// <summary>
        /// Alle enthaltenen Debitoren-Personenkontonummern.
        /// </summary>
        public List<int> DebitorPersonenkontonummern
        {
            get
            {
                return this
                    .Where(lBuchungssatz => lBuchungssatz.DebitorenPersonenkontoNr.HasValue)
                    .Select(lBuchungssatz => lBuchungssatz.DebitorenPersonenkontoNr.Value)
                    .Distinct()
                    .ToList();
            }
        }

        #region "Projekt/Kostenträger"

        /// <summary>
        /// Alle enthaltenen Projekte welche über keine Kostenträger verfügen.
        /// </summary>
        public List<TProject> ProjekteOhneKostenträger
        {
            get
            {
                // Every entry needs a Projekt; a null project throws.
                return this
                    .Where(lBuchungssatz => (lBuchungssatz.Projekt.TCostUnit == null))
                    .Select(lBuchungssatz => lBuchungssatz.Projekt)
                    .Distinct()
                    .ToList();
            }
        }

        /// <summary>
        /// Alle enthaltenen Kostenträger.
        /// </summary>
        public List<TCostUnit> Kostenträger
        {
            get
            {
                return this
                    .Where(lBuchungssatz => lBuchungssatz.Projekt.TCostUnit != null)
                    .Select(lBuchungssatz => lBuchungssatz.Projekt.TCostUnit)
                    .Distinct()
                    .ToList();
            }
        }

        #endregion

        #region "Kunde"

        /// <summary>
        /// Alle enthaltenen Länder-Codes die der Kunde hat.
        /// </summary>
        public List<String> LänderCodes
        {
            get
            {
                // Needs both Projekt and Kunde on every entry; only a null country code is
                // skipped, while an empty string is kept.
                return this
                    .Where(lBuchungssatz => lBuchungssatz.Projekt.Kunde.ISO_Ländercode != null)
                    .Select(lBuchungssatz => lBuchungssatz.Projekt.Kunde.ISO_Ländercode)
                    .Distinct()
                    .ToList();
            }
        }

        #endregion

        #region "Methoden"

        /// <summary>
        /// Filtert nach bestimmten Parametern.
        /// </summary>
        /// <param name="pNurRechnungen">Gibt an, ob nur nach Rechnungen gefiltert werden soll.</param>
        /// <param name="pNurZahlungen">Gibt an, ob nur nach Zahlungen gefiltert werden soll</param>
        /// <param name="pRechnungsnummer">Gibt die gewünschte Rechnung an.</param>
        /// <param name="pDebitorenPersonenkontonummer">Gibt die gewünschte Debitorenpersonennr./kontonr. an.</param>
        /// <param name="pNurOhneDebitorPersonenkonto">Gibt an, ob nur nach Buchungssätzen ohne Debitorenpersonenkonto gefiltert werden soll.</param>
        /// <returns>Gefilterte Liste der Buchungssätze</returns>
        public FIBUBuchungssätze Filtere(Boolean pNurRechnungen = false, Boolean pNurZahlungen = false, Int32? pRechnungsnummer = null,
                                         Boolean pNurOhneDebitorPersonenkonto = false, Int32? pDebitorenPersonenkontonummer = null)
        {
            // All active conditions are combined with AND. Setting both pNurRechnungen and
            // pNurZahlungen always gives an empty result. The query runs only at ToList, so the
            // parameters are read then.
            IEnumerable<FIBUBuchungssatz> lBuchungssätze = this.Select(lBuchungssatz => lBuchungssatz);

            if (pNurRechnungen)
                lBuchungssätze = lBuchungssätze.Where(lBuchungssatz => lBuchungssatz.GehörtZuZahlung == false);
            if (pNurZahlungen)
                lBuchungssätze = lBuchungssätze.Where(lBuchungssatz => lBuchungssatz.GehörtZuZahlung == true);
            // Comparing int with int? uses lifted equality, so entries whose RechnungsNr differs
            // from the value are dropped, and a null parameter skips this step.
            if (pRechnungsnummer != null)
                lBuchungssätze = lBuchungssätze.Where(lBuchungssatz => lBuchungssatz.RechnungsNr == pRechnungsnummer);
            if (pNurOhneDebitorPersonenkonto)
                lBuchungssätze = lBuchungssätze.Where(lBuchungssatz => lBuchungssatz.DebitorenPersonenkontoNr == null);
            // Combined with pNurOhneDebitorPersonenkonto, this filter always yields nothing,
            // because an entry cannot have a null number and a given number at once.
            if (pDebitorenPersonenkontonummer != null)
                lBuchungssätze = lBuchungssätze.Where(lBuchungssatz => lBuchungssatz.DebitorenPersonenkontoNr == pDebitorenPersonenkontonummer);

            // The result is a new collection, but it holds the same entry objects, so changing an
            // entry also changes it in this list.
            return new FIBUBuchungssätze(lBuchungssätze.ToList());
        }

        #endregion
    }
}
