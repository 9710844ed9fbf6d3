/*
 * Wraps one employee record (TEmployee) as the application's user object, and derives passwords,
 * profile settings, permissions and access controllers from it. Most profile getters read the
 * record directly and return neutral defaults when it is null. Password checks try the TimeSafe
 * check first and then the Active Directory check, each only if the system settings allow it. The
 * LiefereZugriffsController dispatcher picks a typed private overload by the object's runtime
 * type, and each overload builds a controller bound to the shared context. The record and the
 * BerechtigungsAdapter are shared state, and Aktualisiere reloads both together when DatenAusCache
 * is false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// The debugger display reads GanzerName, whose getter calls Aktualisiere. When DatenAusCache
    /// is false, just inspecting an instance in the debugger therefore loads the employee from the
    /// database and replaces mMitarbeiter.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("BcBenutzer: {GanzerName} ")]
    public class BcBenutzer : IBenutzer, IListenObjekt, IDisposable
    {

        #region Felder

        /// <summary>
        /// Shared context. It supplies the system settings, the storage object used for saving and
        /// refreshing, the connection parameters and the logged-in user that one layout check
        /// reads.
        /// </summary>
        Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext mKontext;
        /// <summary>
        /// Current employee record. Aktualisiere may replace it with a freshly loaded instance, and
        /// Dispose sets it to null. Getters that check for null return defaults, while Anmelden,
        /// Abmelden and the Sprache setter dereference it without a check.
        /// </summary>
        Cytanex.TimeSafeLeistungserfassung.Daten.TEmployee mMitarbeiter;
        /// <summary>
        /// Permission adapter built from the same record in the constructor. Only Aktualisiere
        /// refreshes it, so it reflects the employee data from the most recent reload.
        /// </summary>
        BerechtigungsAdapter mBerechtigungsAdapter;
        /// <summary>
        /// Defaults to true, so Aktualisiere returns the cached record unchanged until a caller
        /// sets DatenAusCache to false.
        /// </summary>
        bool mDatenAusCache = true;

        #endregion // Felder

        #region Konstruktion

        /// <summary>
        /// Stores the arguments without validation and builds the permission adapter from the same
        /// employee object. A null employee is accepted, and the null-checking getters then return
        /// their defaults.
        /// </summary>
        public BcBenutzer(IKontext pKontext, TEmployee pMitarbeiter)
        {
            mKontext = pKontext;
            mMitarbeiter = pMitarbeiter;
            mBerechtigungsAdapter = new BerechtigungsAdapter(pMitarbeiter);
        }

        /// <summary>
        /// Returns the wrapped record as stored, without a refresh. Casting a null BcBenutzer
        /// throws NullReferenceException because the operator dereferences its argument.
        /// </summary>
        public static explicit operator TEmployee(BcBenutzer pBenutzer)
        {
            return pBenutzer.MitarbeiterDaten;
        }

        #endregion // Konstruktion

        #region Eigenschaften

        /// <summary>
        /// Returns the current field without calling Aktualisiere, so with caching off it can lag
        /// behind the refreshing getters until one of them runs.
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Daten.TEmployee MitarbeiterDaten
        {
            get { return mMitarbeiter; }
        }

        public int ID
        {
            // Returns int.MinValue as the "no employee" marker, which cannot collide with a real
            // ID. The setter is ignored when there is no record.
            get { return mMitarbeiter == null ? int.MinValue : mMitarbeiter.LEmployeeID; }
            set { if (mMitarbeiter != null) { mMitarbeiter.LEmployeeID = value; } }
        }

        public string LoginName
        {
            // Returns an empty string when there is no record. IstAnWindowsAngemeldeterBenutzer
            // compares this value against the Windows account names.
            get { return mMitarbeiter == null ? string.Empty : mMitarbeiter.StrLogin; }
        }

        public string GanzerName
        {
            get
            {
                // Reassigns the field so the refreshed record, when caching is off, is kept for
                // later calls and not just used for this one read.
                mMitarbeiter = Aktualisiere(mMitarbeiter);
                return mMitarbeiter == null ? string.Empty : mMitarbeiter.GanzerName;
            }
        }

        public string GanzerNameInvers
        {
            get
            {
                mMitarbeiter = Aktualisiere(mMitarbeiter);
                return mMitarbeiter == null ? string.Empty : mMitarbeiter.GanzerNameInvers;
            }
        }

        public string EMailAdresse
        {
            get
            {
                mMitarbeiter = Aktualisiere(mMitarbeiter);
                // Prefers the business address and falls back to the private one whenever the
                // business value is null, empty or whitespace. For example, a business value of "
                // " returns the private address, which may itself be empty or null.
                return mMitarbeiter == null ? string.Empty : 
                    (string.IsNullOrWhiteSpace(mMitarbeiter.EMailAdresseGeschäft) 
                        ? mMitarbeiter.EMailAdressePrivat 
                        : mMitarbeiter.EMailAdresseGeschäft);
            }
        }

        public bool IstAusgetreten
        {
            // Returns false, meaning not left, when there is no record. It does not refresh first.
            get { return mMitarbeiter == null ? false : mMitarbeiter.IstAusgetreten; }
        }

        public bool AutoLoginAktiviert
        {
            get { return mMitarbeiter == null ? false : mMitarbeiter.BFastLogin; }
            set { if (mMitarbeiter != null) { mMitarbeiter.BFastLogin = value; } }
        }
        /// <summary>
        /// Treats the user as the Windows user if the login name matches the current account's SAM
        /// name, its user principal name, or the login of an impersonated database connection.
        /// Comparisons are invariant-culture and case-insensitive. Any exception, including one
        /// from parsing the connection string, yields false.
        /// </summary>
        public bool IstAnWindowsAngemeldeterBenutzer
        {
            get
            {
                try
                {
                    // Null account names are replaced by an empty string so Equals can be called
                    // on them. The first match returns at once, so later checks, including the
                    // database-connection parse, are skipped.
                    if ((BcAktuellerWindowsBenutzer.SAMAccountName??string.Empty).Equals(LoginName, StringComparison.InvariantCultureIgnoreCase)) return true;
                    if ((BcAktuellerWindowsBenutzer.UserPrincipalName??string.Empty).Equals(LoginName, StringComparison.InvariantCultureIgnoreCase)) return true;

                    //Wird die Datenbankverbindung mit diesem Benutzer impersonisiert?
                    var vDbVerbindung = new DatenbankverbindungParameter(mKontext.Parameter.ConnectionString);
                    // Checks the connection login only when the connection string says the
                    // connection is impersonated. Otherwise the comparison is not evaluated.
                    if (vDbVerbindung.IstImpersonisiert && BcSpeicher.LiefereLoginNameDBVerbindung(vDbVerbindung).Equals(LoginName, StringComparison.InvariantCultureIgnoreCase)) return true;

                    return false;
            }
                catch (Exception) { return false; }
        }
        }

        public int AnzahlLetzteTätigkeiten
        {
            // Serves as the count limit that LiefereLetzteTätigkeitenListe passes when it loads
            // recent activities. It is 0 when there is no record.
            get { return mMitarbeiter == null ? 0 : mMitarbeiter.LLastActivitiesCount; }
            set { if (mMitarbeiter != null) { mMitarbeiter.LLastActivitiesCount = value; } }
        }

        public bool LetzteTätigkeitenAutomatischAktualisieren
        {
            get { return mMitarbeiter == null ? false : mMitarbeiter.BLastActivitiesAutoRefresh; }
            set { if (mMitarbeiter != null) { mMitarbeiter.BLastActivitiesAutoRefresh = value; } }
        }

        public int AnzahlZeilenInListen
        {
            get { return mMitarbeiter == null ? 0 : mMitarbeiter.LAnzahlZeilenInListen; }
            set { if (mMitarbeiter != null) { mMitarbeiter.LAnzahlZeilenInListen = value; } }
        }

        public Arbeitsmodus BevorzugterArbeitsmodus
        {
            // The mode is stored as a byte column and cast to the Arbeitsmodus enum. The setter
            // narrows to byte, so enum values above 255 would be truncated. Arbeitstag is the
            // default when there is no record.
            get { return mMitarbeiter == null ? Arbeitsmodus.Arbeitstag : (Arbeitsmodus)mMitarbeiter.TinPrefWorkMode; }
            set { if (mMitarbeiter != null) { mMitarbeiter.TinPrefWorkMode = (byte)value; } }
        }

        public bool OutlookAufgabenAbgleichen
        {
            get { return mMitarbeiter == null ? false : mMitarbeiter.OutlookAufgabenAbgleichen; }
        }

        public bool OutlookTermineAbgleichen
        {
            get { return mMitarbeiter == null ? false : mMitarbeiter.OutlookTermineAbgleichen; }
        }

        public string OutlookAufgabenAbweichenderOrdner
        {
            get { return mMitarbeiter == null ? null : mMitarbeiter.OutlookAufgabenAbweichenderOrdner; }
        }

        public string OutlookTermineAbweichenderOrdner
        {
            get { return mMitarbeiter == null ? null : mMitarbeiter.OutlookTermineAbweichenderOrdner; }
        }

        public int OutlookTermineMaxAlterInTagen
        {
            // Defaults to 30 days when no record exists, unlike the neighbouring integer settings,
            // which default to 0.
            get { return mMitarbeiter == null ? 30 : mMitarbeiter.OutlookTermineMaxAlterInTagen; }
        }

        public int OutlookAbgleichIntervallInMinuten
        {
            get { return mMitarbeiter == null ? 0 : mMitarbeiter.OutlookAbgleichIntervallInMinuten; }
        }

        #endregion // Eigenschaften

        #region Methoden

        /// <summary>
        /// Succeeds if either check passes. The TimeSafe password is tried first and Active
        /// Directory second, and each check is skipped when the system settings do not support that
        /// method. With both methods disabled, or with no record, the result is false.
        /// </summary>
        public bool PrüfePasswort(string pPassworteingabe)
        {
            if (mMitarbeiter == null) return false;

            //Timesafe-Authentifizierung
            if (IstAnmeldungMitTimeSafePasswortprüfungOK(pPassworteingabe)) return true;

            //Active-Directory-Authentifizierung
            if (IstAnmeldungMitWindowsPasswortprüfungOK(pPassworteingabe)) return true;

            return false;
        }

        bool IstAnmeldungMitTimeSafePasswortprüfungOK(string pPassworteingabe)
        {
            // The system settings gate this check, so a correct TimeSafe password is rejected
            // while TimeSafe authentication is switched off. Callers guarantee that mMitarbeiter
            // is not null.
            if (!BcSystemeinstellungen.WirdAuthentifizierungTimeSafeUnterstützt(mKontext.SystemEinstellungen)) return false;

            return BcMitarbeiter.StimmtDasTimeSafePasswort(pPassworteingabe, mMitarbeiter.StrPwd) ? true : false;
        }

        bool IstAnmeldungMitWindowsPasswortprüfungOK(string pPassworteingabe)
        {
            if (!BcSystemeinstellungen.WirdAuthentifizierungActiveDirectoryUnterstützt(mKontext.SystemEinstellungen)) return false;

            // Validates the employee's stored login name together with the entered password
            // through BcMitarbeiter. Which directory is contacted is decided there.
            return BcMitarbeiter.StimmtDasWindowsPasswort(mMitarbeiter.StrLogin, pPassworteingabe) ? true : false;
        }

        /// <summary>
        /// Compares only against the stored TimeSafe password and ignores which authentication
        /// methods the system settings allow. PrüfePasswort is the method that honours those
        /// settings.
        /// </summary>
        public bool StimmtPasswortÜberein(string pPasswort)
        {
            if (mMitarbeiter == null) return false;

            return BcMitarbeiter.StimmtDasTimeSafePasswort(pPasswort, mMitarbeiter.StrPwd);
        }

        /// <summary>
        /// Marks the employee as logged in, saves, and then sets process-wide static display flags
        /// and the report language from this user's preferences. Those statics stay as set after
        /// Abmelden. A null record throws.
        /// </summary>
        public void Anmelden()
        {
            mMitarbeiter.BLoggedIn = true;
            mKontext.Speicher.Speichere(false);

            TProject.ProjektnummerAnzeigen = mMitarbeiter.BShowProjectNo;
            TOrganization.KundennummerAnzeigen = mMitarbeiter.BShowClientNo;
            // Sprache falls back to the system language when the employee has none, so the report
            // language is set even for users without a language of their own.
            BerichtsDefinition.SpracheAngemeldeterBenutzer = (TLanguage.SprachenDB)Sprache.ID;
        }

        /// <summary>
        /// Only clears the logged-in flag and saves. The static display flags and report language
        /// set by Anmelden are left unchanged.
        /// </summary>
        public void Abmelden()
        {
            mMitarbeiter.BLoggedIn = false;
            mKontext.Speicher.Speichere(false);
        }

        public IDatenObjekt Sprache
        {
            get
            {
                // Returns null only when there is no record. An employee without a language gets
                // the system language from BcSprache.
                mMitarbeiter = Aktualisiere(mMitarbeiter);
                if (mMitarbeiter == null) return null;
                return mMitarbeiter.TLanguage == null ? BcSprache.LiefereSystemsprache(mKontext) : mMitarbeiter.TLanguage;
            }
            // The as cast turns any non-TLanguage value into null, which clears the employee's
            // language so the getter falls back to the system language. Setting the language
            // without a record throws.
            set { mMitarbeiter.TLanguage = value as TLanguage; }
        }

        public Cytanex.TimeSafeLeistungserfassung.Daten.TLanguage.SprachenDB KulturSprache
        {
            get
            {
                var vSprache = Sprache;
                // DeutschProjekt is the fallback when Sprache yields null. Otherwise the
                // language's ID is cast directly to the SprachenDB enum.
                return vSprache == null ? Cytanex.TimeSafeLeistungserfassung.Daten.TLanguage.SprachenDB.DeutschProjekt : (TLanguage.SprachenDB)vSprache.ID;
            }
        }

        public List<Cytanex.TimeSafeLeistungserfassung.Daten.TFavorite> LiefereFavoritenListe(bool pNurAktiveTätigkeiten)
        {
            // Refreshes before loading so the favourites query and the sort work with the current
            // record when caching is off. BcFavorit receives this user object, not the raw record.
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            return BcFavorit.Sortiere(BcFavorit.Liefere(mKontext, this, pNurAktiveTätigkeiten));
        }

        public Cytanex.TimeSafeLeistungserfassung.Daten.TFavorite FügeFavoritHinzu(Cytanex.TimeSafeLeistungserfassung.Daten.TActivity pTätigkeit)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            // Adds the favourite for the (possibly refreshed) employee and saves straight away, so
            // the new favourite is persisted before it is returned.
            var vFavorit = BcFavorit.FügeHinzu(mKontext, mMitarbeiter, pTätigkeit);
            mKontext.Speicher.Speichere(false);
            return vFavorit;
        }

        public void LöscheFavorit(Cytanex.TimeSafeLeistungserfassung.Daten.TFavorite pFavorit)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            // Deletes through BcFavorit and saves at once. The favourite passed in is not checked
            // against this user here.
            BcFavorit.Lösche(mKontext, pFavorit);
            mKontext.Speicher.Speichere(false);
        }

        public List<Cytanex.TimeSafeLeistungserfassung.Daten.TActivity> LiefereLetzteTätigkeitenListe()
        {
            // Uses AnzahlLetzteTätigkeiten as the limit, so an employee set to 0, or a missing
            // record, passes 0 to the query.
            return BcTätigkeit.LiefereZuletztVerwendeteTätigkeitenListe(mKontext, this, AnzahlLetzteTätigkeiten);
        }

        public bool IstProjektleiter()
        {
            // This overload asks BcProjektTeam about the context as a whole. The overload below
            // asks about one given project.
            return BcProjektTeam.IstProjektleiter(mKontext, this);
        }

        public bool IstProjektleiter(Cytanex.TimeSafeLeistungserfassung.Daten.TProject pProjekt)
        {
            return BcProjektTeam.IstProjektleiter(this, pProjekt);
        }

        public bool DarfLayoutPublizieren(Datensicht pDatensicht)
        {
            if (pDatensicht == null) return false; 
            // A non-private (shared) view may be published only by its owner, compared by employee
            // ID. A private view falls through to the change rules, so file-system views, own
            // views, or full rights on the view's entity class allow it.
            if (!pDatensicht.IstPrivat) return pDatensicht.Mitarbeiter.ID == this.ID;
            return DarfLayoutÄndern(pDatensicht);
        }

        public bool DarfLayoutÄndern(Cytanex.TimeSafeLeistungserfassung.Daten.Datensicht pDatensicht)
        {
            if (pDatensicht == null) return false;

            //Registry-Layouts dürfen immer geändert werden
            if (pDatensicht.Ablage == Datensicht.Speichermedium.Dateisystem) return true;

            //Benutzer darf seine eigenen Layouts ändern
            if (pDatensicht.Mitarbeiter.ID == this.ID) return true;

            // For someone else's view, the view's class ID selects the permission area, and only
            // full access (VollenZugriff) on that area allows the change. Kunden, Kontakte and
            // Organisationen share the KundenLieferant area.
            switch ((AttributKlasse.Entität)pDatensicht.KlasseID)
            {
                case AttributKlasse.Entität.Mitarbeiter:
                    return Berechtigungen[BerechtigungsAdapter.Bereich.MitarbeiterOrganisationseinheiten].Recht == BerechtigungsAdapter.Zugriffsrecht.VollenZugriff;

                case AttributKlasse.Entität.Projekt:
                    // This case reads the permissions of the context's logged-in user, while every
                    // other case reads this instance's own Berechtigungen.
                    return mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.ProjektAktivität].Recht == BerechtigungsAdapter.Zugriffsrecht.VollenZugriff;

                case AttributKlasse.Entität.Aktivität:
                    return Berechtigungen[BerechtigungsAdapter.Bereich.Aktivitäten].Recht == BerechtigungsAdapter.Zugriffsrecht.VollenZugriff;

                case AttributKlasse.Entität.Verbindungen:
                    return Berechtigungen[BerechtigungsAdapter.Bereich.ContactsOrganisations].Recht == BerechtigungsAdapter.Zugriffsrecht.VollenZugriff;

                case AttributKlasse.Entität.Kunden:
                case AttributKlasse.Entität.Kontakte:
                case AttributKlasse.Entität.Organisationen:
                    return Berechtigungen[BerechtigungsAdapter.Bereich.KundenLieferant].Recht == BerechtigungsAdapter.Zugriffsrecht.VollenZugriff;

                default:
                    // An unknown class ID throws rather than returning false, so a new entity
                    // class needs a case here.
                    throw new NotImplementedException(string.Format("Der Wert '{0}' wurde nicht behandelt!", pDatensicht.KlasseID));
            }
        }

        /// <summary>
        /// Refreshes first so the permission adapter is current. Only LeserechtAberKeinenZugriff on
        /// the Systembenutzer area denies administrator status, and every other right value on that
        /// area counts as administrator.
        /// </summary>
        public bool IstAdministrator
        {
            get
            {
                mMitarbeiter = Aktualisiere(mMitarbeiter);
                if (Berechtigungen[BerechtigungsAdapter.Bereich.Systembenutzer].Recht == BerechtigungsAdapter.Zugriffsrecht.LeserechtAberKeinenZugriff) return false;

                return true;
            }
        }

        /// <summary>
        /// Each access refreshes and builds a new BcLeistungen from the context. The permission
        /// methods below read this property several times, so with caching off each read reloads
        /// the employee.
        /// </summary>
        public IZugriffsControllerLeistungen ZugriffLeistungen
        {
            get
            {
                mMitarbeiter = Aktualisiere(mMitarbeiter);
                var vController = new BcLeistungen(mKontext);
                return vController;
            }
        }

        /// <summary>
        /// Welche Mitarbeiter aus pMitarbeiterListe darf der Benutzer sehen? 
        /// </summary>
        public List<TEmployee> FiltereMitarbeiterListe(List<TEmployee> pMitarbeiterListe, TEmployee pInkludiereMitarbeiter = null)
        {
            // Uses three tiers. With the right to read everyone's data, the same list instance is
            // returned unfiltered. With own-department rights, a new filtered list is returned.
            // Otherwise only pInkludiereMitarbeiter is kept. Example: user in department A, list
            // [x(A), y(B), z(B)], include z gives [x, z].
            if (this.ZugriffLeistungen.LesenFremdeDaten)
                return pMitarbeiterListe;

            // The own-department tier applies only if the user has a department. A user without
            // one drops to the last tier even with that right.
            if (this.ZugriffLeistungen.LesenFremdeDatenEigeneOE && this.MitarbeiterDaten.TDepartment != null)
                //Mitarbeiter aus der eigenen OE sind erlaubt
                return pMitarbeiterListe
                    .Where(x => (pInkludiereMitarbeiter != null && x.Equals(pInkludiereMitarbeiter)) || this.MitarbeiterDaten.TDepartment.Equals(x.TDepartment))
                    .ToList();

            // Without an employee to include, the restricted tier returns a new empty list rather
            // than null.
            if (pInkludiereMitarbeiter == null)
                return new List<TEmployee>();

            return pMitarbeiterListe
                .Where(x => x.Equals(pInkludiereMitarbeiter))
                .ToList();
        }

        /// <summary>
        /// Like the other Zugriff properties, it refreshes and then returns a new controller built
        /// only from the context, not bound to any particular object.
        /// </summary>
        public IZugriffsControllerAdressen ZugriffAdressen
        {
            get
            {
                mMitarbeiter = Aktualisiere(mMitarbeiter);
                var vController = new BcAdressen(mKontext);
                return vController;
            }
        }

        /// <summary>
        /// Returned through the address interface, so callers get the connection controller as an
        /// IZugriffsControllerAdressen.
        /// </summary>
        public IZugriffsControllerAdressen ZugriffVerbindungen
        {
            get
            {
                mMitarbeiter = Aktualisiere(mMitarbeiter);
                var vController = new BcVerbindung(mKontext);
                return vController;
            }
        }

        public IZugriffsControllerProjekte ZugriffProjekte
        {
            get
            {
                mMitarbeiter = Aktualisiere(mMitarbeiter);
                var vController = new BcProjekt(mKontext);
                return vController;
            }
        }

        public IZugriffsControllerMitarbeiter ZugriffMitarbeiter
        {
            get
            {
                mMitarbeiter = Aktualisiere(mMitarbeiter);
                var vController = new BcMitarbeiter(mKontext);
                return vController;
            }
        }

        public IZugriffsControllerAktivitäten ZugriffAktivitäten
        {
            get
            {
                mMitarbeiter = Aktualisiere(mMitarbeiter);
                var vController = new BcAktivität(mKontext);
                return vController;
            }
        }

        public IZugriffsControllerRechnungswesen ZugriffRechnungswesen
        {
            get
            {
                mMitarbeiter = Aktualisiere(mMitarbeiter);
                var vController = new BcRechnungswesen(mKontext);
                return vController;
            }
        }

        public IZugriffsController ZugriffSpesenabrechung
        {
            get
            {
                mMitarbeiter = Aktualisiere(mMitarbeiter);
                var vController = new BcSpesenabrechnung(mKontext);
                return vController;
            }
        }

        public IZugriffsController ZugriffOrganisationseinheiten
        {
            get
            {
                mMitarbeiter = Aktualisiere(mMitarbeiter);
                var vController = new BcOrganisationseinheit(mKontext);
                return vController;
            }
        }

        public IZugriffsController ZugriffBerechtigungsgruppen
        {
            get {
                mMitarbeiter = Aktualisiere(mMitarbeiter);
                var vController = new BcBerechtigungsgruppe(mKontext);
                return vController;
            }
        }

        /// <summary>
        /// The master-data controller here is not bound to an object. Object-specific master-data
        /// checks go through LiefereZugriffsControllerStammdaten.
        /// </summary>
        public IZugriffsController ZugriffStammdaten 
        { 
            get 
            {
                mMitarbeiter = Aktualisiere(mMitarbeiter);
                var vZugriff = new BcStammdaten(mKontext);
                return vZugriff;
            }
        }

        public IZugriffsController ZugriffSystemeinstellungen
        {
            get
            {
                mMitarbeiter = Aktualisiere(mMitarbeiter);
                var vZugriff = new BcSystemeinstellungen(mKontext);
                return vZugriff;
            }
        }

        public IZugriffsController ZugriffStatistik
        {
            get
            {
                mMitarbeiter = Aktualisiere(mMitarbeiter);
                var vZugriff = new BcStatistik(mKontext);
                return vZugriff;
            }
        }

        public IZugriffsController ZugriffVisieren
        {
            get
            {
                mMitarbeiter = Aktualisiere(mMitarbeiter);
                var vZugriff = new BcMitarbeiterVisierung(mKontext);
                return vZugriff;
            }
        }

        /// <summary>
        /// Routes the object to a controller by runtime type. The checks run in order and the first
        /// match wins, so an object matching several listed types goes to the earliest check. Null
        /// returns null, and an unknown type throws.
        /// </summary>
        public IZugriffsController LiefereZugriffsController(IDatenObjekt pObjekt)
        {
            if (pObjekt == null) return null;

            #region Nach Typ

            // Each as cast gives the argument its static type, so the compiler selects the
            // matching private typed overload and not this method again.
            if (pObjekt is TOrganization) return LiefereZugriffsController(pObjekt as TOrganization);
            if (pObjekt is IVerbindung) return LiefereZugriffsController(pObjekt as IVerbindung);
            if (pObjekt is VMVerbindung) return LiefereZugriffsController(pObjekt as VMVerbindung);
            if (pObjekt is VMVerbindungZuAdresse) return LiefereZugriffsController(pObjekt as VMVerbindungZuAdresse);
            if (pObjekt is VMAdresse) return LiefereZugriffsController(pObjekt as VMAdresse);
            if (pObjekt is VMLeistung) return LiefereZugriffsController(pObjekt as VMLeistung);

            if (pObjekt is IKunde) return LiefereZugriffsController(pObjekt as IKunde);
            if (pObjekt is TProject) return LiefereZugriffsController(pObjekt as TProject);
            if (pObjekt is TActivity) return LiefereZugriffsController(pObjekt as TActivity);
            if (pObjekt is TStructure) return LiefereZugriffsController(pObjekt as TStructure);
            if (pObjekt is IStructure) return LiefereZugriffsController(pObjekt as IStructure);

            if (pObjekt is TContact) return LiefereZugriffsController(pObjekt as TContact);
            if (pObjekt is Verbindung) return LiefereZugriffsController(pObjekt as Verbindung);
            if (pObjekt is TEmployee) return LiefereZugriffsController(pObjekt as TEmployee);
            if (pObjekt is TEmployment) return LiefereZugriffsController(pObjekt as TEmployment);
            if (pObjekt is TIntHourlyRate) return LiefereZugriffsController(pObjekt as TIntHourlyRate);
            if (pObjekt is VisierungMitarbeiter) return LiefereZugriffsController(pObjekt as VisierungMitarbeiter);
            if (pObjekt is TCreditBalanceCorrection) return LiefereZugriffsController(pObjekt as TCreditBalanceCorrection);
            if (pObjekt is TFavorite) return LiefereZugriffsController(pObjekt as TFavorite);

            if (pObjekt is TLumpSum) return LiefereZugriffsController(pObjekt as TLumpSum);
            if (pObjekt is TFeeTask) return LiefereZugriffsController(pObjekt as TFeeTask);
            if (pObjekt is TFee) return LiefereZugriffsController(pObjekt as TFee);
            if (pObjekt is TAccPayment) return LiefereZugriffsController(pObjekt as TAccPayment);
            if (pObjekt is TProjectDocument) return LiefereZugriffsController(pObjekt as TProjectDocument);
            if (pObjekt is TTask) return LiefereZugriffsController(pObjekt as TTask);

            if (pObjekt is Aktivitaetsschritt) return LiefereZugriffsController(pObjekt as Aktivitaetsschritt);
            if (pObjekt is Dokument) return LiefereZugriffsController(pObjekt as Dokument);

            if (pObjekt is TTimeService) return LiefereZugriffsController(pObjekt as TTimeService);
            if (pObjekt is TExpenseService) return LiefereZugriffsController(pObjekt as TExpenseService);
            if (pObjekt is TMaterialService) return LiefereZugriffsController(pObjekt as TMaterialService);
            if (pObjekt is ZeiteintragMehrfach) return LiefereZugriffsController(pObjekt as ZeiteintragMehrfach);

            if (pObjekt is RechnungViewModel) return LiefereZugriffsController(pObjekt as RechnungViewModel);
            if (pObjekt is TInvoice) return LiefereZugriffsController(pObjekt as TInvoice);
            if (pObjekt is TPayment) return LiefereZugriffsController(pObjekt as TPayment);

            if (pObjekt is TDepartment) return LiefereZugriffsController(pObjekt as TDepartment);

            if (pObjekt is TAuthorisationGroup) return LiefereZugriffsController(pObjekt as TAuthorisationGroup);
            if (pObjekt is TScale || pObjekt is TScale) return LiefereZugriffsController(pObjekt as TScale);

            // Every master-data type listed here goes to the same generic BcStammdaten controller,
            // bound to the object itself.
            if (pObjekt is Feiertagskalender) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is Aktivitaetstyp) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is TMasterPubHoliday) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is TMasterTextTemplate) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is ZuAbschlagVorlage) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is TProjectType) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is TCostCenter) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is TCostUnit) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is TMasterExpense) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is TMasterMaterial) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is TMasterAccount) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is TMasterActivity) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is TMasterCurrency) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is TMasterTaxKey) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is Attribut) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is TMasterInvCondition) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is TMasterInvoiceState) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is TTaxKeyValidity) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is TPrinter) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is TInvoiceRptDefinition) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is BerichtsDefinition) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is Bankverbindung) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is FIBUSchnittstelle) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is ERechnungsdefinition) return LiefereZugriffsControllerStammdaten(pObjekt);
            if (pObjekt is Verbindungstyp) return LiefereZugriffsControllerStammdaten(pObjekt);

            if (pObjekt is Datensicht) return LiefereZugriffsController(pObjekt as Datensicht);
            if (pObjekt is AttributKlasse) return LiefereZugriffsController(pObjekt as AttributKlasse);

            if (pObjekt is MandantEinstellung) return LiefereZugriffsController(pObjekt as MandantEinstellung);


            #endregion

            // Adding a new data type requires a branch above. Without one, every permission query
            // for that type ends here with NotImplementedException.
            throw new NotImplementedException(string.Format("Zugriffscontroller ist für Objekt vom Typ '{0}' nicht implementiert!", pObjekt.GetType()));
        }

        public T LiefereZugriffsController<T>(IDatenObjekt pObjekt) where T : IZugriffsController
        {
            // Null yields default(T) without dispatching. The explicit cast throws
            // InvalidCastException if the controller picked by the dispatcher does not implement
            // T.
            return pObjekt == null ? default(T) : (T) LiefereZugriffsController(pObjekt);
        }

        public bool DarfListenNachExcelExportieren
        {
            // Export is allowed unless the setting restricts it to administrators and this user is
            // not one. With the restriction on, an administrator passes and any other user is
            // refused.
            get { return (!this.mKontext.SystemEinstellungen.ExcelExportNurFürAdministratoen || this.IstAdministrator); }
        }

        public bool DarfObjektErzeugen(Type pObjektTyp, IDatenObjekt pVaterObjekt)
        {
            // Creation needs both a suitable parent object, checked by the entry type's own class,
            // and the Neu right of the general controller. Only five types are handled, and any
            // other type throws.
            if (pObjektTyp.Equals(typeof(TTimeService)))
                return BcZeiteintrag.IstMöglichesVaterObjekt(pVaterObjekt) && this.ZugriffLeistungen.Neu;

            if (pObjektTyp.Equals(typeof(TExpenseService)))
                return BcSpeseneintrag.IstMöglichesVaterObjekt(pVaterObjekt) && this.ZugriffLeistungen.Neu;

            if (pObjektTyp.Equals(typeof(TMaterialService)))
                return BcMaterialeintrag.IstMöglichesVaterObjekt(pVaterObjekt) && this.ZugriffLeistungen.Neu;

            if (pObjektTyp.Equals(typeof(TProject)))
                return BcProjekt.IstMöglichesVaterObjekt(pVaterObjekt) && this.ZugriffProjekte.Neu;

            if (pObjektTyp.Equals(typeof(TTask)))
                return BcAktivität.IstMöglichesVaterObjekt(pVaterObjekt) && this.ZugriffAktivitäten.Neu;

            throw new NotImplementedException(string.Format("Prüfung für Typ {0} nicht implementiert!", pObjektTyp));
        }

        public bool DarfNurEigeneLeistungenSehen
        {
            // True only when the user has neither the right to read all foreign data nor the right
            // to read foreign data within the own department.
            get { return !this.ZugriffLeistungen.LesenFremdeDaten && !this.ZugriffLeistungen.LesenFremdeDatenEigeneOE; }
        }

        public bool DarfLeistungenLesen(TDepartment pOrganisationseinheit)
        {
            // Checks at department level. Full foreign-read access passes any department. The
            // own-department right passes only when the given department equals the user's, and a
            // user without a department is refused.
            if (this.ZugriffLeistungen.LesenFremdeDaten) return true;

            if (this.ZugriffLeistungen.LesenFremdeDatenEigeneOE)
            {
                if (this.MitarbeiterDaten.TDepartment == null) return false;
                return this.MitarbeiterDaten.TDepartment.Equals(pOrganisationseinheit);
            }

            return false;
        }

        public bool DarfLeistungenLesen(TEmployee pMitarbeiter)
        {
            // The user's own entries are always readable, and this is checked before any rights.
            // The same two foreign-read tiers as the department overload follow, compared against
            // the other employee's department.
            if (IstIdentisch(pMitarbeiter)) return true;

            if (this.ZugriffLeistungen.LesenFremdeDaten) return true;

            if (this.ZugriffLeistungen.LesenFremdeDatenEigeneOE)
            {
                if (this.MitarbeiterDaten.TDepartment == null) return false;
                return this.MitarbeiterDaten.TDepartment.Equals(pMitarbeiter.TDepartment);
            }

            return false;
        }

        public bool DarfAlleLeistungenLesen(TProject pProjekt)
        {
            // Grants are checked in order: foreign read, project lead, statistics read, and
            // finally the Lesen right of an accounting controller bound to the project.
            if (this.ZugriffLeistungen.LesenFremdeDaten) return true;
            if (this.IstProjektleiter(pProjekt)) return true;
            if (this.ZugriffStatistik.Lesen) return true;

            var vProjektController = new BcRechnungswesen(this.mKontext, pProjekt);
            return vProjektController.Lesen;
        }

        public bool DarfAlleLeistungenÄndern(TProject pProjekt)
        {
            //pProjekt kann null sein, wenn etwas Firmenbezogen erfasst ist, z.B Firmenspesen
            if (pProjekt == null)
            {
                // Entries without a project cannot be changed through project-wide rights, so
                // DarfÄndern rejects such entries before this is reached.
                return false;
            }

            // ErfassenFremdeDaten, the right to record foreign data, counts as change rights on
            // all entries. Otherwise project lead status or the right to create or change invoices
            // for the project decides.
            if (this.ZugriffLeistungen.ErfassenFremdeDaten) return true;
            if (this.IstProjektleiter(pProjekt)) return true;

            var vProjektController = new BcRechnungswesen(this.mKontext, pProjekt);
            return vProjektController.DarfRechnungZuProjektErzeugenOderÄndern;
        }

       /// <summary>
       /// Mirrors DarfAlleLeistungenÄndern, except that the accounting controller's Löschen right
       /// decides the last step.
       /// </summary>
       public bool DarfAlleLeistungenLöschen(TProject pProjekt)
        {
            if (this.ZugriffLeistungen.ErfassenFremdeDaten) return true;
            if (this.IstProjektleiter(pProjekt)) return true;

            var vProjektController = new BcRechnungswesen(this.mKontext, pProjekt);
            return vProjektController.Löschen;
        }

        public bool DarfLesen(ILeistung pLeistung)
        {
            if (pLeistung == null) return false;

            // The per-employee rule is tried first, so a user who may read the author's entries
            // passes without the project being checked.
            if (DarfLeistungenLesen(pLeistung.Mitarbeiter)) return true;
            return DarfAlleLeistungenLesen(pLeistung.Projekt);
        }

        public bool DarfÄndern(ILeistung pLeistung)
        {
            // Both the employee and the project must be set. An entry with either one missing is
            // never changeable.
            if (pLeistung?.Mitarbeiter == null || pLeistung?.Projekt == null) return false;

            // Checked in order: own entry, project-wide change rights, then the own-department
            // recording right. Example: a colleague in the same department passes only through
            // ErfassenFremdeDatenEigeneOE.
            if (this.IstIdentisch(pLeistung.Mitarbeiter)) return true;
            if (this.DarfAlleLeistungenÄndern(pLeistung.Projekt)) return true;

            if (this.ZugriffLeistungen.ErfassenFremdeDatenEigeneOE)
            {
                if (this.MitarbeiterDaten.TDepartment == null) return false;
                return this.MitarbeiterDaten.TDepartment.Equals(pLeistung.Mitarbeiter.TDepartment);
            }

            return false;
        }

        public bool DarfLöschen(ILeistung pLeistung)
        {
            // Only a null entry is rejected here. The rest follows DarfÄndern, with delete rights
            // used for the project-wide step.
            if (pLeistung == null) return false;

            if (this.IstIdentisch(pLeistung.Mitarbeiter)) return true;
            if (this.DarfAlleLeistungenLöschen(pLeistung.Projekt)) return true;

            if (this.ZugriffLeistungen.ErfassenFremdeDatenEigeneOE)
            {
                if (this.MitarbeiterDaten.TDepartment == null) return false;
                return this.MitarbeiterDaten.TDepartment.Equals(pLeistung.Mitarbeiter.TDepartment);
            }

            return false;
        }

        public bool DarfObjektUmbuchen(IDatenObjekt pObjekt)
        {
            if (pObjekt == null) return false;
            // The && stops for objects that are not IUmbuchbaresDatenObjekt, so the dispatcher,
            // which may throw for unsupported types, runs only for rebookable objects.
            return pObjekt is IUmbuchbaresDatenObjekt && LiefereZugriffsController(pObjekt).Ändern;
        }

        public BerechtigungsAdapter Berechtigungen
        {
            // Holds the adapter from the constructor, refreshed only by Aktualisiere, and is null
            // after Dispose.
            get { return mBerechtigungsAdapter; }
        }
        public bool IstIdentisch(TEmployee pMitarbeiter)
        {
            // A missing record on either side counts as not identical. Otherwise TEmployee's
            // Equals decides.
            if (this.mMitarbeiter == null || pMitarbeiter == null) return false;
            return this.mMitarbeiter.Equals(pMitarbeiter);
        }

        public IBenutzer ErzeugeSuperUser()
        {
            // Wraps this user in a BcSuperUser. What that object grants is defined in BcSuperUser.
            return new BcSuperUser(this);
        }

        #region IListObjekt

        public int ValueMember
        {
            // Unlike ID, this reads MitarbeiterDaten without a null check, so it throws after
            // Dispose or when there is no record.
            get { return MitarbeiterDaten.LEmployeeID; }
            set { MitarbeiterDaten.LEmployeeID = value; }
        }

        public string DisplayMember
        {
            // Returns the name without a refresh, unlike GanzerName. The setter ignores the value.
            get { return MitarbeiterDaten.GanzerName; }
            set { return; }
        }

        public IListenObjekt Instanz
        {
            get { return this; }
        }

        #endregion

        #region Private Methoden

        /// <summary>
        /// The private overloads that follow mostly share one pattern: refresh the employee, then
        /// build a controller bound to the given object. The TActivity, TFavorite, Datensicht,
        /// IKunde, Verbindung and delegating overloads skip that refresh.
        /// </summary>
        private IZugriffsControllerLeistungen LiefereZugriffsController(TTimeService pZeiteintrag)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            var vController = new BcZeiteintrag(this.mKontext, pZeiteintrag);
            return vController;
        }

        private IZugriffsControllerLeistungen LiefereZugriffsController(ZeiteintragMehrfach pZeiteintrag)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            // Entries that cover several time records get the general entries controller, not one
            // bound to a single record.
            return new BcLeistungen(this.mKontext);
        }

        private IZugriffsControllerLeistungen LiefereZugriffsController(TExpenseService pSpeseneintrag)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            var vController = new BcSpeseneintrag(this.mKontext, pSpeseneintrag);
            return vController;
        }

        private IZugriffsControllerLeistungen LiefereZugriffsController(TMaterialService pMaterialeintrag)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            var vController = new BcMaterialeintrag(this.mKontext, pMaterialeintrag);
            return vController;
        }

        private IZugriffsControllerMitarbeiter LiefereZugriffsController(TEmployee pMitarbeiter)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            var vController = new BcMitarbeiter(this.mKontext, pMitarbeiter);
            return vController;
        }

        private IZugriffsControllerMitarbeiter LiefereZugriffsController(TEmployment pAnstellungsverhältnis)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            // A null employment record yields an unbound employee controller. Otherwise the
            // controller is bound to the employee that owns the record, so employment rights
            // follow employee rights.
            var vController = pAnstellungsverhältnis == null ? new BcMitarbeiter(this.mKontext) : new BcMitarbeiter(this.mKontext, pAnstellungsverhältnis.TEmployee);
            return vController;
        }

        private IZugriffsControllerMitarbeiter LiefereZugriffsController(TIntHourlyRate pInternerStundensatz)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            var vController = pInternerStundensatz == null ? new BcMitarbeiter(this.mKontext) : new BcMitarbeiter(this.mKontext, pInternerStundensatz.TEmployee);
            return vController;
        }

        private IZugriffsController LiefereZugriffsController(VisierungMitarbeiter pVisierung)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            // The visa record passed in is not used, and every visa object gets the same
            // context-wide controller.
            var vController = new BcMitarbeiterVisierung(this.mKontext);
            return vController;
        }

        private IZugriffsControllerMitarbeiter LiefereZugriffsController(TCreditBalanceCorrection pFerienanspruch_Zeitsaldokorrektur)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            var vController = pFerienanspruch_Zeitsaldokorrektur == null ? new BcMitarbeiter(this.mKontext) : new BcMitarbeiter(this.mKontext, pFerienanspruch_Zeitsaldokorrektur.TEmployee);
            return vController;
        }

        private IZugriffsControllerProjekte LiefereZugriffsController(IStructure pStrukturelement)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);

            // Resolves the element's structure and routes it by kind. Activities and projects go
            // to their own controllers, and groups go to the TStructure overload, which returns a
            // BcProjektgruppe. Unknown kinds throw.
            switch (pStrukturelement.Struktur().ArtDerStruktur)
            {
                case TStructure.ArtDerStrukturWert.Tätigkeit: return LiefereZugriffsController(pStrukturelement.Struktur().TActivity);
                case TStructure.ArtDerStrukturWert.Gruppe: return LiefereZugriffsController(pStrukturelement.Struktur());
                case TStructure.ArtDerStrukturWert.Projekt: return LiefereZugriffsController(pStrukturelement.Struktur().TProject);
            }

            throw new NotImplementedException(string.Format("Die Struktur '{0}' wurde nicht behandelt!", pStrukturelement.Struktur().ArtDerStruktur));
        }

        private IZugriffsControllerProjekte LiefereZugriffsController(TProject pProjekt)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            var vController = new BcProjekt(this.mKontext, pProjekt);
            return vController;
        }

        private IZugriffsController LiefereZugriffsController(RechnungViewModel pRechnungViewModel)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter); 

            // An existing invoice is checked against its own BcRechnung. A new invoice is checked
            // against accounting rights on its project, because no invoice object exists yet.
            return pRechnungViewModel.IstBestehendeRechnung 
                ? (Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IZugriffsController)new BcRechnung(this.mKontext, pRechnungViewModel.Rechnung) 
                : (Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IZugriffsController)new BcRechnungswesen(this.mKontext, pRechnungViewModel.Projekt); 
        }

        private IZugriffsControllerProjekte LiefereZugriffsController(TActivity pTätigkeit)
        {
            // This overload does not refresh the employee, unlike the project overload that sits
            // beside it.
            var vController = new BcTätigkeit(this.mKontext, pTätigkeit);
            return vController;
        }

        private IZugriffsController LiefereZugriffsController(TFavorite pFavorit)
        {
            var vController = new BcFavorit(this.mKontext);
            return vController;
        }

        private IZugriffsController LiefereZugriffsController(Datensicht pDatensicht)
        {
            return new BcDatensicht(this.mKontext, pDatensicht);
        }

        private IZugriffsControllerProjekte LiefereZugriffsController(TStructure pProjektElement)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);

            // A null structure element yields an unbound project controller rather than an
            // exception.
            if (pProjektElement == null) return new BcProjekt(this.mKontext);

            switch (pProjektElement.ArtDerStruktur)
            {
                case TStructure.ArtDerStrukturWert.Tätigkeit: 
                    return LiefereZugriffsController(pProjektElement.TActivity);

                case TStructure.ArtDerStrukturWert.Gruppe: 
                    return new BcProjektgruppe(mKontext, pProjektElement);

                case TStructure.ArtDerStrukturWert.Projekt: 
                    return new BcProjekt(mKontext, pProjektElement.TProject);

                default : 
                    throw new NotImplementedException(string.Format("Die Strukturart '{0}' wurde nicht behandelt!", pProjektElement.ArtDerStruktur));
            }
        }

        private IZugriffsControllerPauschale LiefereZugriffsController(TLumpSum pPauschale)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            var vController = new BcPauschale(this.mKontext, pPauschale);
            return vController;
        }

        private IZugriffsControllerHonorarauftrag LiefereZugriffsController(TFeeTask pHonorarauftrag)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            var vController = new BcHonorarauftrag(this.mKontext, pHonorarauftrag);
            return vController;
        }

        private IZugriffsControllerHonorareintrag LiefereZugriffsController(TFee pHonorar)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            var vController = new BcHonorar(this.mKontext, pHonorar);
            return vController;
        }

        private IZugriffsControllerAkontoeintrag LiefereZugriffsController(TAccPayment pAkontoeintrag)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            var vController = new BcAkontoeintrag(this.mKontext, pAkontoeintrag);
            return vController;
        }

        private IZugriffsController LiefereZugriffsController(TProjectDocument pVerknüpfung)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            return new BcProjektOrdnerDokument(mKontext, pVerknüpfung);
        }

        private IZugriffsControllerRechnung LiefereZugriffsController(TInvoice pRechnung)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            var vController = new BcRechnung(this.mKontext, pRechnung);
            return vController;
        }

        private IZugriffsController LiefereZugriffsController(TPayment pZahlung)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            var vController = new BcZahlungen(mKontext, pZahlung);
            return vController;
        }

        private IZugriffsControllerAktivitäten LiefereZugriffsController(TTask pAktivität)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            var vController = new BcAktivität(this.mKontext, pAktivität);
            return vController;
        }

        private IZugriffsControllerAktivitäten LiefereZugriffsController(Aktivitaetsschritt pAktivitaetsschritt)
        {
            // A step has no controller of its own, so its rights are those of the activity it
            // belongs to.
            return LiefereZugriffsController(pAktivitaetsschritt.Aktivität);
        }

        private IZugriffsController LiefereZugriffsController(Dokument pDokument)
        {
            #region WelchesbezogenesDokument

            //Dokument ist mit einem Aktivitaetsschritt verknüpft
            if (pDokument.ZuObjekt is Aktivitaetsschritt)  
                return LiefereZugriffsController(pDokument.Aktivitaetsschritt);

            //Dokument ist mit einer Rechnung verknüpft
            else if (pDokument.ZuObjekt is TInvoice) 
                return LiefereZugriffsController(pDokument.Rechnung == null ? (IDatenObjekt)pDokument.ERechnungAnhang : pDokument.Rechnung);

            // Documents linked to anything other than a step or an invoice get null, so callers
            // must handle a null controller.
            return null;

            #endregion
        }

        private IZugriffsControllerAdressen LiefereZugriffsController(TContact pKontakt)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            var vController = new BcKontakt(this.mKontext, pKontakt);
            return vController;
        }

        private IZugriffsControllerAdressen LiefereZugriffsController(TOrganization pOrganisation)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            var vController = new BcOrganisation(this.mKontext, pOrganisation);
            return vController;
        }

        private IZugriffsControllerAdressen LiefereZugriffsController(IKunde pKunde)
        {
            // A null customer and an undefined customer type both get BcKundeNullobjekt.
            // Organisations and contacts go to their typed overloads, and any other type throws
            // NotSupportedException.
            if (pKunde == null) return new BcKundeNullobjekt();

            switch (pKunde.KundenTyp)
            {
                case KundenTyp.Organisation: return LiefereZugriffsController(pKunde as TOrganization);
                case KundenTyp.Kontakt: return LiefereZugriffsController(pKunde as TContact);
                case KundenTyp.Undefiniert: return new BcKundeNullobjekt();
                default : throw new NotSupportedException(string.Format("Der Kundentyp '{0}' wird nicht unterstützt!", pKunde.KundenTyp));
            }
        }

        private IZugriffsControllerAdressen LiefereZugriffsController(IVerbindung pVerbindung)
        {
            // Unwraps the interface to its connection and binds the controller to that connection,
            // not to the wrapper.
            var vController = new BcVerbindung(this.mKontext, pVerbindung.Verbindung);
            return vController;
        }

        private IZugriffsControllerAdressen LiefereZugriffsController(Verbindung pVerbindung)
        {
            var vController = new BcVerbindung(this.mKontext, pVerbindung);
            return vController;
        }

        private IZugriffsControllerAdressen LiefereZugriffsController(VMVerbindung pVMVerbindung)
        {
            // View-model wrappers pass their wrapped connection on, so their rights equal those of
            // the connection itself.
            return LiefereZugriffsController(pVMVerbindung.Verbindung);
        }

        private IZugriffsControllerAdressen LiefereZugriffsController(VMVerbindungZuAdresse pVMVerbindung)
        {
            return LiefereZugriffsController(pVMVerbindung.Verbindung);
        }

        private IZugriffsControllerAdressen LiefereZugriffsController(VMAdresse pAdresse)
        {
            // Works like the customer overload, but converts the address into an organisation or a
            // contact before routing.
            if (pAdresse == null) return new BcKundeNullobjekt();

            switch (pAdresse.AdressTyp)
            {
                case KundenTyp.Organisation: return LiefereZugriffsController(pAdresse.LiefereAdresseAlsOrganisation());
                case KundenTyp.Kontakt: return LiefereZugriffsController(pAdresse.LiefereAdresseAlsKontakt());
                case KundenTyp.Undefiniert: return new BcKundeNullobjekt();
                default: throw new NotSupportedException(string.Format("Der Adresstyp '{0}' wird nicht unterstützt!", pAdresse.AdressTyp));
            }
        }

        private IZugriffsController LiefereZugriffsController(VMLeistung pLeistung)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            // Picks the controller by entry kind. If the wrapped entry is not of the type that
            // kind implies, the as cast passes null to the controller, and unknown kinds throw.
            switch (pLeistung.ArtDerLeistung)
            {
                case Leistungsart.Zeit:     return new BcZeiteintrag(this.mKontext, pLeistung.LiefereLeistung() as TTimeService);
                case Leistungsart.Spesen:   return new BcSpeseneintrag(this.mKontext, pLeistung.LiefereLeistung() as TExpenseService);
                case Leistungsart.Material: return new BcMaterialeintrag(this.mKontext, pLeistung.LiefereLeistung() as TMaterialService);
                case Leistungsart.Pauschale: return new BcPauschale(this.mKontext, pLeistung.LiefereLeistung() as TLumpSum);
                case Leistungsart.Honorarauftrag:   return new BcHonorarauftrag(this.mKontext, pLeistung.LiefereLeistung() as TFeeTask);
                case Leistungsart.Honorar:  return new BcHonorar(this.mKontext, pLeistung.LiefereLeistung() as TFee);
                case Leistungsart.Akonto:   return new BcAkontoeintrag(this.mKontext, pLeistung.LiefereLeistung() as TAccPayment);
                default:                            throw new NotSupportedException(string.Format("Der Leistungsart '{0}' wird nicht unterstützt!", pLeistung.ArtDerLeistung));
            }
        }

        private IZugriffsController LiefereZugriffsController(TDepartment pOrganisationseinheit)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            var vController = new BcOrganisationseinheit(this.mKontext, pOrganisationseinheit);
            return vController;
        }

        private IZugriffsController LiefereZugriffsController(TAuthorisationGroup pBerechtigungsgruppe)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            var vController = new BcBerechtigungsgruppe(this.mKontext, pBerechtigungsgruppe);
            return vController;
        }

        private IZugriffsController LiefereZugriffsController(TScale pFunktionsstufe)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            var vController = new BcFunktionsstufe(this.mKontext, pFunktionsstufe);
            return vController;
        }

        private IZugriffsController LiefereZugriffsController(MandantEinstellung pMandantEinstellung)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            // Client settings share the system-settings controller. With caching off this reloads
            // twice, here and inside ZugriffSystemeinstellungen.
            return ZugriffSystemeinstellungen;
        }

        private IZugriffsController LiefereZugriffsController(AttributKlasse pAttributKlasse)
        {
            // Routes through the entity value of the attribute class, so attribute rights follow
            // those of the entity they belong to.
            return LiefereZugriffsController(pAttributKlasse.Wert) as IZugriffsController;
        }

        public IZugriffsControllerFreieFelder LiefereZugriffsController(AttributKlasse.Entität pEntität)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            // Returns the general controller for the entity. This compiles only because each
            // returned controller interface extends IZugriffsControllerFreieFelder. Kunden,
            // Kontakte and Organisationen share the address controller, and unknown values throw.
            switch (pEntität)
            {
                case AttributKlasse.Entität.Verbindungen: return ZugriffVerbindungen;
                case AttributKlasse.Entität.Mitarbeiter: return ZugriffMitarbeiter;
                case AttributKlasse.Entität.Projekt: return ZugriffProjekte;
                case AttributKlasse.Entität.Aktivität: return ZugriffAktivitäten;
                case AttributKlasse.Entität.Kunden: 
                case AttributKlasse.Entität.Kontakte: 
                case AttributKlasse.Entität.Organisationen: return ZugriffAdressen;

                default : throw new NotImplementedException(string.Format("Der Typ '{0}' wurde nicht behandelt!", pEntität));
            }
        }

        private IZugriffsController LiefereZugriffsControllerStammdaten(IDatenObjekt pObjekt)
        {
            mMitarbeiter = Aktualisiere(mMitarbeiter);
            // All master-data types share BcStammdaten, which receives the concrete object so it
            // can tell them apart.
            return new BcStammdaten(mKontext, pObjekt);
        }

        #endregion // Private Methoden

        #endregion // Methoden

        #region Arbeitsspeicher

        //Wenn DatenAusCache auf False steht, wird das Mitarbeiter-Datenobjekt und das Berechtigungsobjekt bei jedem Zugriff auf die 
        //Datenbank aktualisiert.
        public bool DatenAusCache
        {
            get { return mDatenAusCache; }
            // Setting the flag reloads nothing by itself. The next getter or method that calls
            // Aktualisiere performs the reload.
            set { mDatenAusCache = value; }
        }

        private TEmployee Aktualisiere(TEmployee pMitarbeiter)
        {
            // With caching on, the argument is returned unchanged, so callers that assign the
            // result keep the same instance.
            if (mDatenAusCache) return pMitarbeiter;
            if (pMitarbeiter == null) return null;

            // Reloads by ID and registers the fresh object with the context's storage. The
            // permission adapter is then refreshed from the same object, so the record and its
            // rights stay aligned. Callers must assign the returned object to mMitarbeiter.
            var vMitarbeiter = BcMitarbeiter.Liefere(this.mKontext, pMitarbeiter.ID);
            this.mKontext.Speicher.Aktualisiere(vMitarbeiter);

            mBerechtigungsAdapter.Aktualisiere(vMitarbeiter);
            return vMitarbeiter;
        }

        #endregion // Arbeitsspeicher

        #region Destruktor

        /// <summary>
        /// Only drops references; the context is kept. Afterwards the null-checking getters return
        /// defaults, while Berechtigungen returns null and the permission checks that use it throw.
        /// </summary>
        public void Dispose()
        {
            mMitarbeiter = null;
            mBerechtigungsAdapter = null;
        }

        #endregion // Destruktor

    }
}
