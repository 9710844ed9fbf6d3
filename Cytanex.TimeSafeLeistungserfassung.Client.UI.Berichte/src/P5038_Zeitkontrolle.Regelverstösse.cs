/*
 * Checks recorded working times against break rules for this report form: a minimum break per day
 * and employee, and a minimum unpaid interruption inside a daily time window. LiefereZeiteinträge
 * loads time entries for a date range and an employee selection. The static methods keep only
 * closed entries (those with DtTo) and let BildeArbeitsUnterbrücheProTagUndMitarbeiter turn them
 * into per-day gaps as Zeitsumme objects. They then clip and filter those gaps and turn them into
 * UnterbruchsDifferenz results or UnterbruchKontrolle entry pairs. PasseVonAn and PasseBisAn
 * change the Zeitsumme objects they receive in place, so every later step sees the clipped times.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class P5038_Zeitkontrolle : Form, IBericht
    {
        /// <summary>
        /// Reports days whose break is missing or shorter than pMindestPauseInSekunden, but only if
        /// the work time net of that break lies within pArbeitszeitAb..pArbeitsZeitBis, both bounds
        /// inclusive. Results are sorted by employee name, then by day.
        /// </summary>
        List<PausenDifferenz> BildeMindestPausenRegelverstösse(List<Zeitsumme> pArbeitszeitOhnePausenProTagUndMitarbeiter, List<Zeitsumme> pPausenSummenProTagUndMitarbeiter,
            long pArbeitszeitAb, long pArbeitsZeitBis, long pMindestPauseInSekunden)
        {
            var lPausenverletzungen = new List<PausenDifferenz>();

            foreach (Zeitsumme lArbeitsZeitsummeInklPausen in pArbeitszeitOhnePausenProTagUndMitarbeiter)
            {
                // Pairs a work sum with its break sum by day and employee; if several break sums
                // match, only the first is used.
                var lPause = pPausenSummenProTagUndMitarbeiter.FirstOrDefault(o => o.Tag == lArbeitsZeitsummeInklPausen.Tag && o.MitarbeiterID == lArbeitsZeitsummeInklPausen.MitarbeiterID);

                if (lPause == null || lPause.DauerInSekunden < pMindestPauseInSekunden)
                {
                    // Net work time is the work sum minus the break, if there is one. Example:
                    // 25200 s of work with a 1200 s break gives 24000 s, which is then checked
                    // against the range.
                    long lArbeitszeit = lArbeitsZeitsummeInklPausen.DauerInSekunden;
                    if (lPause != null)
                        lArbeitszeit -= lPause.DauerInSekunden;

                    if (lArbeitszeit >= pArbeitszeitAb && lArbeitszeit <= pArbeitsZeitBis)
                    {
                        if (lPause == null)
                        {
                            // With no break at all, the recorded break is null and the shortfall
                            // is the whole minimum.
                            var lVerletzung = new PausenDifferenz(lArbeitsZeitsummeInklPausen, null, pMindestPauseInSekunden);
                            lPausenverletzungen.Add(lVerletzung);
                        }
                        else
                        {
                            // Shortfall is the minimum minus the break taken, e.g. 1800 - 1200 =
                            // 600 s; it is always positive here, because only breaks below the
                            // minimum reach this line.
                            var lDifferenz = pMindestPauseInSekunden - lPause.DauerInSekunden;
                            var lVerletzung = new PausenDifferenz(lArbeitsZeitsummeInklPausen, lPause.DauerInSekunden, lDifferenz);
                            lPausenverletzungen.Add(lVerletzung);
                        }
                    }
                }
            }

            // sortieren
            lPausenverletzungen = lPausenverletzungen.OrderBy(o => o.MitarbeiterGanzerName).ThenBy(o => o.Tag).ToList();

            return lPausenverletzungen;
        }

        /// <summary>
        /// Loads time entries from BcZeiteintrag for a date range, narrowed on the server by
        /// employees and optionally by the break activity, and on the client by excluding one
        /// project.
        /// </summary>
        List<TTimeService> LiefereZeiteinträge(IKontext pKontext, DateTime pVonDatum, DateTime pBisDatum, IEnumerable<TEmployee> pSelektierteMitarbeiter, TActivity pPausenTätigkeit = null, int? pOhneProjektID = null)
        {
            var lFiltern = Filterkriterien.LeereListe;

            lFiltern.FügeHinzu(FilterkriteriumArt.Zeiteinträge_VonDatum, pVonDatum);
            lFiltern.FügeHinzu(FilterkriteriumArt.Zeiteinträge_BisDatum, pBisDatum);

            // pSelektierteMitarbeiter must not be null, because Any() is called on it. If it is
            // empty and the user did not clear all entries, no MitarbeiterID criterion is added at
            // all.
            if (pSelektierteMitarbeiter.Any())  // Bestimmte Mitarbeiter wurden markiert
            {
                var lSelektierteMitarbeiterIDs = pSelektierteMitarbeiter.Select(lMitarbeiter => lMitarbeiter.ID);
                // All selected IDs go into one criterion.
                lFiltern.FügeHinzu(FilterkriteriumArt.Zeiteinträge_MitarbeiterID, Filterkriterium.Erzeuge(lSelektierteMitarbeiterIDs)); // 1...n
            }
            else if (mDropDownMehrfachAuswahlMitarbeiter.BenutzerHatAlleEinträgeUnmarkiert)// Keine Mitarbeiter wurden markiert
            {
                // Durch Ungültigen Zahlfilter wird der [MitarbeiterID-Filter] nicht berücksichtigt !
                lFiltern.FügeHinzu(FilterkriteriumArt.Zeiteinträge_MitarbeiterID, Filterkriterium.UngültigerZahlFilter);
            }

            // Filter auf Taetigkeit-'Pause'
            if (pPausenTätigkeit != null)
                lFiltern.FügeHinzu(FilterkriteriumArt.Zeiteinträge_FremdschlüsselTätigkeit, pPausenTätigkeit.Struktur());

            // Related tables are not included, so only the entry's own fields are set.
            var lZeiteintrage = BcZeiteintrag.Liefere(pKontext, lFiltern, IncludeTabelle.KEINE);

            // Filter auf die ProjektID (wird am Client gemacht, da BC keinen solchen Filter hergibt)
            if (pOhneProjektID != null)
            {
                // Keeps every entry whose ProjektID differs from the one to exclude.
                lZeiteintrage = lZeiteintrage.Where(lZeiteintrag => lZeiteintrag.ProjektID != pOhneProjektID.Value).ToList();
            }

            return lZeiteintrage;
        }

        #region Arbeitszeitunterbrüche
        /// <summary>
        /// Arbeitsunterbrüche sind unbezahlte Zeiten (z.B. Vertretung während der Pause)
        /// </summary>
        /// <param name="pZeiteinträgeInZeitraum">Zeiteinträge von einem Tag</param>
        /// <param name="pMindestUnterbruchInSekunden"></param>
        /// <param name="pRegelZeitVonInSekunden">Frühester Zeitpunkt des Unterbruchs</param>
        /// <param name="pRegelZeitBisInSekunden">Spätester Zeitpunkt des Unterbruchs</param>
        /// <param name="pHalbeTageBerücksichtigen">Sollen die halben Tage berücksichtigt werden (Arbeitszeit am Morgen und Nachmittag, so dass Mittagspause ignoriert wird)</param>
        /// <returns></returns>
        public static List<UnterbruchsDifferenz> BildeArbeitsUnterbruchsRegelverstösse(List<TTimeService> pZeiteinträgeInZeitraum, long pMindestUnterbruchInSekunden,
            long pRegelZeitVonInSekunden, long pRegelZeitBisInSekunden, bool pHalbeTageBerücksichtigen = false)
        {
            // Nehme nur abgeschlossene Zeiteinträge (d.h. solche, die einen Endzeitpunkt haben)
            var lZeiteinträge = pZeiteinträgeInZeitraum.Where(o => o.DtTo != null).ToList();

            /* Berechnung der Unterbrüche
             * - Weise Zeiteinträge den Tag und den Mitarbeiter zu.
             * - Bilde die 'aktuelle' Differenz pro Tag und Mitarbeiter.
             * - Behalte nur die Einträge der Tage, in den der Unterbruch grösser/gleich segmentlänge ist
             * - Entferne Unterbrüche, welche am Vor- oder Nachmittag erfolgten, da in diesen Fällen bei Kommen/Gehen kombinationen gar kein Unterbruch im Sinne einer Mittagspause vorliegt.
             */

            var lUnterbruche = BildeArbeitsUnterbrücheProTagUndMitarbeiter(lZeiteinträge);
            // Gaps that start before the rule window and end inside or beyond it are moved to
            // start at the window start.
            lUnterbruche = PasseVonAn(lUnterbruche, pRegelZeitVonInSekunden);
            // Then gaps reaching past the window end are cut back to it; the order of the two
            // calls does not matter, because each touches a different end.
            lUnterbruche = PasseBisAn(lUnterbruche, pRegelZeitBisInSekunden);
            // Drops gaps with no overlap with the window; a gap that only touches a window edge
            // counts as outside.
            lUnterbruche = EntferneEinträgeAusserhalbVonBis(lUnterbruche, pRegelZeitVonInSekunden, pRegelZeitBisInSekunden);
            // The descending sort happens before grouping, so the first item of each employee-day
            // group is its longest gap; on equal lengths the earlier one in the list wins.
            var lLängstenUnterbrüche = lUnterbruche.OrderByDescending(x => x.DauerInSekunden)
                .GroupBy(x => new { x.MitarbeiterID, x.Tag })
                .Select(x => x.FirstOrDefault())
                .ToList();

            // Unless half days count, days without both morning and afternoon work are removed.
            // This only affects the check for days with no gap, not lLängstenUnterbrüche.
            if (!pHalbeTageBerücksichtigen)
            {
                // The limits are hours of day: morning work must start by 12:00, afternoon work
                // must start or end from 13:00.
                lZeiteinträge = EntferneUnterbrücheAnHalbtagen(lZeiteinträge, 12.000, 13.000);
            }

            // Each remaining employee-day with no gap in the window yields a violation with no
            // duration and the full minimum as shortfall.
            var lUnterbruchsDifferenz = BildeRegelverletzungenFürTageOhneUnterbruch(lZeiteinträge, lLängstenUnterbrüche, pMindestUnterbruchInSekunden);

            // Segmente welche zu kurz sind ermitteln
            var lSegmenteMitGenügendLangemUnterbruch = LöscheEinträgeGrösserAls(lLängstenUnterbrüche, pMindestUnterbruchInSekunden);

            // Berechne die Unterbruchsdifferenzen
            var lDieseTageRegelverletztinhalt = BildeUnterbruchsdifferenzen(lSegmenteMitGenügendLangemUnterbruch, pMindestUnterbruchInSekunden);
            // Both kinds of violation are merged into one list before sorting.
            lDieseTageRegelverletztinhalt.AddRange(lUnterbruchsDifferenz);

            // sortieren
            return lDieseTageRegelverletztinhalt.OrderBy(o => o.MitarbeiterGanzerName).ThenBy(o => o.Tag).ToList();
        }

        /// <summary>
        /// Da Kommen/gehen Kombinationen nicht auf die Nachmittagszeit oder aber auf den Normalarbeitszeitende eingetragen werden, muss man diese ignorieren.
        /// Bsp (07:00) Gehen, (12:00) Kommen, (12:45) Gehen, (13:00) Kommen, d.h. Normalerweise erhält man

        /// Unterbrüche:
        /// von 07:00 bis 12:00 = NULL
        /// von 12:00 bis 12:45 = 45
        /// von 12:45 bis 13:00 = 15
        /// von 13:00 bis 17:00 = NULL

        /// Unterbruch ist 15 Minuten lang (halber Tag also nicht laenger als 45). Das ist aber kein Unterbruch, da dieses Szenario dem Kommen/GehenNachmittag enstpricht.
        /// Darum entfernen, falls ein Halbtag vorhanden ist, der Vormittag UND der Nachmittag erfasst sind.
        /// </summary>
        /// <param name="pZeiteinträge"></param>
        /// <param name="pZeitInStundenVormittagBis"></param>
        /// <param name="pZeitInStundenNachmittagAb"></param>
        /// <returns></returns>
        static List<TTimeService> EntferneUnterbrücheAnHalbtagen(List<TTimeService> pZeiteinträge, double pZeitInStundenVormittagBis, double pZeitInStundenNachmittagAb)
        {
            // Keeps the entries of each employee-day that was worked both before and after midday,
            // grouped by employee, then by day.
            var lCheckedZeiteinträge = new List<TTimeService>();

            foreach (var lZeiteinträgeProMitarbeiter in pZeiteinträge.GroupBy(x => x.MitarbeiterID))
            {
                foreach (var lZeiteinträgeMitarbeiter in lZeiteinträgeProMitarbeiter.GroupBy(x => x.DatumOhneZeit))
                {
                    // The whole day's entries are kept or dropped together.
                    if (!WurdeNurHalbtagsGearbeitet(lZeiteinträgeMitarbeiter, pZeitInStundenVormittagBis, pZeitInStundenNachmittagAb))
                        lCheckedZeiteinträge.AddRange(lZeiteinträgeMitarbeiter);
                }
            }

            return lCheckedZeiteinträge;
        }

        /// <summary>
        /// True when the day lacks either an entry starting by pZeitInStundenVormittagBis or an
        /// entry reaching pZeitInStundenNachmittagAb. Example with limits 12 and 13: entries
        /// 07:00–12:00 and 12:45–17:00 give false, because the second one ends at 17:00; a single
        /// entry 07:00–11:30 gives true.
        /// </summary>
        public static bool WurdeNurHalbtagsGearbeitet(IGrouping<DateTime, TTimeService> pZeiteinträge, double pZeitInStundenVormittagBis, double pZeitInStundenNachmittagAb)
        {
            var lFirst = pZeiteinträge.FirstOrDefault(o => o.DtFrom.TimeOfDay.TotalHours <= pZeitInStundenVormittagBis);
            // An afternoon entry is looked for first by its start time.
            var lLast = pZeiteinträge.FirstOrDefault(o => o.DtFrom.TimeOfDay.TotalHours >= pZeitInStundenNachmittagAb);

            // Fallback: an entry that starts before the afternoon limit but ends at or after it
            // also counts, such as one from 12:45 to 17:00. Open entries are skipped, since they
            // have no end.
            if (lLast == null)
            {
                foreach (var zeiteintrag in pZeiteinträge)
                {
                    if (zeiteintrag.DtTo != null)
                    {
                        if (zeiteintrag.DtTo.Value.TimeOfDay.TotalHours >= pZeitInStundenNachmittagAb)
                        {
                            lLast = zeiteintrag;
                            break;
                        }
                    }
                }
            }

            return lFirst == null || lLast == null;
        }

        /// <summary>
        /// Lists the gaps between time entries as pairs of the entry before and the entry after
        /// each gap. Gaps touching the optional excluded range are dropped, and the gaps can be
        /// limited by length.
        /// </summary>
        public static List<UnterbruchKontrolle> BildeUnterbruchsKontrollDaten(List<TTimeService> pZeiteinträgeInZeitraum, long? pAusserhalbVon, long? pAusserhalbBis, long? pNurGrösserAls, long? pNurKleinerAls)
        {
            var lZeiteinträge = pZeiteinträgeInZeitraum.Where(o => o.DtTo != null).ToList();
            var lArbeitsunterbrüche = BildeArbeitsUnterbrücheProTagUndMitarbeiter(lZeiteinträge);

            // With both bounds null nothing is removed; with one bound, only gaps that span that
            // point are removed.
            lArbeitsunterbrüche = EntferneEinträgeDieDenBereichSchneiden(lArbeitsunterbrüche, pAusserhalbVon, pAusserhalbBis);

            if (pNurGrösserAls != null)
                lArbeitsunterbrüche = LöscheEinträgeKleinerAls(lArbeitsunterbrüche, pNurGrösserAls.Value);
            if (pNurKleinerAls != null)
                lArbeitsunterbrüche = LöscheEinträgeGrösserAls(lArbeitsunterbrüche, pNurKleinerAls.Value);

            // The unfiltered list is passed on, but an open entry can only match as the entry
            // after a gap, never as the one before it, because its null DtTo equals no Von.
            return BildeUnterbruchsKontrollen(pZeiteinträgeInZeitraum, lArbeitsunterbrüche);
        }

        static List<UnterbruchKontrolle> BildeUnterbruchsKontrollen(List<TTimeService> pZeiteinträgeInZeitraum, List<Zeitsumme> pArbeitsunterbrüche)
        {
            var lResultat = new List<UnterbruchKontrolle>();

            foreach (var lUnterbruch in pArbeitsunterbrüche)
            {
                // Finds the entry whose end equals the gap start and the entry whose start equals
                // the gap end, for the same employee. Without an exact time match on both sides,
                // the gap yields no result.
                var lZEVon = pZeiteinträgeInZeitraum.FirstOrDefault((lZeiteintrag => lZeiteintrag.MitarbeiterID == lUnterbruch.MitarbeiterID && lZeiteintrag.DtTo == lUnterbruch.Von));
                var lZEBis = pZeiteinträgeInZeitraum.FirstOrDefault(lZeiteintrag => lZeiteintrag.MitarbeiterID == lUnterbruch.MitarbeiterID && lZeiteintrag.DtFrom == lUnterbruch.Bis);

                if (lZEVon != null && lZEBis != null)
                {
                    var lErgebnis = new UnterbruchKontrolle(lZEVon, lZEBis);
                    lResultat.Add(lErgebnis);
                }
            }
            return lResultat;
        }

        /// <summary>
        /// Returns a new list with only entries that have an end time, in their original order.
        /// </summary>
        static List<TTimeService> EntferneZeiteinträgeOhneVonBis(List<TTimeService> pZeiteinträgeInZeitraum)
        {
            var lResultat = new List<TTimeService>();
            foreach (var lZeiteintrag in pZeiteinträgeInZeitraum)
            {
                if (lZeiteintrag.DtTo != null)
                {
                    lResultat.Add(lZeiteintrag);
                }
            }

            return lResultat;
        }

        /// <summary>
        /// Turns each gap into a violation whose difference is the minimum minus its length.
        /// Example: a minimum of 1800 s and a gap of 1200 s give 600.
        /// </summary>
        static List<UnterbruchsDifferenz> BildeUnterbruchsdifferenzen(List<Zeitsumme> pArbeitsunterbrüche, long pMindesUnterbruch)
        {
            var lDifferenzen = new List<UnterbruchsDifferenz>();
            foreach (var lUnterbruch in pArbeitsunterbrüche)
            {
                var lDifferenz = pMindesUnterbruch - lUnterbruch.DauerInSekunden;
                var lUnterbruchverletzung = new UnterbruchsDifferenz(lUnterbruch.MitarbeiterGanzerName, lUnterbruch.DauerInSekunden, lDifferenz, lUnterbruch.Tag);
                lDifferenzen.Add(lUnterbruchverletzung);
            }
            return lDifferenzen;
        }

        #region Helper
        /// <summary>
        /// Es ist ein Regelverstoss, wenn an einem Tag der Mindestunterbruch nicht gebucht wurde
        /// </summary>
        /// <param name="pZeiteinträgeInZeitraum"></param>
        /// <param name="pArbeitsunterbrüche"></param>
        /// <param name="pMindesUnterbruch"></param>
        /// <returns></returns>
        static List<UnterbruchsDifferenz> BildeRegelverletzungenFürTageOhneUnterbruch(List<TTimeService> pZeiteinträgeInZeitraum, List<Zeitsumme> pArbeitsunterbrüche, long pMindesUnterbruch)
        {
            // Adds one violation per employee-day that has entries but no gap in
            // pArbeitsunterbrüche. Gaps are matched by ID, but the check for duplicate results
            // uses the employee name and day.
            var lDifferenzen = new List<UnterbruchsDifferenz>();
            foreach (var lZeiteintrag in pZeiteinträgeInZeitraum)
            {
                if (pArbeitsunterbrüche.FirstOrDefault(o => o.Tag == lZeiteintrag.DatumOhneZeit && o.MitarbeiterID == lZeiteintrag.MitarbeiterID) == null)
                {
                    // Zeitsumme ist nicht in Liste
                    if (lDifferenzen.FirstOrDefault(o => o.Tag == lZeiteintrag.DatumOhneZeit && o.MitarbeiterGanzerName == lZeiteintrag.MitarbeiterName) == null)
                    {
                        // Ist noch nicht in Differenzliste
                        var lDifferenz = new UnterbruchsDifferenz(lZeiteintrag.MitarbeiterName, null, pMindesUnterbruch, lZeiteintrag.DatumOhneZeit);
                        lDifferenzen.Add(lDifferenz);
                    }
                }
            }
            return lDifferenzen;
        }

        /// <summary>
        /// Eine Verletzung liegt vor, wenn ein Unterbruch >= als Minimaler Unterbruch ist
        /// Daher wird pro Tag und NUR der längste Arbeitsunterbruch gesucht. Wird ein längerer Unterbruch gefunden, als der, der als letztes gespeichert wurde, wird dieser ersetzt
        /// </summary>
        /// <param name="pArbeitsunterbrüche"></param>
        /// <returns></returns>
        static List<Zeitsumme> BildeLängsteUnterbrücheProTagUndMitarbeiter(List<Zeitsumme> pArbeitsunterbrüche)
        {
            var lLängstenUnterbrüche = new List<Zeitsumme>();
            foreach (var lZeitsumme in pArbeitsunterbrüche)
            {
                // Looks for another gap of the same day and employee, with a different start, that
                // is at least as long as the current one.
                var lLängerVorhandeneZeitsumme = pArbeitsunterbrüche.FirstOrDefault(o => o.Tag == lZeitsumme.Tag
                && o.MitarbeiterID == lZeitsumme.MitarbeiterID && o.DauerInSekunden >= lZeitsumme.DauerInSekunden && o.Von != lZeitsumme.Von);

                // The current gap is kept when no such gap exists, or when the first one found is
                // exactly as long.
                if (lLängerVorhandeneZeitsumme == null || lLängerVorhandeneZeitsumme.DauerInSekunden == lZeitsumme.DauerInSekunden)
                {
                    // In the tie case the equal gap is taken out of the result first. Remove
                    // returns false when it is not there, including for null, so nothing else is
                    // lost.
                    lLängstenUnterbrüche.Remove(lLängerVorhandeneZeitsumme); // Sollte es einen bereits gespeicherten kürzeren Eintrag geben, lösche diesen
                    lLängstenUnterbrüche.Add(lZeitsumme);
                }
            }

            return lLängstenUnterbrüche;
        }

        /// <summary>
        /// The Zeitsumme objects are changed in place and also returned in a new list.
        /// </summary>
        static List<Zeitsumme> PasseVonAn(List<Zeitsumme> pArbeitsunterbrüche, long pRegelZeitVonInSekunden)
        {
            var lResultat = new List<Zeitsumme>();

            foreach (var lUnterbruch in pArbeitsunterbrüche)
            {
                // Only gaps that strictly span the window start are moved. Example: a gap from
                // 41400 to 45000 with a start of 43200 gets Von moved by 1800 s.
                if (lUnterbruch.VonInSekunden < pRegelZeitVonInSekunden && lUnterbruch.BisInSekunden > pRegelZeitVonInSekunden)
                {
                    // Schneidet Zeitsumch den Zeitpunkt des Von
                    var lDifferenz = pRegelZeitVonInSekunden - lUnterbruch.VonInSekunden;
                    lUnterbruch.Von = lUnterbruch.Von.AddSeconds(lDifferenz);
                }
                lResultat.Add(lUnterbruch);
            }
            return lResultat;
        }

        static List<Zeitsumme> PasseBisAn(List<Zeitsumme> pArbeitsunterbrüche, long pRegelZeitBisInSekunden)
        {
            var lResultat = new List<Zeitsumme>();

            foreach (var lUnterbruch in pArbeitsunterbrüche)
            {
                // Only gaps that strictly span the window end are shortened. The difference is
                // negative, so Bis moves back: 46800 to 50400 with an end of 48600 moves Bis by
                // -1800 s.
                if (lUnterbruch.VonInSekunden < pRegelZeitBisInSekunden && lUnterbruch.BisInSekunden > pRegelZeitBisInSekunden)
                {
                    // Schneidet Zeitsumch den Zeitpunkt des Bis
                    var lDifferenz = pRegelZeitBisInSekunden - lUnterbruch.BisInSekunden;

                    lUnterbruch.Bis = lUnterbruch.Bis.AddSeconds(lDifferenz);
                }
                lResultat.Add(lUnterbruch);
            }

            return lResultat;
        }

        /// <summary>
        /// Keeps gaps that overlap the open interval from pVon to pBis; the comparisons are strict.
        /// </summary>
        static List<Zeitsumme> EntferneEinträgeAusserhalbVonBis(List<Zeitsumme> pArbeitsunterbrüche, long pVon, long pBis)
        {
            var lResultat = new List<Zeitsumme>();
            foreach (var lUnterbruch in pArbeitsunterbrüche)
            {
                if (lUnterbruch.VonInSekunden < pBis && lUnterbruch.BisInSekunden > pVon)
                    lResultat.Add(lUnterbruch);
            }

            return lResultat;
        }

        /// <summary>
        /// Keeps only gaps that lie fully outside the range. A gap that covers the whole range
        /// spans pVon and is removed as well. Gaps that only touch a bound are kept, since both
        /// point checks are strict.
        /// </summary>
        static List<Zeitsumme> EntferneEinträgeDieDenBereichSchneiden(List<Zeitsumme> pArbeitsunterbrüche, long? pVon, long? pBis)
        {
            var lResultat = new List<Zeitsumme>();

            foreach (var lUnterbruch in pArbeitsunterbrüche)
            {
                // Fully inside counts only when both bounds are given.
                bool lPasst = LiegtInnerhalb(lUnterbruch, pVon, pBis);
                lPasst |= SchneidetZeitpunkt(lUnterbruch, pVon);
                lPasst |= SchneidetZeitpunkt(lUnterbruch, pBis);

                if (!lPasst)
                    lResultat.Add(lUnterbruch);
            }

            return lResultat;
        }

        /// <summary>
        /// True only when both bounds are given and the gap strictly encloses the range on both
        /// sides.
        /// </summary>
        static bool Überdeckt(Zeitsumme lUnterbruch, long? pVon, long? pBis)
        {
            if (pVon == null)
                return false;
            if (pBis == null)
                return false;

            return lUnterbruch.VonInSekunden < pVon && lUnterbruch.BisInSekunden > pBis;
        }

        /// <summary>
        /// True when the point lies strictly between gap start and end; a null point never matches.
        /// </summary>
        static bool SchneidetZeitpunkt(Zeitsumme lUnterbruch, long? pZeitpunkt)
        {
            if (pZeitpunkt == null)
                return false;

            return lUnterbruch.VonInSekunden < pZeitpunkt && lUnterbruch.BisInSekunden > pZeitpunkt;
        }

        /// <summary>
        /// Both bounds are required; the gap may touch either bound and still count as inside.
        /// </summary>
        static bool LiegtInnerhalb(Zeitsumme lUnterbruch, long? pVon, long? pBis)
        {
            if (pVon == null)
                return false;
            if (pBis == null)
                return false;

            // Innerhalb des Intervalls liegt der ganze Unterbruch
            return lUnterbruch.VonInSekunden >= pVon && lUnterbruch.BisInSekunden <= pBis;
        }
        #endregion

        #endregion
    }
}
