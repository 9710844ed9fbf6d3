/*
 * Business logic for contacts: static methods load, search, sort, create, refresh, delete and
 * reassign contacts through the context's store, while instances act as the save and delete hook
 * and as the contact's access controller. Lösche builds an instance so that PrüfeRegelnLöschen can
 * check a full refresh of the contact before its attribute values, connections and the contact
 * itself are removed. Rights come from the logged-in user's permissions for the contact area, the
 * general additions area and the administrator flag. Unexpected store failures are wrapped in
 * DatenbankException with a contact-specific detail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.BerechtigungsAdapter;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class BcKontakt : IBcKomponente, IZugriffsControllerAdressen, 
        IZugriffsController, IZugriffsControllerFreieFelder, IZugriffsControllerErweiterteDaten
    {
        /// <summary>
        /// Contact that the Löschen permission checks for being unsaved; it is null when built with
        /// the one-argument constructor.
        /// </summary>
        private TContact mKontakt;
        /// <summary>
        /// Context whose store and logged-in user are used by every instance member, so an instance
        /// cannot do rule checks or answer permission questions without it.
        /// </summary>
        private IKontext mKontext;

        /// <summary>
        /// Builds an instance with no contact, which is enough for the rule checks that receive the
        /// object as a parameter.
        /// </summary>
        public BcKontakt(IKontext pKontext) : this(pKontext, null)
        {
        }

        public BcKontakt(IKontext pKontext, TContact pKontakt)
        {
            mKontext = pKontext;
            mKontakt = pKontakt;
        }

        # region GO Funktionen

        /// <summary>
        /// Liefert eine Kontaktliste, die möglicherweise den übergebenen Kontakt als Duplikat enthalten, d.h. Name/Vorname identisch sind
        /// </summary>
        public static List<TContact> LiefereMöglicheDuplikate(IKontext pKontext, TContact pKontakt)
        {
            // Without a contact or with a blank first or last name there is nothing to match, so
            // an empty list is returned and no query runs.
            if (pKontakt == null || string.IsNullOrWhiteSpace(pKontakt.StrLastName) || string.IsNullOrWhiteSpace(pKontakt.StrFirstName))
            {
                return new List<TContact>();
            }

            var lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.KontaktName, pKontakt.StrLastName);
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.KontaktVorname, pKontakt.StrFirstName);
            // The duplicate search always adds a Nachnamengleich criterion set to true on top of
            // both name criteria.
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Nachnamengleich, true);
            
            // The organisation criterion is added only when the contact is assigned to one.
            if (pKontakt.LOrganizationID.HasValue)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Organisation, pKontakt.LOrganizationID.Value);
            }

            // Only a contact the store already knows has an ID worth passing, so the ID criterion
            // is left out for new contacts. How the search applies it is decided by SucheKontakte.
            if (!pKontext.Speicher.IstNeu(pKontakt))
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.ID, pKontakt.ID);
            }

            return Liefere(pKontext, lFilterkriterien);
        }


        public static TContact Liefere(IKontext pKontext, int pID)
        {
            // The loaded entity is passed through the store's Aktualisiere before being returned.
            var lKontakt = pKontext.Speicher.Liefere<TContact>(pID);
            pKontext.Speicher.Aktualisiere(lKontakt);
            return lKontakt;
        }

        public static List<TContact> Liefere(IKontext pKontext)
        {
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }

        public static List<TContact> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                // The search queries exist only on SpeicherEF6x, so a store of another type fails
                // this cast. That failure is wrapped like any query error.
                return ((SpeicherEF6x)pKontext.Speicher).Suchabfragen.SucheKontakte(pFilterkriterien);
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.KontaktLiefereFehlgeschlagen, ex);
            }
        }

        public static List<TContact> Sortiere(List<TContact> pKontakte)
        {
            return Sortiere(pKontakte, null);
        }

        /// <summary>
        /// Sortiert die übergebene Liste Kontakte
        /// </summary>
        /// <param name="pComparer">Der zu verwendende Comparer. Wenn Null wird ein Standard-Comparer verwendet. (nach Namen)</param>
        public static List<TContact> Sortiere(List<TContact> pKontakte, IComparer<TContact> pComparer)
        {
            IComparer<TContact> lComparer;
            
            if (pComparer == null)
            {
                lComparer = new DefaultComparer();
            }
            else
            {
                lComparer = pComparer;
            }

            // Sorts the given list in place and returns the same instance. List.Sort is not
            // stable, so contacts the comparer rates equal may end up in any order.
            pKontakte.Sort(lComparer);
            return pKontakte;
        }

        public static TContact Erzeuge(IKontext pKontext)
        {
            return Erzeuge(pKontext, null);
        }

        public static TContact Erzeuge(IKontext pKontext, int? pOrganisationID)
        {
            TOrganization lOrganisation = null;
            // A missing organisation ID skips the lookup and creates the contact without an
            // organisation.
            if (pOrganisationID != null)
            {
                lOrganisation = BcOrganisation.Liefere(pKontext, (int)pOrganisationID);
            }

            var lMWStSchlüssel = BcMWSTSchlüssel.LiefereStandardMWSTSchlüssel(pKontext);

            return Erzeuge(pKontext, lOrganisation, lMWStSchlüssel);
        }

        /// <summary>
        /// Erzeugt einen neuen Kontakt
        /// </summary>
        public static TContact Erzeuge(IKontext pKontext, TOrganization pOrganisation, TMasterTaxKey pMwStSchlüssel)
        {
            try
            {
                // The entity is created by the store, and the fields below are filled in
                // afterwards. Any failure in this block, including the customer number query, is
                // rethrown as KontaktHinzufügenFehlgeschlagen.
                var lKontakt = pKontext.Speicher.FügeHinzu<TContact>();

                lKontakt.Aktiv = true;

                // The new flag must be set before ÜbernehmeOrganisationsDaten runs, because that
                // method reads it to decide whether to clear the customer number.
                lKontakt._IstNeu = true;
                lKontakt.Ersteller = pKontext.AngemeldeterBenutzer.LoginName;
                lKontakt.ErstelltAm = DateTime.Now;

                lKontakt.TOrganization = pOrganisation;
                lKontakt.TMasterTaxKey = pMwStSchlüssel;

                if (pOrganisation == null)
                {
                    // Only contacts without an organisation get a number: one more than the
                    // largest in the store. For example, a maximum of 1041 gives "1042". When the
                    // query returns null, StrClientNo stays unset.
                    var lMaximaleKundenNummer = ((SpeicherEF6x) pKontext.Speicher).Suchabfragen.LiefereGrössteKundenNr();
                    if (lMaximaleKundenNummer != null)
                    {
                        lKontakt.StrClientNo = (lMaximaleKundenNummer + 1).ToString();
                    }
                }
                else
                {
                    // Organisationsadressdaten eintragen
                    ÜbernehmeOrganisationsDaten(lKontakt, pOrganisation, true);
                }

                return lKontakt;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.KontaktHinzufügenFehlgeschlagen, ex);
            }
        }

        /// <summary>
        /// Aktualisiert den Kontakt und alle damit verbundenen Objekte
        /// </summary>
        public static void Aktualisiere(IKontext pKontext, TContact pKontakt)
        {
            if (pKontakt == null)
            {
                return;
            }

            // The contact is refreshed first. Then, for each of the five related collections, the
            // collection is refreshed through the contact and as a whole. Only after that are the
            // elements refreshed one by one in the loops below, so the loops run over the
            // refreshed collection contents.
            pKontext.Speicher.Aktualisiere(pKontakt);

            pKontext.Speicher.Aktualisiere(pKontakt, x => x.tProjects);
                pKontext.Speicher.Aktualisiere(pKontakt.tProjects);
            pKontext.Speicher.Aktualisiere(pKontakt, x => x.ProjekteMitKontaktAlsAbweichendeRechnungsadresse);
                pKontext.Speicher.Aktualisiere(pKontakt.ProjekteMitKontaktAlsAbweichendeRechnungsadresse);
            pKontext.Speicher.Aktualisiere(pKontakt, x => x.VermittelteProjekte);
                pKontext.Speicher.Aktualisiere(pKontakt.VermittelteProjekte);
            pKontext.Speicher.Aktualisiere(pKontakt, x => x.Aktivitäten);
                pKontext.Speicher.Aktualisiere(pKontakt.Aktivitäten);
            pKontext.Speicher.Aktualisiere(pKontakt, x => x.AttributWerteDB);
                pKontext.Speicher.Aktualisiere(pKontakt.AttributWerteDB);
            
            
            foreach (var lMitarbeiter in pKontakt.tProjects)
            {
                pKontext.Speicher.Aktualisiere(lMitarbeiter);
            }

            foreach (var lKontakt in pKontakt.ProjekteMitKontaktAlsAbweichendeRechnungsadresse)
            {
                pKontext.Speicher.Aktualisiere(lKontakt);
            }

            foreach (var lProjekt in pKontakt.VermittelteProjekte)
            {
                pKontext.Speicher.Aktualisiere(lProjekt);
            }

            foreach (var lAktivität in pKontakt.Aktivitäten)
            {
                pKontext.Speicher.Aktualisiere(lAktivität);
            }

            foreach (var lAttributWert in pKontakt.AttributWerteDB)
            {
                pKontext.Speicher.Aktualisiere(lAttributWert);
            }
        }

        /// <summary>
        /// Löscht diesen Kontakt
        /// </summary>
        public static void Lösche(IKontext pKontext, TContact pKontakt)
        {
            try
            {
                // The contact and its relations are refreshed before the rule check, so the
                // project, activity and attribute counts come from the store.
                Aktualisiere(pKontext, pKontakt);

                var lBcKontakt = new BcKontakt(pKontext);
                // The check throws KontaktException when deletion is not allowed, which stops the
                // method before anything is removed.
                lBcKontakt.PrüfeRegelnLöschen(pKontakt);

                // Dependent attribute values and connections are deleted before the contact itself
                // is removed.
                BcAttributWert.LöscheAlle(pKontext, pKontakt);
                BcVerbindung.LöscheAlle(pKontext, pKontakt);

                pKontext.Speicher.Entferne(pKontakt);
            }
            catch (FreiesFeldException)
            {
                throw;
            }
            catch (KontaktException)
            {
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.KontaktLöschenFehlgeschlagen, ex);
            }
        }

        public static void ÜbernehmeOrganisationsDaten(TContact pKontakt, TOrganization pOrganisation, bool pInklusiveAdressinformationen)
        {
            if (pKontakt == null)
            {
                return;
            }

            // The organisation is always assigned, including null. A null organisation clears the
            // link and changes nothing else.
            pKontakt.TOrganization = pOrganisation;

            if (pOrganisation == null)
            {
                return;
            }

            if (pInklusiveAdressinformationen)
            {
                BcOrganisation.ÜbernehmeAdressdaten(pOrganisation, pKontakt);
            }

            // Only a new contact whose customer number was not set by the user loses its number
            // when it gets an organisation. This clears the number Erzeuge may have set, so
            // contacts created under an organisation end up with none.
            if (pKontakt._IstNeu)
            {
                if (!pKontakt.KundenNrDurchBenutzerDefiniert)
                {
                    pKontakt.StrClientNo = null; 
                }
            }

        }

        public static OrganisationsWechselMöglich DarfOrganisationWechseln(IKontext pKontext, TContact pKontakt)
        {
            if (pKontakt == null)
            {
                return OrganisationsWechselMöglich.Ja;
            }

            // Relies on the store's change tracking of LOrganizationID. If the ID was not
            // modified, the answer is that the organisation is identical.
            if (!pKontext.Speicher.WurdeGeändert(pKontakt, MembersOf<TContact>.GetName(x => x.LOrganizationID)))
            {
                return OrganisationsWechselMöglich.NeinIdentischeOrganisation;
            }

            // A changed organisation is still refused while the contact has any projects.
            // Deleted-marked projects are not filtered out here.
            if (pKontakt.LiefereProjekte().Count > 0)
            {
                return OrganisationsWechselMöglich.NeinHatProjekte;
            }

            return OrganisationsWechselMöglich.Ja;
        }

        public static OrganisationsWechselMöglich DarfOrganisationWechseln(TContact pKontakt, int? pNeueOrganisationsID)
        {
            if (pKontakt == null)
            {
                return OrganisationsWechselMöglich.Ja;
            }

            // Compares the current organisation with the requested ID without asking the store.
            // Null to null, or the same ID, counts as identical. Any other change is refused when
            // projects exist.
            if (pKontakt.TOrganization == null && pNeueOrganisationsID == null)
            {
                return OrganisationsWechselMöglich.NeinIdentischeOrganisation;
            }

            if (pKontakt.TOrganization != null && pKontakt.TOrganization.LOrganizationID == pNeueOrganisationsID)
            {
                return OrganisationsWechselMöglich.NeinIdentischeOrganisation;
            }

            if (pKontakt.LiefereProjekte().Count > 0)
            {
                return OrganisationsWechselMöglich.NeinHatProjekte;
            }

            return OrganisationsWechselMöglich.Ja;
        }

        public static MwStVerwendung LiefereMwStVerwendung(TContact pKontakt)
        {
            if (pKontakt == null)
            {
                return MwStVerwendung.NichtAnwendbar;
            }

            // The result depends on the tax key and BNoTax. No key with BNoTax set gives
            // KeineMehrwertsteuer, and no key without it gives Nein. A contact with a tax key, or
            // a null contact, gives NichtAnwendbar.
            if (pKontakt.TMasterTaxKey == null)
            {
                return pKontakt.BNoTax ? MwStVerwendung.KeineMehrwertsteuer : MwStVerwendung.Nein;
            }

            return MwStVerwendung.NichtAnwendbar;
        }

        public static void ÄndereMwStVerwendung(IKontext pKontext, TContact pKontakt, MwStVerwendung pVerwendung)
        {
            // This is the inverse of LiefereMwStVerwendung. Nein and KeineMehrwertsteuer remove
            // the tax key and set BNoTax accordingly. NichtAnwendbar clears BNoTax and keeps an
            // existing key, using the default key only when none is set. Any other value leaves
            // the contact unchanged.
            switch (pVerwendung)
            {
                case MwStVerwendung.Nein:
                    pKontakt.BNoTax = false;
                    pKontakt.TMasterTaxKey = null;
                    break;

                case MwStVerwendung.KeineMehrwertsteuer:
                    pKontakt.BNoTax = true;
                    pKontakt.TMasterTaxKey = null;
                    break;

                case MwStVerwendung.NichtAnwendbar:
                    pKontakt.BNoTax = false;
                    if (pKontakt.TMasterTaxKey == null)
                    {
                        pKontakt.TMasterTaxKey = BcMWSTSchlüssel.LiefereStandardMWSTSchlüssel(pKontext);
                    }
                    break;
            }
        }
        #endregion

        #region IBcKomponente

        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
            // Objects other than contacts are ignored, since the hook may be called for any data
            // object.
            var lKontakt = pObjekt as TContact;
            if (lKontakt == null)
            {
                return;
            }

            // Blank or whitespace-only customer number and address fields are stored as null.
            // Non-blank values are kept untrimmed.
            if (string.IsNullOrWhiteSpace(lKontakt.StrClientNo))
            {
                lKontakt.StrClientNo = null;
            }
                
            if (string.IsNullOrWhiteSpace(lKontakt.StrAddress1))
            {
                lKontakt.StrAddress1 = null;
            }
                
            if (string.IsNullOrWhiteSpace(lKontakt.StrZipCode))
            {
                lKontakt.StrZipCode = null;
            }
                
            if (string.IsNullOrWhiteSpace(lKontakt.StrResidence))
            {
                lKontakt.StrResidence = null;
            }

            // Only the salutation is trimmed, and only when it has content. A whitespace-only
            // salutation is kept as it is.
            if (!string.IsNullOrWhiteSpace(lKontakt.StrSalutation))
            {
                lKontakt.StrSalutation = lKontakt.StrSalutation.Trim();
            }
        }

        // Speichern

        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
        }

        // Löschen

        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            var lKontakt = pObjekt as TContact;
            if(lKontakt == null)
            {
                return;
            }

            // Refreshes the contact so the checks below see the relations as stored. Uses
            // mKontext, so the instance must have been built with a context.
            Aktualisiere(mKontext, lKontakt);
           
            // The checks run in a fixed order, and the first failure throws. The first check asks
            // the contact's own access controller for the delete right.
            if (!mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lKontakt).Löschen)
            {
                throw new KontaktException(KontaktException.ExDetail.KontaktLöschenNichtErlaubt);
            }

            // Projects marked as deleted do not block deletion. Only those still active count,
            // here and in the two checks that follow.
            var lAnzahlNichtGelöschteProjektDieseKunden = lKontakt.LiefereProjekte().Where(x=> !x._AlsGelöschtMarkiert).Count();
            if(lAnzahlNichtGelöschteProjektDieseKunden > 0)
            {
                throw new KontaktException(KontaktException.ExDetail.KontaktIstProjektAssozziert);
            }

            var lAnzahlNichtGelöschteProjektMitKontaktAlsAbweichendenRechnungsadresse = lKontakt.LiefereProjekteAbweichendeRechnungsadresse().Where(x => !x._AlsGelöschtMarkiert).Count();
            if (lAnzahlNichtGelöschteProjektMitKontaktAlsAbweichendenRechnungsadresse > 0)
            {
                throw new KontaktException(KontaktException.ExDetail.KontaktIstAlsAbweichendenRechnungsadresseInProjektAssoziert);
            }

            var lAnzahlNichtGelöschteAktivitäten = lKontakt.Aktivitäten.Where(x=> !x._AlsGelöschtMarkiert).Count();
            if(lAnzahlNichtGelöschteAktivitäten > 0)
            {
                throw new KontaktException(KontaktException.ExDetail.KontaktIstAktivitätAssoziert);
            }

            // Looks for connections whose foreign object is this contact, together with a
            // ÜbergeordneteVerbindung criterion of 1. Any match blocks deletion.
            var lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.VerbindungFremdobjektID, new Filterkriterium(lKontakt.ID));
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.ÜbergeordneteVerbindung, new Filterkriterium(1));
            
            if (BcVerbindung.Liefere(mKontext, lFilterkriterien).Count > 0)
            {
                throw new KontaktException(KontaktException.ExDetail.KontaktMitDokumenten);
            }
        }

        #endregion

        #region IZugriffsController 

        public bool Neu
        {
            get
            {
                // Creating a contact requires the Ändern right in the contact area. Massenänderung
                // and Speichern follow Ändern.
                return mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Kontakte].Recht == Zugriffsrecht.Ändern;
            }
        }
        public bool Ändern
        {
            get
            {
                return mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Kontakte].Recht == Zugriffsrecht.Ändern;
            }
        }
        public bool Massenänderung
        {
            get
            {
                return Ändern;
            }
        }
        public bool Speichern
        {
            get
            {
                return Ändern;
            }
        }
        public bool Löschen
        {
            get
            {
                // An unsaved contact can never be deleted, whatever the user's rights are.
                if (mKontext.Speicher.IstNeu(mKontakt))
                {
                    return false;
                }

                return mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Kontakte].Recht == Zugriffsrecht.Ändern;
            }
        }
        public bool Lesen
        {
            get
            {
                // Any right other than Keines in the contact area allows reading.
                return mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Kontakte].Recht != Zugriffsrecht.Keines;
            }
        }

        #endregion

        #region IZugriffsControllerZusätze

        public bool LesenZusätze
        {
            get
            {
                // The additions rights come from the general additions area, not the contact area.
                return mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.AllgemeineZusätze].Recht != Zugriffsrecht.Keines;
            }
        }
        public bool LesenErweiterteDaten
        {
            get
            {
                // Extended data is visible only to administrators.
                return mKontext.AngemeldeterBenutzer.IstAdministrator;
            }
        }
        public bool ÄndernZusätze
        {
            get
            {
                return mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.AllgemeineZusätze].Recht == Zugriffsrecht.Ändern;
            }
        }

        #endregion

        #region Default-Comparer

        public class DefaultComparer : IComparer<TContact>
        {
            /// <summary>
            /// Compares last names first and falls back to first names when those tie. A missing or
            /// empty last name on either side counts as a tie, and the same holds for first names.
            /// String.CompareTo uses culture-sensitive comparison. Example: "Meier, Anna" against
            /// "Meier, Bernd" ties on the last name, so the first names decide, and the result is
            /// negative.
            /// </summary>
            public int Compare(TContact x, TContact y)
            {
                // Nach Namen sortieren
                var lErgebnis = 0;

                if (string.IsNullOrEmpty(x.StrLastName) || string.IsNullOrEmpty(y.StrLastName))
                {
                    lErgebnis = 0;
                }
                else
                {
                    lErgebnis = x.StrLastName.CompareTo(y.StrLastName);
                }

                if (lErgebnis == 0)
                {
                    if (string.IsNullOrEmpty(x.StrFirstName) || string.IsNullOrEmpty(y.StrFirstName))
                    {
                        lErgebnis = 0;
                    }
                    else
                    {
                        lErgebnis = x.StrFirstName.CompareTo(y.StrFirstName);
                    }
                }

                return lErgebnis;
            }
        }
        #endregion

    }
}
