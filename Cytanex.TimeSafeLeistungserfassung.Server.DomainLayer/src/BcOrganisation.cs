using System;
using System.Collections.Generic;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.BerechtigungsAdapter;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Business Logic (Geschäftslogik / Businesslogik) einer Organisation.
    /// Bietet statische Methoden zur Maskenverwaltung der Organisationen.
    /// </summary>
    public class BcOrganisation : IBcKomponente,
        IZugriffsControllerAdressen, IZugriffsController, IZugriffsControllerFreieFelder, IZugriffsControllerErweiterteDaten
    {
        #region Felder

        private TOrganization mOrganisation;
        private IKontext mKontext;

        #endregion

        #region Konstruktoren und Destruktor

        public BcOrganisation(IKontext pKontext)
            : this(pKontext, null)
        {
        }

        /// <summary>
        /// The bound organisation is used only by the Löschen property. The static methods and the
        /// rule checks take their objects as parameters.
        /// </summary>
        public BcOrganisation(IKontext pKontext, TOrganization pOrganisation)
        {
            mKontext = pKontext;
            mOrganisation = pOrganisation;
        }

        #endregion

        #region Öffentliche Methoden

        /// <summary>
        /// Ermittelt mögliche Duplikate zur übergebenen Organisation.
        /// </summary>
        public static List<TOrganization> LiefereMöglicheDuplikate(IKontext pKontext, TOrganization pOrganisation)
        {
            // A missing organisation, or a name that is empty or only whitespace, returns an empty
            // list without querying the store.
            if (pOrganisation == null || string.IsNullOrWhiteSpace(pOrganisation.StrDesignation))
            {
                return new List<TOrganization>();
            }

            Filterkriterien filter = Filterkriterien.LeereListe;
            filter.FügeHinzu(FilterkriteriumArt.Organisationsname, pOrganisation.StrDesignation);
            // A stored organisation also adds its own ID to the filter. A new one has no stored ID
            // yet, so it is searched by name alone.
            if (!pKontext.Speicher.IstNeu(pOrganisation))
            {
                filter.FügeHinzu(FilterkriteriumArt.Organisation, pOrganisation.ID);
            }

            return Liefere(pKontext, filter);
        }

        /// <summary>
        /// Liefert die Organisation mit der angegebenen ID.
        /// </summary>
        public static TOrganization Liefere(IKontext pKontext, int pID)
        {
            TOrganization orga = pKontext.Speicher.Liefere<TOrganization>(pID);
            // The entity is refreshed before it is returned.
            pKontext.Speicher.Aktualisiere(orga);
            return orga;
        }

        /// <summary>
        /// Liefert alle Organisationen (ohne Filter).
        /// </summary>
        public static List<TOrganization> Liefere(IKontext pKontext)
        {
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// Liefert alle Organisationen, die die übergebenen Filterkriterien erfüllen.
        /// </summary>
        public static List<TOrganization> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            // Any failure, including a store that is not a SpeicherEF6x, surfaces as
            // DatenbankException with OrganisationenLieferungFehlgeschlagen.
            try
            {
                return ((pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheOrganisationen(pFilterkriterien, null));
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.OrganisationenLieferungFehlgeschlagen, ex);
            }
        }

        /// <summary>
        /// Sortiert die Organisationen nach dem eigenen Organisationsnamen (Designation).
        /// </summary>
        /// <param name="pOrganisationenen">Liste von Organisationen.</param>
        public static List<TOrganization> Sortiere(List<TOrganization> pOrganisationenen)
        {
            return Sortiere(pOrganisationenen, new DefaultComparer());
        }

        /// <summary>
        /// Sortiert die Organisationen nach den angegebenen Kriterien.
        /// </summary>
        /// <param name="pOrganisationen">Liste von Organisationen.</param>
        /// <param name="pComparer">Sortierkriterien.</param>
        public static List<TOrganization> Sortiere(List<TOrganization> pOrganisationen, IComparer<TOrganization> pComparer)
        {
            IComparer<TOrganization> lComparer;

            // A null comparer falls back to ordering by designation.
            if (pComparer == null)
            {
                lComparer = new DefaultComparer();
            }
            else
            {
                lComparer = pComparer;
            }

            // The passed list is sorted in place, and the same instance is returned.
            pOrganisationen.Sort(lComparer);
            return pOrganisationen;
        }

        /// <summary>
        /// Erzeugt eine neue Organisation und fügt sie dem Speicherkontext des angemeldeten Benutzers hinzu.
        /// </summary>
        public static TOrganization Erzeuge(IKontext pKontext)
        {
            // Any failure, including the lookup of the largest customer number, surfaces as
            // OrganisationHinzufügenFehlgeschlagen.
            try
            {
                // New organisations start active and are used as invoice address by default.
                TOrganization lOrganisasion = pKontext.Speicher.FügeHinzu<TOrganization>();
                lOrganisasion.Aktiv = true;
                lOrganisasion.BUseForInvoiceAddress = true;

                lOrganisasion.Ersteller = pKontext.AngemeldeterBenutzer.LoginName;
                // The creation time is the local time of the server.
                lOrganisasion.ErstelltAm = DateTime.Now;

                // The new client number is the largest existing customer number plus one. For
                // example, a largest number of 1041 gives "1042". If no number exists, StrClientNo
                // stays unset.
                int? lStrClientNo = (pKontext.Speicher as SpeicherEF6x).Suchabfragen.LiefereGrössteKundenNr();
                if (lStrClientNo.HasValue)
                {
                    lOrganisasion.StrClientNo = (lStrClientNo + 1).ToString();
                }

                return lOrganisasion;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.OrganisationHinzufügenFehlgeschlagen, ex);
            }
        }

        /// <summary>
        /// Aktualisiert die angegebene Organisation samt abhängiger Entitäten im Speicher.
        /// </summary>
        public static void Aktualisiere(IKontext pKontext, TOrganization pOrganisation)
        {
            if (pOrganisation == null)
            {
                return;
            }

            // The organisation is refreshed first. Then each collection reference is reloaded and
            // then its contents, so the loops below walk the current members.
            pKontext.Speicher.Aktualisiere(pOrganisation);

            //Aktualisiere die abhängigen Entitäten
            pKontext.Speicher.Aktualisiere<TOrganization, TContact>(pOrganisation, x => x.Kontakte);
            pKontext.Speicher.Aktualisiere(pOrganisation.Kontakte);
            pKontext.Speicher.Aktualisiere<TOrganization, TProject>(pOrganisation, x => x.tProjects);
            pKontext.Speicher.Aktualisiere(pOrganisation.tProjects);
            pKontext.Speicher.Aktualisiere<TOrganization, TProject>(pOrganisation, x => x.ProjekteMitOrganiationAlsAbweichendeRechnungsadresse);
            pKontext.Speicher.Aktualisiere(pOrganisation.ProjekteMitOrganiationAlsAbweichendeRechnungsadresse);
            pKontext.Speicher.Aktualisiere<TOrganization, TTask>(pOrganisation, x => x.Aktivitäten);
            pKontext.Speicher.Aktualisiere(pOrganisation.Aktivitäten);
            pKontext.Speicher.Aktualisiere<TOrganization, AttributWert>(pOrganisation, x => x.AttributWerteDB);
            pKontext.Speicher.Aktualisiere(pOrganisation.AttributWerteDB);

            //Aktualisiere die Child-DatenObjekte
            foreach (TContact kontakt in pOrganisation.Kontakte)
            {
                pKontext.Speicher.Aktualisiere(kontakt);
            }
            foreach (TProject einProjekt in pOrganisation.tProjects)
            {
                pKontext.Speicher.Aktualisiere(einProjekt);
            }
            foreach (TTask eineAktivität in pOrganisation.Aktivitäten)
            {
                pKontext.Speicher.Aktualisiere(eineAktivität);
            }
            foreach (TProject einProjekt in pOrganisation.ProjekteMitOrganiationAlsAbweichendeRechnungsadresse)
            {
                pKontext.Speicher.Aktualisiere(einProjekt);
            }
            foreach (AttributWert einAttributWert in pOrganisation.AttributWerteDB)
            {
                pKontext.Speicher.Aktualisiere(einAttributWert);
            }
        }

        /// <summary>
        /// Löscht die angegebene Organisation aus dem Speicher.
        /// </summary>
        public static void Lösche(IKontext pKontext, TOrganization pOrganisation)
        {
            try
            {
                // The order matters. The organisation is refreshed first, then the delete rules
                // are checked. Attribute values and connections are removed only after every rule
                // has passed, so a refused deletion leaves them untouched. The organisation itself
                // is removed last.
                Aktualisiere(pKontext, pOrganisation);

                // This controller has no organisation of its own. PrüfeRegelnLöschen works only on
                // the object passed to it.
                BcOrganisation controller = new BcOrganisation(pKontext);
                controller.PrüfeRegelnLöschen(pOrganisation);

                BcAttributWert.LöscheAlle(pKontext, pOrganisation);
                BcVerbindung.LöscheAlle(pKontext, pOrganisation);

                pKontext.Speicher.Entferne(pOrganisation);
            }
            catch (FreiesFeldException)
            {
                throw;
            }
            catch (OrganisationException)
            {
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.OrganisationLöschenFehlgeschlagen, ex);
            }
        }

        /// <summary>
        /// Prüft, ob die Übernahme der Organisationsadresse auf die Kontakte der Organisation möglich ist
        /// (mind. 1 Kontakt an der Organisation).
        /// </summary>
        public static bool AdressübernahmeKontakteMöglich(IKontext pKontext, TOrganization pOrganisation)
        {
            // pOrganisation must not be null. Contacts marked as deleted still count here.
            if (pOrganisation.Kontakte.Count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prüft, ob ein für die Übernahme auf Kontakte relevantes Feld des übergebenen DatenObjekts geändert wurde.
        /// </summary>
        public static bool AdressübernahmeKontakteRelevantesFeldGeändert(IKontext pKontext, TOrganization pOrganisation)
        {
            if (pOrganisation == null)
            {
                return false;
            }

            // The result is true as soon as any one of these address fields has changed in the
            // store's change tracking.
            if (pKontext.Speicher.WurdeGeändert(pOrganisation, MembersOf<TOrganization>.GetName(x => x.StrAddress1)) ||
                pKontext.Speicher.WurdeGeändert(pOrganisation, MembersOf<TOrganization>.GetName(x => x.StrAddress2)) ||
                pKontext.Speicher.WurdeGeändert(pOrganisation, MembersOf<TOrganization>.GetName(x => x.StrNation)) ||
                pKontext.Speicher.WurdeGeändert(pOrganisation, MembersOf<TOrganization>.GetName(x => x.StrZipCode)) ||
                pKontext.Speicher.WurdeGeändert(pOrganisation, MembersOf<TOrganization>.GetName(x => x.StrPhone)) ||
                pKontext.Speicher.WurdeGeändert(pOrganisation, MembersOf<TOrganization>.GetName(x => x.StrFax)) ||
                pKontext.Speicher.WurdeGeändert(pOrganisation, MembersOf<TOrganization>.GetName(x => x.StrWebPageURL)) ||
                pKontext.Speicher.WurdeGeändert(pOrganisation, MembersOf<TOrganization>.GetName(x => x.ISO_Ländercode)) ||
                pKontext.Speicher.WurdeGeändert(pOrganisation, MembersOf<TOrganization>.GetName(x => x.StrResidence)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Überträgt "Adressdaten-Felder" von einer Organisation auf alle Kontakte dieser Organisation.
        /// </summary>
        public static void ÜbernehmeAdressdatenAufKontakte(TOrganization pOrganisation)
        {
            // pOrganisation must not be null. Each contact's address fields are overwritten with
            // the organisation's values.
            foreach (var lKontakt in pOrganisation.Kontakte)
            {
                ÜbernehmeAdressdaten(pOrganisation, lKontakt);
            }
        }

        /// <summary>
        /// Überträgt "Adressdaten-Felder" von einem Kunden auf einen anderen Kunden.
        /// </summary>
        public static void ÜbernehmeAdressdaten(IKunde pVonKunde, IKunde pAufKunde)
        {
            // If either side is null, nothing is copied.
            if (pVonKunde == null || pAufKunde == null)
            {
                return;
            }

            // Every listed field is overwritten, even when the source value is empty or null.
            pAufKunde.PLZ = pVonKunde.PLZ;
            pAufKunde.Ort = pVonKunde.Ort;
            pAufKunde.Adresse1 = pVonKunde.Adresse1;
            pAufKunde.Adresse2 = pVonKunde.Adresse2;
            pAufKunde.ISO_Ländercode = pVonKunde.ISO_Ländercode;
            pAufKunde.Land = pVonKunde.Land;
            pAufKunde.Telefon = pVonKunde.Telefon;
            pAufKunde.Fax = pVonKunde.Fax;
            pAufKunde.EMail = pVonKunde.EMail;
            pAufKunde.Homepage = pVonKunde.Homepage;
        }

        #endregion

        #region IBcKomponente

        #region Event Handler

        // Das übergebene DatenObjekt wird erstmalig gespeichert, ist aber noch nicht in der Datenbank
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
            TOrganization lOrganisation = pObjekt as TOrganization;
            if (lOrganisation == null)
            {
                return;
            }

            // Wir wollen keine Leerstring, sondern lieber Null in der Datenbank
            if (string.IsNullOrWhiteSpace(lOrganisation.StrClientNo))
            {
                lOrganisation.StrClientNo = null;
            }
        }

        // Das übergebene DatenObjekt wird vor seinem Speichervorgang überprüft ob es alle Regeln erfüllt
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            TOrganization lOrganisation = pObjekt as TOrganization;
            if (lOrganisation == null)
            {
                return;
            }

            // Regel der Organisation
            if (string.IsNullOrEmpty(lOrganisation.StrDesignation))
            {
                throw new OrganisationException(OrganisationException.ExDetail.OrganisationnameEinzugeben, null);
            }
        }

        // Das übergebene DatenObjekt wird vor seinem Löschvorgang überprüft ob es alle Regeln erfüllt
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            TOrganization lOrganisation = pObjekt as TOrganization;
            if (lOrganisation == null)
            {
                return;
            }

            // Regel der Organisation
            if (!mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lOrganisation).Löschen)
            {
                throw new OrganisationException(OrganisationException.ExDetail.KeineBerechtigung, null);
            }

            // The dependent collections are reloaded here so that the checks below see what is
            // currently in the store and not an older in-memory state.
            Aktualisiere(mKontext, lOrganisation);

            // Dependents that are already marked as deleted do not block the deletion. Only
            // contacts, projects, invoice-address projects and activities that are still unmarked
            // cause the matching OrganisationException.
            if (lOrganisation.Kontakte.Where(x => !x._AlsGelöschtMarkiert).Count() > 0)
            {
                throw new OrganisationException(OrganisationException.ExDetail.ViaKontaktLöschenBeiLöschenEinerOrganisation, null);
            }
            if (lOrganisation.LiefereProjekte().Where(x => !x._AlsGelöschtMarkiert).Count() > 0)
            {
                throw new OrganisationException(OrganisationException.ExDetail.ViaProjektLöschenBeiLöschenEinerOrganisation, null);
            }
            if (lOrganisation.LiefereProjekteAbweichendeRechnungsadresse().Where(x => !x._AlsGelöschtMarkiert).Count() > 0)
            {
                throw new OrganisationException(OrganisationException.ExDetail.ViaProjektAbweichendeRechnungsadresseLöschenBeiLöschenEinerOrganisation, null);
            }
            if (lOrganisation.Aktivitäten.Where(x => !x._AlsGelöschtMarkiert).Count() > 0)
            {
                throw new OrganisationException(OrganisationException.ExDetail.ViaAktivitätLöschenBeiLöschenEinerOrganisation, null);
            }

            // Connections are matched on the organisation's ID together with the Organisation
            // table name. Any match at all blocks the deletion.
            Filterkriterien filter = Filterkriterien.LeereListe;
            filter.FügeHinzu(FilterkriteriumArt.VerbindungenObjektID, new Filterkriterium(lOrganisation.ID));
            filter.FügeHinzu(FilterkriteriumArt.VerbindungenObjektTableName, new Filterkriterium((int)ObjektTableNames.Organisation));
            if (BcVerbindung.Liefere(mKontext, filter).Count > 0)
            {
                throw new OrganisationException(OrganisationException.ExDetail.ViaVerbindungLöschenBeiLöschenEinerOrganisation, null);
            }
        }

        #endregion

        #endregion

        #region IZugriffsControllerAdressen

        /// <summary>
        /// Gibt an ob der Benutzer neue Datensätze anlegen darf.
        /// </summary>
        public bool Neu => mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Organisationen].Recht == Zugriffsrecht.SchreibenLesen;

        /// <summary>
        /// Gibt an ob der Benutzer die bestehenden Datensätze ändern darf.
        /// </summary>
        public bool Ändern => mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Organisationen].Recht == Zugriffsrecht.SchreibenLesen;

        /// <summary>
        /// Gibt an ob der Benutzer Massenänderungen der bestehenden Datensätze vornehmen darf.
        /// </summary>
        public bool Massenänderung => Ändern;

        /// <summary>
        /// Gibt an ob der Benutzer die erweiterten Daten des selektierten Datensatzes lesen darf.
        /// </summary>
        public bool LesenErweiterteDaten => mKontext.AngemeldeterBenutzer.IstAdministrator;

        /// <summary>
        /// Gibt an ob der Benutzer die Datensätze speichern darf.
        /// </summary>
        public bool Speichern => Ändern;

        /// <summary>
        /// Gibt an ob der Benutzer die Datensätze löschen darf.
        /// </summary>
        public bool Löschen
        {
            get
            {
                // An organisation that has not been saved yet can never be deleted, whatever the
                // user's rights.
                if (mKontext.Speicher.IstNeu(mOrganisation)) return false;
                // Deletion needs read-write rights on organisations.
                return mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Organisationen].Recht == Zugriffsrecht.SchreibenLesen;
            }
        }

        /// <summary>
        /// Gibt an ob der Benutzer die Datensätze lesen darf.
        /// </summary>
        public bool Lesen => mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Organisationen].Recht != Zugriffsrecht.Gesperrt;

        #endregion

        #region IZugriffsControllerFreieFelder

        /// <summary>
        /// Gibt an ob der Benutzer die Inhalte der freien Felder lesen darf.
        /// </summary>
        public bool LesenZusätze => mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.FreieFelderOrganisation].Recht != Zugriffsrecht.Gesperrt;

        /// <summary>
        /// Gibt an ob der Benutzer die Inhalte der bestehenden freien Felder ändern darf.
        /// </summary>
        public bool ÄndernZusätze => mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.FreieFelderOrganisation].Recht == Zugriffsrecht.SchreibenLesen;

        #endregion

        #region Klassen

        /// <summary>
        /// Standard-Comparer zum Sortieren von Organisationen nach <see cref="TOrganization.StrDesignation"/>.
        /// </summary>
        public class DefaultComparer : IComparer<TOrganization>
        {
            public int Compare(TOrganization x, TOrganization y)
            {
                // Both organisations and their designations must be non-null. string.CompareTo
                // compares by the current culture.
                return x.StrDesignation.CompareTo(y.StrDesignation);
            }
        }

        #endregion
    }

}
