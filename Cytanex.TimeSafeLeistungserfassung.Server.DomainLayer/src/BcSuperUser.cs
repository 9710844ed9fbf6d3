using System;
using System.Collections.Generic;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Entität = Cytanex.TimeSafeLeistungserfassung.Daten.AttributKlasse.Entität;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik {
    /// <summary>
    /// Super User
    /// </summary>
    public class BcSuperUser : IBenutzer, IListenObjekt {
        /// <summary>
        /// One SuperUser is created per instance and returned for every access controller, for the
        /// full-name adapter and for every LiefereZugriffsController call. It holds no fields and
        /// all its answers are fixed, so sharing the one object across callers changes nothing.
        /// </summary>
        private SuperUser mSuperUser;
        /// <summary>
        /// Only ID, LoginName, GanzerName and GanzerNameInvers are read from this identity. Every
        /// other member is answered by this class itself, so the wrapped user's own rights,
        /// settings and password never affect the result.
        /// </summary>
        private IBenutzer mBenutzer;

        /// <summary>
        /// Erstellt Super User BC ohne Benutzer
        /// </summary>
        public BcSuperUser() : this(null) {
        }

        /// <summary>
        /// Erstellt Super User BC mit Benutzer
        /// </summary>
        /// <param name="pBenutzer">Benutzer</param>
        public BcSuperUser(IBenutzer pBenutzer) {
            // Berechtigungen and all Zugriff members depend on this object, so it must be set
            // before the instance is used. Both constructors pass through here, so it is never
            // null.
            mSuperUser = new SuperUser();

            // Wenn noch kein Benutzer vorhanden ist, wird ein System-Benutzer verwendet
            if (pBenutzer == null) {
                // Without a given user, the dummy supplies "System" as the name and Int32.MinValue
                // as the ID. Only its name and ID members are forwarded, so its members that throw
                // NotImplementedException are not reached through this class.
                mBenutzer = new BcSuperUserDummy();
            } else {
                // The given user is kept by reference and not copied, so later name changes on it
                // show up in LoginName, GanzerName and DisplayMember.
                mBenutzer = pBenutzer;
            }
        }

        /// <summary>
        /// Erzeugt einen SuperUser
        /// </summary>
        /// <returns>SuperUser</returns>
        public IBenutzer ErzeugeSuperUser() {
            // Returns this same instance and creates no new object, so repeated calls yield
            // reference-equal results.
            return this;
        }

        #region IBenutzer Member

        /// <summary>
        /// ID
        /// </summary>
        public int ID {
            // The ID of the wrapped user, or Int32.MinValue for the built-in System identity.
            get { return mBenutzer.ID; }
            // Assignments are discarded; the ID always comes from the wrapped user.
            set { }
        }
        /// <summary>
        /// Login-Name
        /// </summary>
        public string LoginName { 
            // "System" when no user was given to the constructor.
            get { return mBenutzer.LoginName; }
        }
        /// <summary>
        /// Ist an Windows angemeldeter Benutzer
        /// </summary>
        public bool IstAnWindowsAngemeldeterBenutzer { 
            // Always false, even when the wrapped user is the one signed in to Windows.
            get {return false; }
        }

        /// <summary>
        /// Ganzer Name des Benutzers
        /// </summary>
        public string GanzerName {
            get { return mBenutzer.GanzerName; }
        }
        /// <summary>
        /// Ganzer inverser Name des Benutzers
        /// </summary>
        public string GanzerNameInvers { 
            get { return mBenutzer.GanzerNameInvers; }
        }

        /// <summary>
        /// E-Mail-Adresse
        /// </summary>
        public string EMailAdresse {
            // Always an empty string, never null, whatever the wrapped user holds.
            get { return string.Empty; }
        }

        /// <summary>
        /// AutoLogin Aktiviert
        /// </summary>
        public bool AutoLoginAktiviert {
            // Always false; the setter ignores the value, and the dummy's true is not forwarded.
            get { return false; }
            set { }
        }
        /// <summary>
        /// Ist ausgetreten
        /// </summary>
        public bool IstAusgetreten {
            get { return false; }
        }

        /// <summary>
        /// Anzahl der angezeigten letzten Tätigkeiten in der Auswahlbox
        /// </summary>
        public int AnzahlLetzteTätigkeiten {
            // Returns Int32.MinValue and not a count; code that uses it as a count gets a negative
            // number. The dummy's 0 is not forwarded.
            get { return Int32.MinValue; }
            set { }
        }
        /// <summary>
        /// Anzahl der angezeigten Zeilen in Listen
        /// </summary>
        public int AnzahlZeilenInListen {
            // Returns Int32.MinValue as well; the dummy's 1 is not forwarded. Setting it has no
            // effect.
            get { return Int32.MinValue; }
            set { }
        }
        /// <summary>
        /// Letzte Tätigkeiten automatisch aktualisieren beim Programmstart
        /// </summary>
        public bool LetzteTätigkeitenAutomatischAktualisieren {
            // Always false and the setter ignores the value.
            get { return false; }
            set { }
        }

        /// <summary>
        /// Bevorzugt einfache oder erweiterte Datenerfassung.
        /// </summary>
        public Konstanten.Arbeitsmodus BevorzugterArbeitsmodus {
            // Always the extended mode, whatever is assigned.
            get { return Konstanten.Arbeitsmodus.Erweitert; }
            set { }
        }

        /// <summary>
        /// Verweist auf die ausgewählte Sprache, in der Berichte erstellt werden sollen, in der Datenbanktabelle.
        /// </summary>
        public IDatenObjekt Sprache { 
            // No language record; callers that read from it need a null check.
            get { return null; }
            set { }
        }

        /// <summary>
        /// Verweist auf die ausgewählte Sprache, in der Berichte erstellt werden sollen, in der Datenbanktabelle.
        /// </summary>
        public TLanguage.SprachenDB KulturSprache { 
            // Always Leer; assignments are ignored.
            get { return TLanguage.SprachenDB.DeutschProjekt; } 
            set { }
        }

        /// <summary>
        /// Mitarbeiterdaten des Benutzers.
        /// </summary>
        public TEmployee MitarbeiterDaten { 
            // There is never an employee record behind this user, so code reading employee data
            // from it must handle null.
            get { return null; }
        }

        /// <summary>
        /// Die Benutzerberechtigungen auf ein einzelnes Objekt
        /// ungeachtet des übergeordneten Objektes
        /// </summary>
        public BerechtigungsAdapter Berechtigungen { 
            // A new adapter is built around the shared SuperUser on each read. Changes made to one
            // returned adapter are not kept for the next read.
            get { return new BerechtigungsAdapter(mSuperUser); }
        }

        /// <summary>
        /// Ist der Benutzer ein Administrator.
        /// </summary>
        public bool IstAdministrator { 
            // Always true, even when the wrapped user is not an administrator.
            get { return true; }
        }

        /// <summary>
        /// Zugriff auf die Leistungen
        /// </summary>
        public IZugriffsControllerLeistungen ZugriffLeistungen {
            // The same SuperUser instance is returned here and by every other Zugriff property
            // below, each typed as the interface that property declares.
            get { return mSuperUser; }
        }

        /// <summary>
        /// Erzeugt eine Liste auf der Basis der übergebenen Liste. Dabei werden
        /// alle aussortiert, die der Benutzer nicht sehen darf.
        /// </summary>
        /// <param name="pMitarbeiterListe">Ausgangsliste</param>
        /// <param name="pInkludiereMitarbeiter">Dieser Mitarbeiter wird immer zur Liste hinzugefügt.</param>
        public List<TEmployee> FiltereMitarbeiterListe(List<TEmployee> pMitarbeiterListe, TEmployee pInkludiereMitarbeiter = null) {
            // Returns the very list passed in, unfiltered and not copied. pInkludiereMitarbeiter
            // is ignored, so it is not added when missing. A null list comes back as null.
            return pMitarbeiterListe;
        }

        /// <summary>
        /// Zugriff auf die Adressen
        /// </summary>
        public IZugriffsControllerAdressen ZugriffAdressen {
            get { return mSuperUser; }
        }

        /// <summary>
        /// Zugriff auf die Verbindungen
        /// </summary>
        public IZugriffsControllerAdressen ZugriffVerbindungen {
            get { return mSuperUser; }
        }

        /// <summary>
        /// Zugriff auf die Projekte
        /// </summary>
        public IZugriffsControllerProjekte ZugriffProjekte {
            get { return mSuperUser; }
        }

        /// <summary>
        /// Zugriff auf die Mitarbeiter
        /// </summary>
        public IZugriffsControllerMitarbeiter ZugriffMitarbeiter {
            get { return mSuperUser; }
        }

        /// <summary>
        /// Zugriff auf die Aktivitäten
        /// </summary>
        public IZugriffsControllerAktivitäten ZugriffAktivitäten {
            get { return mSuperUser; }
        }

        /// <summary>
        /// Zugriff auf das Rechnungswesen
        /// </summary>
        public IZugriffsControllerRechnungswesen ZugriffRechnungswesen {
            get { return mSuperUser; }
        }

        /// <summary>
        /// Zugriff auf die Spesenabrechnung
        /// </summary>
        public IZugriffsController ZugriffSpesenabrechung {
            get { return mSuperUser; }
        }

        /// <summary>
        /// Zugriff auf die Organisationseinheiten
        /// </summary>
        public IZugriffsController ZugriffOrganisationseinheiten {
            get { return mSuperUser; }
        }

        /// <summary>
        /// Zugriff auf die Berechtigungsgruppen
        /// </summary>
        public IZugriffsController ZugriffBerechtigungsgruppen {
            get { return mSuperUser; }
        }

        /// <summary>
        /// Zugriff auf die Stammdaten
        /// </summary>
        public IZugriffsController ZugriffStammdaten {
            get { return mSuperUser; }
        }

        /// <summary>
        /// Zugriff auf die Systemeinstellungen
        /// </summary>
        public IZugriffsController ZugriffSystemeinstellungen {
            get { return mSuperUser; }
        }

        /// <summary>
        /// Zugriff auf die Statistik
        /// </summary>
        public IZugriffsController ZugriffStatistik {
            get { return mSuperUser; }
        }

        /// <summary>
        /// Zugriff auf das Visieren
        /// </summary>
        public IZugriffsController ZugriffVisieren {
            get { return mSuperUser; }
        }

        /// <summary>
        /// Liefert den Zugriffscontroller des Datenobjektes
        /// </summary>
        /// <param name="pObjekt">Datenobjekt</param>
        /// <returns>ZugriffsController</returns>
        public IZugriffsController LiefereZugriffsController(IDatenObjekt pObjekt) {
            // The same controller for any object, including null.
            return mSuperUser;
        }

        /// <summary>
        /// Liefert den Zugriffscontroller für Freie Felder des Datenobjektes
        /// </summary>
        /// <param name="pEntität">Entität</param>
        /// <returns>Zugriffscontroller</returns>
        public IZugriffsControllerFreieFelder LiefereZugriffsController(Entität pEntität) {
            // The same controller for any entity, including null. SuperUser implements
            // IZugriffsControllerFreieFelder, so no cast is involved.
            return mSuperUser;
        }

        /// <summary>
        /// Liefert den Zugriffscontroller des Datenobjektes
        /// </summary>
        /// <typeparam name="T">Zugriffsrecht für die Leistungen, Projekte, Mitarbeiter usw.</typeparam>
        /// <param name="pObjekt">Datenobjekt</param>
        /// <returns>ZugriffsController</returns>
        public T LiefereZugriffsController<T>(IDatenObjekt pObjekt) where T : IZugriffsController {
            // A null object yields default(T), which is null for an interface T, while the
            // non-generic overload returns a controller even for null.
            if (pObjekt == null) return default(T);
            // The cast succeeds only for interfaces SuperUser implements, the ones listed on its
            // declaration. Any other T throws InvalidCastException at run time.
            return (T)LiefereZugriffsController(pObjekt);
        }

        /// <summary>
        /// Darf nach Excel exportieren
        /// </summary>
        public bool DarfListenNachExcelExportieren {
            // All permission checks from here on return true regardless of their argument, null
            // included.
            get { return true; }
        }

        /// <summary>
        /// Darf Objekt erzeugen
        /// </summary>
        /// <param name="pObjektTyp">Typ des Objektes</param>
        /// <param name="pVaterObjekt">Vaterobjekt</param>
        /// <returns>Ergebnis</returns>
        public bool DarfObjektErzeugen(Type pObjektTyp, IDatenObjekt pVaterObjekt) {
            return true;
        }

        /// <summary>
        /// Darf Objekt umbuchen
        /// </summary>
        /// <param name="pObjekt">Objekt</param>
        /// <returns>Ergebnis</returns>
        public bool DarfObjektUmbuchen(IDatenObjekt pObjekt) {
            return true;
        }

        /// <summary>
        /// Darf nur eigene Leistungen sehen
        /// </summary>
        public bool DarfNurEigeneLeistungenSehen {
            // False, so no restriction to own records applies.
            get { return false; }
        }

        /// <summary>
        /// Darf Leistung lesen
        /// </summary>
        /// <param name="pLeistung">Leistung</param>
        /// <returns>Ergebnis</returns>
        public bool DarfLesen(ILeistung pLeistung) {
            return true;
        }

        /// <summary>
        /// Darf Leistung ändern
        /// </summary>
        /// <param name="pLeistung">Leistung</param>
        /// <returns>Ergebnis</returns>
        public bool DarfÄndern(ILeistung pLeistung) {
            return true;
        }

        /// <summary>
        /// Darf Leistung löschen
        /// </summary>
        /// <param name="pLeistung">Leistung</param>
        /// <returns>Ergebnis</returns>
        public bool DarfLöschen(ILeistung pLeistung) {
            return true;
        }

        /// <summary>
        /// Darf Leistungen der Organisationseinheit lesen. Diese
        /// Abfrage berücksichtigt auch Leistungen der Einheiten, die der übergebenen
        /// Einheit übergeordnet sind.
        /// </summary>
        /// <param name="pOrganisationseinheit">Organisationseinheit</param>
        /// <returns>Ergebnis</returns>
        public bool DarfLeistungenLesen(TDepartment pOrganisationseinheit) {
            return true;
        }

        /// <summary>
        /// Darf Leistungen des Mitarbeiters lesen. Diese
        /// Abfrage berücksichtigt auch Leistungen der Einheiten, die der übergebenen
        /// Einheit übergeordnet sind.
        /// </summary>
        /// <param name="pMitarbeiter">Mitarbeiter</param>
        /// <returns>Ergebnis</returns>
        public bool DarfLeistungenLesen(TEmployee pMitarbeiter) {
            return true;
        }

        /// <summary>
        /// Darf alle Leistungen des Projektes lesen. Diese
        /// Abfrage berücksichtigt auch Leistungen der Einheiten, die der übergebenen
        /// Einheit übergeordnet sind.
        /// </summary>
        /// <param name="pProjekt">Projekt</param>
        /// <returns>Ergebnis</returns>
        public bool DarfAlleLeistungenLesen(TProject pProjekt) {
            return true;
        }

        /// <summary>
        /// Darf alle Leistungen des Projektes ändern. Diese
        /// Abfrage berücksichtigt auch Leistungen der Einheiten, die der übergebenen
        /// Einheit übergeordnet sind.
        /// </summary>
        /// <param name="pProjekt">Projekt</param>
        /// <returns>Ergebnis</returns>
        public bool DarfAlleLeistungenÄndern(TProject pProjekt) {
            return true;
        }

        /// <summary>
        /// Darf alle Leistungen des Projektes löschen. Diese
        /// Abfrage berücksichtigt auch Leistungen der Einheiten, die der übergebenen
        /// Einheit übergeordnet sind.
        /// </summary>
        /// <param name="pProjekt">Projekt</param>
        /// <returns>Ergebnis</returns>
        public bool DarfAlleLeistungenLöschen(TProject pProjekt) {
            return true;
        }

        /// <summary>
        /// Daten aus Cache
        /// </summary>
        public bool DatenAusCache { 
            // Always true; assignments are ignored.
            get { return true; } 
            set { }
        }

        /// <summary>
        /// Liefert die Liste mit Favoriten
        /// </summary>
        /// <param name="pNurAktiveTätigkeiten">Nur aktive Tätigkeiten werden berücksichtigt</param>
        /// <returns>Liste der Favoriten / Schnellstarter</returns>
        public List<TFavorite> LiefereFavoritenListe(bool pNurAktiveTätigkeiten) {
            // A new empty list on each call; nothing is read or stored.
            return new List<TFavorite>();
        }
        /// <summary>
        /// Fügt Favoriten hinzu
        /// </summary>
        /// <param name="pTätigkeit">Tätigkeit</param>
        public TFavorite FügeFavoritHinzu(TActivity pTätigkeit) {
            // A new, unsaved favorite on each call. The activity passed in is not attached to it.
            return new TFavorite();
        }
        /// <summary>
        /// Löscht den Favoriten
        /// </summary>
        /// <param name="pFavorit">Favorit</param>
        public void LöscheFavorit(TFavorite pFavorit) {
        }

        /// <summary>
        /// Liefert die Liste mit den letzten Tätigkeiten.
        /// </summary>
        /// <returns>Tätigkeitsliste</returns>
        public List<TActivity> LiefereLetzteTätigkeitenListe() {
            // A new empty list on each call.
            return new List<TActivity>();
        }

        /// <summary>
        /// Darf Layout publizieren
        /// </summary>
        /// <param name="pDatensicht">Datensicht</param>
        /// <returns>Ergebnis</returns>
        public bool DarfLayoutPublizieren(Datensicht pDatensicht) {
            return true;
        }

        /// <summary>
        /// Darf Layout ändern
        /// </summary>
        /// <param name="pDatensicht">Datensicht</param>
        /// <returns>Ergebnis</returns>
        public bool DarfLayoutÄndern(Datensicht pDatensicht) {
            return true;
        }

        /// <summary>
        /// Ist Identisch, der Benutzer identifiziert den übergebenen Mitarbeiter
        /// </summary>
        /// <param name="pMitarbeiter">Mitarbeiter</param>
        /// <returns>Ergebnis</returns>
        public bool IstIdentisch(TEmployee pMitarbeiter) {
            // True for every employee, including null, so this user counts as identical to anyone.
            return true;
        }

        /// <summary>
        /// Ist Projektleiter
        /// </summary>
        /// <returns>Ergebnis</returns>
        public bool IstProjektleiter() {
            // True without any project check.
            return true;
        }
        /// <summary>
        /// Ist Projektleiter des Projektes
        /// </summary>
        /// <param name="pProjekt">Projekt</param>
        /// <returns>Ergebnis</returns>
        public bool IstProjektleiter(TProject pProjekt) {
            // True for any project, including null.
            return true;
        }

        /// <summary>
        /// Prüft das eingegebene Passwort auf Richtigkeit 
        /// </summary>
        /// <param name="pPassworteingabe">Passworteingabe</param>
        /// <returns>Ergebnis</returns>
        public bool PrüfePasswort(string pPassworteingabe) {
            // Accepts any input, including null and empty; nothing is compared.
            return true;
        }

        /// <summary>
        /// Prüft das übergebene Passwort auf Richtigkeit 
        /// </summary>
        /// <param name="pPasswort">Passwort</param>
        /// <returns>Ergebnis</returns>
        public bool StimmtPasswortÜberein(string pPasswort) {
            // Also returns true for any input, including null and empty.
            return true;
        }

        /// <summary>
        /// Meldet den entsprechenden Benutzer in der DB-Tabelle an.
        /// </summary>
        public void Anmelden() {
        }

        /// <summary>
        /// Meldet den entsprechenden Benutzer in der DB-Tabelle ab.
        /// </summary>
        public void Abmelden() {
        }

        #endregion

        #region IListenObjekt Member

        /// <summary>
        /// Die Spalte im DB-Entitätsobjekt, die verwendet werden soll, um beim Datenbackup die Werte,
        /// auf die verwiesen wird, wieder herzustellen.
        /// </summary>
        public int ValueMember {
            // Returns Int32.MinValue, not the ID of the wrapped user. Assignments are ignored.
            get { return Int32.MinValue; }
            set { }
        }

        /// <summary>
        /// Die Spalte im DB-Entitätsobjekt, die verwendet werden soll, um beim Datenbackup die Werte,
        /// auf die verwiesen wird, wieder herzustellen.
        /// </summary>
        public string DisplayMember {
            // Shows the full name of the wrapped user, so "System" without one. Assignments are
            // ignored.
            get { return GanzerName; }
            set { }
        }

        /// <summary>
        /// Liefert die Datenbankobjekt
        /// </summary>
        public IListenObjekt Instanz {
            // Returns this instance and never a copy.
            get { return this; }
        }

        #endregion

        #region Outlook - Aufgaben und Termine

        /// <summary>
        /// Flag, ob TimeSafe-Aufgaben mit Outlook abgeglichen werden sollen
        /// </summary>
        public bool OutlookAufgabenAbgleichen => false;

        /// <summary>
        /// Flag, ob TimeSafe-Termine mit Outlook abgeglichen werden sollen
        /// </summary>
        public bool OutlookTermineAbgleichen => false;

        /// <summary>
        /// Abweichender Fremdordner für TimeSafe-Aufgaben
        /// </summary>
        public string OutlookAufgabenAbweichenderOrdner => null;

        /// <summary>
        /// Abweichender Fremdordner für TimeSafe-Termine
        /// </summary>
        public string OutlookTermineAbweichenderOrdner => null;

        /// <summary>
        /// Maximale Zeit in Tagen in die Vergangenheit, in der TimeSafe-Termine alle mit dem Outlook abgeglichen werden. Wird auch bei 0 ein Abgleich vorgenommen.
        /// </summary>
        public int OutlookTermineMaxAlterInTagen => 30;

        /// <summary>
        /// Intervall in Minuten, in dem der Outlook-Abgleich durchgeführt wird. Bei 0 wird kein Abgleich durchgeführt.
        /// </summary>
        public int OutlookAbgleichIntervallInMinuten => 0;

        #endregion

        /// <summary>
        /// Implements every controller interface this class hands out, so one instance can answer
        /// for all of them. Each permission member returns true, and any interface added to a
        /// Zugriff property later must also be added here, or the generic cast above fails.
        /// </summary>
        private class SuperUser : IBerechtigung, IZugriffsController, IZugriffsControllerLeistungen, IZugriffsControllerErweiterteDaten, IZugriffsControllerInterneDaten,
            IZugriffsControllerAdressen, IZugriffsControllerFreieFelder, IZugriffsControllerProjekte, IZugriffsControllerMitarbeiter, IZugriffsControllerBerechtigungen,
            IZugriffsControllerAktivitäten, IZugriffsControllerRechnungswesen {

            /// <summary>
            /// Flags
            /// </summary>
            public string Flags {
                // Recomputed on each read, so no flag value is cached here.
                get {
                    // The adapter wraps this same object, and setting Administrator on it produces
                    // the flags string returned below.
                    BerechtigungsAdapter vBerechtigung = new BerechtigungsAdapter(this);
                    vBerechtigung.Administrator = true;
                    // Whatever flags string BerechtigungsAdapter derives after Administrator is
                    // set to true; nothing here stores it.
                    return vBerechtigung.Flags;
                }
                // Assignments are discarded, so the flags cannot be lowered through this setter.
                set { }
            }

            /// <summary>
            /// Übergeordnete Berechtigung
            /// </summary>
            public IBerechtigung ÜbergeordneteBerechtigung {
                // No parent permission, so nothing is inherited or narrowed from a higher level.
                get { return null; }
            }

            #region IZugriffsController Member

            /// <summary>
            /// Neu erfassen
            /// </summary>
            public bool Neu { 
                // The basic create, change, delete, read and save rights below are all fixed to
                // true.
                get { return true; }
            }
            /// <summary>
            /// Ändern
            /// </summary>
            public bool Ändern { 
                get { return true; }
            }
            /// <summary>
            /// Löschen
            /// </summary>
            public bool Löschen { 
                get { return true; }
            }
            /// <summary>
            /// Lesen
            /// </summary>
            public bool Lesen { 
                get { return true; }
            }
            /// <summary>
            /// Speichern
            /// </summary>
            public bool Speichern { 
                get { return true; }
            }

            #endregion

            #region IZugriffsControllerLeistungen Member

            /// <summary>
            /// Darf fremde Daten erfassen
            /// </summary>
            public bool ErfassenFremdeDaten { 
                // All service-entry rights, including other users' data and billable data, are
                // fixed to true.
                get { return true; }
            }

            /// <summary>
            /// Darf eigene Organisationseinheit erfassen
            /// </summary>
            public bool ErfassenFremdeDatenEigeneOE { 
                get { return true; }
            }

            /// <summary>
            /// Darf fremde Daten lesen
            /// </summary>
            public bool LesenFremdeDaten { 
                get { return true; }
            }

            /// <summary>
            /// Darf Daten eigene Organisationseinheit lesen
            /// </summary>
            public bool LesenFremdeDatenEigeneOE { 
                get { return true; }
            }

            /// <summary>
            /// Darf Leistungen übersteuern und manuell anpassen
            /// </summary>
            public bool LesenLeistungenÜbersteuern { 
                get { return true; }
            }

            /// <summary>
            /// Darf verrechenbare Daten lesen
            /// </summary>
            public bool LesenVerrechenbareDaten { 
                get { return true; }
            }

            /// <summary>
            /// Darf verrechenbare Daten aller Projekte lesen
            /// </summary>
            public bool LesenVerrechenbareDatenAlleProjekte { 
                get { return true; }
            }
            
            /// <summary>
            /// Darf Leistungen übersteuern und manuell anpassen
            /// </summary>
            public bool ÄndernLeistungenÜbersteuern { 
                get { return true; }
            }

            /// <summary>
            /// Darf verrechenbare Daten ändern
            /// </summary>
            public bool ÄndernVerrechenbareDaten { 
                get { return true; }
            }

            /// <summary>
            /// Darf Leistungen umbuchen
            /// </summary>
            public bool Umbuchbar { 
                get { return true; }
            }
            /// <summary>
            /// Darf Stundensatzbetrag lesen
            /// </summary>
            public bool LesenStundensatzBetrag { 
                get { return true; }
            }

            /// <summary>
            /// Darf MWST-Schlüssel und Ertragkonto lesen
            /// </summary>
            public bool LesenMWSTSchlüsselErtragskonto { 
                get { return true; }
            }
            /// <summary>
            /// Darf Stundensatz ändern
            /// </summary>
            public bool ÄndernStundensatz { 
                get { return true; }
            }
            /// <summary>
            /// Darf Betrag ändern
            /// </summary>
            public bool ÄndernBetrag { 
                get { return true; }
            }
            /// <summary>
            /// Darf MWST-Schlüssel ändern
            /// </summary>
            public bool ÄndernMWSTSchlüssel { 
                get { return true; }
            }
            /// <summary>
            /// Darf Ertragkonto ändern
            /// </summary>
            public bool ÄndernErtragskonto { 
                get { return true; }
            }
            /// <summary>
            /// Darf kopieren und neu erfassen
            /// </summary>
            public bool KopierenUndNeu { 
                get { return true; }
            }
            /// <summary>
            /// Darf erweiterte Daten lesen
            /// </summary>
            public bool LesenErweiterteDaten { 
                get { return true; }
            }
            /// <summary>
            /// Darf interne Daten ändern
            /// </summary>
            public bool ÄndernInterneDaten { 
                get { return true; }
            }

            /// <summary>
            /// Darf interne Kosten ändern
            /// </summary>
            public bool ÄndernInterneKosten { 
                get { return true; }
            }

            /// <summary>
            /// Darf Änderungen über Massenänderung durchführen.
            /// </summary>
            public bool Massenänderung { 
                get { return true; }
            }

            /// <summary>
            /// Darf Zusätze lesen
            /// </summary>
            public bool LesenZusätze { 
                get { return true; }
            }
            /// <summary>
            /// Darf Zusätze ändern
            /// </summary>
            public bool ÄndernZusätze { 
                get { return true; }
            }
            /// <summary>
            /// Darf neue Pauschalen erfassen, im Zusammenhang mit Honorarvorgaben
            /// </summary>
            public bool NeuePauschale { 
                get { return true; }
            }
            /// <summary>
            /// Darf neuen Honorarauftrag erfassen
            /// </summary>
            public bool NeuerHonorarauftrag { 
                get { return true; }
            }
            /// <summary>
            /// Darf neuen Akontoeintrag erfassen
            /// </summary>
            public bool NeuerAkontoeintrag { 
                get { return true; }
            }
            /// <summary>
            /// Darf neuen Ordner und neues Dokument erfassen
            /// </summary>
            public bool NeuerOrdnerNeuesDokument { 
                get { return true; }
            }
            /// <summary>
            /// Darf Verrechnungsart ändern
            /// </summary>
            public bool ÄndernVerrechnungsart { 
                get { return true; }
            }

            /// <summary>
            /// Darf das Ertragskonto für die Spesen und das Material ändern
            /// </summary>
            public bool ÄndernErtragskontoVorgabeSpesenMaterial { 
                get { return true; }
            }

            /// <summary>
            /// Darf den Stundensatz als Projektstundensatz erfassen
            /// </summary>
            public bool ÄndernTätigkeitsstundensatz { 
                get { return true; }
            }

            /// <summary>
            /// Darf den Projektstatus ändern
            /// </summary>
            public bool ÄndernProjektstatus { 
                get { return true; }
            }

            /// <summary>
            /// Darf Projekt abschliessen
            /// </summary>
            public bool Abschliessen { 
                get { return true; }
            }

            /// <summary>
            /// Darf Projekt archivieren
            /// </summary>
            public bool Archivieren { 
                get { return true; }
            }

            /// <summary>
            /// Darf Projekt duplizieren
            /// </summary>
            public bool Duplizieren { 
                get { return true; }
            }

            /// <summary>
            /// Darf Projektmitarbeitere hinzufügen/entfernen
            /// </summary>
            public bool ZuTeamHinzufügen { 
                get { return true; }
            }

            /// <summary>
            /// Darf Rechnungen lesen
            /// </summary>
            public bool LesenRechnungen {
                get { return true; }
            }

            #endregion
            #region IZugriffsControllerMitarbeiter Member

            /// <summary>
            /// Darf alle Mitarbeiterdaten lesen
            /// </summary>
            public bool LesenAlle { 
                // All employee rights, including reading every employee's data, are fixed to true.
                get { return true; }
            }
            /// <summary>
            /// Neue Anstellung erfassen
            /// </summary>
            public bool NeuAnstellung { 
                get { return true; }
            }
            /// <summary>
            /// Neuen internen Stundensatz erfassen
            /// </summary>
            public bool NeuInternerStundensatz { 
                get { return true; }
            }
            /// <summary>
            /// Neue Visierung erfassen
            /// </summary>
            public bool NeuVisierung { 
                get { return true; }
            }
            /// <summary>
            /// Neue Zeitsaldokorrektur erfassen.
            /// </summary>
            public bool NeuZeitsaldokorrektur { 
                get { return true; }
            }
            /// <summary>
            /// Darf Anstellung ändern
            /// </summary>
            public bool ÄndernAnstellung { 
                get { return true; }
            }
            /// <summary>
            /// Darf internen Stundensatz ändern
            /// </summary>
            public bool ÄndernInternerStundensatz { 
                get { return true; }
            }

            /// <summary>
            /// Darf Ferienanspruch ändern
            /// </summary>
            public bool ÄndernFerienanspruch { 
                get { return true; }
            }
            /// <summary>
            /// Darf Zeitsaldokorrektur ändern
            /// </summary>
            public bool ÄndernZeitsaldokorrektur { 
                get { return true; }
            }
            /// <summary>
            /// Darf Anstellung löschen
            /// </summary>
            public bool LöschenAnstellung { 
                get { return true; }
            }
            /// <summary>
            /// Darf internen Stundensatz löschen
            /// </summary>
            public bool LöschenInternerStundensatz { 
                get { return true; }
            }

            /// <summary>
            /// Darf Visierung löschen
            /// </summary>
            public bool LöschenVisierung { 
                get { return true; }
            }
            /// <summary>
            /// Darf Ferienanspruch löschen
            /// </summary>
            public bool LöschenFerienanspruch { 
                get { return true; }
            }
            /// <summary>
            /// Darf Zeitsaldokorrektur löschen
            /// </summary>
            public bool LöschenZeitsaldokorrektur { 
                get { return true; }
            }

            #endregion
            #region IZugriffsControllerBerechtigungen Member

            /// <summary>
            /// Administration darf gelesen werden.
            /// </summary>
            public bool LesenAdministration { 
                // The administration and permission-change rights are fixed to true as well.
                get { return true; }
            }
            /// <summary>
            /// Administration darf geändert werden.
            /// </summary>
            public bool ÄndernAdministration { 
                get { return true; }
            }

            /// <summary>
            /// Darf als Projektleiter die Projektmitgliedschaft übernehmen, ohne dass der Administrator der Projektleiter ist.
            /// </summary>
            public bool ProjektmitgliedschaftÜbernehmen { 
                get { return true; }
            }
            /// <summary>
            /// Darf als Projektleiter die Projektmitgliedschaften eines Mitarbeiters entfernen, ohne dass der Administrator der Projektleiter ist.
            /// </summary>
            public bool ProjektmitgliedschaftenEntfernen { 
                get { return true; }
            }

            /// <summary>
            /// Darf als Administrator die Berechtigung ändern
            /// </summary>
            public bool ÄndernBerechtigungen { 
                get { return true; }
            }

            #endregion
            #region IZugriffsControllerAktivitäten Member

            /// <summary>
            /// Darf fremde Daten erfassen
            /// </summary>
            public bool NeuFremdeDaten { 
                // Activity rights over other users' data are fixed to true.
                get { return true; }
            }
            /// <summary>
            /// Darf fremde Daten ändern
            /// </summary>
            public bool ÄndernFremdeDaten { 
                get { return true; }
            }
            /// <summary>
            /// Darf als erledigt markieren
            /// </summary>
            public bool AlsErledigtMarkieren { 
                get { return true; }
            }
            /// <summary>
            /// Darf als erledigt markieren und eine follow up Aktivität erfassen.
            /// </summary>
            public bool AlsErledigtMarkierenUndNeu { 
                get { return true; }
            }
            /// <summary>
            /// Darf den Rechnungsstatus ändern
            /// </summary>
            public bool RechnungsstatusÄndern { 
                get { return true; }
            }

            #endregion
            #region IZugriffsControllerRechnungswesen Member

            /// <summary>
            /// ESR-Daten einlesen
            /// </summary>
            public bool ESRDatenEinlesen { 
                // Accounting rights are fixed to true.
                get { return true; }
            }
            /// <summary>
            /// In die Fibu verbuchen
            /// </summary>
            public bool InFibuVerbuchen { 
                get { return true; }
            }
            /// <summary>
            /// E-Rechnung erzeugen
            /// </summary>
            public bool ERechnungErzeugen { 
                get { return true; }
            }
            /// <summary>
            /// Darf Rechnung zu Projekt erzeugen oder ändern
            /// </summary>
            public bool DarfRechnungZuProjektErzeugenOderÄndern { 
                get { return true; }
            }

            #endregion
        }

        /// <summary>
        /// Fallback identity used when BcSuperUser is built without a user. Only its name and ID
        /// members are read through BcSuperUser. Most other members throw NotImplementedException,
        /// so using it directly as an IBenutzer fails on them.
        /// </summary>
        private class BcSuperUserDummy : IBenutzer, IListenObjekt {

            #region IBenutzer Member

            /// <summary>
            /// ID
            /// </summary>
            public int ID {
                // Int32.MinValue is the ID the System identity reports through BcSuperUser.ID.
                get { return Int32.MinValue; }
                set { }
            }
            /// <summary>
            /// Login-Name
            /// </summary>
            public string LoginName { 
                // This name is what BcSuperUser.LoginName returns when no user was given.
                get { return "System"; }
            }
            /// <summary>
            /// Ist an Windows angemeldeter Benutzer
            /// </summary>
            public bool IstAnWindowsAngemeldeterBenutzer { 
                get {return false; }
            }

            /// <summary>
            /// Ganzer Name des Benutzers
            /// </summary>
            public string GanzerName {
                // Also returned by BcSuperUser.GanzerName and by its DisplayMember.
                get { return "System"; }
            }
            /// <summary>
            /// Ganzer inverser Name des Benutzers
            /// </summary>
            public string GanzerNameInvers { 
                // Returned by BcSuperUser.GanzerNameInvers.
                get { return "System"; }
            }

            /// <summary>
            /// E-Mail-Adresse
            /// </summary>
            public string EMailAdresse {
                get { throw new NotImplementedException(); }
            }

            /// <summary>
            /// AutoLogin
            /// </summary>
            public bool AutoLoginAktiviert {
                // True here, but BcSuperUser answers this itself with false.
                get { return true; }
                set { }
            }
            /// <summary>
            /// Ist ausgetreten
            /// </summary>
            public bool IstAusgetreten {
                get { return false; }
            }

            /// <summary>
            /// Anzahl der angezeigten letzten Tätigkeiten in der Auswahlbox
            /// </summary>
            public int AnzahlLetzteTätigkeiten {
                // BcSuperUser does not forward this value and returns Int32.MinValue.
                get { return 0; }
                set { }
            }
            /// <summary>
            /// Anzahl der angezeigten Zeilen in Listen
            /// </summary>
            public int AnzahlZeilenInListen {
                // BcSuperUser does not forward this value and returns Int32.MinValue.
                get { return 1; }
                set { }
            }
            /// <summary>
            /// Letzte Tätigkeiten automatisch aktualisieren beim Programmstart
            /// </summary>
            public bool LetzteTätigkeitenAutomatischAktualisieren {
                // BcSuperUser does not forward this value and returns false.
                get { return true; }
                set { }
            }

            /// <summary>
            /// Bevorzugt einfache oder erweiterte Datenerfassung.
            /// </summary>
            public Konstanten.Arbeitsmodus BevorzugterArbeitsmodus {
                get { return Konstanten.Arbeitsmodus.Erweitert; }
                set { }
            }

            /// <summary>
            /// Verweist auf die ausgewählte Sprache, in der Berichte erstellt werden sollen, in der Datenbanktabelle.
            /// </summary>
            public IDatenObjekt Sprache {
                get { return null; }
                set { }
            }
            /// <summary>
            /// Verweist auf die ausgewählte Sprache, in der Berichte erstellt werden sollen, in der Datenbanktabelle.
            /// </summary>
            public TLanguage.SprachenDB KulturSprache {
                get { throw new NotImplementedException(); } 
            }

            /// <summary>
            /// Mitarbeiterdaten des Benutzers.
            /// </summary>
            public TEmployee MitarbeiterDaten { 
                get { return null; }
            }

            /// <summary>
            /// Erzeugt einen SuperUser
            /// </summary>
            /// <returns>SuperUser</returns>
            public IBenutzer ErzeugeSuperUser() {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Die Benutzerberechtigungen auf ein einzelnes Objekt
            /// ungeachtet des übergeordneten Objektes
            /// </summary>
            public BerechtigungsAdapter Berechtigungen { 
                get { throw new NotImplementedException(); }
            }

            /// <summary>
            /// Ist der Benutzer ein Administrator.
            /// </summary>
            public bool IstAdministrator { 
                // True, matching BcSuperUser, which answers this itself.
                get { return true; }
            }

            /// <summary>
            /// Zugriff auf die Leistungen
            /// </summary>
            public IZugriffsControllerLeistungen ZugriffLeistungen {
                get { throw new NotImplementedException(); }
            }

            /// <summary>
            /// Erzeugt eine Liste auf der Basis der übergebenen Liste. Dabei werden
            /// alle aussortiert, die der Benutzer nicht sehen darf.
            /// </summary>
            /// <param name="pMitarbeiterListe">Ausgangsliste</param>
            /// <param name="pInkludiereMitarbeiter">Dieser Mitarbeiter wird immer zur Liste hinzugefügt.</param>
            public List<TEmployee> FiltereMitarbeiterListe(List<TEmployee> pMitarbeiterListe, TEmployee pInkludiereMitarbeiter = null) {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Zugriff auf die Adressen
            /// </summary>
            public IZugriffsControllerAdressen ZugriffAdressen {
                get { throw new NotImplementedException(); }
            }

            /// <summary>
            /// Zugriff auf die Verbindungen
            /// </summary>
            public IZugriffsControllerAdressen ZugriffVerbindungen {
                get { throw new NotImplementedException(); }
            }

            /// <summary>
            /// Zugriff auf die Projekte
            /// </summary>
            public IZugriffsControllerProjekte ZugriffProjekte {
                get { throw new NotImplementedException(); }
            }

            /// <summary>
            /// Zugriff auf die Mitarbeiter
            /// </summary>
            public IZugriffsControllerMitarbeiter ZugriffMitarbeiter {
                get { throw new NotImplementedException(); }
            }

            /// <summary>
            /// Zugriff auf die Aktivitäten
            /// </summary>
            public IZugriffsControllerAktivitäten ZugriffAktivitäten {
                get { throw new NotImplementedException(); }
            }

            /// <summary>
            /// Zugriff auf das Rechnungswesen
            /// </summary>
            public IZugriffsControllerRechnungswesen ZugriffRechnungswesen {
                get { throw new NotImplementedException(); }
            }

            /// <summary>
            /// Zugriff auf die Spesenabrechnung
            /// </summary>
            public IZugriffsController ZugriffSpesenabrechung {
                get { throw new NotImplementedException(); }
            }

            /// <summary>
            /// Zugriff auf die Organisationseinheiten
            /// </summary>
            public IZugriffsController ZugriffOrganisationseinheiten {
                get { throw new NotImplementedException(); }
            }

            /// <summary>
            /// Zugriff auf die Berechtigungsgruppen
            /// </summary>
            public IZugriffsController ZugriffBerechtigungsgruppen {
                get { throw new NotImplementedException(); }
            }

            /// <summary>
            /// Zugriff auf die Stammdaten
            /// </summary>
            public IZugriffsController ZugriffStammdaten {
                get { throw new NotImplementedException(); }
            }

            /// <summary>
            /// Zugriff auf die Systemeinstellungen
            /// </summary>
            public IZugriffsController ZugriffSystemeinstellungen {
                get { throw new NotImplementedException(); }
            }

            /// <summary>
            /// Zugriff auf die Statistik
            /// </summary>
            public IZugriffsController ZugriffStatistik {
                get { throw new NotImplementedException(); }
            }

            /// <summary>
            /// Zugriff auf das Visieren
            /// </summary>
            public IZugriffsController ZugriffVisieren {
                get { throw new NotImplementedException(); }
            }

            /// <summary>
            /// Liefert den Zugriffscontroller des Datenobjektes
            /// </summary>
            /// <param name="pObjekt">Datenobjekt</param>
            /// <returns>ZugriffsController</returns>
            public IZugriffsController LiefereZugriffsController(IDatenObjekt pObjekt) {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Liefert den Zugriffscontroller für Freie Felder des Datenobjektes
            /// </summary>
            /// <param name="pEntität">Entität</param>
            /// <returns>Zugriffscontroller</returns>
            public IZugriffsControllerFreieFelder LiefereZugriffsController(Entität pEntität) {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Liefert den Zugriffscontroller des Datenobjektes
            /// </summary>
            /// <typeparam name="T">Zugriffsrecht für die Leistungen, Projekte, Mitarbeiter usw.</typeparam>
            /// <param name="pObjekt">Datenobjekt</param>
            /// <returns>ZugriffsController</returns>
            public T LiefereZugriffsController<T>(IDatenObjekt pObjekt) where T : IZugriffsController {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Darf Objekt erzeugen
            /// </summary>
            /// <param name="pObjektTyp">Typ des Objektes</param>
            /// <param name="pVaterObjekt">Vaterobjekt</param>
            /// <returns>Ergebnis</returns>
            public bool DarfObjektErzeugen(Type pObjektTyp, IDatenObjekt pVaterObjekt) {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Darf Objekt umbuchen
            /// </summary>
            /// <param name="pObjekt">Objekt</param>
            /// <returns>Ergebnis</returns>
            public bool DarfObjektUmbuchen(IDatenObjekt pObjekt) {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Darf Leistung lesen
            /// </summary>
            /// <param name="pLeistung">Leistung</param>
            /// <returns>Ergebnis</returns>
            public bool DarfLesen(ILeistung pLeistung) {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Darf Leistung ändern
            /// </summary>
            /// <param name="pLeistung">Leistung</param>
            /// <returns>Ergebnis</returns>
            public bool DarfÄndern(ILeistung pLeistung) {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Darf Leistung löschen
            /// </summary>
            /// <param name="pLeistung">Leistung</param>
            /// <returns>Ergebnis</returns>
            public bool DarfLöschen(ILeistung pLeistung) {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Darf nur eigene Leistungen sehen
            /// </summary>
            public bool DarfNurEigeneLeistungenSehen {
                get { throw new NotImplementedException(); }
            }

            /// <summary>
            /// Darf Leistungen der Organisationseinheit lesen. Diese
            /// Abfrage berücksichtigt auch Leistungen der Einheiten, die der übergebenen
            /// Einheit übergeordnet sind.
            /// </summary>
            /// <param name="pOrganisationseinheit">Organisationseinheit</param>
            /// <returns>Ergebnis</returns>
            public bool DarfLeistungenLesen(TDepartment pOrganisationseinheit) {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Darf Leistungen des Mitarbeiters lesen. Diese
            /// Abfrage berücksichtigt auch Leistungen der Einheiten, die der übergebenen
            /// Einheit übergeordnet sind.
            /// </summary>
            /// <param name="pMitarbeiter">Mitarbeiter</param>
            /// <returns>Ergebnis</returns>
            public bool DarfLeistungenLesen(TEmployee pMitarbeiter) {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Darf alle Leistungen des Projektes lesen. Diese
            /// Abfrage berücksichtigt auch Leistungen der Einheiten, die der übergebenen
            /// Einheit übergeordnet sind.
            /// </summary>
            /// <param name="pProjekt">Projekt</param>
            /// <returns>Ergebnis</returns>
            public bool DarfAlleLeistungenLesen(TProject pProjekt) {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Darf alle Leistungen des Projektes ändern. Diese
            /// Abfrage berücksichtigt auch Leistungen der Einheiten, die der übergebenen
            /// Einheit übergeordnet sind.
            /// </summary>
            /// <param name="pProjekt">Projekt</param>
            /// <returns>Ergebnis</returns>
            public bool DarfAlleLeistungenÄndern(TProject pProjekt) {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Darf alle Leistungen des Projektes löschen. Diese
            /// Abfrage berücksichtigt auch Leistungen der Einheiten, die der übergebenen
            /// Einheit übergeordnet sind.
            /// </summary>
            /// <param name="pProjekt">Projekt</param>
            /// <returns>Ergebnis</returns>
            public bool DarfAlleLeistungenLöschen(TProject pProjekt) {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Daten aus Cache
            /// </summary>
            public bool DatenAusCache { 
                get { throw new NotImplementedException(); }
                set { throw new NotImplementedException(); }
            }

            /// <summary>
            /// Liefert die Liste mit Favoriten
            /// </summary>
            /// <param name="pNurAktiveTätigkeiten">Nur aktive Tätigkeiten werden berücksichtigt</param>
            /// <returns>Liste der Favoriten / Schnellstarter</returns>
            public List<TFavorite> LiefereFavoritenListe(bool pNurAktiveTätigkeiten) {
                throw new NotImplementedException();
            }
            /// <summary>
            /// Fügt Favoriten hinzu
            /// </summary>
            /// <param name="pTätigkeit">Tätigkeit</param>
            public TFavorite FügeFavoritHinzu(TActivity pTätigkeit) {
                throw new NotImplementedException();
            }
            /// <summary>
            /// Löscht den Favoriten
            /// </summary>
            /// <param name="pFavorit">Favorit</param>
            public void LöscheFavorit(TFavorite pFavorit) {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Liefert die Liste mit den letzten Tätigkeiten.
            /// </summary>
            /// <returns>Tätigkeitenliste</returns>
            public List<TActivity> LiefereLetzteTätigkeitenListe() {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Darf Layout publizieren
            /// </summary>
            /// <param name="pDatensicht">Datensicht</param>
            /// <returns>Ergebnis</returns>
            public bool DarfLayoutPublizieren(Datensicht pDatensicht) {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Darf Layout ändern
            /// </summary>
            /// <param name="pDatensicht">Datensicht</param>
            /// <returns>Ergebnis</returns>
            public bool DarfLayoutÄndern(Datensicht pDatensicht) {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Ist Identisch, der Benutzer identifiziert den übergebenen Mitarbeiter
            /// </summary>
            /// <param name="pMitarbeiter">Mitarbeiter</param>
            /// <returns>Ergebnis</returns>
            public bool IstIdentisch(TEmployee pMitarbeiter) {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Ist Projektleiter
            /// </summary>
            /// <returns>Ergebnis</returns>
            public bool IstProjektleiter() {
                throw new NotImplementedException();
            }
            /// <summary>
            /// Ist Projektleiter des Projektes
            /// </summary>
            /// <param name="pProjekt">Projekt</param>
            /// <returns>Ergebnis</returns>
            public bool IstProjektleiter(TProject pProjekt) {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Prüft das eingegebene Passwort auf Richtigkeit 
            /// </summary>
            /// <param name="pPassworteingabe">Passworteingabe</param>
            /// <returns>Ergebnis</returns>
            public bool PrüfePasswort(string pPassworteingabe) {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Prüft das übergebene Passwort auf Richtigkeit 
            /// </summary>
            /// <param name="pPasswort">Passwort</param>
            /// <returns>Ergebnis</returns>
            public bool StimmtPasswortÜberein(string pPasswort) {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Meldet den entsprechenden Benutzer in der DB-Tabelle an.
            /// </summary>
            public void Anmelden() {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Meldet den entsprechenden Benutzer in der DB-Tabelle ab.
            /// </summary>
            public void Abmelden() {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Darf Liste nach Excel exportieren
            /// </summary>
            public bool DarfListenNachExcelExportieren {
                // One of the few permission members here that returns a value instead of throwing.
                get { return true; }
            }

            #endregion

            #region Outlook - Aufgaben und Termine

            /// <summary>
            /// Flag, ob TimeSafe-Aufgaben mit Outlook abgeglichen werden sollen
            /// </summary>
            public bool OutlookAufgabenAbgleichen => throw new NotImplementedException();

            /// <summary>
            /// Flag, ob TimeSafe-Termine mit Outlook abgeglichen werden sollen
            /// </summary>
            public bool OutlookTermineAbgleichen => throw new NotImplementedException();

            /// <summary>
            /// Abweichender Fremdordner für TimeSafe-Aufgaben
            /// </summary>
            public string OutlookAufgabenAbweichenderOrdner => throw new NotImplementedException();

            /// <summary>
            /// Abweichender Fremdordner für TimeSafe-Termine
            /// </summary>
            public string OutlookTermineAbweichenderOrdner => throw new NotImplementedException();

            /// <summary>
            /// Maximale Zeit in Tagen in die Vergangenheit, in der TimeSafe-Termine alle mit dem Outlook abgeglichen werden. Wird auch bei 0 ein Abgleich vorgenommen.
            /// </summary>
            public int OutlookTermineMaxAlterInTagen => throw new NotImplementedException();

            /// <summary>
            /// Intervall in Minuten, in dem der Outlook-Abgleich durchgeführt wird. Bei 0 wird kein Abgleich durchgeführt.
            /// </summary>
            public int OutlookAbgleichIntervallInMinuten => throw new NotImplementedException();

            #endregion

            #region IListenObjekt Member

            /// <summary>
            /// Die Spalte im DB-Entitätsobjekt, die verwendet werden soll, um beim Datenbackup die Werte,
            /// auf die verwiesen wird, wieder herzustellen.
            /// </summary>
            public int ValueMember {
                get { throw new NotImplementedException(); }
                set { throw new NotImplementedException(); }
            }

            /// <summary>
            /// Die Spalte im DB-Entitätsobjekt, die verwendet werden soll, um beim Datenbackup die Werte,
            /// auf die verwiesen wird, wieder herzustellen.
            /// </summary>
            public string DisplayMember {
                get { throw new NotImplementedException(); }
                set { throw new NotImplementedException(); }
            }

            /// <summary>
            /// Liefert die Datenbankobjekt
            /// </summary>
            public IListenObjekt Instanz {
                get { throw new NotImplementedException(); }
            }

            #endregion
        }
    }
}
