/*
 * Builds the work overview table for a period. Grouping columns come first, then one column per
 * month or day of the period, then a total column. Time entries are grouped by start period,
 * project and employee, and their durations are summed and divided by 60. Each sum is written into
 * the row for that project and employee, under its period column. Rows are created on first use
 * through LiefereZeile and NeueZeile, and the table is sorted at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    public class Arbeitsübersicht
    {
        public static ArbeitsübersichtTabelle LiefereTabelle(List<TTimeService> pZeiteinträge, IZeitraum pZeitraum, bool pZeigeZusätzlicheGruppierungspalten)
        {
            var lErgebnis = new ArbeitsübersichtTabelle();

            var lKundeSpalte = lErgebnis.NeueSpalte(lErgebnis.SpaltenschlüsselKunde, Strings.Kunde);
            lErgebnis.Spalten.Add(lKundeSpalte.Schlüssel, lKundeSpalte);

            var lProjektSpalte = lErgebnis.NeueSpalte(lErgebnis.SpaltenschlüsselProjekt, Strings.Projekt);
            lErgebnis.Spalten.Add(lProjektSpalte.Schlüssel, lProjektSpalte);

            // The optional grouping columns are added in two blocks: Projekttyp and Kostenträger
            // after Projekt, and Organisationseinheit and Kostenstelle after Mitarbeiter.
            if (pZeigeZusätzlicheGruppierungspalten)
            {
                var lProjekttypSpalte = lErgebnis.NeueSpalte(lErgebnis.SpaltenschlüsselProjekttyp, Strings.Projekttyp);
                lErgebnis.Spalten.Add(lProjekttypSpalte.Schlüssel, lProjekttypSpalte);

                var lKostenträgerSpalte = lErgebnis.NeueSpalte(lErgebnis.SpaltenschlüsselKostenträger, Strings.Kostenträger);
                lErgebnis.Spalten.Add(lKostenträgerSpalte.Schlüssel, lKostenträgerSpalte);
            }

            var lMitarbeiterSpalte = lErgebnis.NeueSpalte(lErgebnis.SpaltenschlüsselMitarbeiter, Strings.Mitarbeiter);
            lErgebnis.Spalten.Add(lMitarbeiterSpalte.Schlüssel, lMitarbeiterSpalte);

            if (pZeigeZusätzlicheGruppierungspalten)
            {
                var lOrganisationseinheitSpalte = lErgebnis.NeueSpalte(lErgebnis.SpaltenschlüsselOrganisationseinheit, Strings.Organisationseinheit);
                lErgebnis.Spalten.Add(lOrganisationseinheitSpalte.Schlüssel, lOrganisationseinheitSpalte);

                var lKostenstelleSpalte = lErgebnis.NeueSpalte(lErgebnis.SpaltenschlüsselKostenstelle, Strings.Kostenstelle);
                lErgebnis.Spalten.Add(lKostenstelleSpalte.Schlüssel, lKostenstelleSpalte);
            }

            // A year gives one column per month of pZeitraum.InJahr. A month or calendar week
            // gives one column per day from Start to Ende inclusive; for example, a week whose
            // Start and Ende are six days apart gives seven columns.
            switch (pZeitraum.Zeiteinheit)
            {
                case Zeitraum.Jahr:
                    foreach (Monat lDatum in pZeitraum.InJahr.Monate)
                    {
                        var lTagSpalte = lErgebnis.NeueSpalte(lDatum.Monatszahl, lDatum.InJahr.Jahreszahl, lDatum.DisplayMember);
                        lErgebnis.Spalten.Add(lTagSpalte.Schlüssel, lTagSpalte);
                    }
                    break;
                case Zeitraum.Monat:
                    // The loop compares full DateTime values, so the last day is still included
                    // when Ende carries a later time than Start. In the header format, each / is
                    // replaced by the current culture's date separator.
                    for (var lDatum = pZeitraum.Start; lDatum <= pZeitraum.Ende; lDatum = lDatum.AddDays(1))
                    {
                        var lTagSpalte = lErgebnis.NeueSpalte(lDatum, lDatum.ToString("ddd dd/MM/"));
                        lErgebnis.Spalten.Add(lTagSpalte.Schlüssel, lTagSpalte);
                    }
                    break;
                case Zeitraum.Kalenderwoche:
                    for (var lDatum = pZeitraum.Start; lDatum <= pZeitraum.Ende; lDatum = lDatum.AddDays(1))
                    {
                        var lTagSpalte = lErgebnis.NeueSpalte(lDatum, lDatum.ToString("ddd dd/MM/"));
                        lErgebnis.Spalten.Add(lTagSpalte.Schlüssel, lTagSpalte);
                    }
                    break;
                default:
                    // Any other unit stops here, before any entry is read.
                    throw new Exception(string.Format("Nicht implementierte Zeiteinheit '{0}'!", pZeitraum.Zeiteinheit));
            }
            var lTotalSpalte = lErgebnis.NeueTotalSpalte(Strings.Total);
            lErgebnis.Spalten.Add(lTotalSpalte.Schlüssel, lTotalSpalte);

            // Both branches do the same work and differ only in the group key: the month and year
            // of DtFrom for a year, the calendar date of DtFrom otherwise. Only the start counts,
            // so an entry that runs past midnight is booked wholly on its start day.
            if (pZeitraum.Zeiteinheit == Zeitraum.Jahr)
            {
                foreach (var lGruppierteListe in pZeiteinträge
                    .GroupBy(lZeiteintrag
                        => new { lZeiteintrag.DtFrom.Month, lZeiteintrag.DtFrom.Year, lZeiteintrag.Projekt, lZeiteintrag.Mitarbeiter })
                    .Select(lGruppierteListe => new
                    {
                        lGruppierteListe.Key.Month,
                        lGruppierteListe.Key.Year,
                        lGruppierteListe.Key.Projekt,
                        lGruppierteListe.Key.Mitarbeiter,
                        Dauer = lGruppierteListe.Sum(x => x.LDuration)
                    }))
                {
                    // Rows are keyed by project and employee only, so one row collects all periods
                    // for that pair. The first group for a pair creates and appends the row.
                    var lZeile = lErgebnis.LiefereZeile(lGruppierteListe.Projekt, lGruppierteListe.Mitarbeiter);
                    if (lZeile == null)
                    {
                        lZeile = lErgebnis.NeueZeile(lGruppierteListe.Projekt, lGruppierteListe.Mitarbeiter);
                        lErgebnis.Zeilen.Add(lZeile);
                    }
                    var lSpaltenschlüssel = lErgebnis.BildeSpaltenschlüssel(lGruppierteListe.Month, lGruppierteListe.Year);
                    // Plain assignment is enough because each group key is unique, so each cell is
                    // written once. For example, entries of 90 and 30 in one month sum to 120 and
                    // store 2.
                    lZeile[lSpaltenschlüssel] = lGruppierteListe.Dauer / 60L;
                }
            }
            else
            {
                foreach (var lGruppierteListe in pZeiteinträge
                    .GroupBy(lZeiteintrag
                        => new { lZeiteintrag.DtFrom.Date, lZeiteintrag.Projekt, lZeiteintrag.Mitarbeiter })
                    .Select(lGruppierteListe => new
                    {
                        lGruppierteListe.Key.Date,
                        lGruppierteListe.Key.Projekt,
                        lGruppierteListe.Key.Mitarbeiter,
                        Dauer = lGruppierteListe.Sum(x => x.LDuration)
                    }))
                {
                    var lZeile = lErgebnis.LiefereZeile(lGruppierteListe.Projekt, lGruppierteListe.Mitarbeiter);
                    if (lZeile == null)
                    {
                        lZeile = lErgebnis.NeueZeile(lGruppierteListe.Projekt, lGruppierteListe.Mitarbeiter);
                        lErgebnis.Zeilen.Add(lZeile);
                    }
                    var lSpaltenschlüssel = lErgebnis.BildeSpaltenschlüssel(lGruppierteListe.Date);
                    lZeile[lSpaltenschlüssel] = lGruppierteListe.Dauer / 60L;
                }
            }

            // Sorting runs once, after all rows are filled, so the final row order comes from
            // Sortiere and not from the order in which rows were first created.
            lErgebnis.Sortiere();

            return lErgebnis;
        }
    }
}
