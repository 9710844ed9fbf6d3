/*
 * Wraps a TTask for a list of open tasks, passing subject, images, project, address, creator and
 * change tracking through to the task. Its main work is FälligIn. That property picks a reference
 * moment from the reminder, the due date or the appointment start, measures its distance from now,
 * and builds a short relative text in minutes, hours, days or weeks. Resource strings supply the
 * units and the overdue wording. Setters in the IDatenObjekt region write into the wrapped task.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Implements IDatenObjekt by forwarding ID, the deletion flag, the new flag, the change time
    /// and the editor to the wrapped task. Initialisiere is empty.
    /// </summary>
    public class VMAufgabeOffen : IDatenObjekt
    {
        #region "Declarations"
        /// <summary>
        /// The wrapped task. Properties read it on each access, and setters write into it.
        /// </summary>
        TTask mAufgabe = null;
        #endregion
        #region "Constructors"
        public VMAufgabeOffen(TTask pAufgabe)
        {
            this.mAufgabe = pAufgabe;
        }
        #endregion

        #region "Public Methods"
        /// <summary>
        /// Basistyp für Initialisierungslogik leer implementieren
        /// </summary>
        public void Initialisiere()
        { }
        #endregion

        #region "public properties"
        public TTask LiefereAufgabe()
        {
            return this.mAufgabe;
        }
        public string StrSubject
        {
            get
            {
                return this.mAufgabe.StrSubject;
            }
        }
        /// <summary>
        /// The due date cut to midnight, or null when the task has none.
        /// </summary>
        public DateTime? DtDueDate
        {
            get
            {
                return this.mAufgabe.DtDueDate != null ? this.mAufgabe.DtDueDate.Value.Date : (DateTime?)null;
            }
        }
        public System.Drawing.Image _DatenObjektBild
        {
            get
            {
                return this.mAufgabe._DatenObjektBild;
            }
        }
        public System.Drawing.Image _PrioritätBild
        {
            get
            {
                return this.mAufgabe._PrioritätBild;
            }
        }
        /// <summary>
        /// Gibt an, wann die Aufgabe fällig wird, ausgehend von DtDueDate und DtRemember
        /// </summary>
        public string FälligIn
        {
            get
            {
                // Without a due date or a reminder there is nothing to measure, so an empty string
                // is returned.
                if (this.mAufgabe.DtDueDate != null || this.mAufgabe.DtRemember != null)
                {
                    // The reference moment starts at today's midnight. The reminder overrides it,
                    // then the type-specific value below, so the last applicable source wins.
                    DateTime dtFälligAm = DateTime.Today;
                    if (mAufgabe.DtRemember != null)
                    {
                         dtFälligAm = this.mAufgabe.DtRemember.Value;
                    }
                    switch (mAufgabe.AktivitätstypKlassifizierung.Wert)
                    {
                        // For tasks, a due date moves the reference to 17:00 on the due day and
                        // takes precedence over the reminder.
                        case AktivitätstypKlassifizierung.Entität.Aufgabe:
                            if (this.mAufgabe.DtDueDate != null)
                            {
                                dtFälligAm = this.mAufgabe.DtDueDate.Value.Date.AddHours(17);
                            }
                            break;
                        // For appointments, the start time Von wins when present.
                        case AktivitätstypKlassifizierung.Entität.Termin:
                            if (this.mAufgabe.Von != null)
                            {
                                dtFälligAm = this.mAufgabe.Von.Value;
                            }
                            break;
                        // Notes and other kinds keep the reminder, or today's midnight when only a
                        // due date exists.
                        case AktivitätstypKlassifizierung.Entität.Notiz:
                        default:
                            break;
                    }

                    string strFälligIn = string.Empty;
                    // Positive when the reference lies in the past and negative when it lies
                    // ahead. Days, Hours and Minutes share that sign, hence the Math.Abs calls.
                    TimeSpan tsAktuell = DateTime.Now - dtFälligAm;
                    string strVariable1 = Properties.Strings.AufgabeFälligSeit;
                    // Future moments use a plain number-and-unit format instead of the resource
                    // format used for past moments.
                    if (dtFälligAm > DateTime.Now)
                    {
                        strVariable1 = "{0} {1}";
                    }
                    // Chooses the unit by whole days. Under one day shows minutes or hours, one
                    // day shows a day or the leftover hours, 2 to 6 days show days, and longer
                    // spans show weeks.
                    switch (Math.Abs(tsAktuell.Days))
                    {
                        case 0:
                            switch (Math.Abs(tsAktuell.Hours))
                            {
                                case 0:
                                    strFälligIn = string.Format(strVariable1, Math.Abs(tsAktuell.Minutes), Properties.Strings.Minuten);
                                    break;
                                case 1:
                                    strFälligIn = string.Format(strVariable1, 1, Properties.Strings.Stunde);
                                    break;
                                default:
                                    strFälligIn = string.Format(strVariable1, Math.Abs(tsAktuell.Hours), Properties.Strings.Stunden);
                                    break;
                            }
                            break;
                        case 1:
                            // Exactly one day with no leftover hours gives one day. With, say, 1
                            // day and 5 hours, only the 5 hours are shown.
                            if (Math.Abs(tsAktuell.Hours) == 0 || Math.Abs(tsAktuell.Hours) > 23)
                            {
                                strFälligIn = string.Format(strVariable1, 1, Properties.Strings.Tag);
                            }
                            else
                            {
                                strFälligIn = string.Format(strVariable1, Math.Abs(tsAktuell.Hours), Properties.Strings.Stunden);
                            }
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                            strFälligIn = string.Format(strVariable1, Math.Abs(tsAktuell.Days), Properties.Strings.Tagen);
                            break;
                        default:
                            // 7 to 13 days count as one week. From 14 days on, integer division
                            // gives whole weeks, so 20 days gives 2.
                            if (Math.Abs(tsAktuell.Days) < 14)
                            {
                                strFälligIn = string.Format(strVariable1, 1, Properties.Strings.Woche);
                            }
                            else
                            {
                                strFälligIn = string.Format(strVariable1, Math.Abs(tsAktuell.Days) / 7, Properties.Strings.Wochen);
                            }
                            break;
                    }
                    // Appointments get extra precision. Beyond 7 days the days left after whole
                    // weeks are appended, so 20 days reads as 2 weeks plus 6 days. Within a day,
                    // non-zero minutes are appended to non-zero hours, so 3 hours 20 minutes keeps
                    // both parts.
                    if (mAufgabe.AktivitätstypKlassifizierung.Wert ==
                        AktivitätstypKlassifizierung.Entität.Termin)
                    {
                        if (Math.Abs(tsAktuell.Days) > 7)
                        {
                            strFälligIn += " " + string.Format("{0} {1}", Math.Abs(tsAktuell.Days) % 7, Properties.Strings.Tagen);
                        }
                        if (Math.Abs(tsAktuell.Days) <= 1 && Math.Abs(tsAktuell.Hours) <= 23 && Math.Abs(tsAktuell.Hours) != 0 && Math.Abs(tsAktuell.Minutes) != 0)
                        {
                            strFälligIn += " " + string.Format("{0} {1}", Math.Abs(tsAktuell.Minutes), Properties.Strings.Minuten);
                        }
                    }
                    return strFälligIn;
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// Liefert den Projektnamen incl. Kundenname. Hier wird die Anzeige in zwei Zeilen nicht gewünscht, derohalb wird ein Zeilenumbruch nicht mitgerechnet.
        /// </summary>
        public string ProjektNameInklusiveKunde
        {
            get
            {
                // Null when the task has no project, through the null-conditional operator.
                return mAufgabe.TProject?.NameInklusiveKundeOhneZeilenumbruch;
            }
        }
        /// <summary>
        /// Liefert AdresseBezeichnung. Welcher von TContact und TOrganization: Wenn TContact nicht null ist, dann nimmt man KundenNameInklusiveOrganisation aus TContact, sonst nimmt man KundenName aus TOrganization.
        /// </summary>
        public System.String AdresseBezeichnung
        {
            get { return mAufgabe.OrganisationOderKontaktBezeichnung; }
        }
        /// <summary>
        /// Liefert das Erstelldatum
        /// </summary>
        public DateTime ErstelltAm
        {
            get { return mAufgabe.ErstelltAm; }
        }
        /// <summary>
        /// Liefert den Namen des Mitarbeiters, in Abhängigkeit der Einstellungen, ob ganzer Name oder mit Initialen
        /// </summary>
        public string Ersteller
        {
            get
            {
                return this.mAufgabe.Ersteller;
            }
        }
        #region IDatenobjekt
        /// <summary>
        /// Die eindeutige ID der Aktivität
        /// </summary>
        public int ID { get => mAufgabe.ID; set => mAufgabe.ID = value; }
        /// <summary>
        /// Liefert oder setzt die Information ob eine Aktivität gelöscht werden soll.
        /// </summary>
        public bool _AlsGelöschtMarkiert { get => this.mAufgabe._AlsGelöschtMarkiert; set => this.mAufgabe._AlsGelöschtMarkiert = value; }
        /// <summary>
        /// Liefert bzw. setzt den Punkt ob die ausgewählte Instanz neu ist.
        /// </summary>
        public bool _IstNeu { get => this.mAufgabe._IstNeu; set => this.mAufgabe._IstNeu = value; }
        /// <summary>
        /// Liefert oder setzt die letzte Änderung eines VMAufgabe.
        /// </summary>
        public System.Nullable<System.DateTime> LetzteÄnderung { get => this.mAufgabe.LetzteÄnderung; set => this.mAufgabe.LetzteÄnderung = value; }
        /// <summary>
        /// Liefert oder setzt die Instanz, die die letzte Änderung verursacht hat.
        /// </summary>
        public System.String LetzterÄnderer { get => this.mAufgabe.LetzterÄnderer; set => this.mAufgabe.LetzterÄnderer = value; }
        #endregion
        #endregion
    }
}
