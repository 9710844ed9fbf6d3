using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle
{
    /// <summary>
    /// Static helpers that turn booking records into the values the accounting service needs. Every
    /// selector filters by calendar date only, so the time of day on the record and on the range
    /// bounds is ignored and both bounds are inclusive.
    /// </summary>
    public static class TopalBuchungenLogik
    {
        /// <summary>
        /// Liefert eine Liste von eindeutigen (distinct) Währungsisocodes aus
        /// den übergebenen Buchungssätzen.
        /// </summary>
        /// <param name="pInBuchungssätzen">Zu analysierende Buchungssätze.</param>
        /// <param name="pVon">Datum der zu analysierenden Buchungssätze</param>
        /// <param name="pBis">Datum der zu analysierenden Buchungssätze</param>
        /// <returns>Eindeutige (distinct) Liste von Währungsisocodes aus den Buchungssätzen.</returns>
        public static List<string> LiefereWährungenIsoCodes(List<FIBUBuchungssatz> pInBuchungssätzen, System.DateTime pVon, System.DateTime pBis)
        {
            // Records that share a currency symbol collapse to one entry. A null symbol is kept as
            // its own entry and is not filtered out.
            return pInBuchungssätzen
                    .Where(x => x.Datum.Date >= pVon.Date && x.Datum.Date <= pBis.Date)
                    .Select(x => x.Währungssymbol)
                    .Distinct()
                    .ToList();
        }

        /// <summary>
        /// Liefert eine Liste von eindeutigen (distinct) Kontonummern aus
        /// den übergebenen Buchungssätzen.
        /// </summary>
        /// <param name="pInBuchungssätzen">Zu analysierende Buchungssätze.</param>
        /// <param name="pVon">Datum der zu analysierenden Buchungssätze</param>
        /// <param name="pBis">Datum der zu analysierenden Buchungssätze</param>
        /// <returns>Eindeutige (distinct) Liste von Kontonummern aus den Buchungssätzen.</returns>
        public static List<string> LiefereKontonummern(List<FIBUBuchungssatz> pInBuchungssätzen, System.DateTime pVon, System.DateTime pBis)
        {
            // The query stays deferred and is enumerated once for each projection below. Changing
            // the source list between these steps would change every result.
            var lQuery = pInBuchungssätzen
                        .Where(x => x.Datum.Date >= pVon.Date && x.Datum.Date <= pBis.Date);

            // Debit and credit account numbers are taken without a blank check, so an empty or
            // null account number can reach the result.
            var lKreditoren = lQuery.Select(x => x.KontonummerSoll).Distinct();
            var lDebitoren = lQuery.Select(x => x.KontonummerHaben).Distinct();
            var lMWSTKonten = lQuery
                                .Where(x => !string.IsNullOrWhiteSpace(x.MWSTKontonummer))
                                .Select(x => x.MWSTKontonummer).Distinct();

            // This reads Währung on every record in range, so a record without a currency throws
            // here.
            var lKontenDebitorenRechnungen = lQuery
                            .Where(y => !string.IsNullOrWhiteSpace(y.Währung.StrDebtorAccountNo))
                            .Select(y => y.Währung.StrDebtorAccountNo)
                            .Distinct();

            var lKontonummern = new List<string>();
            lKontonummern.AddRange(lKreditoren);
            lKontonummern.AddRange(lDebitoren);
            lKontonummern.AddRange(lMWSTKonten);
            lKontonummern.AddRange(lKontenDebitorenRechnungen);

            // A number can occur in several groups, for example as both a debit and a VAT account.
            // The final Distinct leaves one entry per number, in the order of its first
            // appearance.
            return lKontonummern.Select(x => x).Distinct().ToList();
        }

        /// <summary>
        /// Liefert eine Liste mit MWST-Daten pro Buchungssatz,
        /// der eine MWST-Information enthält.
        /// </summary>
        /// <param name="pBuchungssätze">Zu analysierende Buchungssätze.</param>
        /// <param name="pVon">Datum der zu analysierenden Buchungssätze</param>
        /// <param name="pBis">Datum der zu analysierenden Buchungssätze</param>
        /// <returns>Liste der Tuple
        /// (MWST-Fibucode, MWST-Prozentsatz, MWST-Kontonummer).</returns>
        public static List<(string, decimal?, string)> LiefereBuchungssätzeMWSTSchlüssel(List<FIBUBuchungssatz> pBuchungssätze, System.DateTime pVon, System.DateTime pBis)
        {
            // Sorting happens before the MWSTSchlüssel filter and the Distinct. The result
            // therefore comes out ordered by code, then rate. Distinct compares the whole tuple,
            // so one code with two rates or two accounts gives two entries.
            return pBuchungssätze
                .Where(lBuchungsssatz => lBuchungsssatz.Datum.Date >= pVon.Date && lBuchungsssatz.Datum.Date <= pBis.Date)
                .OrderBy(lBuchungsssatz => lBuchungsssatz.MWSTFibuCode)
                .ThenBy(lBuchungsssatz => lBuchungsssatz.MWSTProzentsatz)
                .Where(lBuchungsssatz => lBuchungsssatz.MWSTSchlüssel != null)
                .Select(lBuchungsssatz => (lBuchungsssatz.MWSTFibuCode, lBuchungsssatz.MWSTProzentsatz, lBuchungsssatz.MWSTKontonummer))
                .Distinct().ToList();
        }

        /// <summary>
        /// Returns the net amount in the converter's target currency. When the record is already in
        /// that currency, the amount is passed through unconverted and unrounded. Otherwise
        /// Rechnung must be set, because its rounding mode drives the conversion.
        /// </summary>
        public static decimal LiefereNettoBetragStammwährung(FIBUBuchungssatz pBuchungssatz, Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IWährungsrechner pWährungsrechnerStammwährung)
        {
            if (pBuchungssatz.Währung.Equals(pWährungsrechnerStammwährung.Zielwährung))
                return pBuchungssatz.BetragNetto;
            else
                return pWährungsrechnerStammwährung.Umrechnen(pBuchungssatz.BetragNetto, pBuchungssatz.Währung, pBuchungssatz.Rechnung, pBuchungssatz.Rechnung.Rundungsart);
        }

        /// <summary>
        /// Returns the net amount exactly as stored on the record.
        /// </summary>
        public static decimal LiefereNettoBetragFremdwährung(FIBUBuchungssatz pBuchungssatz)
        {
            // Die Beträge liegen bereits in der Fremdwährung vor.
            return pBuchungssatz.BetragNetto;
        }

        /// <summary>
        /// Payment records that were not condensed always yield 0 tax, whatever MWSTBetrag holds. A
        /// missing tax amount counts as 0 before any conversion.
        /// </summary>
        public static decimal LiefereMWSTSteuerbetrag(FIBUBuchungssatz pBuchungssatz, Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IWährungsrechner pWährungsrechner)
        {
            // Wenn der Buchungssatz nicht verdichtet wurde und zu einer Zahlung gehört,
            // wird kein MWST-Betrag geliefert.
            if (!pBuchungssatz.WurdeVerdichtet && pBuchungssatz.GehörtZuZahlung)
                return 0.0M;

            if (pBuchungssatz.Währung.Equals(pWährungsrechner.Zielwährung))
                return pBuchungssatz.MWSTBetrag.GetValueOrDefault(0.0M);
            else
                return pWährungsrechner.Umrechnen(pBuchungssatz.MWSTBetrag.GetValueOrDefault(0.0M), pBuchungssatz.Währung, pBuchungssatz.Rechnung, pBuchungssatz.Rechnung.Rundungsart);
        }

        /// <summary>
        /// Applies the same zero rule for uncondensed payment records as the home-currency variant,
        /// but never converts.
        /// </summary>
        public static decimal LiefereMWSTSteuerbetragFremdwährung(FIBUBuchungssatz pBuchungssatz)
        {
            // Wenn der Buchungssatz nicht verdichtet wurde und zu einer Zahlung gehört,
            // wird kein MWST-Betrag geliefert.
            if (!pBuchungssatz.WurdeVerdichtet && pBuchungssatz.GehörtZuZahlung)
                return 0.0M;
            else
                // Die MWSTBeträge liegen bereits in der Fremdwährung vor.
                return pBuchungssatz.MWSTBetrag.GetValueOrDefault(0.0M);
        }


        /// <summary>
        /// Erstellt eine TopalbuchungsSoll.
        /// </summary>
        public static TopalBuchung ErzeugeBuchungSoll(decimal pBruttoBetragStammwährung, decimal pBruttoBetragFremdwährung, int pTopalKontoID, string pBuchungstext)
        {
            // The debit side carries the full gross amount with no VAT fields, so the VAT split
            // lives only on the credit entry.
            var lTopalBuchung = new TopalBuchung()
            {
                Amount = pBruttoBetragStammwährung,
                AccountFID = pTopalKontoID,
                Text = pBuchungstext,
                IsDebit = true
            };

            // A foreign amount of exactly 0 leaves FcAmount unset rather than sending 0. This also
            // means a genuinely zero foreign amount is indistinguishable from the home-currency
            // case.
            if (pBruttoBetragFremdwährung != 0.00M)
                lTopalBuchung.FcAmount = pBruttoBetragFremdwährung;

            return lTopalBuchung;
        }

        /// <summary>
        /// Erstellt eine TopalBuchungHaben.
        /// </summary>
        public static TopalBuchung ErzeugeBuchungHaben(
            FIBUBuchungssatz pBuchungssatz,
            decimal pNettoBetragStammwährung, decimal pNettoBetragFremdwährung,
            decimal pSteuerbetragStammwährung, decimal pSteuerbetragFremdwährung,
            decimal pUmrechnungskurs,
            int pTopalKontoID, TopalMWSTSchlüssel pTopalMWSTSchlüssel,
            int? pTopalKostenträgerID,
            bool pSaldosteuersatz)
        {
            // Without a VAT key, all three VAT reference fields stay null. Amounts are always sent
            // as exclusive of tax.
            var lTopalBuchungHaben = new TopalBuchung()
            {
                AccountFID = pTopalKontoID,
                Text = pBuchungssatz.Buchungstext,
                ExchangeRate = pUmrechnungskurs,
                VatFID = pTopalMWSTSchlüssel?.Id,
                VatAccountFID = pTopalMWSTSchlüssel?.AccountFID,
                VatQuote = pTopalMWSTSchlüssel?.Quote,
                IsInclusive = false,
                IsDebit = false
            };

            if (pTopalKostenträgerID.HasValue)
                lTopalBuchungHaben.CostCenterFID = pTopalKostenträgerID.Value;

            // With a flat tax rate, tax is folded into the amount and the VAT amounts are zeroed,
            // but the key's rate is still reported. Example: net 100 plus tax 6.2 gives Amount
            // 106.2 and VatAmount 0.
            if (pSaldosteuersatz)
            {
                lTopalBuchungHaben.Amount = pNettoBetragStammwährung + pSteuerbetragStammwährung;
                lTopalBuchungHaben.FcAmount = pNettoBetragFremdwährung + pSteuerbetragFremdwährung;
                lTopalBuchungHaben.VatAmount = decimal.Zero;
                lTopalBuchungHaben.VatFcAmount = decimal.Zero;
                lTopalBuchungHaben.VatPercent = pTopalMWSTSchlüssel?.Rate;
            }
            else
            {
                // In the normal case, net and tax go in separate fields. The percentage comes from
                // the booking record, not from the VAT key.
                lTopalBuchungHaben.Amount = pNettoBetragStammwährung;
                lTopalBuchungHaben.FcAmount = pNettoBetragFremdwährung;
                lTopalBuchungHaben.VatAmount = pSteuerbetragStammwährung;
                lTopalBuchungHaben.VatFcAmount = pSteuerbetragFremdwährung;
                lTopalBuchungHaben.VatPercent = pBuchungssatz.MWSTProzentsatz;
            }
            return lTopalBuchungHaben;
        }
    }
}
