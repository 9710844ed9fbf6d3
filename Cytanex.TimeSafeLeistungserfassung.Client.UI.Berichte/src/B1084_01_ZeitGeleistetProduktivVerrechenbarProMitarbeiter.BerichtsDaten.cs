/*
 * Builds one report row per employee. From the employee's time entries it sums the durations
 * booked on projects of the paid-absence project type and of the internal project type. It then
 * derives presence time (worked time minus paid absences) and productive time (presence minus
 * internal). The two project types are held in static fields, so SetzeStandardWerte must run
 * before any instance is built from entries. Each seconds value has a formatted twin produced by
 * the report decorator, and both percentages are computed against presence time. Konfiguration
 * supplies the project type names and a field ID read from the report definition's XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1084_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter
    {
        #region Berichtsdaten
        /// <summary>
        /// Row object and, through the decorator-only constructor, the running-totals object that
        /// the report adds each row into.
        /// </summary>
        public class BerichtsDaten : Mitarbeiterdaten
        {
            /// <summary>
            /// Shared by all instances; one SetzeStandardWerte call applies to every row built
            /// after it.
            /// </summary>
            public static IKontext mKontext;
            public static TProjectType mProjekttypBezahlteAbsenzen;
            public static TProjectType mProjekttypIntern;

            /// <summary>
            /// Must be called before the entry-based constructor. Its filters dereference both
            /// project types whenever the entry list is not empty.
            /// </summary>
            public static void SetzeStandardWerte(IKontext pKontext, TProjectType pProjekttypBezahlteAbsenzen, TProjectType pProjekttypIntern)
            {
                mKontext = pKontext;
                mProjekttypBezahlteAbsenzen = pProjekttypBezahlteAbsenzen;
                mProjekttypIntern = pProjekttypIntern;
            }

            private long mPräsenzZeitInSekunden;
            private long mEffektiveProduktiveZeitInSekunden;
            private long mNichtProduktiveZeitInSekunden;
            private long mZeitBezahlteAbsenzInSekunden;

            public BerichtsDaten(TEmployee pMitarbeiter, IBerichtDecorator pBerichtDecorator, DateTime pVonDatum, DateTime pBisDatum, List<TTimeService> pZeitleistungen)
                : base(pMitarbeiter, pBerichtDecorator, pVonDatum, pBisDatum, pZeitleistungen, null)
            {
                // Entries are matched by the project type ID of their project. An entry whose type
                // is neither of the two configured ones counts only toward worked time.
                var lBezahlteAbsenzen = pZeitleistungen.Where(x => x.Projekt.LProjectTypeID == mProjekttypBezahlteAbsenzen.LProjectTypeID);
                mZeitBezahlteAbsenzInSekunden = lBezahlteAbsenzen.Sum(x=> x.LDuration);

                var lIntern = pZeitleistungen.Where(x => x.Projekt.LProjectTypeID == mProjekttypIntern.LProjectTypeID);
                mNichtProduktiveZeitInSekunden = lIntern.Sum(x => x.LDuration);

                // Uses whatever IstArbeitszeitInSekunden holds once the base constructor has
                // returned. Example: 144000 worked minus 28800 paid absence gives 115200 presence
                // seconds.
                mPräsenzZeitInSekunden = IstArbeitszeitInSekunden - mZeitBezahlteAbsenzInSekunden;

                // Continuing the example, 115200 presence minus 14400 internal gives 100800
                // productive seconds. The result can go negative if absences and internal time
                // exceed worked time.
                mEffektiveProduktiveZeitInSekunden = mPräsenzZeitInSekunden - mNichtProduktiveZeitInSekunden;
            }
            /// <summary>
            /// Leaves all four own counters at 0. The report uses this form for its totals row and
            /// fills it through the setters.
            /// </summary>
            public BerichtsDaten(IBerichtDecorator pBerichtDecorator)
                : base(pBerichtDecorator)
            {
            }

            /// <summary>
            /// Worked time minus target time. Example: 30000 worked and 28800 target gives 1200; a
            /// shortfall gives a negative value.
            /// </summary>
            public long DifferenzGeleisteteZeitIstZeit
            {
                get
                {
                    return IstArbeitszeitInSekunden - SollArbeitszeitInSekunden;
                }
            }
            /// <summary>
            /// Arbeitszeit - Sollzeit.
            /// </summary>
            public string DifferenzGeleisteteZeitIstZeitFormatiert
            {
                get
                {
                    return this.mBerichtDecorator.KonvertiereSekundenInString(this.DifferenzGeleisteteZeitIstZeit);
                }
            }




            /// <summary>
            /// The setter exists so the totals row can be accumulated with += from each employee
            /// row.
            /// </summary>
            public long PräsenzZeitInSekunden
            {
                get
                {
                    return mPräsenzZeitInSekunden;
                }
                set
                {
                    this.mPräsenzZeitInSekunden = value;
                }
            }
            /// <summary>
            /// Geleistete Zeit ohne bezahlte Absenzen, formatiert.
            /// </summary>
            public string PräsenzZeitFormatiert
            {
                get
                {
                    return mBerichtDecorator.KonvertiereSekundenInString(PräsenzZeitInSekunden);
                }
            }




            public long EffektiveProduktiveZeitInSekunden
            {
                get
                {
                    return mEffektiveProduktiveZeitInSekunden;
                }
                set
                {
                    this.mEffektiveProduktiveZeitInSekunden = value;
                }
            }
            /// <summary>
            /// Umrechnung von EffektiveProduktiveZeitInSekunden
            /// </summary>
            public string EffektiveProduktiveZeitFormatiert
            {
                get
                {
                    return mBerichtDecorator.KonvertiereSekundenInString(EffektiveProduktiveZeitInSekunden);
                }
            }

            /// <summary>
            /// Prozentualer Anteil von EffektiveProduktiveZeit an PräsenzZeit.
            /// </summary>
            public decimal? EffektiveProduktiveZeitProzentual
            {
                // Percentage of presence time. Example: 100800 / 115200 * 100 = 87.5. Any presence
                // value of 0 or below yields null.
                get
                {
                    // Wenn die PräsenzZeit 0 ist, dann ist der Teiler 0 und der Rechner stürzt ab.
                    if (PräsenzZeitInSekunden > 0) return ((decimal)EffektiveProduktiveZeitInSekunden / (decimal)PräsenzZeitInSekunden) * 100.0m;
                    else return null;
                }
            }
            /// <summary>
            /// Umrechnung von EffektiveProduktiveZeitProzentual
            /// </summary>
            public string EffektiveProduktiveZeitProzentualFormatiert
            {
                get
                {
                    // A null percentage is shown as a dash instead of a number.
                    if(EffektiveProduktiveZeitProzentual == null) {
                        return "-";
                    }
                    // Formatted with the decorator's amount format string, not as a time.
                    return EffektiveProduktiveZeitProzentual.Value.ToString(mBerichtDecorator.BeträgeFormatString);
                }
            }




            public long NichtProduktiveZeitInSekunden
            {
                get
                {
                    return mNichtProduktiveZeitInSekunden;
                }
                set
                {
                    this.mNichtProduktiveZeitInSekunden = value;
                }
            }
            /// <summary>
            /// Umrechnung von NichtProduktiveZeitInSekunden
            /// </summary>
            public string NichtProduktiveZeitFormatiert
            {
                get
                {
                    return mBerichtDecorator.KonvertiereSekundenInString(NichtProduktiveZeitInSekunden);
                }
            }

            /// <summary>
            /// Prozentualer Anteil von NichtProduktiveZeit an PräsenzZeit.
            /// </summary>
            public decimal? NichtProduktiveZeitProzentual
            {
                // Same division as the productive share. Example: 14400 / 115200 * 100 = 12.5, so
                // the two shares add up to 100 for one row.
                get
                {
                    // Wenn die PräsenzZeit 0 ist, dann ist der Teiler 0 und der Rechner stürzt ab.
                    if (PräsenzZeitInSekunden > 0) return ((decimal)NichtProduktiveZeitInSekunden / (decimal)PräsenzZeitInSekunden) * 100.0m;
                    else return null;
                }
            }
            /// <summary>
            /// Umrechnung von NichtProduktiveZeitProzentual
            /// </summary>
            public string NichtProduktiveZeitProzentualFormatiert
            {
                get
                {
                    if(NichtProduktiveZeitProzentual == null) {
                        return "-";
                    }
                    return NichtProduktiveZeitProzentual.Value.ToString(mBerichtDecorator.BeträgeFormatString);
                }
            }




            public long ZeitBezahlteAbsenzInSekunden
            {
                get
                {
                    return mZeitBezahlteAbsenzInSekunden;
                }
                set
                {
                    this.mZeitBezahlteAbsenzInSekunden = value;
                }
            }

            public string ZeitBezahlteAbsenzFormatiert
            {
                get
                {
                    return mBerichtDecorator.KonvertiereSekundenInString(ZeitBezahlteAbsenzInSekunden);
                }
            }

        }
        #endregion
        #region Konfiguration
        /// <summary>
        /// Report settings deserialized from the report definition. Property initializers provide
        /// the values used when no XML is stored.
        /// </summary>
        public class Konfiguration
        {
            public string ProjekttypBezeichnungBezahlteAbsenzen { get; set; } = "Bezahlte Absenzen";
            public string ProjekttypBezeichnungIntern { get; set; } = "Intern";
            public Guid FreiesFeldIDAbteilung { get; set; } = Guid.Empty;

            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                // Null, empty or whitespace-only XML yields an instance holding only the defaults.
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    return new Konfiguration();
                }
                else
                {
                    // Any other text is handed to the DeSerialisiere extension, whose behaviour on
                    // malformed XML is decided there.
                    return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
                }
            }
        }
        #endregion
    }
}
