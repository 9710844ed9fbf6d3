/*
 * Wraps one TTask as a view model for lists and grids. Nearly every property reads straight
 * through to the task or to its project, organisation, contact, creator or responsible person, and
 * turns a missing relation into an empty string or null. A few properties derive values: Datum
 * picks one calendar day per activity kind, _ErledigtProzent scales the done value, and several
 * text properties join fields into display strings. The existing setters (LetzterÄnderer and the
 * IDatenObjekt members) write into the same task object, so changes made through the wrapper land
 * on the task. The IListenObjekt part exposes the ID and a date-plus-subject caption for list
 * controls.
 */
using System;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.Drawing;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Implements IDatenObjekt by forwarding ID, the deletion flag, the new flag and the change
    /// time to the task. It implements IListenObjekt through ValueMember, DisplayMember and
    /// Instanz. Initialisiere does nothing, because every value is read live from the task on each
    /// access.
    /// </summary>
    public class VMAktivität : IDatenObjekt, IListenObjekt
    {
        #region "Declarations"
        /// <summary>
        /// The single wrapped task. Every property reads from it at call time, so the wrapper
        /// reflects later changes to the task and caches no values of its own.
        /// </summary>
        TTask mAktivität = null;
        #endregion
        #region "Constructors"
        /// <summary>
        /// Stores the given task unchanged. Nearly all properties dereference it directly, so
        /// passing an existing task is a precondition.
        /// </summary>
        public VMAktivität(TTask pAktivität)
        {
            this.mAktivität = pAktivität;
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
        /// <summary>
        /// _Aktivität and LiefereAktivität return the same wrapped reference, so edits made through
        /// either reach the task this view model reads from.
        /// </summary>
        public TTask _Aktivität { get { return this.mAktivität; } }
        public TTask LiefereAktivität()
        {
            return mAktivität;
        }
        /// <summary>
        /// Chooses one calendar day for the activity, with the time part dropped; DisplayMember
        /// builds its caption from this value.
        /// </summary>
        public DateTime Datum
        {
            get
            {
                // Without a classification there is nothing to choose by, so today is returned.
                if (this.mAktivität.AktivitätstypKlassifizierung == null)
                {
                    return DateTime.Today;
                }
                // The classification value is cast to the Entität enumeration. Each kind has its
                // own fallback chain, and each chain ends at the creation date.
                switch ((AktivitätstypKlassifizierung.Entität)this.mAktivität.AktivitätstypKlassifizierung.Wert)
                {
                    // Tasks prefer the due date, then the start date, then the creation date. For
                    // example, a task with no due date but a start at 14:30 yields that start day
                    // at midnight.
                    case AktivitätstypKlassifizierung.Entität.Aufgabe:
                        {
                            if (this.mAktivität.DtDueDate.HasValue)
                            {
                                return this.mAktivität.DtDueDate.Value.Date;
                            }
                            if (this.mAktivität.DtStart.HasValue)
                            {
                                return this.mAktivität.DtStart.Value.Date;
                            }
                            return this.mAktivität.DtCreation.Date;
                        }
                    // Appointments use the day of their Von start time, or else the creation day.
                    case AktivitätstypKlassifizierung.Entität.Termin:
                        {
                            if (this.mAktivität.Von.HasValue)
                            {
                                return this.mAktivität.Von.Value.Date;
                            }
                            return this.mAktivität.DtCreation.Date;
                        }
                    // Notes use the start date, or else the creation day.
                    case AktivitätstypKlassifizierung.Entität.Notiz:
                        {
                            if (this.mAktivität.DtStart.HasValue)
                            {
                                return this.mAktivität.DtStart.Value.Date;
                            }
                            return this.mAktivität.DtCreation.Date;
                        }
                    // Any other classification value throws NotSupportedException with the raw
                    // value in the message, so a new kind needs its own case here.
                    default:
                        throw new NotSupportedException(string.Format("Der Wert '{0}' wurde nicht behandelt!", this.mAktivität.AktivitätstypKlassifizierung.Wert));
                }
            }
        }
        /// <summary>
        /// True when the task has at least one attribute value; Any stops at the first element.
        /// </summary>
        public bool HatZusätze
        {
            get
            {
                return this.mAktivität.AttributWerte.Any();
            }
        }
        /// <summary>
        /// True when the task has at least one activity step.
        /// </summary>
        public bool HatVerlauf
        {
            get
            {
                return this.mAktivität.Aktivitätsschritte.Any();
            }
        }
        public int LTaskID
        {
            get { return mAktivität.LTaskID; }
        }
        public System.DateTime? DtDueDate
        {
            get { return mAktivität.DtDueDate; }
        }
        public System.DateTime? DtStart
        {
            get { return mAktivität.DtStart; }
        }
        public System.DateTime? DtEnd
        {
            get { return mAktivität.DtEnd; }
        }
        public System.DateTime? DtRemember
        {
            get { return mAktivität.DtRemember; }
        }
        public System.DateTime? DtRememberAgain
        {
            get { return mAktivität.DtRememberAgain; }
        }
        public System.DateTime? Erinnerungsdatum
        {
            get { return mAktivität.Erinnerungsdatum; }
        }
        public System.Drawing.Image _DatenObjektBild
        {
            get { return mAktivität._DatenObjektBild; }
        }
        public System.Drawing.Image _PrioritätBild
        {
            get { return mAktivität._PrioritätBild; }
        }
        public string PrioritätAlsText
        {
            get { return mAktivität.Priorität.Bezeichnung; }
        }
        public System.Boolean Überfällig
        {
            get { return mAktivität.Überfällig; }
        }
        public System.Boolean IstErledigt
        {
            get { return mAktivität.IstErledigt; }
        }
        public string StrSubject
        {
            get { return mAktivität.StrSubject; }
        }
        public string StrText
        {
            get { return mAktivität.StrText; }
        }
        /// <summary>
        /// The task's done value, or null when none is recorded.
        /// </summary>
        public int? LDone
        {
            get
            {
                if (mAktivität.LDone == null)
                {
                    return null;
                }
                return mAktivität.LDone;
            }
        }
        /// <summary>
        /// Turns the done value into a fraction, so 75 becomes 0.75 and 100 becomes 1.0; a missing
        /// value stays null.
        /// </summary>
        public double? _ErledigtProzent
        {
            get
            {
                if (LDone != null)
                {
                    if (LDone == null)
                    {
                        return null;
                    }
                    else
                    {
                        // Dividing by 100.0 rather than 100 keeps the result a double; integer
                        // division would turn 75 into 0.
                        return LDone / 100.0;
                    }
                }
                else
                {
                    return null;
                }
            }
        }
        public int? LInterval
        {
            get { return mAktivität.LInterval; }
        }
        /// <summary>
        /// The stored TinIntervalUnit is cast to AufgabenIntervallEinheit.Konstanten and wrapped to
        /// read its Bezeichnung. Without a stored unit the result is an empty string.
        /// </summary>
        public string IntervalEinheit
        {
            get { return mAktivität.TinIntervalUnit.HasValue ? new AufgabenIntervallEinheit((AufgabenIntervallEinheit.Konstanten)mAktivität.TinIntervalUnit.Value).Bezeichnung : string.Empty; }
        }
        /// <summary>
        /// Liefert einen formatierten String aus dem Intervall und der IntervalEinheit
        /// </summary>
        public string _IntervallAlsText
        {
            get
            {
                // Both parts are required. An interval of 2 with a non-blank unit label gives the
                // number, a space and the label; if either part is missing the result is null, not
                // an empty string.
                if (this.LInterval.HasValue && string.IsNullOrWhiteSpace(this.IntervalEinheit) == false)
                {
                    return string.Format("{0} {1}", this.LInterval, this.IntervalEinheit);
                }
                else
                {
                    return null;
                }
            }
        }
        public string TerminAnzeigenAlsAlsText
        {
            get { return mAktivität.TerminAnzeigenAlsAlsText; }
        }
        public string AktivitätstypAlsText
        {
            get { return mAktivität.AktivitaetstypAlsText; }
        }
        public string AktivitätstypKlassifizierungAlsText
        {
            get { return mAktivität.AktivitätstypKlassifizierungAlsText; }
        }
        public System.DateTime? Von
        {
            get { return mAktivität.Von; }
        }
        public System.DateTime? Bis
        {
            get { return mAktivität.Bis; }
        }
        public string Ort
        {
            get { return mAktivität.Ort; }
        }
        public DateTime DtCreation
        {
            get { return mAktivität.DtCreation; }
        }
        public string Ersteller
        {
            get
            {
                return mAktivität.ErstellerInstanz.GanzerName;
            }
        }
        /// <summary>
        /// Joins the creator's full name, a comma and the creation time formatted as dd.MM.yyyy
        /// HH:mm:ss.
        /// </summary>
        public string _Erstellung
        {
            get { return string.Format("{0}, {1}", Ersteller, DtCreation.ToString("dd.MM.yyyy HH:mm:ss")); }
        }
        /// <summary>
        /// The setter writes into the wrapped task, so the new value shows up in _LetzteÄnderung
        /// and on the task itself.
        /// </summary>
        public string LetzterÄnderer
        {
            get
            {
                return mAktivität.LetzterÄnderer;
            }
            set
            {
                mAktivität.LetzterÄnderer = value;
            }
        }
        public System.DateTime? LetzteÄnderungAm { get { return mAktivität.LetzteÄnderungAm; } }
        /// <summary>
        /// Built only when both a change time and a non-blank editor name exist. Otherwise it is
        /// null, unlike the empty strings the project and address properties return.
        /// </summary>
        public string _LetzteÄnderung
        {
            get
            {
                if (LetzteÄnderungAm.HasValue && string.IsNullOrWhiteSpace(LetzterÄnderer) == false)
                {
                    return string.Format("{0}, {1:dd.MM.yyyy HH:mm:ss}",
                    LetzterÄnderer, LetzteÄnderungAm.Value);
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Liefert das Fachgebiet vom Ersteller, wenn dieses über die Organisationseinheit ermittelt werden kann
        /// </summary>
        public System.String ErstellerOrganisationseinheitAlsText
        {
            get { return mAktivität.ErstellerInstanz.OrganisationseinheitAlsText; }
        }
        /// <summary>
        /// Liefert den Inhalt von <see cref="KtrKtrName"/> der dem Zeiterfassungskonto zugeordneten Kostenstelle, wenn im Bezug auf die ErstellerOrganisationseinheit eine Kostenstelle zugeordnet wurde.
        /// </summary>
        public System.String ErstellerKostenstelleAlsText
        {
            get { return mAktivität.ErstellerInstanz.KostenstelleAlsText; }
        }
        /// <summary>
        /// Liefert das Fachgebiet vom Sachbearbeiter, wenn dieses über die Organisationseinheit ermittelt werden kann
        /// </summary>
        public System.String ZuständigerOrganisationseinheitAlsText
        {
            get { return mAktivität.Zuständig.OrganisationseinheitAlsText; }
        }
        /// <summary>
        /// Liefert den Inhalt von <see cref="KtrKtrName"/> der dem Zeiterfassungskonto zugeordneten Kostenstelle, wenn im Bezug auf die ZuständigerOrganisationseinheit eine Kostenstelle zugeordnet wurde.
        /// </summary>
        public System.String ZuständigerKostenstelleAlsText
        {
            get { return mAktivität.Zuständig.KostenstelleAlsText; }
        }
        public string Zuständig
        {
            get
            {
                return this.mAktivität.Zuständig.GanzerName;
            }
        }
        /// <summary>
        /// The project properties from here on return an empty string when the task has no project.
        /// With a project they read its fields, and the customer ones continue through
        /// TProject.Kunde.
        /// </summary>
        public string ProjektNr
        {
            get
            {
                if (mAktivität.TProject == null)
                {
                    return string.Empty;
                }
                return mAktivität.TProject.StrProjectNo;
            }
        }
        public string ProjektName
        {
            get
            {
                if (mAktivität.TProject == null)
                {
                    return string.Empty;
                }
                return mAktivität.TProject.StrProjectName;
            }
        }
        /// <summary>
        /// Liefert den Projektnamen incl. Kundenname.
        /// </summary>
        public string ProjektNameInklusiveKunde
        {
            get
            {
                if (mAktivität.TProject == null)
                {
                    return string.Empty;
                }
                return mAktivität.TProject.NameInklusiveKunde;
            }
        }
        public string ProjektKundenNr
        {
            get
            {
                if (mAktivität.TProject == null)
                {
                    return string.Empty;
                }
                return mAktivität.TProject.Kunde.KundenNr;
            }
        }
        public string ProjektKundenName
        {
            get
            {
                if (mAktivität.TProject == null)
                {
                    return string.Empty;
                }
                return mAktivität.TProject.Kunde.KundenName;
            }
        }
        public string ProjektKundenAdresse1
        {
            get
            {
                if (mAktivität.TProject == null)
                {
                    return string.Empty;
                }
                return mAktivität.TProject.Kunde.Adresse1;
            }
        }
        public string ProjektKundenAdresse2
        {
            get
            {
                if (mAktivität.TProject == null)
                {
                    return string.Empty;
                }
                return mAktivität.TProject.Kunde.Adresse2;
            }
        }
        public string ProjektKundePLZ
        {
            get
            {
                if (mAktivität.TProject == null)
                {
                    return string.Empty;
                }
                return mAktivität.TProject.Kunde.PLZ;
            }
        }
        public string ProjektKundeOrt
        {
            get
            {
                if (mAktivität.TProject == null)
                {
                    return string.Empty;
                }
                return mAktivität.TProject.Kunde.Ort;
            }
        }
        public string ProjektKundeLand
        {
            get
            {
                if (mAktivität.TProject == null)
                {
                    return string.Empty;
                }
                return mAktivität.TProject.Kunde.Land;
            }
        }
        /// <summary>
        /// Gibt den Projekttyp als Text zurück.
        /// </summary>
        public System.String ProjektProjekttypAlsText
        {
            // Follows the same empty-string rule as the other project properties, written as a
            // conditional expression.
            get { return mAktivität.TProject == null ? string.Empty : this.mAktivität.TProject._Projekttyp; }
        }
        public System.String ProjektKostenträgerAlsText
        {
            get { return mAktivität.TProject == null ? string.Empty : this.mAktivität.TProject._Kostenträger; }
        }
        /// <summary>
        /// Picks the address owner. The organisation wins over the contact when both are set, and
        /// the result is null when neither is.
        /// </summary>
        public IKunde _OrganisationOderKontakt
        {
            get
            {
                if (mAktivität.TOrganization != null)
                {
                    return mAktivität.TOrganization;
                }
                if (mAktivität.TContact != null)
                {
                    return mAktivität.TContact;
                }
                return null;
            }
        }
        /// <summary>
        /// The organisation's customer name if there is an organisation, else the contact's full
        /// name via KontaktName, else an empty string.
        /// </summary>
        public string AdresseName
        {
            get
            {
                if (mAktivität.TOrganization != null)
                {
                    return this.mAktivität.TOrganization.KundenName;
                }
                if (mAktivität.TContact != null)
                {
                    return this.KontaktName;
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// Same priority as AdresseName, but for a contact it uses the name that also includes the
        /// contact's organisation.
        /// </summary>
        public string AdresseNameInklusiveOrganisation
        {
            get
            {
                if (mAktivität.TOrganization != null)
                {
                    return this.mAktivität.TOrganization.KundenName;
                }
                if (mAktivität.TContact != null)
                {
                    return KontaktNameInklusiveOrganisation;
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// Liefert den Name plus ggf. vorhandener Kundennummer
        /// </summary>
        public System.String AdresseNameInklOptionalerKundenNr
        {
            // Goes through _OrganisationOderKontakt, so the organisation again takes precedence;
            // with neither the result is an empty string.
            get
            {
                return _OrganisationOderKontakt != null ? _OrganisationOderKontakt.KundenNameInklOptionalerKundenNr : string.Empty;
            }
        }
        /// <summary>
        /// The task's own organisation first, else the organisation attached to the contact via
        /// KontaktOrganisationName, else an empty string.
        /// </summary>
        public string AdresseOrganisationName
        {
            get
            {
                if (mAktivität.TOrganization != null)
                {
                    return this.mAktivität.TOrganization.KundenName;
                }
                if (mAktivität.TContact != null)
                {
                    return this.KontaktOrganisationName;
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// The Adresse properties from here on read the task's own OrganisationOderKontakt member
        /// through the null-conditional operator. They return null, not an empty string, when that
        /// member is absent, and TTask decides which party it holds.
        /// </summary>
        public string AdresseAdresse1
        {
            get
            {
                return this.mAktivität.OrganisationOderKontakt?.Adresse1;
            }
        }
        public string AdresseAdresse2
        {
            get
            {
                return this.mAktivität.OrganisationOderKontakt?.Adresse2;
            }
        }
        public string AdressePLZ
        {
            get
            {
                return this.mAktivität.OrganisationOderKontakt?.PLZ;
            }
        }
        public string AdresseOrt
        {
            get
            {
                return this.mAktivität.OrganisationOderKontakt?.Ort;
            }
        }
        public string AdresseLand
        {
            get
            {
                return this.mAktivität.OrganisationOderKontakt?.Land;
            }
        }
        public string AdresseEMail
        {
            get
            {
                return this.mAktivität.OrganisationOderKontakt?.EMail;
            }
        }
        public string AdresseWebseite
        {
            get
            {
                return this.mAktivität.OrganisationOderKontakt?.Homepage;
            }
        }
        public string AdresseTelefon
        {
            get
            {
                return this.mAktivität.OrganisationOderKontakt?.Telefon;
            }
        }
        public string AdresseERechnungsdefinitionBezeichnung
        {
            get
            {
                // Two null-conditional steps: the result is null when there is no address owner or
                // when the owner has no e-invoicing definition.
                return this.mAktivität.OrganisationOderKontakt?.ERechnungsdefinition?.Bezeichnung;
            }
        }
        public string AdresseERechnungsempfängerTeilnehmerNr
        {
            get
            {
                return this.mAktivität.OrganisationOderKontakt?.ERechnungsempfängerTeilnehmerNr;
            }
        }
        public string AdresseERechnungsstellerKundenidentifikation
        {
            get
            {
                return this.mAktivität.OrganisationOderKontakt?.ERechnungsstellerKundenidentifikation;
            }
        }
        /// <summary>
        /// The Organisation properties return an empty string when the task has no organisation;
        /// otherwise they read that organisation's field directly.
        /// </summary>
        public System.String OrganisationName
        {
            get
            {
                if (mAktivität.TOrganization == null)
                {
                    return string.Empty;
                }
                return mAktivität.TOrganization.KundenName;
            }
        }
        public string OrganisationAdresse1
        {
            get
            {
                if (mAktivität.TOrganization == null)
                {
                    return string.Empty;
                }
                return mAktivität.TOrganization.StrAddress1;
            }
        }
        public string OrganisationAdresse2
        {
            get
            {
                if (mAktivität.TOrganization == null)
                {
                    return string.Empty;
                }
                return mAktivität.TOrganization.StrAddress2;
            }
        }
        public string OrganisationPLZ
        {
            get
            {
                if (mAktivität.TOrganization == null)
                {
                    return string.Empty;
                }
                return mAktivität.TOrganization.PLZ;
            }
        }
        public string OrganisationOrt
        {
            get
            {
                if (mAktivität.TOrganization == null)
                {
                    return string.Empty;
                }
                return mAktivität.TOrganization.Ort;
            }
        }
        public string OrganisationLand
        {
            get
            {
                if (mAktivität.TOrganization == null)
                {
                    return string.Empty;
                }
                return mAktivität.TOrganization.Land;
            }
        }
        public string OrganisationTelefon
        {
            get
            {
                if (mAktivität.TOrganization == null)
                {
                    return string.Empty;
                }
                return mAktivität.TOrganization.StrPhone;
            }
        }
        public string OrganisationEMail
        {
            get
            {
                // Unlike its neighbours, this property also checks the task and the e-mail value
                // itself, so a null address also comes back as an empty string.
                if (this.mAktivität?.TOrganization?.EMailAdresse == null)
                {
                    return string.Empty;
                }
                return this.mAktivität.TOrganization.EMailAdresse;
            }
        }
        public string OrganisationWebseite
        {
            get
            {
                if (mAktivität.TOrganization == null)
                {
                    return string.Empty;
                }
                return mAktivität.TOrganization.StrWebPageURL;
            }
        }
        /// <summary>
        /// The Kontakt properties follow the same rule: an empty string without a contact,
        /// otherwise the contact's field.
        /// </summary>
        public string KontaktName
        {
            get
            {
                if (mAktivität.TContact == null)
                {
                    return string.Empty;
                }
                return mAktivität.TContact.GanzerName;
            }
        }
        public string KontaktNameInklusiveOrganisation
        {
            get
            {
                if (mAktivität.TContact == null)
                {
                    return string.Empty;
                }
                return mAktivität.TContact.NameInklusiveOrganisation;
            }
        }
        public string KontaktAnrede
        {
            get
            {
                if (mAktivität.TContact == null)
                {
                    return string.Empty;
                }
                return mAktivität.TContact.StrSalutation;
            }
        }
        public string KontaktBriefanrede
        {
            get
            {
                if (mAktivität.TContact == null)
                {
                    return string.Empty;
                }
                return mAktivität.TContact.Briefanrede;
            }
        }
        public string KontaktAdresse1
        {
            get
            {
                if (mAktivität.TContact == null)
                {
                    return string.Empty;
                }
                return mAktivität.TContact.StrAddress1;
            }
        }
        public string KontaktAdresse2
        {
            get
            {
                if (mAktivität.TContact == null)
                {
                    return string.Empty;
                }
                return mAktivität.TContact.StrAddress2;
            }
        }
        public string KontaktPLZ
        {
            get
            {
                if (mAktivität.TContact == null)
                {
                    return string.Empty;
                }
                return mAktivität.TContact.PLZ;
            }
        }
        public string KontaktOrt
        {
            get
            {
                if (mAktivität.TContact == null)
                {
                    return string.Empty;
                }
                return mAktivität.TContact.Ort;
            }
        }
        public string KontaktLand
        {
            get
            {
                if (mAktivität.TContact == null)
                {
                    return string.Empty;
                }
                return mAktivität.TContact.Land;
            }
        }
        /// <summary>
        /// Returns the first non-blank number in the order direct line, main phone, mobile. When
        /// all three are blank, the private number is returned as stored, even if it is blank or
        /// null.
        /// </summary>
        public string KontaktTelefon
        {
            get
            {
                if (mAktivität.TContact == null)
                {
                    return string.Empty;
                }
                if (string.IsNullOrWhiteSpace(mAktivität.TContact.StrPhoneDirect) == false)
                {
                    return mAktivität.TContact.StrPhoneDirect;
                }
                if (string.IsNullOrWhiteSpace(mAktivität.TContact.StrPhone) == false)
                {
                    return mAktivität.TContact.StrPhone;
                }
                if (string.IsNullOrWhiteSpace(mAktivität.TContact.StrPhoneMobile) == false)
                {
                    return mAktivität.TContact.StrPhoneMobile;
                }
                return mAktivität.TContact.StrPhonePrivate;
            }
        }
        /// <summary>
        /// The office address when it is non-blank, otherwise the private address as stored.
        /// </summary>
        public string KontaktEMail
        {
            get
            {
                if (mAktivität.TContact == null)
                {
                    return string.Empty;
                }
                if (string.IsNullOrWhiteSpace(mAktivität.TContact.StrEMailOffice) == false)
                {
                    return mAktivität.TContact.StrEMailOffice;
                }
                return mAktivität.TContact.StrEMailPrivate;
            }
        }
        public string KontaktWebseite
        {
            get
            {
                if (mAktivität.TContact == null)
                {
                    return string.Empty;
                }
                return mAktivität.TContact.StrWebPageURL;
            }
        }
        /// <summary>
        /// The null-conditional chain covers a missing task, a missing contact and a contact
        /// without an organisation; each of these gives an empty string.
        /// </summary>
        public string KontaktOrganisationName
        {
            get
            {
                if (mAktivität?.TContact?.TOrganization == null)
                {
                    return string.Empty;
                }
                return mAktivität.TContact.TOrganization.KundenName;
            }
        }
        /// <summary>
        /// Liefert den Aufgabenstatus als String.
        /// </summary>
        public string AufgabenStatusAlsText
        {
            get { return mAktivität.AufgabenStatusAlsText; }
        }
        /// <summary>
        /// Liefert den zugeordneten der OutlookSichtbarkeit als Text
        /// </summary>
        public System.String OutlookSichtbarkeitAlsAlsText
        {
            get { return this.mAktivität.OutlookSichtbarkeitAlsAlsText; }
        }
        /// <summary>
        /// Liefert die zugeordneten Outlookkategorien als Text.
        /// </summary>
        public System.String OutlookKategorien
        {
            get { return mAktivität.OutlookKategorien; }
        }
        #endregion
        #region IDatenobjekt
        /// <summary>
        /// Die eindeutige ID der Aktivität
        /// </summary>
        public int ID { get => mAktivität.ID; set => mAktivität.ID = value; }
        /// <summary>
        /// Liefert oder setzt die Information ob eine Aktivität gelöscht werden soll.
        /// </summary>
        public bool _AlsGelöschtMarkiert { get => this.mAktivität._AlsGelöschtMarkiert; set => this.mAktivität._AlsGelöschtMarkiert = value; }
        /// <summary>
        /// Liefert bzw. setzt den Punkt ob die ausgewählte Instanz neu ist.
        /// </summary>
        public bool _IstNeu { get => this.mAktivität._IstNeu; set => this.mAktivität._IstNeu = value; }
        /// <summary>
        /// Liefert oder setzt die letzte Änderung einer VMAktivität.
        /// </summary>
        public System.Nullable<System.DateTime> LetzteÄnderung { get => this.mAktivität.LetzteÄnderung; set => this.mAktivität.LetzteÄnderung = value; }
        #endregion
        #region IListenObjekt
        /// <summary>
        /// Liefert die eindeutige Nummer der Aktivität
        /// </summary>
        public int ValueMember
        {
            // The list key is the activity ID.
            get
            {
                return this.ID;
            }
            // Assignments are accepted and ignored; the value always follows ID.
            set
            {
            }
        }
        /// <summary>
        /// Liefert das angezeigte Ergebnis der Aktivität
        /// </summary>
        public string DisplayMember
        {
            // A caption of the form "(dd.MM.yyyy) - subject". The date comes from Datum, so it
            // depends on the classification.
            get
            {
                // Datum throws NotSupportedException for an unhandled classification, and that
                // exception surfaces here as well.
                return string.Format("({0:dd.MM.yyyy}) - {1}", this.Datum, this.mAktivität.StrSubject);
            }
            // Assignments are ignored; the caption is always rebuilt from the task.
            set
            {
            }
        }
        /// <summary>
        /// Liefert Die Instanz
        /// </summary>
        public IListenObjekt Instanz
        {
            // Returns this wrapper itself.
            get
            {
                return this;
            }
        }
        #endregion
    }
}
