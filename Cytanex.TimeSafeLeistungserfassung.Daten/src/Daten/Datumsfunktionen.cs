/*
 * Models calendar periods (year, month, calendar week and day) as objects that can be listed,
 * labelled and stepped backwards and forwards, and converts between named relative dates and
 * concrete dates. Zeiteinheit wraps a Zeitraum value, and its LiefereZeitraum builds the Jahr,
 * Monat, Kalenderwoche or Tag that contains a given date. Jahr lazily caches its twelve Monat
 * objects and its Kalenderwoche list. Monat and Kalenderwoche step within a year through those
 * caches and cross a year boundary by creating a fresh neighbouring Jahr. Week numbers follow the
 * current culture's calendar week rule, while computed week starts always fall on a Monday. The
 * static LiefereDatum and BestimmeTagVorgabe translate between TagZeitpunktAbhängig values and
 * dates relative to today.
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.Globalization;
using System.Threading;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Basisklasse zum vereinfachten grafischen Selektieren von Datumsgrenzen
    /// </summary>
    public class Datumsfunktionen
    {
        /// <summary>
        /// Selectable list entry for a period unit. One integer field holds the Zeitraum value and
        /// backs ID, ValueMember and Konstante alike.
        /// </summary>
        public class Zeiteinheit : IListenObjekt, IDatenObjekt
        {
            //-
            private Int32 mID;
            /// <summary>
            /// Label used only for IDs outside the four known Zeitraum values; known values take
            /// their label from the resource strings instead.
            /// </summary>
            private String mBezeichnung = String.Empty;

            //-
            public Zeiteinheit(Zeitraum pID)
            {
                this.mID = (Int32)pID;
            }

            /// <summary>
            /// Accepts IDs and labels that need not match a Zeitraum member; Bezeichnung then falls
            /// back to the given text.
            /// </summary>
            public Zeiteinheit(String pBezeichnung, Int32 pID)
            {
                this.mBezeichnung = pBezeichnung;
                this.mID = pID;
            }

            /// <summary>
            /// Creates one entry per Zeitraum member in the order Enum.GetValues returns them,
            /// which is ascending by underlying value.
            /// </summary>
            public static List<Zeiteinheit> LiefereAlleEinträge()
            {
                List<Zeiteinheit> lListe = new List<Zeiteinheit>();
                foreach (Zeitraum lZeitrum in Enum.GetValues(typeof(Zeitraum)))
                {
                    Zeiteinheit lKZ = new Zeiteinheit(lZeitrum);
                    lListe.Add(lKZ);
                }
                return lListe;
            }

            /// <summary>
            /// Filters by walking the enum rather than pZeiträume, so the result follows enum
            /// order. A value listed twice in pZeiträume still yields one entry, and values in
            /// pZeiträume that are not defined members are dropped. A null list throws as soon as
            /// Contains is called.
            /// </summary>
            public static List<Zeiteinheit> LiefereEinträge(List<Zeitraum> pZeiträume)
            {
                List<Zeiteinheit> lListe = new List<Zeiteinheit>();
                foreach (Zeitraum lZeitrum in Enum.GetValues(typeof(Zeitraum)))
                {
                    if (pZeiträume.Contains(lZeitrum))
                    {
                        Zeiteinheit lKZ = new Zeiteinheit(lZeitrum);
                        lListe.Add(lKZ);
                    }
                }
                return lListe;
            }

            /// <summary>
            /// Casts the stored ID back to Zeitraum without checking that it names a defined
            /// member.
            /// </summary>
            public Zeitraum Konstante
            {
                get { return (Zeitraum)this.mID; }
            }

            public Int32 ID
            {
                get { return mID; }
                set { mID = value; }
            }

            /// <summary>
            /// The setter only has a visible effect for IDs outside Jahr, Monat, Kalenderwoche and
            /// Tag, because those four always read their label from Strings.
            /// </summary>
            public String Bezeichnung
            {
                get
                {
                    String lstrBezeichnung = String.Empty;
                    switch ((Zeitraum)(this.mID))
                    {
                        case Zeitraum.Jahr:
                            lstrBezeichnung = Strings.Jahr;
                            break;
                        case Zeitraum.Monat:
                            lstrBezeichnung = Strings.Monat;
                            break;
                        case Zeitraum.Kalenderwoche:
                            lstrBezeichnung = Strings.Kalenderwoche;
                            break;
                        case Zeitraum.Tag:
                            lstrBezeichnung = Strings.Tag;
                            break;
                        default:
                            lstrBezeichnung = this.mBezeichnung;
                            break;
                    }
                    return lstrBezeichnung;
                }
                set
                {
                    mBezeichnung = value;
                }
            }

            /// <summary>
            /// Writing here changes the same field as ID, so a bound list selecting a value also
            /// changes Konstante and the label.
            /// </summary>
            public Int32 ValueMember
            {
                get
                {
                    return mID;
                }

                set
                {
                    mID = value;
                }
            }

            /// <summary>
            /// Reads and writes go through Bezeichnung, so they follow its fallback rule.
            /// </summary>
            public String DisplayMember
            {
                get
                {
                    return Bezeichnung;
                }

                set
                {
                    Bezeichnung = value;
                }
            }

            public IListenObjekt Instanz
            {
                get { return this; }
            }

            /// <summary>
            /// These IDatenObjekt members have fixed values: an entry is never new, never marked
            /// deleted and has no change stamp. All their setters ignore the input.
            /// </summary>
            public Boolean _AlsGelöschtMarkiert
            {
                get
                {
                    return false;
                }

                set
                {
                    // nichts tun
                }
            }

            public Boolean _IstNeu
            {
                get
                {
                    return false;
                }

                set
                {
                    // nichts tun
                }
            }

            public DateTime? LetzteÄnderung
            {
                get
                {
                    return null;
                }

                set
                {
                    // nichts tun
                }
            }

            public String LetzterÄnderer
            {
                get
                {
                    return null;
                }

                set
                {
                    // nichts tun
                }
            }

            /// <summary>
            /// Builds the period of this unit that contains pDatum; for example, Monat and 15 May
            /// 2024 give Monat(5, 2024). Custom IDs from the second constructor reach the default
            /// branch and throw NotSupportedException.
            /// </summary>
            public IZeitraum LiefereZeitraum(DateTime pDatum)
            {
                switch (Konstante)
                {
                    case Zeitraum.Jahr:
                        return new Jahr(pDatum.Year);

                    case Zeitraum.Monat:
                        return new Monat(pDatum.Month, pDatum.Year);

                    case Zeitraum.Kalenderwoche:
                        return Kalenderwoche.LiefereKalenderwoche(pDatum);

                    case Zeitraum.Tag:
                        return new Tag(pDatum);

                    default:
                        throw new NotSupportedException(String.Format("Der Zeitraum '{0}' wird nicht unterstützt!", Konstante));
                }
            }

            public void Initialisiere()
            {
            }
        }

        /// <summary>
        /// A calendar month identified by month number and owning Jahr. The number is expected in
        /// 1..12; otherwise Start throws from the DateTime constructor and DisplayMember throws its
        /// own Exception.
        /// </summary>
        public class Monat : IListenObjekt, IZeitraum
        {
            //-
            private Int32 mMonatszahl;
            /// <summary>
            /// Months obtained through Jahr.Monate share that Jahr instance, so stepping between
            /// them reuses its cached month list.
            /// </summary>
            private Jahr mJahr;

            //-
            public Monat(Int32 pMonatszahl, Int32 pJahr) :
                this(pMonatszahl, new Jahr(pJahr))
            { }

            /// <summary>
            /// No range check is made; the month number is stored as given.
            /// </summary>
            public Monat(Int32 pMonatszahl, Jahr pJahr)
            {
                this.mMonatszahl = pMonatszahl;
                this.mJahr = pJahr;
            }

            public Int32 Monatszahl { get { return this.mMonatszahl; } }

            public Jahr InJahr { get { return this.mJahr; } }

            /// <summary>
            /// Prüft ob es sich um den Aktuellen Monat handelt
            /// </summary>
            public Boolean IstAktuellerMonat
            {
                get
                {
                    return (Monatszahl == DateTime.Today.Month &&
                            InJahr.Jahreszahl == DateTime.Today.Year);
                }
            }

            /// <summary>
            /// Liefert den Start des Monats
            /// </summary>
            public DateTime Start
            {
                get
                {
                    // Throws ArgumentOutOfRangeException if the month number is outside 1..12 or
                    // the year is outside the range DateTime supports.
                    return new DateTime(InJahr.Jahreszahl, Monatszahl, 1);
                }
            }

            /// <summary>
            /// Liefert das Ende des Monats
            /// </summary>
            public DateTime Ende
            {
                get
                {
                    // Steps one month forward from the first and one day back, which handles
                    // differing month lengths and leap years. For February 2024, 1 Feb becomes 1
                    // Mar and then 29 Feb 2024. The result is midnight of the last day.
                    DateTime lEnde = Start;
                    lEnde = lEnde.AddMonths(1);
                    return lEnde.AddDays(-1);
                }
            }

            /// <summary>
            /// Liefert welches Zeitintervall damit abgedeckt wird (ggf für Anzeigemöglichkeit)
            /// </summary>
            /// <returns>Monat</returns>
            public Zeitraum Zeiteinheit
            {
                get
                {
                    return Zeitraum.Monat;
                }
            }

            /// <summary>
            /// Liefert den aktuellen Monat
            /// </summary>
            public static Monat AktuellerMonat
            {
                get
                {
                    return new Monat(DateTime.Today.Month, DateTime.Today.Year);
                }
            }

            /// <summary>
            /// Liefert das Bezeichnung (Anzeige)
            /// </summary>
            public String Bezeichnung
            {
                get
                {
                    return DisplayMember + " " + InJahr.Jahreszahl;
                }
            }

            /// <summary>
            /// Liefert den Vorhergehenden Monat
            /// </summary>
            public IZeitraum Vorheriger
            {
                get
                {
                    return VorherigerMonat;
                }
            }

            /// <summary>
            /// Liefert den Nächsten Monat
            /// </summary>
            public IZeitraum Nächster
            {
                get
                {
                    return NächsterMonat;
                }
            }

            /// <summary>
            /// Liefert den Vorhergehenden Monat
            /// </summary>
            public Monat VorherigerMonat
            {
                get
                {
                    // January crosses into a newly created previous Jahr and takes its month 12.
                    // Every other month is looked up in the current year's cached Monate list, so
                    // the result shares this month's Jahr instance.
                    if (mMonatszahl == 1)
                    {
                        return InJahr.VorherigesJahr.LiefereMonat(12);
                    }
                    else
                    {
                        return InJahr.LiefereMonat(mMonatszahl - 1);
                    }
                }
            }

            /// <summary>
            /// Liefert den nächsten Monat
            /// </summary>
            public Monat NächsterMonat
            {
                get
                {
                    // December steps into a newly created next Jahr. Other months reuse the same
                    // Jahr's cached list, so month 6 of 2024 yields month 7 of that same Jahr
                    // object.
                    if (Monatszahl == 12)
                    {
                        return InJahr.NächstesJahr.LiefereMonat(1);
                    }
                    else
                    {
                        return InJahr.LiefereMonat(Monatszahl + 1);
                    }
                }
            }

            /// <summary>
            /// Writing changes the month number in place. Start, Ende and the labels read the field
            /// on every call, so they follow at once.
            /// </summary>
            public Int32 ValueMember
            {
                get
                {
                    return mMonatszahl;
                }

                set
                {
                    mMonatszahl = value;
                }
            }
            public String DisplayMemberMitJahr
            {
                get
                {
                    return DisplayMember + " " + InJahr.Jahreszahl;
                }

                set
                {
                    // nichts tun
                }
            }

            /// <summary>
            /// Maps 1..12 to the localized resource names. Any other number throws, so a bad value
            /// set through ValueMember surfaces here.
            /// </summary>
            public String DisplayMember
            {
                get
                {
                    switch (mMonatszahl)
                    {
                        case 1:
                            return Strings.Januar;

                        case 2:
                            return Strings.Februar;

                        case 3:
                            return Strings.März;

                        case 4:
                            return Strings.April;

                        case 5:
                            return Strings.Mai;

                        case 6:
                            return Strings.Juni;

                        case 7:
                            return Strings.Juli;

                        case 8:
                            return Strings.August;

                        case 9:
                            return Strings.September;

                        case 10:
                            return Strings.Oktober;

                        case 11:
                            return Strings.November;

                        case 12:
                            return Strings.Dezember;

                        default:
                            throw new Exception(String.Format("Der Monatsindex '{0}' liegt ausserhalb des güligen Bereichs!", mMonatszahl));
                    }
                }

                set
                {
                    // nichts tun
                }
            }
            public IListenObjekt Instanz
            {
                get { return this; }
            }
        }

        //- Datumsfunktionen
        //   * Integration in Nav-Tooltipping (Graphische Anzeigen)
        //   * Liefern gültigen Datumsbereiche (Intervall = Monat/Jahr/Kalenderwoche/Tag)

        public class Jahr : IListenObjekt, IZeitraum
        {
            //-
            private Int32 mJahreszahl;
            /// <summary>
            /// Built on first access to Monate and then kept; each Monat in it points back to this
            /// Jahr.
            /// </summary>
            private List<Monat> mMonate;
            /// <summary>
            /// Built on first access to Kalenderwochen. Until then, AnzahlKalenderwochen computes
            /// the count from scratch on every call.
            /// </summary>
            private List<Kalenderwoche> mKalenderwochen;

            //-
            public Jahr(Int32 pJahreszahl)
            {
                this.mJahreszahl = pJahreszahl;
            }

            public Int32 Jahreszahl { get { return this.mJahreszahl; } }

            /// <summary>
            /// Prüft ob es sich um das aktuelle Jahr handelt
            /// </summary>
            public Boolean IstAktuellesJahr
            {
                get
                {
                    return (Jahreszahl == DateTime.Today.Year);
                }
            }

            public DateTime ErsterJanuar
            {
                get
                {
                    return Start;
                }
            }

            /// <summary>
            /// Liefern das Startdatum des Jahres
            /// </summary>
            public DateTime Start
            {
                get
                {
                    return new DateTime(Jahreszahl, 1, 1);
                }
            }

            /// <summary>
            /// Liefert das Enddatum des Jahres
            /// </summary>
            public DateTime Ende
            {
                get
                {
                    // Midnight of 31 December, which lets BestimmeTagVorgabe compare it directly
                    // with a date-only value.
                    return new DateTime(Jahreszahl, 12, 31);
                }
            }

            /// <summary>
            /// Liefert welches Zeitintervall damit abgedeckt wird (ggf für Anzeigemöglichkeit)
            /// </summary>
            /// <returns>Jahr</returns>
            public Zeitraum Zeiteinheit
            {
                get
                {
                    return Zeitraum.Jahr;
                }
            }

            /// <summary>
            /// Returns itself, so code that reaches the year of any period through InJahr also
            /// works on a year.
            /// </summary>
            public Jahr InJahr { get { return this; } }

            /// <summary>
            /// Liefert alle zum Jahr gehörigen Monate
            /// </summary>
            public List<Monat> Monate
            {
                get
                {
                    if (mMonate == null)
                    {
                        mMonate = new List<Monat>();
                        for (Int32 iCount = 1; iCount < 13; iCount++)
                        {
                            mMonate.Add(new Monat(iCount, this));
                        }
                    }
                    return mMonate;
                }
            }

            public Int32 AnzahlKalenderwochen
            {
                get
                {
                    // Without the cached list, the count is the higher week number of 24 and 31
                    // December. 31 December alone can be counted as week 1 of the next year. In
                    // that case 24 December, one week earlier, still carries the year's last week
                    // number, such as 52.
                    if (mKalenderwochen == null)
                    {
                        Kalenderwoche lKW1 = Kalenderwoche.LiefereKalenderwoche(new DateTime(Jahreszahl, 12, 24));
                        Kalenderwoche lKW2 = Kalenderwoche.LiefereKalenderwoche(new DateTime(Jahreszahl, 12, 31));
                        if (lKW1.Woche > lKW2.Woche)
                        {
                            return lKW1.Woche;
                        }
                        else
                        {
                            return lKW2.Woche;
                        }
                    }
                    else
                    {
                        return mKalenderwochen.Count;
                    }
                }
            }

            public Kalenderwoche LetzteKalenderwoche
            {
                get
                {
                    // Forces the week list to be built. The last entry has the highest week number
                    // because the list is filled in ascending order.
                    return Kalenderwochen[Kalenderwochen.Count - 1];
                }
            }

            public List<Kalenderwoche> Kalenderwochen
            {
                get
                {
                    // The count is read while mKalenderwochen is still null, so it comes from the
                    // December calculation. Each week object then computes its own start date from
                    // this year.
                    if (mKalenderwochen == null)
                    {
                        Int32 iAnzahl = AnzahlKalenderwochen;
                        mKalenderwochen = new List<Kalenderwoche>(iAnzahl);
                        for (Int32 iCount = 1; iCount <= iAnzahl; iCount++)
                        {
                            mKalenderwochen.Add(new Kalenderwoche(this, iCount));
                        }
                    }
                    return mKalenderwochen;
                }
            }

            public Kalenderwoche LiefereKalenderwoche(Int32 pWochenNr)
            {
                // Returns null when pWochenNr lies outside 1..AnzahlKalenderwochen; the week
                // stepping only passes numbers inside that range.
                return Kalenderwochen.Find(delegate (Kalenderwoche pKalenderwoche)
                {
                    return pKalenderwoche.Woche == pWochenNr;
                });
            }

            public Monat LiefereMonat(Int32 pMonatszahl)
            {
                // Returns null for month numbers outside 1..12.
                return Monate.Find(delegate (Monat pMonat)
                {
                    return pMonat.Monatszahl == pMonatszahl;
                });
            }

            /// <summary>
            /// Liefert das vorhergehende Jahr
            /// </summary>
            public IZeitraum Vorheriger
            {
                get
                {
                    return VorherigesJahr;
                }
            }

            /// <summary>
            /// Liefert das nächste Jahr
            /// </summary>
            public IZeitraum Nächster
            {
                get
                {
                    return NächstesJahr;
                }
            }

            /// <summary>
            /// Liefert das aktuelle Jahr
            /// </summary>
            public static Jahr AktuellesJahr
            {
                get
                {
                    return new Jahr(DateTime.Today.Year);
                }
            }

            /// <summary>
            /// Liefert das vorhergehende Jahr
            /// </summary>
            public Jahr VorherigesJahr
            {
                get
                {
                    // Each call creates a new Jahr with empty caches, so repeated stepping
                    // rebuilds month and week lists on the new object.
                    return new Jahr(mJahreszahl - 1);
                }
            }

            /// <summary>
            /// Liefert das nächste Jahr
            /// </summary>
            public Jahr NächstesJahr
            {
                get
                {
                    return new Jahr(mJahreszahl + 1);
                }
            }

            /// <summary>
            /// Liefert das Bezeichnung (Anzeige)
            /// </summary>
            public String Bezeichnung
            {
                get
                {
                    return DisplayMember;
                }
            }

            /// <summary>
            /// Changing the year number in place does not clear mMonate or mKalenderwochen. Months
            /// read the year number live, while weeks keep the start dates computed when they were
            /// built.
            /// </summary>
            public Int32 ValueMember
            {
                get
                {
                    return mJahreszahl;
                }

                set
                {
                    mJahreszahl = value;
                }
            }

            public String DisplayMemberMitJahr
            {
                get
                {
                    return DisplayMember;
                }

                set
                {
                    DisplayMember = value;
                }
            }

            /// <summary>
            /// The display text is the plain year number. The setter, and therefore
            /// DisplayMemberMitJahr's setter, discards its input.
            /// </summary>
            public String DisplayMember
            {
                get { return mJahreszahl.ToString(); }
                set { }
            }
            public IListenObjekt Instanz
            {
                get { return this; }
            }
        }

        /// <summary>
        /// A calendar week identified by year and week number. Its Monday start and the Sunday six
        /// days later are computed once, in the constructor.
        /// </summary>
        public class Kalenderwoche : IListenObjekt, IZeitraum
        {
            //-
            private Jahr mJahr;
            private Int32 mWoche;
            private DateTime mStart;
            private DateTime mEnde;

            //-
            public Kalenderwoche(Int32 pJahr, Int32 pWoche) :
                this(new Jahr(pJahr), pWoche)
            { }

            public Kalenderwoche(Jahr pJahr, Int32 pWoche)
            {
                this.mJahr = pJahr;
                this.mWoche = pWoche;

                // Start must be set before Ende, which is the start plus six days; for example,
                // Monday 4 March 2024 gives Sunday 10 March. Neither is recomputed if ValueMember
                // later changes the week number.
                mStart = LiefereStartdatum();
                mEnde = mStart.AddDays(6);
            }

            /// <summary>
            /// Liefert das erste Datum einer Kalenderwoche in einem Jahr
            /// </summary>
            public DateTime LiefereStartdatum()
            {
                // Zuerst eine Kalenderwoche zum 1. Januar berechnen
                Int32 iKWFürErstenJanuar = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(mJahr.ErsterJanuar,
                        CultureInfo.CurrentCulture.DateTimeFormat.CalendarWeekRule,
                        CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek);

                // Ferner eine Kalenderwoche zum 7. Januar berechnen
                // Dies ist nötig, da die erste KW ggf in den Dezember des Vorjahres fällt
                // Damit kann nicht weiter gerechnet werden!.
                Int32 iKWfür7ten = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(
                        new DateTime(mJahr.Jahreszahl, 1, 7),
                        CultureInfo.CurrentCulture.DateTimeFormat.CalendarWeekRule,
                        CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek);

                // If 1 January still counts as the last week of the previous year, its number (52
                // or 53) exceeds 7 January's. 7 January is then used as the anchor for week 1
                // instead.
                DateTime lStartdatum;
                // Nun den Tag der Woche für die Berechnung heranziehen
                // je nach dem, in welche Woche der erste Januar fällt
                if (iKWFürErstenJanuar <= iKWfür7ten)
                {
                    lStartdatum = mJahr.ErsterJanuar;
                    // Adding 1 minus DayOfWeek moves to the Monday of that week, whatever the
                    // culture's FirstDayOfWeek. 1 January 2024 is a Monday (value 1), so it stays.
                    // A Sunday has value 0 and moves one day forward to the following Monday.
                    lStartdatum = lStartdatum.AddDays(1 - (Int32)lStartdatum.DayOfWeek);
                }
                else
                {
                    lStartdatum = new DateTime(mJahr.Jahreszahl, 1, 7);
                    // Example for 2021 under a Monday-first, first-four-day rule: 1 January (a
                    // Friday) is reported as week 53 of 2020. So 7 January (Thursday, value 4) is
                    // used and shifted back three days to Monday 4 January.
                    lStartdatum = lStartdatum.AddDays(1 - (Int32)lStartdatum.DayOfWeek);
                }

                // Week n starts 7·(n−1) days after the week-1 Monday; for example, week 10 of 2024
                // starts 1 January plus 63 days, which is 4 March 2024.
                return lStartdatum.AddDays(7 * (mWoche - 1));
            }

            /// <summary>
            /// Liefert das Jahr
            /// </summary>
            public Jahr InJahr
            {
                get
                {
                    return mJahr;
                }
            }

            /// <summary>
            /// Liefert die Woche in der Jahres
            /// </summary>
            public Int32 Woche
            {
                get
                {
                    return mWoche;
                }
            }

            /// <summary>
            /// Liefert den ersten Tag der Intervall
            /// </summary>
            public DateTime Start
            {
                get
                {
                    return mStart;
                }

            }

            /// <summary>
            /// Liefert den letzten Tag der Intervall
            /// </summary>
            public DateTime Ende
            {
                get
                {
                    return mEnde;
                }
            }

            /// <summary>
            /// Liefert welches Zeitintervall damit abgedeckt wird (ggf für Anzeigemöglichkeit)
            /// </summary>
            /// <returns>Kalenderwoche</returns>
            public Zeitraum Zeiteinheit
            {
                get
                {
                    return Zeitraum.Kalenderwoche;
                }
            }

            /// <summary>
            /// Liefert die aktuelle Kalenderwoche
            /// </summary>
            public static Kalenderwoche AktuelleKalenderwoche
            {
                get
                {
                    return LiefereKalenderwoche(DateTime.Today);
                }
            }

            public Boolean IstAktuelleKalenderwoche
            {
                get
                {
                    // Compares week and year numbers with a freshly computed current week, not
                    // dates, so a separately created week with the same numbers matches.
                    Kalenderwoche lAktuelleKW = Kalenderwoche.AktuelleKalenderwoche;
                    return Woche == lAktuelleKW.Woche &&
                           InJahr.Jahreszahl == lAktuelleKW.InJahr.Jahreszahl;
                }
            }

            /// <summary>
            /// Liefert die vorhergehende Kalenderwoche
            /// </summary>
            public IZeitraum Vorheriger
            {
                get
                {
                    return VorherigerKalenderwoche;
                }
            }

            /// <summary>
            /// Liefert die nächste Kalenderwoche
            /// </summary>
            public IZeitraum Nächster
            {
                get
                {
                    return NächsteKalenderwoche;
                }
            }
            public Kalenderwoche VorherigerKalenderwoche
            {
                get
                {
                    // Week 1 steps into a new previous Jahr and builds that year's whole week list
                    // to take its last entry, which may be week 52 or 53.
                    if (Woche == 1)
                    {
                        return InJahr.VorherigesJahr.LetzteKalenderwoche;
                    }
                    else
                    {
                        return InJahr.LiefereKalenderwoche(Woche - 1);
                    }
                }
            }

            public Kalenderwoche NächsteKalenderwoche
            {
                get
                {
                    // At the year's highest week number this moves to week 1 of a new next Jahr.
                    // Otherwise the neighbour comes from this year's cached list, which is built
                    // on first use.
                    if (Woche == InJahr.LetzteKalenderwoche.Woche)
                    {
                        return InJahr.NächstesJahr.LiefereKalenderwoche(1);
                    }
                    else
                    {
                        return InJahr.LiefereKalenderwoche(Woche + 1);
                    }
                }
            }

            /// <summary>
            /// Maps a date to its culture-based week number and the year that week is counted in.
            /// </summary>
            public static Kalenderwoche LiefereKalenderwoche(DateTime pDatum)
            {
                Int32 lKW = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(
                    pDatum,
                    CultureInfo.CurrentCulture.DateTimeFormat.CalendarWeekRule,
                    CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek);
                // Week numbers above 52 are checked against the date one week later; if that date
                // is in week 2, the original date belongs to week 1 of the following year. pDatum
                // stays shifted either way, so the year checks below use the later date.
                if (lKW > 52)
                {
                    pDatum = pDatum.AddDays(7);
                    if (CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(
                        pDatum,
                        CultureInfo.CurrentCulture.DateTimeFormat.CalendarWeekRule,
                        CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek) == 2)
                    {
                        lKW = 1;
                    }
                }

                // When the shift has moved pDatum into January, lJahr already is the next year for
                // the week-1 case. For a remaining week 53, the January check below takes it back
                // one year.
                Int32 lJahr = pDatum.Year;
                // Late-December dates the culture counts as week 1 belong to the next year; for
                // example, 30 December reported as week 1 gives week 1 of the following year.
                if (lKW == 1 &&
                    pDatum.Month == 12)
                {
                    lJahr += 1;
                }
                // Early-January dates counted as week 52 or 53 belong to the previous year.
                if (lKW >= 52 &&
                    pDatum.Month == 1)
                {
                    lJahr -= 1;
                }

                // The returned week's start is recomputed from year and number by
                // LiefereStartdatum, not taken from pDatum.
                return new Kalenderwoche(lJahr, lKW);
            }

            /// <summary>
            /// Computes the week number arithmetically from the date, without the culture's week
            /// settings. It then applies the same year correction as LiefereKalenderwoche.
            /// </summary>
            public static Kalenderwoche LiefereDeutscheKalenderwoche(DateTime date)
            {
                // Converts the Gregorian date to a Julian day number, treating January and
                // February as months 11 and 12 of the previous year. For 1 January 2000:
                // correction 1, y = 6799, m = 10, jd = 2451545.
                double dMonatsKorrektur = Math.Floor((14 - (Double)date.Month) / 12);
                double y = (Double)date.Year + 4800 - dMonatsKorrektur;
                double m = (Double)date.Month + 12 * dMonatsKorrektur - 3;
                double jd = (Double)date.Day + Math.Floor((153 * m + 2) / 5) + 365 * y + Math.Floor(y / 4) - Math.Floor(y / 100) + Math.Floor(y / 400) - 32045;

                // Aligns the day number with jd % 7 and reduces it by the 400-, 100- and 4-year
                // cycle lengths (146097, 36524, 1461 days). L is 1 only on the last day of a
                // 1461-day cycle. For 1 January 2000 this gives d4 = 1093, L = 0 and d1 = 363.
                double d4 = (jd + 31741 - (jd % 7)) % 146097 % 36524 % 1461;
                double L = Math.Floor(d4 / 1460);
                double d1 = ((d4 - L) % 365) + L;
                // Counts seven days per week, starting at 1. For 1 January 2000, 363 / 7 floors to
                // 51, giving week 52, and the January check then assigns it to 1999.
                Int32 lKW = (Int32)Math.Floor(d1 / 7) + 1;
                Int32 lJahr = date.Year;
                if (lKW == 1 &&
                    date.Month == 12)
                {
                    lJahr += 1;
                }
                if (lKW >= 52 &&
                    date.Month == 1)
                {
                    lJahr -= 1;
                }

                return new Kalenderwoche(lJahr, lKW);
            }

            public String Bezeichnung
            {
                get
                {
                    return String.Format("KW {0}", mWoche);
                }
            }

            /// <summary>
            /// Writing changes only the week number; Start, Ende and the dates in the display text
            /// keep their constructor values.
            /// </summary>
            public Int32 ValueMember
            {
                get
                {
                    return mWoche;
                }

                set
                {
                    mWoche = value;
                }
            }

            /// <summary>
            /// The '/' in the custom format is replaced by the current culture's date separator, so
            /// German settings give, for example, 'KW 10 (04.03.24 - 10.03.24)'.
            /// </summary>
            public String DisplayMemberMitJahr
            {
                get
                {
                    return String.Format("KW {0} ({1} - {2})",
                        mWoche,
                        mStart.ToString("dd/MM/yy", DateTimeFormatInfo.CurrentInfo),
                        mEnde.ToString("dd/MM/yy", DateTimeFormatInfo.CurrentInfo));
                }

                set
                {
                    DisplayMember = value;
                }
            }

            /// <summary>
            /// Same as DisplayMemberMitJahr but without the year, for example 'KW 10 (04.03 -
            /// 10.03)' with a dot separator.
            /// </summary>
            public String DisplayMember
            {
                get
                {
                    return String.Format("KW {0} ({1} - {2})",
                        mWoche,
                        mStart.ToString("dd/MM", DateTimeFormatInfo.CurrentInfo),
                        mEnde.ToString("dd/MM", DateTimeFormatInfo.CurrentInfo));
                }

                set
                {
                    // nichts tun
                }
            }
            public IListenObjekt Instanz
            {
                get
                {
                    return this;
                }
            }
        }

        /// <summary>
        /// A single day. The containing week, month and year are computed eagerly in the
        /// constructor, each as a separate object.
        /// </summary>
        public class Tag : IListenObjekt, IZeitraum
        {
            //-
            private DateTime mDatum;
            private Int32 mMonatszahl;
            private Kalenderwoche mKalenderwoche;
            private Monat mMonat;
            private Jahr mJahr;

            //-
            public Tag(DateTime pDatum)
            {
                mDatum = pDatum;

                // The week comes from LiefereKalenderwoche, so a late-December day may carry week
                // 1 of the next year while mJahr stays at the date's calendar year.
                mKalenderwoche = Kalenderwoche.LiefereKalenderwoche(pDatum);
                mJahr = new Jahr(pDatum.Year);
                mMonat = new Monat(pDatum.Month, mJahr);
            }

            /// <summary>
            /// Liefert die DayOfWeek
            /// </summary>
            public DayOfWeek TagDerWoche
            {
                get { return this.mDatum.DayOfWeek; }
            }

            public Int32 Monatszahl { get { return this.mDatum.Month; } }

            /// <summary>
            /// Liefert die KW, in der sich der Tag befindet
            /// </summary>
            public Kalenderwoche InKalenderwoche
            {
                get { return mKalenderwoche; }
            }

            /// <summary>
            /// Liefert den Monat in der sich der Tag befindet
            /// </summary>
            public Monat InMonat
            {
                get { return mMonat; }
            }

            /// <summary>
            /// Liefert das Jahr in der sich der Tag befindet
            /// </summary>
            public Jahr InJahr
            {
                get { return mJahr; }
            }

            /// <summary>
            /// Prüft ob es sich um den aktuellen Tag handelt
            /// </summary>
            public Boolean IstAktuellerTag
            {
                get
                {
                    // Compares the full DateTime, so a Tag built from a value with a time part
                    // never counts as the current day.
                    return (mDatum == DateTime.Today);
                }
            }

            /// <summary>
            /// Liefert das Tagesdatum
            /// </summary>
            public DateTime Start
            {
                get
                {
                    // Start and Ende both return the stored value unchanged, including any time
                    // part.
                    return mDatum;
                }
            }

            /// <summary>
            /// Liefert das Tagesdatum
            /// </summary>
            public DateTime Ende
            {
                get
                {
                    return mDatum;
                }
            }

            /// <summary>
            /// Liefert den vorhergehenden Tag
            /// </summary>
            public IZeitraum Vorheriger
            {
                get
                {
                    // Each step builds a new Tag, which recomputes week, month and year for the
                    // neighbouring date.
                    return new Tag(mDatum.AddDays(-1));
                }
            }

            /// <summary>
            /// Liefert den nächsten Tag
            /// </summary>
            public IZeitraum Nächster
            {
                get
                {
                    return new Tag(mDatum.AddDays(1));
                }
            }

            /// <summary>
            /// Liefert welches Zeitintervall damit abgedeckt wird (ggf für Anzeigemöglichkeit)
            /// </summary>
            /// <returns>Tag</returns>
            public Zeitraum Zeiteinheit
            {
                get
                {
                    return Zeitraum.Tag;
                }
            }

            /// <summary>
            /// Liefert den aktuellen Tag
            /// </summary>
            public static Tag AktuellerTag
            {
                get
                {
                    return new Tag(DateTime.Today);
                }
            }

            /// <summary>
            /// Liefert den Vorhergehenden Tag
            /// </summary>
            public Tag VorherigerTag
            {
                get
                {
                    return new Tag(mDatum.AddDays(-1));
                }
            }

            /// <summary>
            /// Liefert den Nächsten Tag
            /// </summary>
            public Tag NächsterTag
            {
                get
                {
                    return new Tag(mDatum.AddDays(1));
                }
            }

            /// <summary>
            /// Liefert das Bezeichnung (Anzeige)
            /// </summary>
            public String Bezeichnung
            {
                get
                {
                    return DisplayMember;
                }
            }

            public Int32 ValueMember
            {
                get
                {
                    // Concatenates year, month and day without zero padding. 5 March 2024 gives
                    // '2024' + '3' + '5' = 202435, while 31 December 2024 gives 20241231.
                    return Int32.Parse(mDatum.Year.ToString() + mDatum.Month.ToString() + mDatum.Day.ToString());
                }

                set
                {
                    mMonatszahl = value;
                }
            }

            public String DisplayMemberMitJahr
            {
                get
                {
                    return DisplayMember;
                }

                set
                {
                }
            }

            /// <summary>
            /// Weekday name from the current UI culture. It is virtual so a subclass can replace
            /// the label, as TagIndividuell does.
            /// </summary>
            public virtual String DisplayMember
            {
                get
                {
                    return Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(TagDerWoche);
                }

                set
                {
                    // nichts tun
                }
            }
            public IListenObjekt Instanz
            {
                get { return this; }
            }
        }

        /// <summary>
        /// A free selection entry: it carries today's date for its period values but always shows a
        /// fixed label.
        /// </summary>
        public class TagIndividuell : Tag
        {
            public TagIndividuell() : base(DateTime.Today)
            { }

            public override String DisplayMember
            {
                get
                {
                    return "Individuelle Selektion";
                }

                set
                {
                    // Forwards to the base setter, which discards the value, so the label never
                    // changes.
                    base.DisplayMember = value;
                }
            }
        }

        /// <summary>
        /// Resolves a relative date choice against today's date; NULL, UNDEFINIERT and any unlisted
        /// value return null. .Date removes any time part, so results compare equal to date-only
        /// values.
        /// </summary>
        public static DateTime? LiefereDatum(TagZeitpunktAbhängig pTagZeitpunktAbhängig)
        {
            switch (pTagZeitpunktAbhängig)
            {
                case TagZeitpunktAbhängig.NULL:
                    return null;

                case TagZeitpunktAbhängig.Heute:
                    return Tag.AktuellerTag.Start.Date;

                case TagZeitpunktAbhängig.Gestern:
                    return Tag.AktuellerTag.VorherigerTag.Start.Date;

                case TagZeitpunktAbhängig.Morgen:
                    return Tag.AktuellerTag.NächsterTag.Start.Date;

                case TagZeitpunktAbhängig.AktuelleWocheErsterTag:
                    // The current week's Monday and the Sunday six days later, taken from the
                    // culture-based current week.
                    return Kalenderwoche.AktuelleKalenderwoche.Start.Date;

                case TagZeitpunktAbhängig.AktuelleWocheLetzterTag:
                    return Kalenderwoche.AktuelleKalenderwoche.Ende.Date;

                case TagZeitpunktAbhängig.AktuellerMonatErsterTag:
                    return Monat.AktuellerMonat.Start.Date;

                case TagZeitpunktAbhängig.AktuellerMonatLetzterTag:
                    return Monat.AktuellerMonat.Ende.Date;

                case TagZeitpunktAbhängig.VorMonatErsterTag:
                    return Monat.AktuellerMonat.VorherigerMonat.Start.Date;

                case TagZeitpunktAbhängig.VorMonatLetzterTag:
                    return Monat.AktuellerMonat.VorherigerMonat.Ende.Date;

                case TagZeitpunktAbhängig.AktuellesJahrErsterTag:
                    return Jahr.AktuellesJahr.Start.Date;

                case TagZeitpunktAbhängig.AktuellesJahrLetzterTag:
                    return Jahr.AktuellesJahr.Ende.Date;

                case TagZeitpunktAbhängig.VorJahrErsterTag:
                    return Jahr.AktuellesJahr.VorherigesJahr.Start.Date;

                case TagZeitpunktAbhängig.VorJahrLetzterTag:
                    return Jahr.AktuellesJahr.VorherigesJahr.Ende.Date;

                case TagZeitpunktAbhängig.UNDEFINIERT:
                    return null;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Reverse of LiefereDatum: finds which relative choice matches pDatum, with
        /// pDifferenzInTagenVonBis deciding which groups are tried. The checks run in a fixed order
        /// and the first match wins; when today is the 1st of a month, Heute is returned before
        /// AktuellerMonatErsterTag is ever tested.
        /// </summary>
        public static TagZeitpunktAbhängig BestimmeTagVorgabe(DateTime? pDatum, Int32? pDifferenzInTagenVonBis)
        {
            if (!pDatum.HasValue)
            {
                return TagZeitpunktAbhängig.NULL;
            }

            // Only date parts are compared, so a time of day on pDatum does not prevent a match.
            DateTime value = pDatum.Value.Date;
            if (value == Tag.AktuellerTag.Start.Date)
            {
                return TagZeitpunktAbhängig.Heute;
            }
            if (value == Tag.AktuellerTag.Nächster.Start.Date)
            {
                return TagZeitpunktAbhängig.Morgen;
            }
            if (value == Tag.AktuellerTag.VorherigerTag.Start.Date)
            {
                return TagZeitpunktAbhängig.Gestern;
            }

            // A missing range length counts as 15 days. That skips both the year group (more than
            // 31 needed) and the week group (fewer than 8 needed), leaving only the month checks.
            Int32 iDifferenz = pDifferenzInTagenVonBis.GetValueOrDefault(15);
            // Year boundaries are only tried for ranges longer than a month. With a difference of
            // 40, 1 January of this year maps to AktuellesJahrErsterTag; with 15 it can at most
            // match AktuellerMonatErsterTag in January.
            if (iDifferenz > 31)
            {
                if (value == Jahr.AktuellesJahr.ErsterJanuar)
                {
                    return TagZeitpunktAbhängig.AktuellesJahrErsterTag;
                }
                if (value == Jahr.AktuellesJahr.Ende)
                {
                    return TagZeitpunktAbhängig.AktuellesJahrLetzterTag;
                }
                if (value == Jahr.AktuellesJahr.VorherigesJahr.ErsterJanuar)
                {
                    return TagZeitpunktAbhängig.VorJahrErsterTag;
                }
                if (value == Jahr.AktuellesJahr.VorherigesJahr.Ende)
                {
                    return TagZeitpunktAbhängig.VorJahrLetzterTag;
                }
            }
            // Week boundaries are only tried for ranges below 8 days; a difference from 8 to 31
            // skips both the year and the week checks.
            if (iDifferenz < 8)
            {
                // Start is midnight of the current week's Monday; six days later matches
                // Kalenderwoche.Ende.
                DateTime lDatum = Kalenderwoche.AktuelleKalenderwoche.Start;
                if (value == lDatum)
                {
                    return TagZeitpunktAbhängig.AktuelleWocheErsterTag;
                }
                if (value == lDatum.AddDays(6))
                {
                    return TagZeitpunktAbhängig.AktuelleWocheLetzterTag;
                }
            }

            // Month checks apply for any difference. Monat.Start and Ende are midnight values, so
            // they compare directly with the date-only value.
            if (value == Monat.AktuellerMonat.Start)
            {
                return TagZeitpunktAbhängig.AktuellerMonatErsterTag;
            }
            if (value == Monat.AktuellerMonat.Ende)
            {
                return TagZeitpunktAbhängig.AktuellerMonatLetzterTag;
            }
            if (value == Monat.AktuellerMonat.VorherigerMonat.Start)
            {
                return TagZeitpunktAbhängig.VorMonatErsterTag;
            }
            if (value == Monat.AktuellerMonat.VorherigerMonat.Ende)
            {
                return TagZeitpunktAbhängig.VorMonatLetzterTag;
            }

            // No relative choice matched; LiefereDatum maps this value back to null.
            return TagZeitpunktAbhängig.UNDEFINIERT;
        }
    }
}
