using System;
using System.Data.Entity;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class P5038_Zeitkontrolle : Form , IBericht
    {
        #region vercshachtelte Klasse "Zeitsumme"

        /// <summary>
        /// Summierter, anwendungsfreundlicher Eintrag in Leistungserfassung.. t_timeservice
        /// Eine Instanz dieser Klasse entspricht einem gruppierten Datensatz.
        /// </summary>
        public class Zeitsumme
        {
            /// <summary>
            /// Erstellt einen Zeitsumme - Objekt anhand von einem Zeiteintrag. 
            /// </summary>
            /// <param name="pZeiteintrag">Existierender Zeiteintrag von t_timeservice (nicht gruppiert)</param>
            public Zeitsumme(TTimeService pZeiteintrag)
                : this(pZeiteintrag.DatumOhneZeit,
                       pZeiteintrag.LEmployeeID,
                       pZeiteintrag.TEmployee.GanzerName,
                       pZeiteintrag.ZeitVon,
                       pZeiteintrag.ZeitBis)
            { }

            /// <summary>
            /// Erstellt ein Duplikat
            /// </summary>
            /// <param name="pVorlage">bestehendes Duplikat.</param>
            public Zeitsumme(Zeitsumme pVorlage)
                : this(pVorlage.Tag,
                       pVorlage.MitarbeiterID,
                       pVorlage.MitarbeiterGanzerName,
                       pVorlage.Von,
                       pVorlage.Bis)
            { }

            /// <summary>
            /// Erstellt ein neuen, in sich geschlossenen Zeitsumme - Eintrag.
            /// </summary>
            /// <param name="pTag">Tag [XX.YY.ZZZZ 00-00-00]</param>
            /// <param name="pMitarbeiterID">Seiten von TEmployee</param>
            /// <param name="pMitarbeiterGanzerName">Seiten von TEmployee</param>
            /// <param name="pVon">Beginn des Arbeits - Intervalls</param>
            /// <param name="pBis">Ende des Arbeits - Intervalls</param>
            public Zeitsumme(DateTime pTag,
                             int pMitarbeiterID,
                             string pMitarbeiterGanzerName, 
                             DateTime pVon,
                             DateTime pBis)
            {
                // Values are taken as given, with no check of order or day. Because DateTime is a
                // value type, an object built by the copy constructor can change its Von or Bis
                // without affecting the template.
                Tag = pTag;
                MitarbeiterID = pMitarbeiterID;
                MitarbeiterGanzerName = pMitarbeiterGanzerName;
                Von = pVon;
                Bis = pBis;
            }

            /// <summary>
            /// addiert den Zeiteintrag dem bereits vorhandenen Zeitintervalls hinzu
            /// </summary>
            /// <param name="pEintrag"></param>
            public void AddiereHinzu(TTimeService pEintrag)
            {
                // Extends the interval by the entry's stored duration, not by its own start and
                // end, so gaps between grouped entries are lost and Von stays at the first start.
                // Example: 08:00–10:00 plus an entry with LDuration 1800 gives 08:00–10:30,
                // wherever that entry actually lay.
                Bis = Bis.AddSeconds(pEintrag.LDuration);
            }

            public DateTime Tag { get; private set; }

            public int MitarbeiterID { get; private set; }

            public string MitarbeiterGanzerName { get; private set; }

            /// <summary>
            /// Von and Bis are settable so AddiereHinzu and callers can widen the interval; Tag,
            /// MitarbeiterID and the name are fixed after construction.
            /// </summary>
            public DateTime Von { get; set; }

            public DateTime Bis { get; set; }

            /// <summary>
            /// Von - Bis in Sekunden ausgedrückt
            /// </summary>
            public long DauerInSekunden
            {
                get
                {
                    // The cast truncates fractional seconds toward zero (1.9 s gives 1). There is
                    // no check that Bis follows Von, so the result can be negative.
                    return (long)Bis.Subtract( Von ).TotalSeconds;
                }
            }

            /// <summary>
            /// Die Dauer formatiert in [hh:mm:ss]
            /// </summary>
            public string DauerFormatiert
            {
                get
                {
                    return KonvertierFunktionen.SekundenToString(DauerInSekunden);
                }
            }
            
            /// <summary>
            /// Wann begann der Arbeitszeitblock? ausgedrückt in Sekunden
            /// </summary>
            public long VonInSekunden
            {
                get
                {
                    return WandleDateTimeZuLongTime( Von );
                }
            }

            /// <summary>
            /// Wann endete der Arbeitszeitblock? ausgedrückt in Sekunden
            /// </summary>
            public long BisInSekunden
            {
                get
                {
                    return WandleDateTimeZuLongTime( Bis );
                }
            }

        }
        #endregion

        #region vercshachtelte Klasse "UnterbruchsDifferenz"

        /// <summary>
        /// Basistyp für Abweichungen von einem Regelwert. Durch diesen Typ ist die Darstellung
        /// an sich und die Schnittstelle nach aussen definiert
        /// </summary>
        public class UnterbruchsDifferenz
        {

            public UnterbruchsDifferenz( string pMitarbeiterGanzerNamen,
                                         long? pUnterbruchInSekunden,
                                         long pAbweichungZurRegelInSeukunden,
                                         DateTime pTag)
            {
                this.MitarbeiterGanzerName = pMitarbeiterGanzerNamen;
                // Null means there was no break; the deviation itself is always set.
                this.UnterbruchInSekunden = pUnterbruchInSekunden;
                this.AbweichungZurRegelInSekunden = pAbweichungZurRegelInSeukunden;
                this.Tag = pTag;
            }


            public string MitarbeiterGanzerName { get; private set; }

            public DateTime Tag { get; private set; }

            public string UnterbruchsDauerFormatiert
            {
                get
                {
                    // A missing break shows as "-", while a break of zero seconds is still
                    // formatted as a time, so the two cases stay distinct in the report.
                    if( UnterbruchInSekunden.HasValue ) { 
                        return KonvertierFunktionen.SekundenToString(UnterbruchInSekunden);
                    }
                    return "-";
                }
            }

            public string AbweichungZurRegelFormatiert 
            {
                get
                {
                    return KonvertierFunktionen.SekundenToString(AbweichungZurRegelInSekunden);
                }
            }

            /// <summary>
            /// Zeit des Unterbruchs. Falls kein Unterbruch -> null
            /// </summary>
            public long? UnterbruchInSekunden { get; protected set; }

            /// <summary>
            /// Private, so the deviation is only visible through AbweichungZurRegelFormatiert.
            /// </summary>
            private long AbweichungZurRegelInSekunden { get; set; }
        }
        #endregion
        #region verschachtelte Klasse "PausenDifferenz"

        /// <summary>
        /// Repräsentiert eine Arbeitszeit, in welcher gemischt Pausen und Arbeitszeit
        /// aufgezeichnet sind. Da die Eingabe heterogen erfolgen kann, ist nicht definiert, ob 
        /// eine Pause vor oder nach der eigentlichen Arbeit aufgeführt ist. Somit definiert sich
        /// die Kontrolle "Zeitabstand zur Regel" nur über den Betrag des Zeitabstandes.
        /// 
        /// Arbeitszeiten und Pausen die sich überschneiden, sind nicht Bestandteil dieser Kontrolle, diese 
        /// sind gesondert zu prüfen und zu melden.
        /// </summary>
        public class PausenDifferenz : UnterbruchsDifferenz
        {
            public PausenDifferenz(Zeitsumme pArbeitszeitInklPause,
                                   long? pPauseInSekunden,
                                   long pAbweichungZurRegelInSeukunden)
                : base( pArbeitszeitInklPause.MitarbeiterGanzerName,
                        pPauseInSekunden, 
                        pAbweichungZurRegelInSeukunden,
                        pArbeitszeitInklPause.Tag)
            {
                // Only a reference is kept, so later changes to Von or Bis of that Zeitsumme also
                // change both formatted durations.
                ArbeitszeitInklPause = pArbeitszeitInklPause;
            }

            #region Eigenschaften

            /// <summary>
            /// Die Dauer (inkl. einer allfälligen Pause), formatiert
            /// </summary>
            public string ArbeitszeitInklPauseForamatiert
            {
                get
                {
                    return ArbeitszeitInklPause.DauerFormatiert;
                }      
            }

            /// <summary>
            /// Die Dauer abzüglich der Pause, formatiert
            /// </summary>
            public string ArbeitszeitExklPauseFormatiert
            {
                get
                {
                    return KonvertierFunktionen.SekundenToString(ArbeitszeitExklPause);
                }
            }


            private Zeitsumme ArbeitszeitInklPause { get; set; }

            /// <summary>
            /// Entspricht der reinen Arbeitszeit: Dauer abzüglich der Pause (falls vorhanden)
            /// </summary>
            private long ArbeitszeitExklPause
            {
                get
                {
                    if (UnterbruchInSekunden.HasValue)
                    {
                        // Example: a 9000 s interval with an 1800 s break gives 7200 s. The result
                        // is not clamped, so a break longer than the interval gives a negative
                        // value.
                        return ArbeitszeitInklPause.DauerInSekunden - 
                               (long)UnterbruchInSekunden;
                    }
                    else
                    {
                        return ArbeitszeitInklPause.DauerInSekunden;
                    }
                }

            }
            #endregion
        }

        #endregion
        #region verschachtelte Klasse "UnterbruchKontrolle"
        /// <summary>
        /// Here the interval runs from the end of the earlier entry to the start of the later one,
        /// so DauerInSekunden is the gap between them. Example: end 12:00, next start 12:45 gives
        /// 2700 s; overlapping entries give a negative value.
        /// </summary>
        public class UnterbruchKontrolle : Zeitsumme
        {
            public UnterbruchKontrolle(TTimeService pDavor, TTimeService pDanach)
                : base(pDavor.Datum, 
                       pDavor.MitarbeiterID,
                       pDavor.Mitarbeiter.GanzerName,
                       pDavor.DtTo.Value,
                       pDanach.DtFrom )
            {
                ZeiteintragDavor = pDavor;
                ZeiteintragDanach = pDanach;
              
            }
            #region Eigenschaften
            private TTimeService ZeiteintragDavor { get; set; }

            private TTimeService ZeiteintragDanach { get; set; }

            /// <summary>
            /// TimeOfDay drops the date, so these properties give only the clock time for display.
            /// </summary>
            public TimeSpan DavorVonZeit { get { return ZeiteintragDavor.DtFrom.TimeOfDay; } }

            private DateTime DavorBis { get { return (DateTime)ZeiteintragDavor.DtTo; } }
            public TimeSpan DavorBisZeit { get { return DavorBis.TimeOfDay; } }

            public TimeSpan DnachVonZeit { get { return ZeiteintragDanach.DtFrom.TimeOfDay; } }

            /// <summary>
            /// The cast throws when the later entry has no end; this only happens when
            /// DanachBisZeit is read, not at construction.
            /// </summary>
            private DateTime DanachBis { get { return (DateTime)ZeiteintragDanach.DtTo; } }
            public TimeSpan DanachBisZeit { get { return DanachBis.TimeOfDay; } }
            #endregion
        }

        #endregion

    }
}
