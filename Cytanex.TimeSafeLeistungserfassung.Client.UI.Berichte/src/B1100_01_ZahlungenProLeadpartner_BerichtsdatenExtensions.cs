/*
 * Turns monthly payment report rows into one row per project and puts the rows in display order.
 * GruppiereNachProjektSummiereProMonat groups the rows by project, then lets Summiere add up each
 * group month by month. It writes the group key back as the project, because Summiere leaves the
 * project unset. Sortiere orders the result by project name or by the amount for the whole year.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class B1100_01_ZahlungenProLeadpartner_BerichtsdatenExtensions
    {
        public static IEnumerable<B1100_01_ZahlungenProLeadpartner.Berichtsdaten> GruppiereNachProjektSummiereProMonat(this IEnumerable<B1100_01_ZahlungenProLeadpartner.Berichtsdaten> pZahlungenProMonat)
        {
            // The lookup keeps the groups in the order in which each project first appears in the
            // input.
            var lZahlungenGruppiertNachProjekt = pZahlungenProMonat.ToLookup(p => p.Projekt);

            var lGruppierteZahlungen = new List<B1100_01_ZahlungenProLeadpartner.Berichtsdaten>();

            foreach (var _Gruppe in lZahlungenGruppiertNachProjekt)
            {
                var lZahlungGruppiert = _Gruppe.Summiere();
                lZahlungGruppiert.Projekt = _Gruppe.Key;

                lGruppierteZahlungen.Add(lZahlungGruppiert);
            }

            return lGruppierteZahlungen;
        }

        public static B1100_01_ZahlungenProLeadpartner.Berichtsdaten Summiere(this IEnumerable<B1100_01_ZahlungenProLeadpartner.Berichtsdaten> pZahlungenGruppiertProProjekt)
        {
            var lSummierteZahlungen = new B1100_01_ZahlungenProLeadpartner.Berichtsdaten();

            // The report covers twelve month slots, indexed from 0 to 11.
            for (int lMonatsIndex = 0; lMonatsIndex < 12; lMonatsIndex++)
            {
                // Wenn mind. eine Zahlung für diesen Monat vorhanden ist, dann wird der Betrag addiert,
                // ansonsten wird für diesen Monat kein Betrag gesetzt
                if (pZahlungenGruppiertProProjekt.Any(lZahlung => lZahlung[lMonatsIndex].BetragZahlungen.HasValue))
                {
                    // Sum skips null amounts, so 100, null and 50 give 150. If every amount is
                    // null, Sum returns 0, which is why the Any check above is needed to keep an
                    // empty month unset.
                    lSummierteZahlungen[lMonatsIndex].BetragZahlungen = pZahlungenGruppiertProProjekt
                        .Sum(llZahlung => llZahlung[lMonatsIndex].BetragZahlungen);
                }
            }

            return lSummierteZahlungen;
        }

        public static IEnumerable<B1100_01_ZahlungenProLeadpartner.Berichtsdaten> Sortiere(this IEnumerable<B1100_01_ZahlungenProLeadpartner.Berichtsdaten> pBerichtsdaten, BerichtSortierung.Konstanten pSortierung)
        {
            switch (pSortierung)
            {
                case BerichtSortierung.Konstanten.Projekt:
                    return pBerichtsdaten.OrderBy(x => x.Projekt.NameMitOptProjektNummer);
                case BerichtSortierung.Konstanten.Betrag:
                    // The amounts run in ascending order, and rows with equal amounts are ordered
                    // by project name.
                    return pBerichtsdaten.OrderBy(x => x.BetragZahlungenGanzesJahr).ThenBy(x => x.Projekt.NameMitOptProjektNummer);
                default:
                    throw new NotSupportedException($"Die Sortierung '{pSortierung}' wird nicht unterstützt");
            }
        }
    }
}
