/*
 * Builds the billing-information text of a Swiss QR bill in the Swico S1 syntax for an invoice.
 * The view-model overload collects the VAT rates, the payment term and a service date. The middle
 * overload cleans and formats each field, and the last one joins the fields behind their tag
 * numbers. When starting from the view model, the import-tax list is always empty.
 */
using Codecrete.SwissQRBill.Generator;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	public static class BcQRRechnungsinformationenSwico
	{
        public static string Erzeuge(RechnungViewModel pRechnungViewModel, string pUIDNummer, string pKundenreferenz = null)
        {
            List<SwicoMWSTSatz> sy = new List<SwicoMWSTSatz>();
            List<SwicoMWSTSatz> sz = new List<SwicoMWSTSatz>();

            foreach (MWStDaten m in pRechnungViewModel.MWStDaten)
            {
                SwicoMWSTSatz sat = Adaptiere(m);
                sy.Add(sat);
            }

            List<SwicoKondition> k = new List<SwicoKondition>();

            // Only the invoice's single payment condition is passed on, as its term in days.
            SwicoKondition kd = Adaptiere(pRechnungViewModel.Rechnung._Zahlungskondition);
            k.Add(kd);

            DateTime? leistungsdatum = LiefereLeistungsdatum(pRechnungViewModel);

            // No end date is passed, so field 31 holds at most one date.
            return Erzeuge(pRechnungViewModel.Rechnung.LInvoiceNo.ToString(), pRechnungViewModel.Rechnung.DtInvoiceDate, pKundenreferenz, pUIDNummer, leistungsdatum, null, sy, sz, k);
        }

		public static string Erzeuge(string pRechnungsNummer, DateTime pRechnungsDatum, string pKundenreferenz, string pUIDNummer, DateTime? pLeistungAnfangDatum, DateTime? pLeistungEnddatum, List<SwicoMWSTSatz> pMWSTSätzeRechnung, List<SwicoMWSTSatz> pMWSTSätzeEinfuhrsteuer, List<SwicoKondition> pKonditionen)
        {
            string rechnungsnummer = BereinigeFeldinhalt(pRechnungsNummer, 80);
            string rechnungsdatum = FormatiereDatum(pRechnungsDatum);
            string kundenreferenz = BereinigeFeldinhalt(pKundenreferenz, 80);
            string uidnummer = FormatiereUIDNummer(pUIDNummer);
            // The UID is reduced to digits first and only then limited to 20 characters.
            uidnummer = BereinigeFeldinhalt(uidnummer, 20);

            string leistungsdatum = string.Empty;

            if (pLeistungAnfangDatum != null)
            {
                leistungsdatum = FormatiereDatum(pLeistungAnfangDatum.Value);
                // A differing end date is appended directly, so a range gives twelve digits: two
                // yyMMdd values back to back.
                if (pLeistungEnddatum != null && pLeistungEnddatum.Value != pLeistungAnfangDatum.Value)
                {
                    leistungsdatum += FormatiereDatum(pLeistungEnddatum.Value);
                }
            }

            if (pMWSTSätzeRechnung == null)
                pMWSTSätzeRechnung = new List<SwicoMWSTSatz>();

            // Joining with a leading separator and then trimming it gives "A;B" for elements A and
            // B, and an empty string for an empty list; each element contributes its ToString
            // text.
            string mwstRechnung = pMWSTSätzeRechnung.Aggregate("", (current, next) => current + ";" + next).TrimStart(';');
            mwstRechnung = BereinigeFeldinhalt(mwstRechnung, 80);

            if (pMWSTSätzeEinfuhrsteuer == null)
                pMWSTSätzeEinfuhrsteuer = new List<SwicoMWSTSatz>();

            string mwstEinfuhr = pMWSTSätzeEinfuhrsteuer.Aggregate("", (current, next) => current + ";" + next).TrimStart(';');
            mwstEinfuhr = BereinigeFeldinhalt(mwstEinfuhr, 80);

            if (pKonditionen == null)
                pKonditionen = new List<SwicoKondition>();

            string konditionen = pKonditionen.Aggregate("", (current, next) => current + ";" + next).TrimStart(';');
            konditionen = BereinigeFeldinhalt(konditionen, 80);

            return Erzeuge(rechnungsnummer, rechnungsdatum, kundenreferenz, uidnummer, leistungsdatum, mwstRechnung, mwstEinfuhr, konditionen);
        }

        public static string Erzeuge(
                            string p10Rechnungsnummer,
                            string p11pBelegdatum,
                            string p20Kundenreferenz,
                            string p30UIDNummer,
                            string p31MWSTDatum,
                            string p32MWSTDetails,
                            string p33MWSTEinfuhrsteuer,
                            string p40Konditionen,
                            string pS1Organisationskennung = "S1"
        )
        {
            // Every tag is emitted even when its field is empty, so the tag sequence stays
            // complete, for example "//S1/10/123/11/…/20//30/…".
            string ret = "//" + pS1Organisationskennung + "/10/" + p10Rechnungsnummer + "/11/" + p11pBelegdatum + "/20/" + p20Kundenreferenz + "/30/" + p30UIDNummer + "/31/" + p31MWSTDatum + "/32/" + p32MWSTDetails + "/33/" + p33MWSTEinfuhrsteuer + "/40/" + p40Konditionen;
            return ret;
        }


        public static string FormatiereUIDNummer(string pUID)
        {
            if (string.IsNullOrEmpty(pUID))
                return pUID;

            // Every non-digit is removed, so "CHE-123.456.789 MWST" becomes "123456789".
            return Regex.Replace(pUID, "[^0-9]", "");
        }

        public static string FormatiereDatum(DateTime pDatum)
        {
            // A two-digit year, month and day give six digits in all.
            return pDatum.ToString("yyMMdd");
        }

        private static string BereinigeFeldinhalt(string pFeldInhalt, int pMaximallänge)
        {
            // Slashes are removed after truncating because a slash separates the fields, so the
            // result can end up shorter than the maximum.
            return pFeldInhalt.BeschränkeLänge(pMaximallänge, true).Replace("/", "");
        }



        public static SwicoMWSTSatz Adaptiere(MWStDaten pMWStDaten)
        {
            // A missing percentage becomes 0.
            return new SwicoMWSTSatz(pMWStDaten.ProzentSatz.GetValueOrDefault(), pMWStDaten.MWStBetrag);
        }

        public static SwicoKondition Adaptiere(TMasterInvCondition pZahlungskondition)
        {
            return new SwicoKondition() { FristInTagen = pZahlungskondition.LTermOfPayment };
        }

        public static DateTime? LiefereLeistungsdatum(RechnungViewModel pRechnungViewModel)
        {
            // A date is returned only when there is exactly one service; with none or several,
            // field 31 stays empty.
            if (pRechnungViewModel.Leistungen.Count == 1)
            {
                return pRechnungViewModel.Leistungen[0].Datum;
            }

            return null;
        }
    }
}
