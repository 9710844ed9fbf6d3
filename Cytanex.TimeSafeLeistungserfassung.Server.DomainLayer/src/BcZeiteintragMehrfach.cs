/*
 * Builds, validates and expands a time entry that spans several days. ErzeugeMehrfachenZeiteintrag
 * fills a one-day template for the logged-in employee. PrüfeRegeln checks the template's range,
 * duration, locks, employee, activity and both boundary dates, throwing ZeiteintragException on
 * the first rule broken. ErzeugeZeiteinträge walks the range one day at a time over a single
 * connection to a time-recording system and turns each working day that qualifies into a
 * TTimeService. Each such entry is registered in the context's Speicher and also returned.
 * Failures in both creating methods are rethrown as DatenbankException with detail Z02 and the
 * cause as inner exception.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using ExDetail = Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.ZeiteintragException.ExDetail;



namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Holds no state; every member is static and works only on the context and template passed in.
    /// </summary>
    public class BcZeiteintragMehrfach
    {
        #region ErzeugeMehrfachenZeiteintrag

        /// <summary>
        /// Erstellt die Daten für die Eingabemaske für einen neuen mehrfachen Zeiteintrag.
        /// </summary>
        /// <param name="pKontext">Der Umgebungskontext.</param>
        /// <param name="pTätigkeit">Die Tätigkeit mit der Zeit erfasst werden soll.</param>
        /// <returns>Daten des Zeiteintrages.</returns>
        public static ZeiteintragMehrfach ErzeugeMehrfachenZeiteintrag(IKontext pKontext, TActivity pTätigkeit)
        {
            // Any failure here, including a null context or a missing logged-in user, surfaces as
            // DatenbankException Z02 rather than NullReferenceException.
            try
            {
                // From and to are both today, so the default range covers exactly one day.
                var datum = DateTime.Today;
                // Sollarbeitszeit true makes ErzeugeZeiteinträge take each day's duration from the
                // time-recording system instead of Dauer, and EintragAuchAnFeiertagen true stops
                // holidays from being skipped.
                var mziEintrag = new ZeiteintragMehrfach
                {
                    DatumVon = datum,
                    DatumBis = datum,
                    TEmployee = pKontext.AngemeldeterBenutzer.MitarbeiterDaten,
                    TActivity = pTätigkeit,
                    Sollarbeitszeit = true,
                    EintragAuchAnFeiertagen = true
                };

                return mziEintrag;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.Z02_ZeiteintragErzeugenFehlgeschlagen, ex);
            }
        }

        #endregion

        #region ErzeugeZeiteinträge

        /// <summary>
        /// Erstellt für jeden Tag aus dem gewählten Zeitraum einen Zeiteintrag.
        /// </summary>
        /// <param name="pKontext">Der Umgebungskontext.</param>
        /// <param name="pMehrfacherZeiteintrag">Der Grundeintrag des Zeiteintrags.</param>
        /// <returns>Liste mit Zeiteintragsberechnungsdaten.</returns>
        public static List<TTimeService> ErzeugeZeiteinträge(IKontext pKontext, ZeiteintragMehrfach pMehrfacherZeiteintrag)
        {
            try
            {
                if (pMehrfacherZeiteintrag == null)
                {
                    // A null template gives an empty list, not an exception.
                    return new List<TTimeService>();
                }

                var zeiteinträge = new List<TTimeService>();

                // Reset to true for each qualifying day; it only turns false when the target time
                // for that day is zero seconds or less.
                var braucheZeiteintrag = true;

                var datum = pMehrfacherZeiteintrag.DatumVon;
                // One connection, built from the context's URL and security ID settings, serves
                // all days; the using block disposes it even when a day throws.
                using (IZeiterfassungssystem zes = ZeiterfassungsSystemFactory.Neu(pKontext.SystemEinstellungen.TSZ_Url, pKontext.SystemEinstellungen.TSZ_SicherheitsID))
                {
                    zes.Verbinde();

                    // The range is inclusive: from the 3rd to the 5th visits the 3rd, 4th and 5th.
                    // If DatumVon is after DatumBis the loop never runs and the list stays empty.
                    while (datum <= pMehrfacherZeiteintrag.DatumBis)
                    {
                        // The employment is looked up for each day, so the holiday calendar can
                        // change within the range.
                        var anstellung = BcAnstellungsverhältnis.LiefereAnstellungsverhältnis(pKontext, pMehrfacherZeiteintrag.TEmployee, datum);
                        var feiertage = anstellung.Feiertagskalender.Feiertage.ToList();
                        // The holiday share is computed for the single day datum to datum; any
                        // value other than zero counts as a holiday in the check below.
                        var feierTage = BcMitarbeiter.BerechneFeiertagsanteilInPeriodeInTagen(pKontext, datum, datum, feiertage);

                        ///Einträge werden nur für Arbeitstage gemacht.
                        if (BcSystemeinstellungen.IstArbeitstag(pKontext, datum))
                        {
                            // With EintragAuchAnFeiertagen false, a working day that has a holiday
                            // share is skipped; with true, the share is ignored.
                            if (feierTage.Equals(0.0m) || pMehrfacherZeiteintrag.EintragAuchAnFeiertagen)
                            {
                                var dauer = string.Empty;

                                braucheZeiteintrag = true;
                                if (pMehrfacherZeiteintrag.Sollarbeitszeit)
                                {
                                    // Example: a target of zero seconds, such as a day with no
                                    // planned time, makes braucheZeiteintrag false, so no entry is
                                    // made for that day.
                                    var sollseconds = zes.LiefereSollzeitInSekunden(pKontext, pMehrfacherZeiteintrag.TEmployee.ID, datum);
                                    dauer = KonvertierFunktionen.SekundenToString(sollseconds);
                                    braucheZeiteintrag = sollseconds > 0;
                                }
                                else
                                {
                                    // Without target time, the same user-entered duration string
                                    // is copied to every day.
                                    dauer = pMehrfacherZeiteintrag.Dauer;
                                }

                                if (braucheZeiteintrag)
                                {
                                    // The new entry takes its employee, remarks and duration from
                                    // the template, starts on the current day and has no end time.
                                    var zeiteintrag = BcZeiteintrag.Erzeuge(pKontext, pMehrfacherZeiteintrag.TActivity, false);
                                    zeiteintrag.TEmployee = pMehrfacherZeiteintrag.TEmployee;
                                    zeiteintrag.VonDB = datum;
                                    zeiteintrag.StrRemarks = pMehrfacherZeiteintrag.StrRemarks;
                                    zeiteintrag.StrIntRemarks = pMehrfacherZeiteintrag.StrIntRemarks;
                                    zeiteintrag._Dauer = dauer;
                                    zeiteintrag.DtTo = null;

                                    // The same object goes into Speicher and the result list, so
                                    // the caller receives the registered instances.
                                    pKontext.Speicher.FügeHinzu<TTimeService>(zeiteintrag);
                                    zeiteinträge.Add(zeiteintrag);
                                }
                            }
                        }

                        datum = datum.AddDays(1);
                    }

                    // Closed explicitly on the normal path; if an exception leaves the loop, only
                    // Dispose from the using block runs.
                    zes.Schliesse();
                }

                return zeiteinträge;
            }
            catch (Exception ex)
            {
                // Wraps every failure, including errors from the time-recording system, in the
                // same Z02 detail.
                throw new DatenbankException(DatenbankException.ExDetail.Z02_ZeiteintragErzeugenFehlgeschlagen, ex);
            }
        }

        #endregion

        #region Validierung (PrüfeRegeln)

        /// <summary>
        ///  Prüft alle Regeln für einen Zeiteintrag.
        /// </summary>
        /// <param name="pKontext">Der Umgebungskontext.</param>
        /// <param name="pZeiteintrag">Der Zeiteintrag, welcher geprüft werden soll. Dieser kann null sein.</param>
        /// <exception cref="ZeiteintragException">Wenn ein Zeiteintrag nicht alle Regeln erfüllt.</exception>
        public static void PrüfeRegeln(IKontext pKontext, ZeiteintragMehrfach pZeiteintrag)
        {
            if (pZeiteintrag == null)
            {
                // A null template counts as valid and passes silently.
                return;
            }

            // Holds a message that is attached as the inner exception where a rule needs a
            // formatted date.
            Exception innerEx = null;

            // The range is checked first, so the later checks can rely on DatumVon not being after
            // DatumBis.
            if (pZeiteintrag.DatumVon > pZeiteintrag.DatumBis)
            {
                throw new ZeiteintragException(ExDetail.Z04_UngültigerZeitraum, (Exception)null);
            }

            // Only a missing or empty duration is rejected here; its format is not parsed.
            if (pZeiteintrag.Sollarbeitszeit == false && string.IsNullOrEmpty(pZeiteintrag.Dauer))
            {
                throw new ZeiteintragException(ExDetail.Z03_UngültigeDauer, (Exception)null);
            }

            //Prüfe, ob der Zeiteintrag vor dem Journalisierungsdatum liegt.
            var darfBearbeitet = !BcJournalisierung.IstGesperrt(pKontext, pZeiteintrag.AlsLeistung(), false, true);
            // The lock test runs on the template converted by AlsLeistung; the message shows the
            // journalisation date from the system settings.
            if (!darfBearbeitet)
            {
                innerEx = new Exception(String.Format(Strings.ExZeiteintragJournalisierungsdatum, pKontext.SystemEinstellungen.JournalisierungsDatum.Value.ToShortDateString()));
                throw new ZeiteintragException(ExDetail.ZeiteintragVorJournalisierungsdatum, innerEx);
            }

            //Prüfe, ob der Zeiteintrag durch den Status des Monats gesperrt ist.
            if (BcMitarbeiterVisierung.IstGesperrt(pKontext, pZeiteintrag.AlsLeistung(), true))
            {
                throw new ZeiteintragException(ExDetail.Z15_MonatGesperrt, (Exception)null);
            }

            // Employee and activity are checked only after both lock checks, which already use the
            // converted template.
            if (pZeiteintrag.TEmployee == null)
            {
                throw new ZeiteintragException(ExDetail.KeinMitarbeiter, (Exception)null);
            }

            if (pZeiteintrag.TActivity == null)
            {
                throw new ZeiteintragException(ExDetail.KeineTätigkeit, (Exception)null);
            }

            BcLeistungen.ResultatDatumValidierung resultat;

            // Only the two boundary dates are checked against employment and system start; the
            // days between them are not checked one by one. For example, a range that starts
            // before the entry date fails with Z19.
            resultat = BcLeistungen.PrüfeDatum(pKontext, pZeiteintrag.Mitarbeiter, pZeiteintrag.DatumVon);
            switch (resultat)
            {
                case BcLeistungen.ResultatDatumValidierung.NichtErlaubtEintrittsdatum: throw new ZeiteintragException(ExDetail.Z19_DatumKeineAnstellung, (Exception)null);
                case BcLeistungen.ResultatDatumValidierung.NichtErlaubtSystemstartdatum:
                    // Being before system start reuses the journalisation detail code but carries
                    // a message with the system start date.
                    innerEx = new Exception(String.Format(Strings.ExLeistungVorSystemstartdatum, pKontext.SystemEinstellungen.Systemstart.ToShortDateString()));
                    throw new ZeiteintragException(ExDetail.ZeiteintragVorJournalisierungsdatum, innerEx);
                case BcLeistungen.ResultatDatumValidierung.NichtElaubtAustrittsdatum: throw new ZeiteintragException(ExDetail.Z12_DatumKeineAnstellung, (Exception)null);
                case BcLeistungen.ResultatDatumValidierung.OK: break;
                // A result this switch does not list raises a plain Exception naming that value.
                default: throw new Exception(string.Format("Das Resultat der Datumsvalidierung '{0}' wurde nicht behandelt!", resultat));
            }

            // Same mapping for the end date; OK here returns and ends the validation.
            resultat = BcLeistungen.PrüfeDatum(pKontext, pZeiteintrag.Mitarbeiter, pZeiteintrag.DatumBis);
            switch (resultat)
            {
                case BcLeistungen.ResultatDatumValidierung.NichtErlaubtEintrittsdatum: throw new ZeiteintragException(ExDetail.Z19_DatumKeineAnstellung, (Exception)null);
                case BcLeistungen.ResultatDatumValidierung.NichtErlaubtSystemstartdatum:
                    innerEx = new Exception(String.Format(Strings.ExLeistungVorSystemstartdatum, pKontext.SystemEinstellungen.Systemstart.ToShortDateString()));
                    throw new ZeiteintragException(ExDetail.ZeiteintragVorJournalisierungsdatum, innerEx);
                case BcLeistungen.ResultatDatumValidierung.NichtElaubtAustrittsdatum: throw new ZeiteintragException(ExDetail.Z12_DatumKeineAnstellung, (Exception)null);
                case BcLeistungen.ResultatDatumValidierung.OK: return;
                default: throw new Exception(string.Format("Das Resultat der Datumsvalidierung '{0}' wurde nicht behandelt!", resultat));
            }
        }

        #endregion
    }
}
