/*
 * Helpers for a financial-accounting export that work on a list of booking records and the files
 * written for it. They move an existing export file aside under a free "_old_N" name, stamp one
 * document number onto the invoices and payments that lack one, and collect the distinct accounts,
 * currencies and VAT groups the records use. The class holds no state, so the methods can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    internal static class FIBUExportHilfsfunktionen
    {   
        /// <summary>
        /// Moves an existing file to the first free name made by putting "_old_" and a counter
        /// before the extension. For example, if "export.csv" and "export_old_0.csv" exist, the
        /// file becomes "export_old_1.csv". A blank or missing path does nothing.
        /// </summary>
        public static void BenenneDateiUm(string pDateiName)
        {
            if (string.IsNullOrWhiteSpace(pDateiName))
                return;
            if (!File.Exists(pDateiName))
                return;

            var lNewFileName = pDateiName;
            var lStr = 0;
            // The first pass always runs because the original path exists, so the file is never
            // moved onto itself.
            while (File.Exists(lNewFileName))
            {
                var lFileInfo = new FileInfo(lNewFileName);
                lNewFileName = pDateiName.Replace(lFileInfo.Extension, "_old_" + lStr + lFileInfo.Extension);
                lStr++;
            }
            File.Move(pDateiName, lNewFileName);
        }

        /// <summary>
        /// Records that were condensed, or that do not belong to a payment, give their invoice the
        /// number. Payment records give their payment the number. A condensed payment record gives
        /// the number to both. Objects that already have a number keep it, and Distinct stamps an
        /// object shared by several records only once.
        /// </summary>
        public static void SetzeBelegNr(List<FIBUBuchungssatz> pBuchungssätze, int pBelegNr)
        {
            pBuchungssätze.Where(lBuchungssatz => (lBuchungssatz.WurdeVerdichtet || !lBuchungssatz.GehörtZuZahlung) && !lBuchungssatz.Rechnung.LDocumentNo.HasValue).Select(lBuchungssatz => lBuchungssatz.Rechnung).Distinct().ToList().ForEach(lRechnung => lRechnung.LDocumentNo = pBelegNr);
            pBuchungssätze.Where(lBuchungssatz => lBuchungssatz.GehörtZuZahlung && !lBuchungssatz.Zahlung.LDocumentNo.HasValue).Select(lBuchungssatz => lBuchungssatz.Zahlung).Distinct().ToList().ForEach(lZahlung => lZahlung.LDocumentNo = pBelegNr);
        }

        /// <summary>
        /// Joins the debit, credit, VAT and currency debtor account numbers and removes duplicates.
        /// Blank values are dropped only for the VAT and debtor accounts.
        /// </summary>
        public static List<string> LiefereBuchungssätzeKontennummern(List<FIBUBuchungssatz> pBuchungssätze)
        {
            var lKontonummerSoll = pBuchungssätze
                .Select(x => x.KontonummerSoll)
                .Distinct();
            var lKontonummerHaben = pBuchungssätze
                .Select(x => x.KontonummerHaben)
                .Distinct();
            var lMObitKontonummer = pBuchungssätze
                .Where(x => !string.IsNullOrWhiteSpace(x.MWSTKontonummer))
                .Select(y => y.MWSTKontonummer)
                .Distinct();
            var lDebtorAccountNo = pBuchungssätze
                .Where(x => !string.IsNullOrWhiteSpace(x.Währung.StrDebtorAccountNo))
                .Select(y => y.Währung.StrDebtorAccountNo)
                .Distinct();

            var lKontonummern = new List<string>();
            lKontonummern.AddRange(lKontonummerSoll);
            lKontonummern.AddRange(lKontonummerHaben);
            lKontonummern.AddRange(lMObitKontonummer);
            lKontonummern.AddRange(lDebtorAccountNo);

            return lKontonummern.Distinct().ToList();
        }

        public static List<TMasterCurrency> LiefereBuchungssätzeWährungen(List<FIBUBuchungssatz> pBuchungssätze)
        {
            return pBuchungssätze
                .Select(x => x.Währung)
                .Distinct()
                .ToList();
        }

        /// <summary>
        /// Groups records that have a VAT key by code, rate and account. Each tuple holds those
        /// three values and the group's earliest and latest Datum.
        /// </summary>
        public static List<(string, decimal?, string, DateTime?, DateTime?)> LiefereBuchungssätzeMWSTSchlüssel(List<FIBUBuchungssatz> pBuchungssätze)
        {
            var lMWSTSchlüssel = pBuchungssätze
                .Where(x => x.MWSTSchlüssel != null)
                .GroupBy(x => new
                {
                    FibuCode = x.MWSTFibuCode,
                    Prozentsatz = x.MWSTProzentsatz,
                    KontoNr = x.MWSTKontonummer
                });

            var lResult = new List<(string, decimal?, string, DateTime?, DateTime?)>();

            foreach (var gruppe in lMWSTSchlüssel)
            {
                // Every group has at least one record, so First and Last always find one. A group
                // with dates 03.01 and 01.01 gives from 01.01 to 03.01.
                var buchungen = gruppe.ToList().OrderBy(x => x.Datum);
                var vonDatum = buchungen.First().Datum;
                var bisDatum = buchungen.Last().Datum;

                lResult.Add((gruppe.Key.FibuCode,
                             gruppe.Key.Prozentsatz,
                             gruppe.Key.KontoNr,
                             vonDatum,
                             bisDatum));
            }

            return lResult;
        }

    }
}
