/*
 * Represents an employee row of the tEmployees table. The column-mapped auto-properties at the end
 * hold the stored data, and the [NotMapped] members above them adapt that data to the program's
 * list, person, search, permission and change-tracking interfaces. The free-definable text, date
 * and yes/no fields are not columns. Each is read and written as an AttributWert found through a
 * fixed Guid, which LiefereAttributIDFreiesFeldV433 picks by field index and data type. Some
 * setters couple columns: assigning a permission group copies its rights string, and the
 * consolidate-time flag and the preferred work mode reset each other. Aktualisiere saves through
 * an ISpeicher in a fixed order: the object, then the attribute relation, then the attribute
 * values.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [Table("tEmployees")]
    [System.Diagnostics.DebuggerDisplay("TEmployee: {GanzerName} } ")]
    public class TEmployee : IListenObjekt, IDatenObjekt, IBerechtigung, IPerson, ISuchresultat, IÄnderungsverfolgung, IZusätzlicheAttributDefinition, IZusätzlicheAttribute
    {
        #region Konstruktor
        /// <summary>
        /// Sets only the last name and key. Unlike the parameterless constructor it does not create
        /// the navigation collections, so they stay null until they are assigned. Code that walks
        /// AttributWerteDB, including every free-field property, needs them set first.
        /// </summary>
        public TEmployee(string pNachname, int pID)
        {
            this.StrLastName = pNachname;
            this.LEmployeeID = pID;
        }
        
        /// <summary>
        /// Dient z.B. dem Initialisieren von Dialogen.
        /// </summary>
        public void Initialisiere()
        {
            // Copies the stored entry date and password into the unmapped helper fields. A dialog
            // bound to _Eintrittsdatum and _PwdBestätigung then starts with values equal to the
            // columns. Run this after the columns are loaded, otherwise the helpers keep stale or
            // default values.
            this.mEintrittsdatum = this.DtEntryDate;
            this.mPwdBestätigung = this.StrPwd;
        }

        #region ISpeicherbar Members

        public void Aktualisiere(ISpeicher pSpeicher)
        {
            // The cast to IDatenObjekt picks the store's overload for a single data object, not
            // the generic collection overload used on the next line.
            pSpeicher.Aktualisiere(this as IDatenObjekt);

            // Wichtig: Zuerst die Collections aktualisieren. Ansonsten werden Fehlermeldungen geworfen, wenn
            // Elemente in den Listen gelöscht werden sollen.
            pSpeicher.Aktualisiere<TEmployee, AttributWert>(this, x => x.AttributWerteDB);
            // Runs only after the relation step above, so values removed from the relation are
            // already handled when the values themselves are written.
            pSpeicher.Aktualisiere(this.AttributWerteDB);
        }

        #endregion

        #endregion

        #region IListenObjekt Members

        /// <summary>
        /// ID and ValueMember both read and write the key column LEmployeeID, so setting either one
        /// changes the primary key of this row.
        /// </summary>
        [NotMapped]
        public int ID
        {
            get { return this.LEmployeeID; }
            set { this.LEmployeeID = value; }
        }

        /// <summary>
        /// Reading returns GanzerName (last name first). Writing splits the text back into the name
        /// columns.
        /// </summary>
        [NotMapped]
        public string DisplayMember
        {
            get
            {
                return this.GanzerName;
            }
            set
            {
                // Null, empty or whitespace-only text clears both name parts instead of keeping
                // the old ones.
                if (string.IsNullOrWhiteSpace(value))
                {
                    this.StrLastName = string.Empty;
                    this.StrFirstName = string.Empty;
                    return;
                }
                // Splits on single spaces. A one-word value such as "Muster" becomes the last
                // name, and the first name is set to empty.
                var Namensteile = value.Split(' ');
                switch (Namensteile.Length)
                {
                    case 0:
                        this.StrLastName = string.Empty;
                        this.StrFirstName = string.Empty;
                        break;
                    case 1:
                        this.StrLastName = Namensteile[0];
                        this.StrFirstName = string.Empty;
                        break;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        [NotMapped]
        public int ValueMember
        {
            get { return this.LEmployeeID; }
            set { this.LEmployeeID = value; }
        }

        /// <summary>
        /// Returns the object itself, so list code that asks for the instance gets this employee.
        /// </summary>
        [NotMapped]
        public IListenObjekt Instanz
        {
            get { return this; }
        }

        #endregion

        #region IDatenObjekt Members

        /// <summary>
        /// Maps the change-tracking interface onto the editor columns StrEditor and DtEdited.
        /// </summary>
        [NotMapped]
        public string LetzterÄnderer
        {
            get { return this.StrEditor; }
            set { this.StrEditor = value; }
        }

        [NotMapped]
        public DateTime? LetzteÄnderung
        {
            get { return this.DtEdited; }
            set { this.DtEdited = value; }
        }

        /// <summary>
        /// An employee has no parent object: both parent change fields read null and silently
        /// ignore writes.
        /// </summary>
        [NotMapped]
        public DateTime? VaterObjektLetzteÄnderung
        {
            get { return null; }
            set { ;}
        }

        [NotMapped]
        public string VaterObjektLetzterÄnderer
        {
            get { return null; }
            set { ;}
        }

        /// <summary>
        /// The underscore-prefixed flags in this region are not persisted. Each new instance starts
        /// with them false, and only code that sets them changes that.
        /// </summary>
        private bool mAlsGelöschtMarkiert;
        [NotMapped]
        public bool _AlsGelöschtMarkiert
        {
            get { return this.mAlsGelöschtMarkiert; }
            set { this.mAlsGelöschtMarkiert = value; }
        }

        private bool mIstNeu;
        [NotMapped]
        public bool _IstNeu
        {
            get { return this.mIstNeu; }
            set { this.mIstNeu = value; }
        }

        private bool mÄnderungDurchAnderesObjektVerursacht;
        [NotMapped]
        public bool _ÄnderungDurchAnderesObjektVerursacht
        {
            get { return this.mÄnderungDurchAnderesObjektVerursacht; }
            set { this.mÄnderungDurchAnderesObjektVerursacht = value; }
        }

        private bool mÄnderungDurchSystemVerursacht;
        [NotMapped]
        public bool _ÄnderungDurchSystemVerursacht
        {
            get { return this.mÄnderungDurchSystemVerursacht; }
            set { this.mÄnderungDurchSystemVerursacht = value; }
        }

        #endregion

        #region IPerson Members

        [NotMapped]
        public string AdresseOhneName
        {
            get
            {
                // Puts the department designation on its own first line when it is non-blank,
                // followed by the rest of the address block. Without a department or with a blank
                // designation, only the address block is returned.
                if (this.TDepartment == null || string.IsNullOrWhiteSpace(this.TDepartment.StrDesignation))
                {
                    return this.AdresseOhneOrganisationseinheit;
                }
                else
                {
                    return this.TDepartment.StrDesignation + Environment.NewLine + this.AdresseOhneOrganisationseinheit;
                }
            }
        }

        [NotMapped]
        public string AdresseOhneOrganisationseinheit
        {
            get
            {
                // Builds the address line by line: Address1 and Address2 only when non-blank, then
                // always a "zip residence" line, then the nation when non-blank.
                string Adresse = string.Empty;
                if (!string.IsNullOrWhiteSpace(this.StrAddress1))
                {
                    if (Adresse.Length == 0)
                    {
                        Adresse = this.StrAddress1;
                    }
                    else
                    {
                        Adresse = Adresse + Environment.NewLine + this.StrAddress1;
                    }
                }
                if (!string.IsNullOrWhiteSpace(this.StrAddress2))
                {
                    if (Adresse.Length == 0)
                    {
                        Adresse = this.StrAddress2;
                    }
                    else
                    {
                        Adresse = Adresse + Environment.NewLine + this.StrAddress2;
                    }
                }
                // The zip/residence line is added even if both parts are null, so an employee with
                // no address data yields a single space. Example: Address1 "Weg 1", zip "1234",
                // residence "Ort" gives "Weg 1", a newline, then "1234 Ort".
                if (Adresse.Length == 0)
                {
                    Adresse = this.StrZipCode + " " + this.StrResidence;
                }
                else
                {
                    Adresse = Adresse + Environment.NewLine + this.StrZipCode + " " + this.StrResidence;
                }
                if (!string.IsNullOrWhiteSpace(this.StrNation))
                {
                    Adresse = Adresse + Environment.NewLine + this.StrNation;
                }

                return Adresse;
            }
        }

        /// <summary>
        /// Gibt ein sprachabhängiges Ja oder Nein zurück
        /// </summary>
        [NotMapped]
        public string AngemeldetAlsText
        {
            get
            {
                // "Ja" only while logged in and not yet past the exit date. A missing exit date is
                // treated as today, and an exit date equal to today still passes the test.
                // Example: BLoggedIn true with an exit date of yesterday gives "Nein".
                if (this.BLoggedIn && this.DtExitDate.GetValueOrDefault(DateTime.Today) >= DateTime.Today)
                {
                    return Properties.Strings.Ja;
                }
                else
                {
                    return Properties.Strings.Nein;
                }
            }
        }

        [NotMapped]
        public AttributKlasse.Entität AttributKlasseEntität
        {
            // Tells the attribute machinery that this object's attribute definitions belong to the
            // Mitarbeiter entity.
            get { return AttributKlasse.Entität.Mitarbeiter; }
        }

        [NotMapped]
        public IList<AttributWert> AttributWerte
        {
            // Returns a new list copied from AttributWerteDB, so adding to or removing from the
            // result does not change the employee's attributes.
            get { return this.AttributWerteDB.ToList(); }
        }

        [NotMapped]
        public IList<AttributWert> AttributWerteInklusiveVaterObjekte
        {
            // Identical to AttributWerte because LiefereVaterObjekteMitZusätzlichenAttributen
            // yields no parent objects for an employee.
            get { return this.AttributWerteDB.ToList(); }
        }

        [NotMapped]
        public string AttributZuweisungsBezeichner
        {
            get
            {
                // Goes through DisplayMember, so attribute assignments show the same "last first"
                // name as lists do.
                return this.DisplayMember;
            }
        }

        [NotMapped]
        public bool BConsolidateTime
        {
            get { return this.BConsolidateTimeDB; }
            set 
            { 
                // Switching consolidation on forces the stored preferred work mode to 2; switching
                // it off leaves the mode as it was. TinPrefWorkMode does the reverse for mode 1.
                // Setting either DB column directly skips this coupling.
                this.BConsolidateTimeDB = value;
                if(this.BConsolidateTimeDB)
                {
                    this.TinPrefWorkModeDB = 2;
                }
            }
        }

        [NotMapped]
        public string BerechtigungsgruppeAlsText
        {
            get
            {
                // Empty string when no permission group is linked, so grids never receive null.
                return this.TAuthorisationGroup != null ? this.TAuthorisationGroup.StrDesignation : string.Empty;
            }
        }

        [NotMapped]
        public bool BFreeDef1
        {
            get 
            {
                // Yes/no free field 1 is not a table column. It lives in an AttributWert keyed by
                // the first Guid of mBFreeDefIDs.
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.JaNein);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);
                
                // An AttributWert whose yes/no value was never set reads as false rather than
                // null.
                if(Wert.WertJaNein.HasValue)
                {
                    return Wert.WertJaNein.Value;
                }
                else
                {
                    return false;
                }
            }
            set 
            {
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.JaNein);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);

                // Writes only into the returned AttributWert object; none of the employee's own
                // columns change. The value is saved with the attribute values in Aktualisiere.
                Wert.WertJaNein = value;
            }
        }

        [NotMapped]
        public bool BFreeDef2
        {
            get
            {
                // Same scheme as BFreeDef1, with index 2, which resolves to mBFreeDefIDs[1].
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.JaNein);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);
                
                if(Wert.WertJaNein.HasValue)
                {
                    return Wert.WertJaNein.Value;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.JaNein);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);

                Wert.WertJaNein = value;
            }
        }

        [NotMapped]
        public bool BFreeDef3
        {
            get
            {
                // Same scheme as BFreeDef1, with index 3, which resolves to mBFreeDefIDs[2].
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.JaNein);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);
                
                if(Wert.WertJaNein.HasValue)
                {
                    return Wert.WertJaNein.Value;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.JaNein);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);

                Wert.WertJaNein = value;
            }
        }

        [NotMapped]
        public bool BFreeDef4
        {
            get
            {
                // Same scheme as BFreeDef1, with index 4, which resolves to mBFreeDefIDs[3].
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.JaNein);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);
                
                if(Wert.WertJaNein.HasValue)
                {
                    return Wert.WertJaNein.Value;
                }
                else
                {
                    return false;
                }
            }
            set 
            {
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.JaNein);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);

                Wert.WertJaNein = value;
            }
        }

        [NotMapped]
        public System.Drawing.Bitmap Bild
        {
            get
            {
                // The picture follows Status, so it switches to the Ausgetreten image the day
                // after the exit date.
                return this.Status.Bild;
            }
        }

        [NotMapped]
        public DateTime? DatumsFeld1
        {
            get
            {
                // DatumsFeld1 to DatumsFeld4 are interface names for DtFreeDef1 to DtFreeDef4,
                // which are themselves stored as attribute values.
                return this.DtFreeDef1;
            }
            set
            {
                this.DtFreeDef1 = value;
            }
        }

        [NotMapped]
        public DateTime? DatumsFeld2
        {
            get
            { 
                return this.DtFreeDef2; 
            }
            set
            {
                this.DtFreeDef2 = value;
            }
        }

        [NotMapped]
        public DateTime? DatumsFeld3
        {
            get
            {
                return this.DtFreeDef3;
            }
            set
            {
                this.DtFreeDef3 = value;
            }
        }

        [NotMapped]
        public DateTime? DatumsFeld4
        {
            get
            {
                return this.DtFreeDef4;
            }
            set
            {
                this.DtFreeDef4 = value;
            }
        }

        [NotMapped]
        public DateTime? DtFreeDef1
        {
            get 
            {
                // Date free field 1 resolves to mDtFreeDefIDs[0]. It returns null when the
                // attribute holds no date.
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.Datum);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);
                return Wert.WertDatum;
            }
            set 
            {
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.Datum);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);

                Wert.WertDatum = value;
            }
        }

        [NotMapped]
        public DateTime? DtFreeDef2
        {
            get
            {
                // Date free field 2, stored under mDtFreeDefIDs[1].
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.Datum);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);
                return Wert.WertDatum;
            }
            set
            {
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.Datum);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);

                Wert.WertDatum = value;
            }
        }

        [NotMapped]
        public DateTime? DtFreeDef3
        {
            get
            {
                // Date free field 3, stored under mDtFreeDefIDs[2].
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.Datum);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);
                return Wert.WertDatum;
            }
            set
            {
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.Datum);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);

                Wert.WertDatum = value;
            }
        }

        [NotMapped]
        public DateTime? DtFreeDef4
        {
            get 
            {
                // Date free field 4, stored under mDtFreeDefIDs[3].
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.Datum);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);
                return Wert.WertDatum;
            }
            set 
            {
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.Datum);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);

                Wert.WertDatum = value;
            }
        }

        [NotMapped]
        public string EMailAdresseGeschäft
        {
            get { return this.StrEMailOffice; }
            set { this.StrEMailOffice = value; }
        }

        [NotMapped]
        public string EMailAdressePrivat
        {
            get { return this.StrEMailPrivate; }
            set { this.StrEMailPrivate = value; }
        }

        [NotMapped]
        public string Flags
        {
            // Flags is the employee's rights string StrRights, which TAuthorisationGroup
            // overwrites whenever a group is assigned.
            get { return this.StrRights; }
            set { this.StrRights = value; }
        }

        [NotMapped]
        public string FunktionsstufeAlsText
        {
            get
            {
                // Empty string when no scale is linked.
                return this.TScale != null ? this.TScale.StrDesignation : string.Empty;
            }
        }

        [NotMapped]
        public string GanzerName
        {
            get
            {
                // Last name, a space, then first name, trimmed. A null or empty first name leaves
                // no trailing space: "Muster" with an empty first name gives "Muster".
                StringBuilder builder = new StringBuilder();
                builder.Append(this.StrLastName);
                builder.Append(" ");

                builder.Append(this.StrFirstName);

                return builder.ToString().Trim();
            }
        }

        [NotMapped]
        public string GanzerNameInvers
        {
            get
            {
                // Same as GanzerName with the order reversed: first name, then last name.
                StringBuilder builder = new StringBuilder();
                builder.Append(this.StrFirstName);
                builder.Append(" ");

                builder.Append(this.StrLastName);
                
                return builder.ToString().Trim();
            }
        }

        [NotMapped]
        public string GanzerNameMitGeburtsdatum
        {
            get
            {
                string ReturnValue = this.GanzerName;
                if (this.DtBirthdate.HasValue)
                {
                    // Appends " - " and the birth date in the current culture's short date format;
                    // no birth date gives the plain name.
                    ReturnValue = ReturnValue + " - " + this.DtBirthdate.Value.ToShortDateString();
                }
                return ReturnValue;
            }
        }

        [NotMapped]
        public bool IstAusgetreten
        {
            get
            {
                if (this.DtExitDate.HasValue)
                {
                    // Compares only the date part with today. The employee counts as exited from
                    // the day after the exit date, so an exit date of today is still active. No
                    // exit date means never exited.
                    return this.DtExitDate.Value.Date < DateTime.Today;
                }
                else
                {
                    return false;
                }
            }
        }

        [NotMapped]
        public bool JaNeinFeld1
        {
            // JaNeinFeld1 to JaNeinFeld4 are interface names for BFreeDef1 to BFreeDef4.
            get { return this.BFreeDef1; }
            set { this.BFreeDef1 = value; }
        }

        [NotMapped]
        public bool JaNeinFeld2
        {
            get { return this.BFreeDef2; }
            set { this.BFreeDef2 = value; }
        }

        [NotMapped]
        public bool JaNeinFeld3
        {
            get { return this.BFreeDef3; }
            set { this.BFreeDef3 = value; }
        }

        [NotMapped]
        public bool JaNeinFeld4
        {
            get { return this.BFreeDef4; }
            set { this.BFreeDef4 = value; }
        }

        [NotMapped]
        public string KostenstelleAlsText
        {
            get
            {
                // Uses the cost centre's DisplayMember, or empty when none is linked.
                return this.TCostCenter != null ? this.TCostCenter.DisplayMember : string.Empty;
            }
        }

        [NotMapped]
        public string MitarbeiterStdSatzImmerVerwendenAlsText
        {
            get
            {
                // This and the other "AlsText" yes/no properties turn a flag into the localized
                // Ja/Nein resource strings for display.
                if (this.BUseHourlyRateAlways)
                {
                    return Properties.Strings.Ja;
                }
                else
                {
                    return Properties.Strings.Nein;
                }
            }
        }

        [NotMapped]
        public string OrganisationseinheitAlsText
        {
            get
            {
                return this.TDepartment != null ? this.TDepartment.StrDesignation : string.Empty;
            }
        }

        [NotMapped]
        public string OutlookAufgabenAbgleichenAlsText
        {
            get
            {
                if (this.OutlookAufgabenAbgleichen)
                {
                    return Properties.Strings.Ja;
                }
                else
                {
                    return Properties.Strings.Nein;
                }
            }
        }

        [NotMapped]
        public string OutlookTermineAbgleichenAlsText
        {
            get
            {
                if (this.OutlookTermineAbgleichen)
                {
                    return Properties.Strings.Ja;
                }
                else
                {
                    return Properties.Strings.Nein;
                }
            }
        }

        [NotMapped]
        public EMailBenachrichtigungAktivitätenOption EMailBenachrichtigungAktivitätenOption
        {
            get
            {
                // The integer column OutlookEMaiAktivitäten is cast to the Einstellung enum and
                // used as the key into the shared options instance. The setter writes the option's
                // ID back, so the column always holds such an ID.
                return EMailBenachrichtigungAktivitätenOptionen.Instanz[(EMailBenachrichtigungAktivitätenOption.Einstellung)this.OutlookEMaiAktivitäten];
            }
            set
            {
                this.OutlookEMaiAktivitäten = value.ID;
            }
        }

        [NotMapped]
        public string EMailBenachrichtigungAktivitätenOptionAlsText
        {
            get
            {
                // Display text of the option selected by the stored setting.
                return this.EMailBenachrichtigungAktivitätenOption.DisplayMember;
            }
        }

        [NotMapped]
        public MitarbeiterStatus Status
        {
            get
            {
                // Builds a new MitarbeiterStatus on every read from IstAusgetreten. Bild,
                // StatusAlsText and _DatenObjektBild all go through it.
                if (this.IstAusgetreten)
                {
                    return new MitarbeiterStatus(MitarbeiterStatus.Konstanten.Ausgetreten);
                }
                else
                {
                    return new MitarbeiterStatus(MitarbeiterStatus.Konstanten.Aktiv);
                }
            }
        }

        [NotMapped]
        public string StatusAlsText
        {
            get
            {
                return this.Status.Bezeichnung;
            }
        }

        [NotMapped]
        public string StempeleinträgeRundenAlsText
        {
            get
            {
                if (this.BUseRounding)
                {
                    return Properties.Strings.Ja;
                }
                else
                {
                    return Properties.Strings.Nein;
                }
            }
        }

        [NotMapped]
        public string StrFreeDef1
        {
            get 
            {
                // Text free field 1 resolves to mStrFreeDefIDs[0]. LiefereAttributIDFreiesFeldV433
                // maps TextEinzeilig to the same array as Text and Double.
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.TextEinzeilig);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);
                return Wert.WertZeichen;
            }
            set 
            {
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.TextEinzeilig);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);

                Wert.WertZeichen = value;
            }
        }

        [NotMapped]
        public string StrFreeDef2
        {
            get
            {
                // Text free field 2, stored under mStrFreeDefIDs[1].
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.TextEinzeilig);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);
                return Wert.WertZeichen;
            }
            set
            {
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.TextEinzeilig);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);

                Wert.WertZeichen = value;
            }
        }

        [NotMapped]
        public string StrFreeDef3
        {
            get
            {
                // Text free field 3, stored under mStrFreeDefIDs[2].
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.TextEinzeilig);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);
                return Wert.WertZeichen;
            }
            set
            {
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.TextEinzeilig);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);

                Wert.WertZeichen = value;
            }
        }

        [NotMapped]
        public string StrFreeDef4
        {
            get 
            {
                // Text free field 4, stored under mStrFreeDefIDs[3].
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.TextEinzeilig);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);
                return Wert.WertZeichen;
            }
            set 
            {
                Guid FreiesFeldAttributID = TEmployee.LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.TextEinzeilig);

                AttributWert Wert = this.LiefereAttributWert(FreiesFeldAttributID);

                Wert.WertZeichen = value;
            }
        }

        [NotMapped]
        public string SuchresultatBezeichnung
        {
            get 
            { 
                // With a department the result is "Name (Designation)", e.g. "Muster Max
                // (Vertrieb)". A department with an empty designation still gives "Muster Max ()".
                // Without a department it is the name alone.
                return this.TDepartment != null ? 
                        string.Format("{0} ({1})", this.GanzerName, TDepartment.StrDesignation) : this.GanzerName;
            }
        }

        [NotMapped]
        public SuchresultatTyp SuchresultatTyp
        {
            // Marks search hits from this object as employees, with the localized type text below.
            get { return SuchresultatTyp.Mitarbeiter; }
        }

        [NotMapped]
        public string SuchresultatTypAlsText
        {
            get { return Properties.Strings.Mitarbeiter; }
        }

        [NotMapped]
        public TAuthorisationGroup TAuthorisationGroup
        {
            get
            {
                return this.TAuthorisationGroupDB;
            }
            set
            {
                // Assigning a group copies its rights string into this employee's StrRights,
                // replacing any individual flags. Assigning null unlinks the group but keeps the
                // last rights string. Setting TAuthorisationGroupDB directly skips the copy.
                this.TAuthorisationGroupDB = value;

                if (value != null)
                {
                    this.StrRights = value.StrRights;
                }
            }
        }
        
        [NotMapped]
        public string TextFeld1
        {
            // TextFeld1 to TextFeld4 are interface names for StrFreeDef1 to StrFreeDef4.
            get { return this.StrFreeDef1; }
            set { this.StrFreeDef1 = value; }
        }

        [NotMapped]
        public string TextFeld2
        {
            get { return this.StrFreeDef2; }
            set { this.StrFreeDef2 = value; }
        }

        [NotMapped]
        public string TextFeld3
        {
            get { return this.StrFreeDef3; }
            set { this.StrFreeDef3 = value; }
        }

        [NotMapped]
        public string TextFeld4
        {
            get { return this.StrFreeDef4; }
            set { this.StrFreeDef4 = value; }
        }

        [NotMapped]
        public byte TinPrefWorkMode
        {
            get { return this.TinPrefWorkModeDB; }
            set 
            { 
                // Choosing mode 1 switches consolidation off in the stored column; any other mode
                // leaves it unchanged.
                this.TinPrefWorkModeDB = value;
                if (this.TinPrefWorkModeDB == 1)
                {
                    this.BConsolidateTimeDB = false;
                }
            }
        }

        [NotMapped]
        public FreiDefinierbaresFeldVerwendung.Konstanten Verwendung
        {
            // Ties the free-definable field definitions to the Mitarbeiter usage.
            get { return FreiDefinierbaresFeldVerwendung.Konstanten.Mitarbeiter; }
        }

        [NotMapped]
        public string Webseite
        {
            // Employees carry no website: reads return empty and writes are ignored.
            get { return string.Empty; }
            set { ;}
        }

        [NotMapped]
        public System.Drawing.Image _DatenObjektBild
        {
            get { return this.Status.Bild; }
        }

        #endregion

        #region ZweiInOneHilfen

        /// <summary>
        /// Dialog-side copy of the entry date, filled by Initialisiere and not persisted. Compare
        /// it with DtEntryDate to see whether it was edited.
        /// </summary>
        private DateTime? mEintrittsdatum;
        [NotMapped]
        public DateTime? _Eintrittsdatum
        {
            get { return (this.mEintrittsdatum); }
            set { (this.mEintrittsdatum) = value; }
        }

        /// <summary>
        /// Dialog-side password confirmation, filled from StrPwd by Initialisiere and not
        /// persisted.
        /// </summary>
        private String mPwdBestätigung;
        [NotMapped]
        public String _PwdBestätigung
        {
            get { return (this.mPwdBestätigung); }
            set { (this.mPwdBestätigung) = value; }
        }

        #endregion

        #region IBerechtigung Members
        
        [NotMapped]
        public IBerechtigung ÜbergeordneteBerechtigung
        {
            // The permission group acts as the parent in the permission chain; null when no group
            // is linked.
            get { return (this.TAuthorisationGroup); }
        }

        #endregion

        #region IÄnderungsverfolgung Members

        [NotMapped]
        public string Ersteller
        {
            // Exposes the creation columns StrCreator and DtCreated through the change-tracking
            // interface.
            get { return this.StrCreator; }
            set { this.StrCreator = value; }
        }

        [NotMapped]
        public DateTime ErstelltAm
        {
            // A missing creation date reads as today's date, so a row without DtCreated appears
            // created today.
            get { return this.DtCreated.GetValueOrDefault(DateTime.Today); }
            set { this.DtCreated = value; }
        }

        #endregion

        #region IAttribute
        /// <summary>
        /// Gibt den Wert des Attributes mit der als Parameter übergebenen ID zurück. Wenn das Attribut noch nicht
        /// vorhanden ist, wird es erstellt.
        /// </summary>
        public AttributWert LiefereAttributWert(Guid pAttributID)
        {
            // Delegates to the static Attribut.LiefereAttributWert with this employee as owner.
            // The free-field properties use its result without a null check, so they rely on it
            // returning an object.
            return Attribut.LiefereAttributWert(this, pAttributID);
        }

        /// <summary>
        /// Liefert den formatierten Wert des Attributs mit der gegebenen ID.
        /// </summary>
        public string LiefereAttributWertFormatiert(Guid pAttributID)
        {
            // Formatting is left to the AttributWert itself via WertFormatiert.
            return this.LiefereAttributWert(pAttributID).WertFormatiert;
        }

        /// <summary>
        /// Liefert die Liste aller Attribute, die im Vaterobjekt definiert sind. Wenn das Objekt kein Kind ist, wird eine
        /// leere Liste zurückgegeben.
        /// </summary>
        public IList<IZusätzlicheAttributDefinition> LiefereVaterObjekteMitZusätzlichenAttributen()
        {
            // Always a new empty list, since an employee has no parent objects that define
            // attributes.
            return new List<IZusätzlicheAttributDefinition>();
        }

        // Liefert für freie Felder, die nicht im System hinterlegt sind, die ID
        public static Guid LiefereAttributIDFreiesFeldV433(int pFeldIndex, AttributDatentyp.Datentyp pAttributDatentyp)
        {
            // pFeldIndex is 1-based and valid from 1 to 4; it selects element pFeldIndex-1 of the
            // array for the type. Index 0 or 5 raises IndexOutOfRangeException, and types other
            // than the five listed raise NotImplementedException. Example: (2, Double) returns the
            // same Guid as (2, Text), namely mStrFreeDefIDs[1].
            switch(pAttributDatentyp)
            {
                case AttributDatentyp.Datentyp.Text:
                case AttributDatentyp.Datentyp.TextEinzeilig:
                case AttributDatentyp.Datentyp.Double: // a text field whose text the reports convert (B1019)
                    return TEmployee.mStrFreeDefIDs[pFeldIndex - 1];
                case AttributDatentyp.Datentyp.Datum:
                    return TEmployee.mDtFreeDefIDs[pFeldIndex - 1];
                case AttributDatentyp.Datentyp.JaNein:
                    return TEmployee.mBFreeDefIDs[pFeldIndex - 1];

                default:
                    throw new NotImplementedException();
            }
        }


        /// <summary>
        /// Fixed IDs of the four text free fields in field order. Stored values are found only
        /// through these Guids, so changing an entry or the order would detach existing values from
        /// their field.
        /// </summary>
        private static readonly Guid[] mStrFreeDefIDs = new Guid[]
        {
            new Guid("B5BBF7D4-0893-4EA1-9831-ACB08C901381"),
            new Guid("1C79A5EE-F611-422D-BD5E-F68209291949"),
            new Guid("C091DACE-0782-48E4-8892-F33F7660A304"),
            new Guid("EFED0850-3A39-4536-8A2B-0FD4F564C9D7")
        };
        /// <summary>
        /// Fixed IDs of the four date free fields, in field order.
        /// </summary>
        private static readonly Guid[] mDtFreeDefIDs = new Guid[]
        {
            new Guid("12CE33AE-C1EC-43C8-B2C4-0A864521750F"),
            new Guid("30692DB1-E053-4674-9805-299DB306D78F"),
            new Guid("A9A021C6-5F42-4C15-8ACA-1E295A99D7D5"),
            new Guid("D8681DC4-4898-434A-B4AE-21110D56BB47")
        };
        /// <summary>
        /// Fixed IDs of the four yes/no free fields, in field order.
        /// </summary>
        private static readonly Guid[] mBFreeDefIDs = new Guid[]
        {
            new Guid("D49C58A8-6C50-42C2-977A-368E3EA68F55"),
            new Guid("2BD70707-5BAD-4024-8F47-B0296E679E82"),
            new Guid("73889F90-12BB-4BB6-9EA8-22270140A65E"),
            new Guid("FC98C3AD-76C8-487E-8B38-003C92860A32")
        };

        #endregion

        public IList<VisierungMitarbeiter> Visierungen()
        {
            // Returns a copy of the VisierungMitarbeiter collection as a list; changing the list
            // does not change the relation.
            return this.VisierungMitarbeiter.ToList();
        }

        [NotMapped]
        public List<TCreditBalanceCorrection> Ferienansprüche
        {
            get 
            {
                // Keeps only entries not marked as deleted that are vacation entitlements.
                // Zeitsaldokorrekturen takes the complementary non-entitlement entries, so each
                // undeleted entry appears in exactly one of the two lists.
                return this.FerienansprücheUndZeitsaldokorrekturen.Where(x => !x._AlsGelöschtMarkiert && x.IstFerienanspruch).ToList(); 
            }
        }

        [NotMapped]
        public List<TCreditBalanceCorrection> Zeitsaldokorrekturen
        {
            get 
            {
                return this.FerienansprücheUndZeitsaldokorrekturen.Where(x => !x._AlsGelöschtMarkiert && !x.IstFerienanspruch).ToList();
            }
        }

        #region Initialisieren
        public TEmployee()
        {
            // Every navigation collection starts as an empty HashSet, so a new employee can take
            // child rows and the free-field properties can work before anything is loaded. Scalar
            // and single-reference properties keep their defaults.
            this.Aktivitätsschritte = new HashSet<Aktivitaetsschritt>();
            this.AttributWerteDB = new HashSet<AttributWert>();
            this.Datensichten = new HashSet<Datensicht>();
            this.tBookings = new HashSet<TBooking>();
            this.FerienansprücheUndZeitsaldokorrekturen = new HashSet<TCreditBalanceCorrection>();
            this.VisierungMitarbeiter = new HashSet<VisierungMitarbeiter>();
            this.Anstellungsverhältnisse = new HashSet<TEmployment>();
            this.tExpenseServices = new HashSet<TExpenseService>();
            this.Favoriten = new HashSet<TFavorite>();
            this.InterneStundensätze = new HashSet<TIntHourlyRate>();
            this.Rechnungen = new HashSet<TInvoice>();
            this.tMaterialServices = new HashSet<TMaterialService>();
            this.ProjektTeam = new HashSet<TProjectTeam>();
            this.tScheduledItem = new HashSet<TScheduledItem>();
            this.tTasks = new HashSet<TTask>();
            this.tTasks1 = new HashSet<TTask>();
            this.tTimeServices = new HashSet<TTimeService>();
            this.tTools = new HashSet<TTool>();
        }
        #endregion

        /// <summary>
        /// Primary key of tEmployees. ID and ValueMember read and write it as well.
        /// </summary>
        [Key]
        [Column("lEmployeeID")]
        public int LEmployeeID { get; set; }

        [Column("lLanguageID")]
        public int? LLanguageID { get; set; }

        [Column("lPersonalNo")]
        public int LPersonalNo { get; set; }

        /// <summary>
        /// [Required] without AllowEmptyStrings rejects null and empty strings for login, password
        /// and last name during validation.
        /// </summary>
        [Required]
        [StringLength(50)]
        [Column("strLogin")]
        public string StrLogin { get; set; }

        [Required]
        [StringLength(50)]
        [Column("strPwd")]
        public string StrPwd { get; set; }

        [Required]
        [StringLength(50)]
        [Column("strLastName")]
        public string StrLastName { get; set; }

        /// <summary>
        /// The first name may be an empty string but not null. DisplayMember therefore writes
        /// string.Empty rather than null.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(50)]
        [Column("strFirstName")]
        public string StrFirstName { get; set; }

        /// <summary>
        /// The entry date is mandatory, while a null exit date means the employee has not left, as
        /// IstAusgetreten and AngemeldetAlsText assume.
        /// </summary>
        [Column("dtEntryDate")]
        public DateTime DtEntryDate { get; set; }

        [Column("dtExitDate")]
        public DateTime? DtExitDate { get; set; }

        [StringLength(10)]
        [Column("strPhoneInternal")]
        public string StrPhoneInternal { get; set; }

        [StringLength(50)]
        [Column("strPhoneDirect")]
        public string StrPhoneDirect { get; set; }

        [StringLength(50)]
        [Column("strPhonePrivate")]
        public string StrPhonePrivate { get; set; }

        [StringLength(50)]
        [Column("strPhoneMobile")]
        public string StrPhoneMobile { get; set; }

        [StringLength(50)]
        [Column("strEMailOffice")]
        public string StrEMailOffice { get; set; }

        [StringLength(50)]
        [Column("strEMailPrivate")]
        public string StrEMailPrivate { get; set; }

        [StringLength(50)]
        [Column("strAddress1")]
        public string StrAddress1 { get; set; }

        [StringLength(50)]
        [Column("strAddress2")]
        public string StrAddress2 { get; set; }

        [StringLength(10)]
        [Column("strZipCode")]
        public string StrZipCode { get; set; }

        [StringLength(50)]
        [Column("strResidence")]
        public string StrResidence { get; set; }

        [StringLength(50)]
        [Column("strNation")]
        public string StrNation { get; set; }

        [StringLength(50)]
        [Column("strNativePlace")]
        public string StrNativePlace { get; set; }

        [Column("dtBirthdate")]
        public DateTime? DtBirthdate { get; set; }

        [StringLength(20)]
        [Column("strOldAgeInsuranceNo")]
        public string StrOldAgeInsuranceNo { get; set; }

        [Column("decExternallyHourlyRate")]
        public decimal DecExternallyHourlyRate { get; set; }

        [Column("bUseHourlyRateAlways")]
        public bool BUseHourlyRateAlways { get; set; }

        /// <summary>
        /// Rights string of at most 100 characters; it is replaced by the group's string whenever
        /// TAuthorisationGroup is assigned.
        /// </summary>
        [Required]
        [StringLength(100)]
        [Column("strRights")]
        public string StrRights { get; set; }

        [StringLength(500)]
        [Column("strRemarks")]
        public string StrRemarks { get; set; }

        /// <summary>
        /// Raw stored flag. Use BConsolidateTime to keep it in step with the preferred work mode.
        /// </summary>
        [Column("bConsolidateTime")]
        public bool BConsolidateTimeDB { get; set; }

        /// <summary>
        /// Raw stored work mode. Use TinPrefWorkMode so that choosing mode 1 clears consolidation.
        /// </summary>
        [Column("tinPrefWorkMode")]
        public byte TinPrefWorkModeDB { get; set; }

        [Column("bFastLogin")]
        public bool BFastLogin { get; set; }

        /// <summary>
        /// Foreign key columns for the permission group, scale and department. They stay null when
        /// no link exists, which the "AlsText" properties handle.
        /// </summary>
        [Column("lAuthorisationGroupID")]
        public int? LAuthorisationGroupID { get; set; }

        [Column("lScaleID")]
        public int? LScaleID { get; set; }

        [Column("lDepartmentID")]
        public int? LDepartmentID { get; set; }

        [Column("bUseRounding")]
        public bool BUseRounding { get; set; }

        [StringLength(500)]
        [Column("strSyncFolder")]
        public string StrSyncFolder { get; set; }

        [Column("bLoggedIn")]
        public bool BLoggedIn { get; set; }

        [Column("lLastActivitiesCount")]
        public int LLastActivitiesCount { get; set; }

        [Column("bLastActivitiesAutoRefresh")]
        public bool BLastActivitiesAutoRefresh { get; set; }

        [Column("bShowProjectNo")]
        public bool BShowProjectNo { get; set; }

        [Column("lCostCenterID")]
        public int? LCostCenterID { get; set; }

        [Column("bExpandTreeStructure")]
        public bool BExpandTreeStructure { get; set; }

        [StringLength(50)]
        [Column("strCreator")]
        public string StrCreator { get; set; }

        [StringLength(50)]
        [Column("strEditor")]
        public string StrEditor { get; set; }

        [Column("dtCreated")]
        public DateTime? DtCreated { get; set; }

        [Column("dtEdited")]
        public DateTime? DtEdited { get; set; }

        [Column("bShowClientNo")]
        public bool BShowClientNo { get; set; }

        [Column("lAnzahlZeilenInListen")]
        public int LAnzahlZeilenInListen { get; set; }

        /// <summary>
        /// Several column names here differ from the property names, so renaming a property does
        /// not change the table mapping.
        /// </summary>
        [Column("tagesansichtzeit")]
        public bool TagesansichtZeiteinträgeAnzeigen { get; set; }

        [Column("tagesansichttermine")]
        public bool TagesansichtTermineAnzeigen { get; set; }

        [Column("aktivitaetskontextsichtbar")]
        public bool AktivitätsKontextAnzeigen { get; set; }

        [Column("outlookaufgabenabgleichen")]
        public bool OutlookAufgabenAbgleichen { get; set; }

        [Column("outlooktermineabgleichen")]
        public bool OutlookTermineAbgleichen { get; set; }

        [StringLength(1000)]
        [Column("outlookaufgabenabweichenderordner")]
        public string OutlookAufgabenAbweichenderOrdner { get; set; }

        [StringLength(1000)]
        [Column("outlooktermineabweichenderordner")]
        public string OutlookTermineAbweichenderOrdner { get; set; }

        [StringLength(250)]
        [Column("outlookaufgabenkategorien")]
        public string OutlookAufgabenKategorien { get; set; }

        [StringLength(250)]
        [Column("outlookterminekategorien")]
        public string OutlookTermineKategorien { get; set; }

        [Column("outlookterminemaxalterintagen")]
        public int OutlookTermineMaxAlterInTagen { get; set; }

        [Column("outlookabgleichintervallinminuten")]
        public int OutlookAbgleichIntervallInMinuten { get; set; }

        /// <summary>
        /// Holds the Einstellung value read and written by EMailBenachrichtigungAktivitätenOption.
        /// </summary>
        [Column("outlookemailaktivitaeten")]
        public int OutlookEMaiAktivitäten { get; set; }

        /// <summary>
        /// Virtual navigation properties of related rows. The parameterless constructor fills each
        /// collection with an empty set.
        /// </summary>
        public virtual ICollection<Aktivitaetsschritt> Aktivitätsschritte { get; set; }
        /// <summary>
        /// Backing relation for the free fields and all other attribute values. Aktualisiere saves
        /// it before its values.
        /// </summary>
        public virtual ICollection<AttributWert> AttributWerteDB { get; set; }
        public virtual ICollection<Datensicht> Datensichten { get; set; }
        /// <summary>
        /// Raw navigation to the permission group. Assign through TAuthorisationGroup so the rights
        /// string is copied.
        /// </summary>
        public virtual TAuthorisationGroup TAuthorisationGroupDB { get; set; }
        public virtual ICollection<TBooking> tBookings { get; set; }
        public virtual TCostCenter TCostCenter { get; set; }
        public virtual ICollection<TCreditBalanceCorrection> FerienansprücheUndZeitsaldokorrekturen { get; set; }
        public virtual TDepartment TDepartment { get; set; }
        public virtual ICollection<VisierungMitarbeiter> VisierungMitarbeiter { get; set; }
        public virtual ICollection<TEmployment> Anstellungsverhältnisse { get; set; }
        public virtual ICollection<TExpenseService> tExpenseServices { get; set; }
        public virtual ICollection<TFavorite> Favoriten { get; set; }
        public virtual ICollection<TIntHourlyRate> InterneStundensätze { get; set; }
        public virtual ICollection<TInvoice> Rechnungen { get; set; }
        public virtual ICollection<TMaterialService> tMaterialServices { get; set; }
        public virtual ICollection<TProjectTeam> ProjektTeam { get; set; }
        public virtual ICollection<TScheduledItem> tScheduledItem { get; set; }
        public virtual ICollection<TTask> tTasks { get; set; }
        public virtual ICollection<TTask> tTasks1 { get; set; }
        public virtual ICollection<TTimeService> tTimeServices { get; set; }
        public virtual ICollection<TTool> tTools { get; set; }
        public virtual TLanguage TLanguage { get; set; }
        public virtual TScale TScale { get; set; }



    }
}
