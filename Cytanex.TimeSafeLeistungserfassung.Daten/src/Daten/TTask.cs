/*
 * An Entity Framework entity for table tTasks that stores one activity: a task, an appointment or
 * a note, told apart by the classification of its Aktivitaetstyp. Raw column properties sit in the
 * Datenbank-Objekte region, and [NotMapped] wrappers above them keep linked columns consistent. A
 * due date moves the reminder, and an end date sets the done percentage. The done percentage sets
 * the status and end date, and the status sets the done percentage and end date. Other wrappers
 * turn byte codes into lookup objects from singleton lists or format times as text. Organization,
 * contact and project navigations feed the merging of attribute values and attribute-defining
 * parents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;
using System.Globalization;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;


namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Every property marked [NotMapped] is computed or held only in memory. Only the properties in
    /// the Datenbank-Objekte region map to columns of tTasks.
    /// </summary>
    [Table("tTasks")]
    public class TTask
        : IDatenObjekt,
          IZusätzlicheAttributDefinition,
          IZusätzlicheAttribute,
          IKalendereintrag,
          IBaumknoten,
          IÄnderungsverfolgung,
          IMailLinkObjekt
    {
        #region Fields

        /// <summary>
        /// Cache for the status object. The AufgabenStatus getter overwrites it from TinState on
        /// every read, so TinState is the real source.
        /// </summary>
        private AufgabenStatus mAufgabenStatus;
        /// <summary>
        /// Cache for the interval unit. The getter rebuilds it from TinIntervalUnit, but the setter
        /// compares against this field, so the field must have been read or written first for that
        /// comparison to match the column.
        /// </summary>
        private AufgabenIntervallEinheit mIntervallEinheit;
        /// <summary>
        /// Cache for the priority. The getter rebuilds it from TinPriority, while the setter
        /// compares against the field itself.
        /// </summary>
        private AufgabenPriorität mPriorität;
        /// <summary>
        /// These four flags back the underscore-prefixed properties below; they live only in memory
        /// and are never persisted.
        /// </summary>
        private bool mAlsGelöschtMarkiert;
        private bool mIstNeu;
        private bool mÄnderungDurchSystemVerursacht;
        private bool mÄnderungDurchAnderesObjektVerursacht;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Both collections are created up front so that HatKinder, AttributWerte and Aktualisiere
        /// can run on a new instance before anything is loaded.
        /// </summary>
        public TTask()
        {
            Aktivitätsschritte = new HashSet<Aktivitaetsschritt>();
            AttributWerteDB = new HashSet<AttributWert>();
        }

        #endregion Constructors

        #region Methods

        public void Initialisiere()
        {
            // no-op
        }

        /// <summary>
        /// Resets the five unmapped flags to the same defaults a new instance gets. Only the
        /// history-transfer flag defaults to true, matching its initializer.
        /// </summary>
        public void InitialisiereTransienteWerte()
        {
            MussMailVersendetWerden = false;
            MussInOutlookGelöschtWerden = false;
            WurdeGeradeAlsErledigtMarkiert = false;
            SollVerlaufDerErledigtenAufgabeGelöschtWerden = false;
            SollVerlaufAufNeueAufgabeÜbernommenWerden = true;
        }

        /// <summary>
        /// Copies the five unmapped flags from another instance, which must not be null. This keeps
        /// pending actions when one TTask instance stands in for another.
        /// </summary>
        public void ÜbernehmeTransienteWert(TTask pVonTätigkeit)
        {
            MussMailVersendetWerden = pVonTätigkeit.MussMailVersendetWerden;
            MussInOutlookGelöschtWerden = pVonTätigkeit.MussInOutlookGelöschtWerden;
            WurdeGeradeAlsErledigtMarkiert = pVonTätigkeit.WurdeGeradeAlsErledigtMarkiert;
            SollVerlaufDerErledigtenAufgabeGelöschtWerden = pVonTätigkeit.SollVerlaufDerErledigtenAufgabeGelöschtWerden;
            SollVerlaufAufNeueAufgabeÜbernommenWerden = pVonTätigkeit.SollVerlaufAufNeueAufgabeÜbernommenWerden;
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// The flags from here down to SollVerlaufAufNeueAufgabeÜbernommenWerden exist only in
        /// memory, so a reload from the database drops them.
        /// </summary>
        [NotMapped]
        public bool MussMailVersendetWerden { get; set; }

        [NotMapped]
        public bool MussInOutlookGelöschtWerden { get; set; }

        [NotMapped]
        public bool WurdeGeradeAlsErledigtMarkiert { get; set; }

        [NotMapped]
        public bool SollVerlaufDerErledigtenAufgabeGelöschtWerden { get; set; }

        [NotMapped]
        public bool SollVerlaufAufNeueAufgabeÜbernommenWerden { get; set; } = true;

        /// <summary>
        /// The setter couples the reminder to the due date. It applies only when the new due date
        /// is non-null; clearing the due date leaves the reminder untouched.
        /// </summary>
        [NotMapped]
        public Nullable<DateTime> DtDueDate
        {
            get
            {
                return DtDueDateDB;
            }
            set
            {
                DtDueDateDB = value;

                // Wenn ein Fälligkeitsdatum gesetzt wird, muss auch die Erinnerung gesetzt werden
                if (DtDueDateDB != null)
                {
                    // The snooze time is dropped so that Erinnerungsdatum falls back to the
                    // recalculated reminder.
                    DtRememberAgain = null;

                    if (DtRememberDB != null)
                    {
                        // An existing reminder moves to the due day and keeps its time of day. For
                        // example, a reminder at 09:15 on an earlier day becomes 09:15 on the due
                        // day.
                        DtRememberDB = new DateTime(DtDueDateDB.Value.Year, DtDueDateDB.Value.Month, DtDueDateDB.Value.Day, DtRememberDB.Value.Hour, DtRememberDB.Value.Minute, DtRememberDB.Value.Second);
                    }
                    else
                    {
                        // Without a reminder, it becomes the due date plus eight hours, so a due
                        // date at midnight gives a reminder at 08:00.
                        DtRememberDB = DtDueDateDB.Value.AddHours(8);
                    }
                }
            }
        }

        /// <summary>
        /// The setter acts only when the value differs from DtEndDB. That guard keeps repeated
        /// assignments from re-running the LDone cascade and resetting the status.
        /// </summary>
        [NotMapped]
        public Nullable<DateTime> DtEnd
        {
            get
            {
                return DtEndDB;
            }
            set
            {
                // DtEndDB is written before the classification is checked, so the new end date is
                // already stored when the NotSupportedException below is thrown.
                if (DtEndDB != value)
                {
                    DtEndDB = value;

                    // Wenn ein Abschlussdatum gesetzt wird, muss auch das Erledigt-Flag korrigiert werden
                    if (value == null)
                    {
                        // Without an activity type there is no classification, so the done
                        // percentage is cleared as it would be for appointments and notes.
                        if (AktivitätstypKlassifizierung == null)
                        {
                            LDone = null;
                            return;
                        }

                        // An open task returns to 0 percent, which the LDone setter turns into the
                        // status NichtBegonnen. Appointments and notes carry no percentage at all.
                        switch (AktivitätstypKlassifizierung.Wert)
                        {
                            case AktivitätstypKlassifizierung.Entität.Aufgabe:
                                LDone = 0; // nicht begonnen
                                break;

                            case AktivitätstypKlassifizierung.Entität.Termin:
                            case AktivitätstypKlassifizierung.Entität.Notiz:
                                LDone = null;
                                break;

                            // Only the three known classifications are handled; any other enum
                            // value aborts the assignment.
                            default:
                                throw new NotSupportedException(string.Format("Der Aufzählungstyp '{0}' wurde nicht behandelt!", AktivitätstypKlassifizierung.Wert));
                        }
                    }
                    else
                    {
                        // Any non-null end date marks the entry as 100 percent done. The LDone
                        // setter then sets the status to Erledigt and writes today's date, so the
                        // chosen date is written back after it.
                        LDone = 100; // erledigt
                        DtEndDB = value;
                    }
                }
            }
        }

        /// <summary>
        /// Aligns the done percentage and end date with the status after the status setter changes
        /// it. It writes LDoneDB and DtEndDB directly, so the LDone setter and its status logic are
        /// not entered again. A status ID that is none of the listed constants changes neither
        /// column.
        /// </summary>
        private void ÜbernehmeStatusÄnderung()
        {
            if (AufgabenStatus == null)
            {
                LDoneDB = null;
                DtEndDB = null;
            }
            else
            {
                // TinState holds the numeric value of AufgabenStatus.Konstanten, so the status ID
                // casts straight back to that enum.
                switch ((AufgabenStatus.Konstanten)AufgabenStatus.ID)
                {
                    case AufgabenStatus.Konstanten.NichtBegonnen:
                        LDoneDB = 0;
                        DtEndDB = null;
                        break;

                    case AufgabenStatus.Konstanten.InBearbeitung:
                    case AufgabenStatus.Konstanten.Zurückgestellt:
                    case AufgabenStatus.Konstanten.WartetAufJemandAnderen:
                        DtEndDB = null;
                        break;

                    // Completing sets 100 percent and today's date at midnight, not the current
                    // time.
                    case AufgabenStatus.Konstanten.Erledigt:
                        LDoneDB = 100;
                        DtEndDB = DateTime.Today;
                        break;
                }
            }
        }

        /// <summary>
        /// The getter returns only the stored reminder and ignores DtRememberAgain;
        /// Erinnerungsdatum gives the effective one.
        /// </summary>
        [NotMapped]
        public Nullable<DateTime> DtRemember
        {
            get
            {
                return DtRememberDB;
            }

            set
            {
                // Only the hour is checked. A value at 00:30 becomes 08:30, while any value from
                // 01:00 onward is stored unchanged.
                if (value == null)
                {
                    DtRememberDB = value;
                }
                else
                {
                    // Problem: "_RememberTime" wird vor dem Datum gesetzt, daher im Zweifelsfall auf Normalwert (8:00 Uhr) zurücksetzen
                    // Siehe auch TimeSafe-Bug #67, #76
                    if (value.Value.Hour == 0)
                        DtRememberDB = value.Value.AddHours(8);
                    else
                        DtRememberDB = value;
                }
            }
        }

        [NotMapped]
        public string AktivitaetstypAlsText
        {
            get
            {
                if (Aktivitaetstyp == null)
                    return string.Empty;

                return Aktivitaetstyp.Bezeichnung;
            }
        }

        /// <summary>
        /// Null when no activity type is loaded. Every member that switches on the classification
        /// first checks for this, except the two image properties.
        /// </summary>
        [NotMapped]
        public AktivitätstypKlassifizierung AktivitätstypKlassifizierung
        {
            get
            {
                return Aktivitaetstyp?.AktivitätstypKlassifizierung;
            }
        }

        [NotMapped]
        public string AktivitätstypKlassifizierungAlsText
        {
            get
            {
                if (AktivitätstypKlassifizierung == null)
                    return string.Empty;

                return AktivitätstypKlassifizierung.Bezeichnung;
            }
        }

        /// <summary>
        /// Null both when the column is null and when its byte matches none of the options.
        /// </summary>
        [NotMapped]
        public AktivitätTerminAnzeigenAls.Option? AnzeigenAls
        {
            get
            {
                if (TerminAnzeigenAlsAdapter == null)
                    return null;

                return TerminAnzeigenAlsAdapter.Wert;
            }
        }

        [NotMapped]
        public AttributKlasse.Entität AttributKlasseEntität
        {
            get
            {
                return AttributKlasse.Entität.Aktivität;
            }
        }

        /// <summary>
        /// ToList builds a new list on each read, so adding to or removing from the result does not
        /// change AttributWerteDB.
        /// </summary>
        [NotMapped]
        public IList<AttributWert> AttributWerte
        {
            get
            {
                return AttributWerteDB.ToList();
            }
        }

        /// <summary>
        /// Collects this task's values first, then the organization's and the contact's values with
        /// all their ancestors. These are appended without a duplicate check, so a value present in
        /// both can appear twice.
        /// </summary>
        [NotMapped]
        public IList<AttributWert> AttributWerteInklusiveVaterObjekte
        {
            get
            {
                List<AttributWert> lAlleAttributWerte = AttributWerte.ToList();

                if (TOrganization != null)
                    lAlleAttributWerte.AddRange(TOrganization.AttributWerteInklusiveVaterObjekte);

                if (TContact != null)
                    lAlleAttributWerte.AddRange(TContact.AttributWerteInklusiveVaterObjekte);

                // The project's values are deduplicated against everything gathered so far, using
                // the equality of AttributWert.
                if (TProject != null)
                    foreach (AttributWert lAttributWert in TProject.AttributWerteInklusiveVaterObjekte)
                        if (!lAlleAttributWerte.Contains(lAttributWert))
                            lAlleAttributWerte.Add(lAttributWert);

                return lAlleAttributWerte;
            }
        }

        [NotMapped]
        public string AttributZuweisungsBezeichner
        {
            get
            {
                return StrSubject;
            }
        }

        /// <summary>
        /// The getter and setter both go through TinState, so reading after setting returns the
        /// list instance for the stored ID, not necessarily the object passed in.
        /// </summary>
        [NotMapped]
        public AufgabenStatus AufgabenStatus
        {
            get
            {
                if (TinState != null)
                    mAufgabenStatus = AufgabenStatusListe.Instanz[(AufgabenStatus.Konstanten)TinState];
                else
                    mAufgabenStatus = null;

                return mAufgabenStatus;
            }
            set
            {
                // The comparison uses the freshly read status, so assigning the current status
                // again changes nothing and does not touch LDoneDB or DtEndDB.
                if (AufgabenStatus != value)
                {
                    mAufgabenStatus = value;

                    // Datenbank-Wert
                    if (mAufgabenStatus == null)
                    {
                        TinState = null;
                    }
                    else
                    {
                        TinState = (byte)mAufgabenStatus.ID;
                    }

                    // This runs after TinState is written, so the follow-up logic sees the new
                    // status. For example, Erledigt sets LDoneDB to 100 and DtEndDB to today.
                    ÜbernehmeStatusÄnderung();
                }
            }
        }

        [NotMapped]
        public string AufgabenStatusAlsText
        {
            get
            {
                if (AufgabenStatus == null)
                    return string.Empty;

                return AufgabenStatus.Bezeichnung;
            }
        }

        [NotMapped]
        public string Beschreibung
        {
            get
            {
                return StrText;
            }
        }

        /// <summary>
        /// A snooze time in DtRememberAgain takes precedence over the regular reminder when
        /// present.
        /// </summary>
        [NotMapped]
        public Nullable<DateTime> Erinnerungsdatum
        {
            get
            {
                if (DtRememberAgain == null)
                    return DtRememberDB;
                else
                    return DtRememberAgain;
            }
        }

        /// <summary>
        /// The setter ignores its value. The getter reads the creator's full name and throws a
        /// NullReferenceException when TEmployee is not loaded; ErstellerLogin behaves the same
        /// way.
        /// </summary>
        [NotMapped]
        public string Ersteller
        {
            get
            {
                return ErstellerInstanz.GanzerName;
            }
            set
            {
            }
        }

        /// <summary>
        /// The creator is the TEmployee navigation, while the responsible person (Zuständig, Owner)
        /// is TEmployee2.
        /// </summary>
        [NotMapped]
        public TEmployee ErstellerInstanz
        {
            get
            {
                return TEmployee;
            }
            set
            {
                TEmployee = value;
            }
        }

        [NotMapped]
        public string ErstellerLogin
        {
            get
            {
                return ErstellerInstanz.StrLogin;
            }
        }

        [NotMapped]
        public bool Ganztägig
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Ganztägig is always false here, so the result depends only on VonDB and Bis.
        /// </summary>
        [NotMapped]
        public bool Gesperrt
        {
            get
            {
                if (Ganztägig)
                {
                    return true;
                }
                else
                {
                    // A missing start or end counts as locked.
                    if ((VonDB == null) || (Bis == null))
                    {
                        return true;
                    }
                    else
                    {
                        // For example, 09:00 to 17:00 on the same day is editable, while 22:00 to
                        // 01:00 the next morning is locked.
                        return (VonDB.Value.Date != Bis.Value.Date); // liegen Vondatum und Endedatum an unterschiedlichen Tagen, so kann die Tätigkeit nicht geändert werden!
                    }
                }
            }
        }

        /// <summary>
        /// This counts whatever Aktivitätsschritte currently holds, so it reflects only steps that
        /// are loaded or added in memory.
        /// </summary>
        [NotMapped]
        public bool HatKinder
        {
            get
            {
                return Aktivitätsschritte.Count > 0;
            }
        }

        [NotMapped]
        public int ID
        {
            get
            {
                return LTaskID;
            }
            set
            {
                LTaskID = value;
            }
        }

        /// <summary>
        /// When both are set, the organization wins on read. The setter keeps at most one of the
        /// two navigations set.
        /// </summary>
        [NotMapped]
        public IKunde OrganisationOderKontakt
        {
            get
            {
                if (TOrganization != null)
                    return (IKunde)TOrganization;
                else
                    return (IKunde)TContact;
            }
            set
            {
                if (value == null)
                {
                    TOrganization = null;
                    TContact = null;
                }
                else
                {
                    // The "as" casts give null when KundenTyp and the runtime type disagree, which
                    // then clears both navigations. KundenTyp.Undefiniert leaves both unchanged.
                    switch (value.KundenTyp)
                    {
                        case KundenTyp.Organisation:
                            TOrganization = value as TOrganization;
                            TContact = null;
                            break;

                        case KundenTyp.Kontakt:
                            TOrganization = null;
                            TContact = value as TContact;
                            break;

                        case KundenTyp.Undefiniert:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns null, not an empty string, when no customer is set or its type is Undefiniert.
        /// Contacts get the long display name with salutation and organization.
        /// </summary>
        [NotMapped]
        public string OrganisationOderKontaktBezeichnung
        {
            get
            {
                string lBezeichnung = null;

                if (OrganisationOderKontakt != null)
                {
                    switch (OrganisationOderKontakt.KundenTyp)
                    {
                        case KundenTyp.Organisation:
                            lBezeichnung = OrganisationOderKontakt.KundenNameOhneZeilenumbruch;
                            break;

                        case KundenTyp.Kontakt:
                            lBezeichnung = ((TContact)OrganisationOderKontakt).GanzerNameMitAnredeUndOrganisationOhneZeilenumbruch;
                            break;

                        case KundenTyp.Undefiniert:
                            break;
                    }
                }

                return lBezeichnung;
            }
        }

        /// <summary>
        /// The unit and LIntervalDB together define a recurring task; clearing the unit ends the
        /// series.
        /// </summary>
        [NotMapped]
        public AufgabenIntervallEinheit IntervallEinheit
        {
            get
            {
                if (TinIntervalUnit == null)
                {
                    mIntervallEinheit = null;
                }
                else
                {
                    mIntervallEinheit = AufgabenIntervallEinheiten.Instanz[(AufgabenIntervallEinheit.Konstanten)TinIntervalUnit];
                }

                return mIntervallEinheit;
            }
            set
            {
                // The comparison uses the cached field, not the getter, so a unit equal to the
                // last cached one is skipped even if TinIntervalUnit was changed directly in
                // between.
                if (mIntervallEinheit != value)
                {
                    mIntervallEinheit = value;

                    if (mIntervallEinheit == null)
                    {
                        TinIntervalUnit = null;
                        LIntervalDB = null;
                    }
                    else
                    {
                        TinIntervalUnit = (byte)mIntervallEinheit.ID;

                        // A unit without an interval defaults to an interval of 1, for example
                        // every 1 day. An existing interval is kept.
                        if (LIntervalDB == null)
                        {
                            LIntervalDB = 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moving the start also moves a same-day end and a same-day reminder. ZeitVon and _VonZeit
        /// write VonDB without the reminder part of this logic.
        /// </summary>
        [NotMapped]
        public Nullable<DateTime> Von
        {
            get
            {
                return VonDB;
            }
            set
            {
                // The old start is captured before VonDB is overwritten, because both follow-up
                // steps compare against the previous start's day.
                Nullable<DateTime> lDtVonAlt = Von;

                VonDB = value;

                if (lDtVonAlt != null) // WICHTIG: kann das aktuelle Von-Datum nicht ermitteln, so soll das Bis-Datum nicht verändert werden! Denn das war bei der Eingabe einer Von-Zeit vielleicht bereits im Vorfeld mit einer gewünschten Dauer festgelegt worden...
                {
                    if (Bis != null)
                    {
                        // Only an end that lies on the same day as the old start is moved. It
                        // goes to the new start's day and keeps its hour and minute, while seconds
                        // are dropped.
                        if (Bis.Value.Date == lDtVonAlt.Value.Date)
                        {
                            // Von und Bis sind am selben Tag

                            Bis = Von.Value.Date.AddHours(Bis.Value.Hour).AddMinutes(Bis.Value.Minute);
                        }
                    }
                }

                // The reminder moves only if it fell on the old start's day, and any snooze time
                // is discarded.
                if (lDtVonAlt != null)
                {
                    if (DtRemember != null)
                    {
                        if (DtRemember.Value.Date == lDtVonAlt.Value.Date)
                        {
                            DtRememberAgain = null;

                            // Die Erinnerung wird um denselben Abstand wie das Von-Datum verschoben
                            TimeSpan lDtDiff = lDtVonAlt.Value - (DateTime)DtRemember; // z.B. 6:30 Uhr in die Zukunft verschoben auf 10:00 Uhr
                            // Subtracting the old distance keeps the reminder's offset from the
                            // start. For example, an old start of 09:00 with a reminder at 08:30
                            // gives 30 minutes, and a new start of 14:00 puts the reminder at
                            // 13:30.
                            int lLMinutes = (int)lDtDiff.TotalMinutes;
                            // This goes through the DtRemember setter. A result in the midnight
                            // hour is pushed by eight hours, so a new start of 00:15 with a
                            // 15-minute offset yields 08:00 instead of 00:00.
                            DtRemember = Von.Value.AddMinutes(-1 * lLMinutes);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// IstAufgabe, IstNotiz and IstTermin dereference Aktivitaetstyp and throw a
        /// NullReferenceException when it is not loaded.
        /// </summary>
        [NotMapped]
        public bool IstAufgabe
        {
            get
            {
                return Aktivitaetstyp.IstAufgabe;
            }
        }

        [NotMapped]
        public bool IstErledigt
        {
            get
            {
                if (AufgabenStatus == null)
                    return false;
                else
                    return AufgabenStatus.ID == (byte)AufgabenStatus.Konstanten.Erledigt;
            }
        }

        [NotMapped]
        public bool IstNotiz
        {
            get
            {
                return Aktivitaetstyp.IstNotiz;
            }
        }

        /// <summary>
        /// A non-null interval alone marks the task as a series; the unit is not checked.
        /// </summary>
        [NotMapped]
        public bool IstAufgabenserie
        {
            get
            {
                return LIntervalDB != null;
            }
        }

        [NotMapped]
        public bool IstTermin
        {
            get
            {
                return Aktivitaetstyp.IstTermin;
            }
        }

        /// <summary>
        /// Always Termin, whatever the activity classification is.
        /// </summary>
        [NotMapped]
        public KalendereintragTyp KalendereintragTyp
        {
            get
            {
                return KalendereintragTyp.Termin;
            }
        }

        [NotMapped]
        public BaumknotenArt KnotenArt
        {
            get
            {
                return BaumknotenArt.Aktivität;
            }
        }

        [NotMapped]
        public string KnotenText
        {
            get
            {
                return StrSubject;
            }
        }

        /// <summary>
        /// Unlike OrganisationOderKontakt, a contact is resolved to its customer instance
        /// (KundenInstanz) rather than returned itself.
        /// </summary>
        [NotMapped]
        public IKunde Kunde
        {
            get
            {
                if (TOrganization != null)
                    return TOrganization;

                if (TContact != null)
                    return TContact.KundenInstanz;

                return null;
            }
        }

        [NotMapped]
        public Nullable<DateTime> LetzteÄnderung
        {
            get
            {
                return LetzteÄnderungAm;
            }
            set
            {
                LetzteÄnderungAm = value;
            }
        }

        /// <summary>
        /// This property and VaterObjektLetzterÄnderer always return null and discard assignments,
        /// so a task reports no parent change data.
        /// </summary>
        [NotMapped]
        public Nullable<DateTime> VaterObjektLetzteÄnderung
        {
            get
            {
                return default(Nullable<DateTime>);
            }
            set
            {
                // no-op
            }
        }

        [NotMapped]
        public string VaterObjektLetzterÄnderer
        {
            get
            {
                return null;
            }
            set
            {
                // no-op
            }
        }

        /// <summary>
        /// Looks up the option whose DatenbankID equals the stored byte, giving null if none
        /// matches.
        /// </summary>
        [NotMapped]
        public AktivitätSichtbarkeitInOutlook OutlookSichtbarkeitAdapter
        {
            get
            {
                return AktivitätSichtbarkeitenInOutlook.Instanz.FirstOrDefault(x => x.DatenbankID == OutlookSichtbarkeit);
            }
            // Null is ignored because the column is a non-nullable byte and has no empty state.
            // TerminAnzeigenAlsAdapter, whose column is nullable, clears it instead.
            set
            {
                if (value == null)
                    return;

                if (OutlookSichtbarkeit != value.DatenbankID)
                    OutlookSichtbarkeit = (byte)value.DatenbankID;
            }
        }

        [NotMapped]
        public string OutlookSichtbarkeitAlsAlsText
        {
            get
            {
                if (OutlookSichtbarkeitAdapter == null)
                    return string.Empty;

                return OutlookSichtbarkeitAdapter.Bezeichnung;
            }
        }

        [NotMapped]
        public TEmployee Owner
        {
            get
            {
                return Zuständig;
            }
        }

        /// <summary>
        /// TinPriority is non-nullable, so the getter always indexes the list with the stored byte.
        /// </summary>
        [NotMapped]
        public AufgabenPriorität Priorität
        {
            get
            {
                mPriorität = AufgabenPrioritäten.Instanz[(AufgabenPriorität.Konstanten)TinPriority];

                return mPriorität;
            }
            set
            {
                // Assigning null updates only the cache; TinPriority keeps its old value, and the
                // next read restores the stored priority.
                if (mPriorität != value)
                {
                    mPriorität = value;

                    if (mPriorität != null)
                        TinPriority = (byte)mPriorität.ID;
                }
            }
        }

        [NotMapped]
        public string Subjekt
        {
            get
            {
                return StrSubject;
            }
        }

        /// <summary>
        /// Setting null clears the nullable column; otherwise the byte is written only when it
        /// differs.
        /// </summary>
        [NotMapped]
        public AktivitätTerminAnzeigenAls TerminAnzeigenAlsAdapter
        {
            get
            {
                return AktivitätTerminAnzeigenAlsOptionen.Instanz.FirstOrDefault(x => x.DatenbankID == TerminAnzeigenAls);
            }
            set
            {
                if (value == null)
                    TerminAnzeigenAls = null;
                else if (TerminAnzeigenAls != value.DatenbankID)
                    TerminAnzeigenAls = (byte)value.DatenbankID;
            }
        }

        [NotMapped]
        public string TerminAnzeigenAlsAlsText
        {
            get
            {
                if (TerminAnzeigenAlsAdapter == null)
                    return string.Empty;

                return TerminAnzeigenAlsAdapter.Bezeichnung;
            }
        }

        [NotMapped]
        public TProject VaterProjekt
        {
            get
            {
                return TProject;
            }
        }

        /// <summary>
        /// An unset end reads as today at midnight. Assigning always stores a non-null end in Bis.
        /// </summary>
        [NotMapped]
        public DateTime ZeitBis
        {
            get
            {
                return Bis.GetValueOrDefault(DateTime.Today);
            }
            set
            {
                Bis = value;
            }
        }

        /// <summary>
        /// Negative spans are clamped to zero, so ZeitDauer returns "00:00" when the end lies
        /// before the start.
        /// </summary>
        [NotMapped]
        public string ZeitDauer
        {
            get
            {
                // With both times unset, both default to today at midnight and the duration is
                // zero.
                var lUhrzeit = ZeitBis - ZeitVon;

                if (lUhrzeit < TimeSpan.Zero)
                    lUhrzeit = TimeSpan.Zero;

                // The span becomes a DateTime counted from year 1, so only its time of day is
                // shown. For example, 09:15 to 11:45 gives "02:30", while 25 hours 30 minutes also
                // shows "01:30".
                var lZeit = new DateTime(lUhrzeit.Ticks);

                return lZeit.ToString("HH:mm");
            }
        }

        /// <summary>
        /// Unset reads as today at midnight. The setter writes VonDB directly, so unlike Von it
        /// moves neither Bis nor the reminder.
        /// </summary>
        [NotMapped]
        public DateTime ZeitVon
        {
            get
            {
                return VonDB.GetValueOrDefault(DateTime.Today);
            }
            set
            {
                VonDB = value;
            }
        }

        [NotMapped]
        public TEmployee Zuständig
        {
            get
            {
                return TEmployee2;
            }
            set
            {
                TEmployee2 = value;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Passes three things to the store in a fixed order: first the task itself, then its
        /// AttributWerteDB navigation selected by expression, and then the attribute value
        /// collection itself.
        /// </summary>
        public void Aktualisiere(ISpeicher pSpeicher)
        {
            // Grund-Objekt aktualisieren...
            pSpeicher.Aktualisiere(this);

            // abhängige Objekte aktualisieren...
            pSpeicher.Aktualisiere(this, x => x.AttributWerteDB);
            pSpeicher.Aktualisiere(AttributWerteDB);
        }

        #endregion Methods

        #region Nicht verwendete Elemente, aber noch im VB-Code benutzt


        /// <summary>
        /// _AlsGelöschtMarkiert, _IstNeu and the two _ÄnderungDurch flags only read and write their
        /// in-memory fields; nothing in this class uses them.
        /// </summary>
        [NotMapped]
        public bool _AlsGelöschtMarkiert
        {
            get
            {
                return mAlsGelöschtMarkiert;
            }
            set
            {
                mAlsGelöschtMarkiert = value;
            }
        }

        [NotMapped]
        public bool _IstNeu
        {
            get
            {
                return mIstNeu;
            }
            set
            {
                mIstNeu = value;
            }
        }

        /// <summary>
        /// Edits only the time of an existing end. When Bis is null, or the text does not parse,
        /// the assignment is ignored.
        /// </summary>
        [NotMapped]
        public string _BisZeit
        {
            get
            {
                if (Bis != null)
                    return Bis.Value.ToString("HH:mm");
                else
                    return string.Empty;
            }
            set
            {
                Nullable<DateTime> lDtBis = Bis;

                if (lDtBis != null) // Wert nur übernehmen, wenn das vorherige Datum schon gesetzt war!
                {
                    DateTime lDtNeu;

                    // The pattern "H:m" with the current culture accepts forms such as "9:5" or
                    // "09:05"; seconds are set to zero.
                    if (DateTime.TryParseExact(value, @"H:m", null, DateTimeStyles.None, out lDtNeu))
                    {
                        Bis = new DateTime(lDtBis.Value.Year, lDtBis.Value.Month, lDtBis.Value.Day, lDtNeu.Hour, lDtNeu.Minute, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Tasks show an image that depends on their status and on whether they repeat, with a
        /// fixed 16-pixel task image when there is no status. Appointments, notes and other
        /// classifications use the classification's small image.
        /// </summary>
        [NotMapped]
        public System.Drawing.Image _DatenObjektBild
        {
            get
            {
                if (Aktivitaetstyp == null)
                    return null;

                switch (Aktivitaetstyp.AktivitätstypKlassifizierung.Wert)
                {
                    case AktivitätstypKlassifizierung.Entität.Aufgabe:
                        if (AufgabenStatus == null)
                            return DatenObjektBilder.Instanz.Aufgabe_16;
                        else
                            return AufgabenStatus.LiefereBild(LIntervalDB);

                    case AktivitätstypKlassifizierung.Entität.Termin:
                    case AktivitätstypKlassifizierung.Entität.Notiz:
                        return Aktivitaetstyp.AktivitätstypKlassifizierung.BildKlein;

                    default:
                        return Aktivitaetstyp.AktivitätstypKlassifizierung.BildKlein;
                }
            }
        }

        /// <summary>
        /// Large counterpart of _DatenObjektBild, using the 32-pixel task image and the status and
        /// classification large images.
        /// </summary>
        [NotMapped]
        public System.Drawing.Image _DatenObjektBildGross
        {
            get
            {
                if (Aktivitaetstyp == null)
                    return null;

                switch (Aktivitaetstyp.AktivitätstypKlassifizierung.Wert)
                {
                    case AktivitätstypKlassifizierung.Entität.Aufgabe:
                        if (AufgabenStatus == null)
                            return DatenObjektBilder.Instanz.Aufgabe_32;
                        else
                            return AufgabenStatus.LiefereBildGross(LIntervalDB);

                    case AktivitätstypKlassifizierung.Entität.Termin:
                    case AktivitätstypKlassifizierung.Entität.Notiz:
                        return Aktivitaetstyp.AktivitätstypKlassifizierung.BildGross;

                    default:
                        return Aktivitaetstyp.AktivitätstypKlassifizierung.BildGross;
                }
            }
        }

        [NotMapped]
        public System.Drawing.Image _PrioritätBild
        {
            get
            {
                if (Priorität == null)
                    return null;
                else
                    return Priorität.Bild;
            }
        }

        /// <summary>
        /// Like _BisZeit, it edits only the time of an existing reminder. It writes DtRememberDB
        /// directly, so the DtRemember rule that moves midnight-hour values to 08:00 does not
        /// apply: "0:30" stays 00:30.
        /// </summary>
        [NotMapped]
        public string _RememberTime
        {
            get
            {
                if (DtRememberDB != null)
                    return DtRememberDB.Value.ToString("HH:mm");
                else
                    return string.Empty;
            }
            set
            {
                Nullable<DateTime> lDtDtRemember = DtRememberDB;

                if (lDtDtRemember != null) // Wert nur übernehmen, wenn das vorherige Datum schon gesetzt war!
                {
                    DateTime lDtNeu;

                    if (DateTime.TryParseExact(value, @"H:m", null, DateTimeStyles.None, out lDtNeu))
                    {
                        DtRememberDB = new DateTime(lDtDtRemember.Value.Year, lDtDtRemember.Value.Month, lDtDtRemember.Value.Day, lDtNeu.Hour, lDtNeu.Minute, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Entry point for the done percentage. A change runs ÜbernehmeErledigtZuÄnderung, which
        /// sets the matching status and end date.
        /// </summary>
        [NotMapped]
        public Nullable<byte> LDone
        {
            get
            {
                return LDoneDB;
            }
            set
            {
                // The comparison uses the unclamped value. For example, setting 150 while 100 is
                // stored still counts as a change, clamps to 100 and resets the end date to today.
                if (LDoneDB != value)
                {
                    if (value != null)
                    {
                        if (value > 100)
                            value = 100;
                        else if (value < 0)
                            value = 0;
                    }

                    LDoneDB = value;

                    ÜbernehmeErledigtZuÄnderung();
                }
            }
        }

        /// <summary>
        /// Derives the status and end date from the percentage: 0 gives NichtBegonnen with no end,
        /// 100 gives Erledigt with today, and 1 to 99 gives an in-progress status. Each
        /// AufgabenStatus assignment runs ÜbernehmeStatusÄnderung, which writes LDoneDB directly
        /// and so does not loop back into LDone.
        /// </summary>
        private void ÜbernehmeErledigtZuÄnderung()
        {
            if (LDone != null)
            {
                switch (LDone)
                {
                    // DtEndDB is cleared explicitly because the status setter does nothing when
                    // the status is already NichtBegonnen.
                    case 0:
                        AufgabenStatus = AufgabenStatusListe.Instanz[AufgabenStatus.Konstanten.NichtBegonnen];
                        DtEndDB = null;
                        break;

                    // The end date is set here again because the status setter is skipped when the
                    // task is already Erledigt. This is why the DtEnd setter writes its own date
                    // back afterwards.
                    case 100:
                        AufgabenStatus = AufgabenStatusListe.Instanz[AufgabenStatus.Konstanten.Erledigt];
                        DtEndDB = DateTime.Today;
                        break;

                    // Values 1 to 99 force InBearbeitung only from no status, NichtBegonnen or
                    // Erledigt. Zurückgestellt and WartetAufJemandAnderen are kept.
                    default:
                        // Status ändern...

                        if (AufgabenStatus == null)
                        {
                            // AufgabenStatus hat den Wert null und soll einen validen Status bekommen
                            AufgabenStatus = AufgabenStatusListe.Instanz[AufgabenStatus.Konstanten.InBearbeitung];
                        }
                        else
                        {
                            // Leaving Erledigt this way clears DtEndDB through
                            // ÜbernehmeStatusÄnderung and keeps the new percentage. For example,
                            // 50 stays 50.
                            if (AufgabenStatus == AufgabenStatusListe.Instanz[AufgabenStatus.Konstanten.NichtBegonnen] || AufgabenStatus == AufgabenStatusListe.Instanz[AufgabenStatus.Konstanten.Erledigt])
                                AufgabenStatus = AufgabenStatusListe.Instanz[AufgabenStatus.Konstanten.InBearbeitung];
                        }
                        break;
                }
            }
            else
            {
                // auf nicht eingesetzt stellen
                AufgabenStatus = null;
                DtEndDB = null;
            }
        }

        /// <summary>
        /// Edits only the time of an existing start. Unlike Von, it keeps the duration of a
        /// same-day end and does not touch the reminder.
        /// </summary>
        [NotMapped]
        public string _VonZeit
        {
            get
            {
                if (VonDB != null)
                    return VonDB.Value.ToString("HH:mm");
                else
                    return string.Empty;
            }
            set
            {
                Nullable<DateTime> lDtVon = VonDB;

                if (lDtVon != null) // Wert nur übernehmen, wenn das vorherige Datum schon gesetzt war!
                {
                    DateTime lDtNeu;

                    if (DateTime.TryParseExact(value, @"H:m", null, DateTimeStyles.None, out lDtNeu))
                    {
                        // The date of the old start is kept and seconds are set to zero.
                        VonDB = new DateTime(lDtVon.Value.Year, lDtVon.Value.Month, lDtVon.Value.Day, lDtNeu.Hour, lDtNeu.Minute, 0);

                        if (Bis != null)
                        {
                            if (Bis.Value.Date == lDtVon.Value.Date)
                            {
                                // The old duration in minutes of the day, ignoring seconds. For
                                // example, 09:00 to 10:30 gives 90.
                                int lLDiff = ((Bis.Value.Hour * 60) + Bis.Value.Minute) - ((lDtVon.Value.Hour * 60) + lDtVon.Value.Minute);
                                // The end follows at the same distance. For example, a new start
                                // of "13:00" gives an end at 14:30, and "23:30" pushes the end to
                                // 01:00 on the next day.
                                Bis = VonDB.Value.AddMinutes(lLDiff);
                            }
                        }
                    }
                }
            }
        }

        [NotMapped]
        public bool _ÄnderungDurchSystemVerursacht
        {
            get
            {
                return mÄnderungDurchSystemVerursacht;
            }
            set
            {
                mÄnderungDurchSystemVerursacht = value;
            }
        }

        [NotMapped]
        public bool _ÄnderungDurchAnderesObjektVerursacht
        {
            get
            {
                return mÄnderungDurchAnderesObjektVerursacht;
            }
            set
            {
                mÄnderungDurchAnderesObjektVerursacht = value;
            }
        }

        /// <summary>
        /// Compares against today at midnight, so a task due today is not overdue. The completion
        /// status is not considered.
        /// </summary>
        [NotMapped]
        public bool Überfällig
        {
            get
            {
                if (DtDueDateDB == null)
                    return false;
                else
                    return (DtDueDateDB.Value < DateTime.Today);
            }
        }

        [NotMapped]
        public DateTime ErstelltAm
        {
            get
            {
                return DtCreation;
            }
            set
            {
                DtCreation = value;
            }
        }

        #endregion Nicht verwendete Elemente, aber noch im VB-Code benutzt

        /// <summary>
        /// LIntervalDB is written before the unit is touched. The unit setter then finds an
        /// interval and does not replace it with its default of 1.
        /// </summary>
        [NotMapped]
        public Nullable<int> LInterval
        {
            get
            {
                return LIntervalDB;
            }
            set
            {
                if (LIntervalDB != value)
                {
                    // For example, setting 3 with no unit stores 3 and sets the unit to Tage.
                    // Setting null also clears the unit through IntervallEinheit, which sets
                    // LIntervalDB to null again.
                    LIntervalDB = value;

                    if (value == null)
                    {
                        IntervallEinheit = null;
                    }
                    else
                    {
                        if (IntervallEinheit == null)
                        {
                            // vorläufig einfach auf Tage setzen
                            IntervallEinheit = AufgabenIntervallEinheiten.Instanz[AufgabenIntervallEinheit.Konstanten.Tage];
                        }
                    }
                }
            }
        }

        [NotMapped]
        public string IDalsText
        {
            get
            {
                return ID.ToString();
            }
        }

        /// <summary>
        /// Always "TTask", taken from nameof, so it follows a rename of the class.
        /// </summary>
        [NotMapped]
        public string TypAlsText
        {
            get
            {
                return nameof(TTask);
            }
        }

        /// <summary>
        /// Without a classification, the generic localized word for activity is returned. An
        /// unknown classification yields an empty string.
        /// </summary>
        [NotMapped]
        public string ObjektBezeichnung
        {
            get
            {
                if (AktivitätstypKlassifizierung == null)
                    return Properties.Strings.Aktivität;

                switch (AktivitätstypKlassifizierung.Wert)
                {
                    case AktivitätstypKlassifizierung.Entität.Aufgabe:
                        return Properties.Strings.Aufgabe;

                    case AktivitätstypKlassifizierung.Entität.Termin:
                        return Properties.Strings.Termin;

                    case AktivitätstypKlassifizierung.Entität.Notiz:
                        return Properties.Strings.Notiz;

                    default:
                        return string.Empty;
                }
            }
        }

        [NotMapped]
        public string AnzuzeigenderText
        {
            get
            {
                return StrSubject;
            }
        }

        /// <summary>
        /// The lookup is delegated to Attribut.LiefereAttributWert with this task as owner. The
        /// catch rethrows unchanged, so any exception reaches the caller as thrown.
        /// </summary>
        public AttributWert LiefereAttributWert(System.Guid pAttributID)
        {
            try
            {
                return Attribut.LiefereAttributWert(this, pAttributID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// LiefereAttributWert must return a value here, or reading WertFormatiert throws a
        /// NullReferenceException.
        /// </summary>
        public string LiefereAttributWertFormatiert(System.Guid pAttributID)
        {
            return LiefereAttributWert(pAttributID).WertFormatiert;
        }

        /// <summary>
        /// Only IstAufgabenserie chooses between the two open-task keys, and the chosen key must be
        /// in the dictionary or a KeyNotFoundException follows. Completion status does not change
        /// the key.
        /// </summary>
        public string LiefereBaumknotenImageKey(Dictionary<BaumknotenImageKey, string> pBaumknotenImageKeys, int pFerientätigkeitID)
        {
            if (IstAufgabenserie)
                return pBaumknotenImageKeys[BaumknotenImageKey.OffeneAufgabeSerie];
            else
                return pBaumknotenImageKeys[BaumknotenImageKey.OffeneAufgabe];
        }

        /// <summary>
        /// Builds the list of parents that can define extra attributes, in the same order as
        /// AttributWerteInklusiveVaterObjekte: organization, contact and then project, each
        /// followed by its own ancestors.
        /// </summary>
        public IList<Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IZusätzlicheAttributDefinition> LiefereVaterObjekteMitZusätzlichenAttributen()
        {
            List<Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IZusätzlicheAttributDefinition> lObjekte = new List<Interfaces.IZusätzlicheAttributDefinition>();

            // The organization and its ancestors are added first, with no duplicate check, since
            // the list starts out empty.
            if (TOrganization != null)
            {
                lObjekte.Add(TOrganization);
                lObjekte.AddRange(TOrganization.LiefereVaterObjekteMitZusätzlichenAttributen());
            }

            // The contact itself is always added, even if it is already present; only its
            // ancestors are checked against the list.
            if (TContact != null)
            {
                lObjekte.Add(TContact);
                foreach (Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IZusätzlicheAttributDefinition lObjekt in TContact.LiefereVaterObjekteMitZusätzlichenAttributen())
                    if (!lObjekte.Contains(lObjekt))
                        lObjekte.Add(lObjekt);
            }

            // The project is handled like the contact: added directly, with only its ancestors
            // deduplicated.
            if (TProject != null)
            {
                lObjekte.Add(TProject);
                foreach (Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IZusätzlicheAttributDefinition lObjekt in TProject.LiefereVaterObjekteMitZusätzlichenAttributen())
                    if (!lObjekte.Contains(lObjekt))
                        lObjekte.Add(lObjekt);
            }

            return lObjekte;
        }

        #region Datenbank-Objekte

        /// <summary>
        /// Column names are given explicitly. Properties ending in DB are raw storage, so writing
        /// them directly skips the coupling that their [NotMapped] wrappers apply.
        /// </summary>
        [Key, Column("lTaskID")]
        public int LTaskID { get; set; }
        [Column("lCreatorID")]
        public int LCreatorID { get; set; }
        [Column("lResponsibleID")]
        public int LResponsibleID { get; set; }
        [Column("lOrganizationID")]
        public Nullable<int> LOrganizationID { get; set; }
        [Column("lContactID")]
        public Nullable<int> LContactID { get; set; }
        [Column("lProjectID")]
        public Nullable<int> LProjectID { get; set; }
        [Column("dtCreation")]
        public System.DateTime DtCreation { get; set; }

        /// <summary>
        /// Required and limited to 255 characters. Several display properties (KnotenText, Subjekt,
        /// AnzuzeigenderText, AttributZuweisungsBezeichner) return this subject.
        /// </summary>
        [Required]
        [StringLength(255)]
        [Column("strSubject")]
        public string StrSubject { get; set; }

        /// <summary>
        /// Written through DtDueDate so that the reminder follows the due date.
        /// </summary>
        [Column("dtDueDate")]
        public System.DateTime? DtDueDateDB { get; set; }
        [Column("dtStart")]
        public System.DateTime? DtStart { get; set; }
        [Column("dtEnd")]
        public System.DateTime? DtEndDB { get; set; }
        [Column("dtRemember")]
        public System.DateTime? DtRememberDB { get; set; }

        /// <summary>
        /// Byte code of AufgabenStatus.Konstanten, where null means no status. The AufgabenStatus
        /// property reads and writes it.
        /// </summary>
        [Column("tinState")]
        public Nullable<byte> TinState { get; set; }
        [Column("tinPriority")]
        public byte TinPriority { get; set; }
        /// <summary>
        /// Done percentage. When set through LDone, it stays between 0 and 100 and stays consistent
        /// with TinState and DtEndDB.
        /// </summary>
        [Column("lDone")]
        public Nullable<byte> LDoneDB { get; set; }
        [Column("strText")]
        public string StrText { get; set; }
        /// <summary>
        /// Snooze time that overrides the regular reminder in Erinnerungsdatum. It is cleared when
        /// a due date is set or when Von moves a same-day reminder.
        /// </summary>
        [Column("dtRememberAgain")]
        public Nullable<DateTime> DtRememberAgain { get; set; }

        /// <summary>
        /// A non-null value marks a recurring task, paired with TinIntervalUnit through LInterval
        /// and IntervallEinheit.
        /// </summary>
        [Column("lInterval")]
        public Nullable<Int32> LIntervalDB { get; set; }
        [Column("tinIntervalUnit")]
        public Byte? TinIntervalUnit { get; set; }

        [Column("von")]
        public Nullable<DateTime> VonDB { get; set; }
        /// <summary>
        /// The end time has no wrapper; assigning it directly changes neither Von nor any reminder.
        /// </summary>
        [Column("bis")]
        public Nullable<DateTime> Bis { get; set; }
        [StringLength(255)]
        [Column("ort")]
        public string Ort { get; set; }
        [StringLength(250)]
        [Column("letzteränderer")]
        public string LetzterÄnderer { get; set; }
        [Column("letzteänderungam")]
        public System.DateTime? LetzteÄnderungAm { get; set; }
        [Column("terminanzeigenals")]
        public byte? TerminAnzeigenAls { get; set; }
        [Column("aktivitaetstypid")]
        public System.Guid Aktivitaetstypid { get; set; }
        /// <summary>
        /// Matched against DatenbankID of the Outlook visibility options by
        /// OutlookSichtbarkeitAdapter.
        /// </summary>
        [Column("outlooksichtbarkeit")]
        public byte OutlookSichtbarkeit { get; set; }
        [StringLength(250)]
        [Column("outlookkategorien")]
        public string OutlookKategorien { get; set; }
        [Column("outlookitementryid")]
        public string OutlookItemEntryID { get; set; }
        [Column("outlookitemstoreid")]
        public string OutlookItemStoreID { get; set; }

        /// <summary>
        /// Being virtual lets Entity Framework use lazy-loading proxies for these navigations when
        /// that is enabled.
        /// </summary>
        public virtual ICollection<Aktivitaetsschritt> Aktivitätsschritte { get; set; }
        public virtual Aktivitaetstyp Aktivitaetstyp { get; set; }
        public virtual ICollection<AttributWert> AttributWerteDB { get; set; }
        public virtual TOrganization TOrganization { get; set; }
        public virtual TContact TContact { get; set; }
        /// <summary>
        /// TEmployee is the creator (ErstellerInstanz) and TEmployee2 is the responsible person
        /// (Zuständig, Owner).
        /// </summary>
        public virtual TEmployee TEmployee { get; set; }
        public virtual TEmployee TEmployee2 { get; set; }
        public virtual TProject TProject { get; set; }

        #endregion Datenbank-Objekte
    }

}
