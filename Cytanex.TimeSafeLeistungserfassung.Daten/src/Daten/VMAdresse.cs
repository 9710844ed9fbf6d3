namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// View-Model-Klasse für die Klasse 'T_Adresse'.
    /// </summary>
    public class VMAdresse : Interfaces.IDatenObjekt, Interfaces.IListenObjekt, Interfaces.IZusätzlicheAttribute
    {
        /// <summary>
        /// Every member delegates to this wrapped address. The constructors accept null without
        /// checking, and most members then throw a NullReferenceException; Entspricht does so
        /// through ID, and the type-specific accessors do so only where they read AdressTyp or a
        /// member of the address.
        /// </summary>
        private Interfaces.IKunde mAdresse;


        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="VMAdresse"/>-Klasse.
        /// </summary>
        public VMAdresse(VMAdresse pAdresse) :
            this(pAdresse?.LiefereAdresse())
        {
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="VMAdresse"/>-Klasse.
        /// </summary>
        public VMAdresse(Interfaces.IKunde pAdresse)
        {
            mAdresse = pAdresse;
        }


        /// <summary>
        /// initialisiert das Objekt
        /// </summary>
        public void Initialisiere()
        {
            // etwas besonderes ist hier nicht zu tun
        }

        /// <summary>
        /// liefert die gekapselte Adresse
        /// </summary>
        public Interfaces.IKunde LiefereAdresse()
        {
            return mAdresse;
        }

        /// <summary>
        /// liefert die gekapselte Adresse als Organisation
        /// </summary>
        public TOrganization LiefereAdresseAlsOrganisation()
        {
            // The cast returns null when the address is a contact or of any other type, and the
            // name properties below rely on that to fall back.
            return mAdresse as TOrganization;
        }

        /// <summary>
        /// liefert die gekapselte Adresse als Kontakt
        /// </summary>
        public TContact LiefereAdresseAlsKontakt()
        {
            // The cast returns null for organisations, which makes every Kontakt* property below
            // return an empty string.
            return mAdresse as TContact;
        }

        /// <summary>
        /// prüft, ob das angegebene Objekt der aktuellen Instanz entspricht
        /// </summary>
        public bool Entspricht(VMAdresse pAdresse)
        {
            if (pAdresse == null)
                return false;

            // Two wrappers are equal only when both the ID and the address type match, because an
            // organisation and a contact can carry the same numeric ID. The wrapped instances
            // themselves are not compared, so two wrappers around different objects with the same
            // ID and type count as equal. A null argument always yields false.
            return ID == pAdresse.ID && AdressTyp == pAdresse.AdressTyp;
        }


        /// <summary>
        /// liefert die Entität, welcher die Anzeige zugeordnet werden soll
        /// </summary>
        public AttributKlasse.Entität AttributEntität
        {
            get
            {
                // Attribute lookups need a concrete entity, so an undefined or unknown address
                // type throws here. The text properties below return "?" for an undefined type
                // instead.
                switch (AdressTyp)
                {
                    case Interfaces.KundenTyp.Organisation:
                        return AttributKlasse.Entität.Organisation;

                    case Interfaces.KundenTyp.Kontakt:
                        return AttributKlasse.Entität.Kontakte;

                    case Interfaces.KundenTyp.Undefiniert:
                    default:
                        // Callers must check AdressTyp before asking for the entity of an address
                        // whose type is still undefined; both cases fall through to this
                        // exception.
                        throw new System.NotSupportedException();
                }
            }
        }

        /// <summary>
        /// liefert den (ggf. veränderten) Attributwert zur angegebenen Attribut-ID zurück
        /// </summary>
        public virtual AttributWert LiefereAttributWert(System.Guid pAttributID)
        {
            // The value comes from the wrapped address, so any change held there is reflected;
            // this class keeps no copy of its own.
            return mAdresse.LiefereAttributWert(pAttributID);
        }

        /// <summary>
        /// liefert den (ggf. veränderten) Attributwert zur angegebenen Attribut-ID formatiert zurück
        /// </summary>
        public virtual string LiefereAttributWertFormatiert(System.Guid pAttributID)
        {
            return mAdresse.LiefereAttributWertFormatiert(pAttributID);
        }


        /// <summary>
        /// liefert das <see cref="System.Drawing.Image">Bild</see> zu diesem Objekt
        /// </summary>
        public System.Drawing.Image _DatenObjektBild
        {
            get { return mAdresse._DatenObjektBild; }
        }

        /// <summary>
        /// liefert den Adresstyp
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.KundenTyp AdressTyp
        {
            get { return mAdresse.KundenTyp; }
        }

        /// <summary>
        /// liefert den Adresstyp als Text
        /// </summary>
        public string AdressTypAlsText
        {
            get
            {
                // Only Undefiniert maps to "?". Any other enum value not listed here throws, so
                // adding a new KundenTyp needs a matching case here and in EntitätAnzeigenAlsText.
                switch (AdressTyp)
                {
                    case Interfaces.KundenTyp.Organisation:
                        return Properties.Strings.Organisation;

                    case Interfaces.KundenTyp.Kontakt:
                        return Properties.Strings.Kontakt;

                    case Interfaces.KundenTyp.Undefiniert:
                        return "?";

                    default:
                        // The message names the raw enum value read from the wrapped address,
                        // which is the same value the switch tested.
                        throw new System.NotSupportedException(string.Format("Der Adresstyp '{0}' wird nicht unterstützt!", mAdresse.KundenTyp));
                }
            }
        }


        /// <summary>
        /// liefert den Namen des Eintrags zur Anzeigen in der Schaltfläche
        /// </summary>
        public string EntitätAnzeigenAlsText
        {
            get
            {
                // This follows the same mapping as AdressTypAlsText but returns the label for the
                // display button.
                switch (AdressTyp)
                {
                    case Interfaces.KundenTyp.Organisation:
                        return Properties.Strings.OrganisationAnzeigen;

                    case Interfaces.KundenTyp.Kontakt:
                        return Properties.Strings.KontaktAnzeigen;

                    case Interfaces.KundenTyp.Undefiniert:
                        return "?";

                    default:
                        throw new System.NotSupportedException(string.Format("Der Adresstyp '{0}' wird nicht unterstützt!", mAdresse.KundenTyp));
                }
            }
        }


        /// <summary>
        /// liefert „Aktiv“
        /// </summary>
        public bool Aktiv
        {
            get { return mAdresse.Aktiv; }
        }

        /// <summary>
        /// liefert „Aktiv“ als Text
        /// </summary>
        public string AktivAlsText
        {
            get { return Aktiv ? Properties.Strings.Ja : Properties.Strings.Nein; }
        }

        /// <summary>
        /// liefert die Kundennummer
        /// </summary>
        public string KundenNr
        {
            get { return mAdresse.KundenNr; }
        }

        /// <summary>
        /// liefert die Kunden-Instanz
        /// </summary>
        public Interfaces.IKunde KundenInstanz
        {
            get { return mAdresse.KundenInstanz; }
        }

        /// <summary>
        /// liefert den Namen des Kunden in der Form "Vorname Nachname"
        /// </summary>
        public string Bezeichnung
        {
            get { return mAdresse.KundenName; }
        }

        /// <summary>
        /// liefert den Namen des Kunden in der Form "Vorname Nachname"
        /// </summary>
        public string BezeichnungOhneZeilenumbruch
        {
            get { return mAdresse.KundenNameOhneZeilenumbruch; }
        }

        /// <summary>
        /// liefert den Namen des Kunden in der Form "Vorname Nachname (KundenNr)"
        /// </summary>
        public string BezeichnungInklKundenNr
        {
            get { return mAdresse.KundenNameInklKundenNr; }
        }

        /// <summary>
        /// liefert den Namen des Kunden in der Form "Vorname Nachname (KundenNr)"
        /// </summary>
        public string BezeichnungInklKundenNrOhneZeilenumbruch
        {
            get { return mAdresse.KundenNameInklKundenNrOhneZeilenumbruch; }
        }

        /// <summary>
        /// liefert den Namen des Kunden in der Form "Vorname Nachname (KundenNr)"
        /// </summary>
        public string BezeichnungInklOptionalerKundenNr
        {
            get { return mAdresse.KundenNameInklOptionalerKundenNr; }
        }

        /// <summary>
        /// liefert den Namen des Kunden in der Form "Vorname Nachname (KundenNr)"
        /// </summary>
        public string BezeichnungInklOptionalerKundenNrOhneZeilenumbruch
        {
            get { return mAdresse.KundenNameInklOptionalerKundenNrOhneZeilenumbruch; }
        }

        /// <summary>
        /// liefert den Namenszusatz für den Kunden
        /// </summary>
        public string Adresse1
        {
            get { return mAdresse.Adresse1; }
        }

        /// <summary>
        /// liefert die zweite Adresszeile / den zweiten Namenszusatz
        /// </summary>
        public string Adresse2
        {
            get { return mAdresse.Adresse2; }
        }

        /// <summary>
        /// liefert die Postleitzahl
        /// </summary>
        public string PLZ
        {
            get { return mAdresse.PLZ; }
        }

        /// <summary>
        /// liefert den Ort
        /// </summary>
        public string Ort
        {
            get { return mAdresse.Ort; }
        }

        /// <summary>
        /// liefert das Land
        /// </summary>
        public string Land
        {
            get { return mAdresse.Land; }
        }

        /// <summary>
        /// liefert den ISO-Ländercode
        /// </summary>
        public string ISO_Ländercode
        {
            get { return mAdresse.ISO_Ländercode; }
        }

        /// <summary>
        /// liefert die über die Eigenschaften
        /// Adresse1, Adresse2, Ort und PLZ zusammengefügte Adresse
        /// </summary>
        public string Adresse
        {
            get { return mAdresse.Adresse; }
        }

        /// <summary>
        /// liefert die über die Eigenschaften
        /// Adresse1, Adresse2, Ort und PLZ zusammengefügte Adresse
        /// </summary>
        public string AdresseOhneKundenName
        {
            get { return mAdresse.AdresseOhneKundenName; }
        }

        /// <summary>
        /// liefert die Telefon-Nummer
        /// </summary>
        public string Haupttelefon
        {
            get { return mAdresse.Telefon; }
        }

        /// <summary>
        /// liefert die Telefax-Nummer
        /// </summary>
        public string Fax
        {
            get { return mAdresse.Fax; }
        }

        /// <summary>
        /// liefert die EMail
        /// </summary>
        public string EMail
        {
            get { return mAdresse.EMail; }
        }

        /// <summary>
        /// liefert die Homepage
        /// </summary>
        public string Homepage
        {
            get { return mAdresse.Homepage; }
        }

        /// <summary>
        /// liefert einen kurzen Notiztext
        /// </summary>
        public string Notizen
        {
            get { return mAdresse.Notizen; }
        }

        /// <summary>
        /// liefert die Debitorennummer (Personenkonto)
        /// </summary>
        public int? DebitorenPersonenkontoNr
        {
            get { return mAdresse.DebitorenPersonenkontoNr; }
        }

        /// <summary>
        /// liefert die zu verwendende E-Rechnungsdefinition
        /// </summary>
        public ERechnungsdefinition ERechnungsdefinition
        {
            get { return mAdresse.ERechnungsdefinition; }
        }

        /// <summary>
        /// liefert die zu verwendende E-Rechnungsdefinition als Text
        /// </summary>
        public string ERechnungsdefinitionAlsText
        {
            get
            {
                // A missing e-invoicing definition is shown as an empty string rather than null,
                // so bound display columns stay empty.
                if (mAdresse.ERechnungsdefinition == null)
                    return string.Empty;

                return mAdresse.ERechnungsdefinition.Bezeichnung;
            }
        }

        /// <summary>
        /// liefert die Teilnehmernummer des E-Rechnungsempfängers bei begehrten E-Rechnungen
        /// </summary>
        public string ERechnungsempfängerTeilnehmerNr
        {
            get { return mAdresse.ERechnungsempfängerTeilnehmerNr; }
        }

        /// <summary>
        /// liefert die Kundennummer, unter welcher der Empfänger den Rechnungssteller
        /// kennt (bei begehrten Rechnungen an private Endverbraucher)
        /// </summary>
        public string ERechnungsstellerKundenidentifikation
        {
            get { return mAdresse.ERechnungsstellerKundenidentifikation; }
        }

        /// <summary>
        /// liefert die ID die aus einem Fremdystem stammt.
        /// </summary>
        public string IDFremdsystem
        {
            get { return mAdresse.StrImportID; }
        }

        /// <summary>
        /// liefert die Organisation
        /// </summary>
        public string Organisation
        {
            get
            {
                // For a contact this falls back to the organisation the contact is assigned to, or
                // to an empty string if there is none. Lists therefore always get some
                // organisation text, whichever address type is shown.
                TOrganization organisation = LiefereAdresseAlsOrganisation();
                if (organisation == null)
                    return OrganisationZuKontakt;
                else
                    return organisation.StrDesignation;
            }
        }

        /// <summary>
        /// liefert die Organisation, falls dies eine Organisation ist
        /// </summary>
        public string OrganisationFallsOrganisation
        {
            get
            {
                // Unlike Organisation, this property never falls back to the contact's
                // organisation.
                TOrganization organisation = LiefereAdresseAlsOrganisation();
                if (organisation == null)
                    return string.Empty;
                else
                    return organisation.StrDesignation;
            }
        }


        /// <summary>
        /// liefert die Organisation, welcher der Kontakt zugeordnet ist (falls vorhanden und falls dies ein Kontakt ist)
        /// </summary>
        public string OrganisationZuKontakt
        {
            get
            {
                TContact kontakt = LiefereAdresseAlsKontakt();
                // The null-conditional operator covers both cases at once: the address is not a
                // contact, or the contact has no organisation.
                if (kontakt?.TOrganization == null)
                    return string.Empty;
                else
                    return kontakt.TOrganization.StrDesignation;
            }
        }

        /// <summary>
        /// liefert die Anrede des Kontaktes, falls dies ein Kontakt ist
        /// </summary>
        public string KontaktAnrede
        {
            get
            {
                TContact kontakt = LiefereAdresseAlsKontakt();
                if (kontakt == null)
                    return string.Empty;
                else
                    return kontakt.StrSalutation;
            }
        }

        /// <summary>
        /// liefert die berücksichtigende Briefanrede des Kontaktes, falls dies ein Kontakt ist
        /// </summary>
        public string KontaktBriefanrede
        {
            get
            {
                TContact kontakt = LiefereAdresseAlsKontakt();
                if (kontakt == null)
                    return string.Empty;
                else
                    return kontakt.Briefanrede;
            }
        }

        /// <summary>
        /// liefert den Nachnamen des Kontaktes, falls dies ein Kontakt ist
        /// </summary>
        public string KontaktNachname
        {
            get
            {
                TContact kontakt = LiefereAdresseAlsKontakt();
                if (kontakt == null)
                    return string.Empty;
                else
                    return kontakt.StrLastName;
            }
        }

        /// <summary>
        /// liefert den Vornamen des Kontaktes, falls dies ein Kontakt ist
        /// </summary>
        public string KontaktVorname
        {
            get
            {
                TContact kontakt = LiefereAdresseAlsKontakt();
                if (kontakt == null)
                    return string.Empty;
                else
                    return kontakt.StrFirstName;
            }
        }

        /// <summary>
        /// liefert die Abteilung des Kontaktes, falls dies ein Kontakt ist
        /// </summary>
        public string KontaktAbteilung
        {
            get
            {
                TContact kontakt = LiefereAdresseAlsKontakt();
                if (kontakt == null)
                    return string.Empty;
                else
                    return kontakt.StrDepartment;
            }
        }

        /// <summary>
        /// liefert die direkte Telefonnummer des Kontaktes, falls dies ein Kontakt ist
        /// </summary>
        public string KontaktTelefonDirekt
        {
            get
            {
                TContact kontakt = LiefereAdresseAlsKontakt();
                if (kontakt == null)
                    return string.Empty;
                else
                    return kontakt.StrPhoneDirect;
            }
        }

        /// <summary>
        /// liefert die mobile Telefonnummer des Kontaktes, falls dies ein Kontakt ist
        /// </summary>
        public string KontaktTelefonMobil
        {
            get
            {
                TContact kontakt = LiefereAdresseAlsKontakt();
                if (kontakt == null)
                    return string.Empty;
                else
                    return kontakt.StrPhoneMobile;
            }
        }

        /// <summary>
        /// liefert die private Telefonnummer des Kontaktes, falls dies ein Kontakt ist
        /// </summary>
        public string KontaktTelefonPrivat
        {
            get
            {
                TContact kontakt = LiefereAdresseAlsKontakt();
                if (kontakt == null)
                    return string.Empty;
                else
                    return kontakt.StrPhonePrivate;
            }
        }

        /// <summary>
        /// liefert die geschäftliche EMail-Adresse des Kontaktes, falls dies ein Kontakt ist
        /// </summary>
        public string KontaktEMailGeschäft
        {
            get
            {
                TContact kontakt = LiefereAdresseAlsKontakt();
                if (kontakt == null)
                    return string.Empty;
                else
                    return kontakt.StrEMailOffice;
            }
        }

        /// <summary>
        /// liefert die private EMail-Adresse des Kontaktes, falls dies ein Kontakt ist
        /// </summary>
        public string KontaktEMailPrivat
        {
            get
            {
                TContact kontakt = LiefereAdresseAlsKontakt();
                if (kontakt == null)
                    return string.Empty;
                else
                    return kontakt.StrEMailPrivate;
            }
        }

        /// <summary>
        /// liefert das Geburtsdatum des Kontaktes, falls dies ein Kontakt ist
        /// </summary>
        public System.DateTime? KontaktGeburtsdatum
        {
            get
            {
                TContact kontakt = LiefereAdresseAlsKontakt();
                // Returns null both when the address is not a contact and when the contact has no
                // birth date stored, so the two cases cannot be told apart here.
                return kontakt?.Geburtsdatum;
            }
        }


        /// <summary>
        /// liefert/setzt die ID
        /// </summary>
        public int ID
        {
            get { return mAdresse.ID; }
            // The setter writes straight into the wrapped address. Changing the ID also changes
            // the result of Entspricht for this wrapper and for any other wrapper around the same
            // address.
            set { mAdresse.ID = value; }
        }

        /// <summary>
        /// liefert/setzt „als gelöscht markiert“
        /// </summary>
        public bool _AlsGelöschtMarkiert
        {
            get { return mAdresse._AlsGelöschtMarkiert; }
            set { mAdresse._AlsGelöschtMarkiert = value; }
        }

        /// <summary>
        /// liefert/setzt „istNeu“
        /// </summary>
        public bool _IstNeu
        {
            get { return mAdresse._IstNeu; }
            set { mAdresse._IstNeu = value; }
        }

        /// <summary>
        /// liefert/setzt die „Angelegt von“ / den Ersteller
        /// </summary>
        public virtual string Ersteller
        {
            get { return mAdresse.Ersteller; }
            set { mAdresse.Ersteller = value; }
        }

        /// <summary>
        /// liefert/setzt das Erstelldatum
        /// </summary>
        public virtual System.DateTime ErstelltAm
        {
            get { return mAdresse.ErstelltAm; }
            set { mAdresse.ErstelltAm = value; }
        }

        /// <summary>
        /// liefert/setzt den „letzten Änderer“
        /// </summary>
        public virtual string LetzterÄnderer
        {
            get { return mAdresse.LetzterÄnderer; }
            set { mAdresse.LetzterÄnderer = value; }
        }

        /// <summary>
        /// liefert/setzt den Zeitpunkt der letzten Änderung
        /// </summary>
        public virtual System.DateTime? LetzteÄnderung
        {
            get { return mAdresse.LetzteÄnderung; }
            set { mAdresse.LetzteÄnderung = value; }
        }

        /// <summary>
        /// liefert/setzt <see cref="ID"/>
        /// </summary>
        public int ValueMember
        {
            // This passes through to the wrapped address's own list binding value and is not
            // derived from ID inside this class.
            get { return mAdresse.ValueMember; }
            set { mAdresse.ValueMember = value; }
        }

        /// <summary>
        /// liefert/setzt <see cref="Bezeichnung"/>
        /// </summary>
        public string DisplayMember
        {
            // Like ValueMember, this is forwarded as it stands and not computed from Bezeichnung
            // here.
            get { return mAdresse.DisplayMember; }
            set { mAdresse.DisplayMember = value; }
        }


        /// <summary>
        /// liefert das Objekt selbst
        /// </summary>
        public Interfaces.IListenObjekt Instanz
        {
            // Returns this wrapper itself, so list code receives the view model and not the
            // wrapped address.
            get { return this; }
        }
    }
}
