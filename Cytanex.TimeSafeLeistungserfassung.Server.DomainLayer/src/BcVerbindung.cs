/*
 * Business logic for connections between two addresses, each a contact or an organisation,
 * covering creation, refresh, deletion, loading with address resolution, search filtering and
 * sorting. Static methods work on the context's store, while an instance checks the logged-in
 * user's rights for the connection area before saving or deleting. Loading returns raw
 * connections, and WeiseEntitätenZu then attaches their addresses, deleting any connection whose
 * address can no longer be found. Bilde turns the loaded connections into view models and skips
 * those marked as deleted, so Filtere and Sortiere only see connections whose addresses were
 * resolved.
 */
#region Using Direktiven

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Instances serve as rule checker and access controller for one connection, while the static
    /// members need only a context.
    /// </summary>
    public class BcVerbindung : IBcKomponente, IZugriffsControllerAdressen, IZugriffsController, IZugriffsControllerFreieFelder, IZugriffsControllerErweiterteDaten
    {
        #region Felder

        /// <summary>
        /// Connection that Löschen checks; it is set by the constructor or replaced by each call to
        /// PrüfeRegelnSpeichern or PrüfeRegelnLöschen, even with null when the object is not a
        /// connection.
        /// </summary>
        private Verbindung mVerbindung;
        /// <summary>
        /// Supplies the store and the logged-in user whose rights every access property reads.
        /// </summary>
        private IKontext mKontext;

        #endregion Felder

        #region Konstruktoren

        public BcVerbindung(IKontext pKontext) : this(pKontext, null) { }

        public BcVerbindung(IKontext pKontext, Verbindung pVerbindung) { mKontext = pKontext; mVerbindung = pVerbindung; }

        #endregion Konstruktoren

        #region Methoden

        #region Methoden => erzeugen

        /// <summary>
        /// Creates a connection with no addresses; VonAdresse and MitAdresse stay null until they
        /// are set.
        /// </summary>
        public static Verbindung Erzeuge(IKontext pKontext, Verbindungstyp pVerbindungstyp)
        {
            return Erzeuge(pKontext, pVerbindungstyp, (VMAdresse)null, (VMAdresse)null);
        }

        /// <summary>
        /// A null customer gives a null address, so either side may be left unset.
        /// </summary>
        public static Verbindung Erzeuge(IKontext pKontext, Verbindungstyp pVerbindungstyp, IKunde pVon, IKunde pMit)
        {
            var vOrgVon = pVon == null ? null : new VMAdresse(pVon);
            var vOrgMit = pMit == null ? null : new VMAdresse(pMit);

            return Erzeuge(pKontext, pVerbindungstyp, vOrgVon, vOrgMit);
        }

        /// <summary>
        /// The new entity is added to the store first and then filled with a new Guid, the
        /// creator's login name and local creation time; any failure surfaces as DatenbankException
        /// DBErzeugenFehlGeschlagen.
        /// </summary>
        public static Verbindung Erzeuge(IKontext pKontext, Verbindungstyp pVerbindungstyp, VMAdresse pVon, VMAdresse pMit)
        {
            try
            {
                var vVerbindung = pKontext.Speicher.FügeHinzu<Verbindung>();
                vVerbindung.VerbindungID = Guid.NewGuid();
                vVerbindung.Verbindungstyp = pVerbindungstyp;
                vVerbindung.VonAdresse = pVon;
                vVerbindung.MitAdresse = pMit;
                vVerbindung.Ersteller = pKontext.AngemeldeterBenutzer.LoginName;
                vVerbindung.ErstelltAm = DateTime.Now;

                return vVerbindung;
            }
            catch (Exception ex) { throw new DatenbankException(DatenbankException.ExDetail.DBErzeugenFehlGeschlagen, ex); }
        }

        #endregion Methoden => Erzeugen

        #region Methoden => Lösche

        /// <summary>
        /// Refreshes the connection from the store, then its attribute value collection and then
        /// each attribute value; a null connection is ignored.
        /// </summary>
        public static void Aktualisiere(IKontext pKontext, Verbindung pVerbindung)
        {
            if (pVerbindung == null) return;

            pKontext.Speicher.Aktualisiere(pVerbindung);

            pKontext.Speicher.Aktualisiere<Verbindung, AttributWert>(pVerbindung, x => x.AttributWerteDB);

            pKontext.Speicher.Aktualisiere(pVerbindung.AttributWerteDB);

            foreach (AttributWert vAw in pVerbindung.AttributWerteDB)
            {
                pKontext.Speicher.Aktualisiere(vAw);
            }
        }

        /// <summary>
        /// Steps run in this order: refresh, rights check, deletion of the attribute values,
        /// marking and removal from the store. The mark is what Bilde uses to leave the connection
        /// out.
        /// </summary>
        public static void Lösche(IKontext pKontext, Verbindung pVerbindung)
        {
            try
            {
                Aktualisiere(pKontext, pVerbindung);

                BcVerbindung vLogik = new BcVerbindung(pKontext);
                // Fails with KeinLöschenRecht when the user lacks the right or the connection is
                // still new in the store, before anything is removed.
                vLogik.PrüfeRegelnLöschen(pVerbindung);

                BcAttributWert.LöscheAlle(pKontext, pVerbindung);

                pVerbindung._AlsGelöschtMarkiert = true;
                pKontext.Speicher.Entferne(pVerbindung);
            }
            catch (VerbindungException) { throw; }
            catch (DatenbankException) { throw; }
            catch (Exception ex) { throw new DatenbankException(DatenbankException.ExDetail.DatenLöschen, ex); }
        }

        /// <summary>
        /// Finds all connections that involve the given contact by combining its ID with the
        /// contact entity, then deletes each one. The first failing deletion ends the loop.
        /// </summary>
        public static void LöscheAlle(IKontext pKontext, TContact pKontakt)
        {
            var vFilterkriterien = Filterkriterien.LeereListe;
            vFilterkriterien.FügeHinzu(FilterkriteriumArt.MitID, pKontakt.ID);
            vFilterkriterien.FügeHinzu(FilterkriteriumArt.MitEntität, new Filterkriterium((int)AttributKlasse.Entität.Kontakt));

            var vVerbindungen = Liefere(pKontext, vFilterkriterien);

            foreach (Verbindung vV in vVerbindungen)
            {
                Lösche(pKontext, vV);
            }
        }

        /// <summary>
        /// Same as the contact overload, but the ID is matched together with the organisation
        /// entity.
        /// </summary>
        public static void LöscheAlle(IKontext pKontext, TOrganization pOrganisation)
        {
            var vFilterkriterien = Filterkriterien.LeereListe;
            vFilterkriterien.FügeHinzu(FilterkriteriumArt.MitID, pOrganisation.ID);
            vFilterkriterien.FügeHinzu(FilterkriteriumArt.MitEntität, new Filterkriterium((int)AttributKlasse.Entität.Organisation));

            var vVerbindungen = Liefere(pKontext, vFilterkriterien);

            foreach (Verbindung vV in vVerbindungen)
            {
                Lösche(pKontext, vV);
            }
        }

        /// <summary>
        /// Deletes every connection of the given type, each through Lösche and so with its own
        /// rights check.
        /// </summary>
        public static void LöscheAlle(IKontext pKontext, Verbindungstyp pVerbindungstyp)
        {
            var vFilterkriterien = Filterkriterien.LeereListe;
            vFilterkriterien.FügeHinzu(FilterkriteriumArt.Verbindungstyp, pVerbindungstyp.VerbindungstypID);

            var vVerbindungen = Liefere(pKontext, vFilterkriterien);

            foreach (Verbindung vV in vVerbindungen)
            {
                Lösche(pKontext, vV);
            }
        }

        #endregion Methoden => Lösche

        #endregion Methoden

        #region IBcKomponente Member

        public void ObjektWirdGespeichert(IDatenObjekt pObjekt) { }

        /// <summary>
        /// Objects that are not connections pass without checks. A connection needs the change
        /// right, a type, and both address IDs set; int.MinValue on either side counts as a missing
        /// address.
        /// </summary>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            mVerbindung = pObjekt as Verbindung;

            if (mVerbindung == null) return;

            if (!Ändern) throw new VerbindungException(VerbindungException.ExDetail.KeineÄnderungRecht, null);

            if (mVerbindung.Verbindungstyp == null) throw new VerbindungException(VerbindungException.ExDetail.VerbindungstypFehlt, null);

            if (mVerbindung.VonID == int.MinValue || mVerbindung.NachID == int.MinValue) throw new VerbindungException(VerbindungException.ExDetail.AdressenFehlen, null);

        }

        /// <summary>
        /// Only the delete right is checked here; unlike saving, type and addresses are not
        /// validated.
        /// </summary>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            mVerbindung = pObjekt as Verbindung;

            if (mVerbindung == null) return;

            if (!Löschen) throw new VerbindungException(VerbindungException.ExDetail.KeinLöschenRecht, null);
        }

        #endregion

        #region IZugriffsController Member

        /// <summary>
        /// Creating, mass change, saving and changing extras all follow the change right.
        /// </summary>
        public bool Neu { get { return Ändern; } }

        /// <summary>
        /// The change right is granted only when the user's right for the connection area equals
        /// RechtMussGeprüftWerden.
        /// </summary>
        public bool Ändern { get { return mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Verbindung].Recht == BerechtigungsAdapter.Zugriffsrecht.RechtMussGeprüftWerden; } }

        public bool Massenänderung { get { return Ändern; } }

        /// <summary>
        /// Reads mVerbindung, so a rule check or the constructor must set it first; a connection
        /// that is still new in the store can never be deleted.
        /// </summary>
        public bool Löschen
        {
            get
            {
                if (mKontext.Speicher.IstNeu(mVerbindung)) return false;
                return Ändern;
            }
        }

        /// <summary>
        /// Reading is allowed for every right in the connection area except RechtNichtVorhanden.
        /// </summary>
        public bool Lesen { get { return mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Verbindung].Recht != BerechtigungsAdapter.Zugriffsrecht.RechtNichtVorhanden; } }

        /// <summary>
        /// Extended data are readable only by administrators.
        /// </summary>
        public bool LesenErweiterteDaten { get { return mKontext.AngemeldeterBenutzer.IstAdministrator; } }
        public bool Speichern => Ändern;
        public bool LesenZusätze => Lesen;
        public bool ÄndernZusätze => Ändern;

        #endregion

        #region Statische Methoden => Lese
        /// <summary>
        /// Loads one connection by ID and resolves its addresses through the list-based
        /// WeiseEntitätenZu, using a one-element list. If an address cannot be found, the
        /// connection is deleted and still returned, with its deleted mark set.
        /// </summary>
        public static Verbindung Liefere(IKontext pKontext, Guid pID)
        {
            Verbindung vVerbindung = pKontext.Speicher.Liefere<Verbindung>(pID);

            pKontext.Speicher.Aktualisiere(vVerbindung);

            if (vVerbindung != null)
            {
                var vVerbindungen = new List<Verbindung>();
                vVerbindungen.Add(vVerbindung);
                WeiseEntitätenZu(pKontext, vVerbindungen);
                vVerbindung.VonAdresse = vVerbindungen[0].VonAdresse;
                vVerbindung.MitAdresse = vVerbindungen[0].MitAdresse;
            }

            return vVerbindung;
        }

        public static List<Verbindung> Liefere(IKontext pKontext)
        {
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// Requires the store to be SpeicherEF6x, whose search queries apply the filter; any
        /// failure, including a store of another type, surfaces as DatenbankException DatenLesen.
        /// </summary>
        public static List<Verbindung> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                SpeicherEF6x vSpeicher = pKontext.Speicher as SpeicherEF6x;

                var vVerbindungen = vSpeicher.Suchabfragen.SucheVerbindungen(pFilterkriterien);

                return vVerbindungen;
            }
            catch (Exception ex) { throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex); }
        }

        /// <summary>
        /// Returns null when no organisation with that ID was loaded, which WeiseEntitätenZu treats
        /// as a missing address.
        /// </summary>
        private static VMAdresse LiefereAdresse(int pAdresseID, List<TOrganization> pOrganisationen)
        {
            var vTOrg = pOrganisationen.FirstOrDefault(x => x.ID == pAdresseID);
            return vTOrg == null ? null : new VMAdresse(vTOrg);
        }

        private static VMAdresse LiefereAdresse(int pAdresseID, List<TContact> pKontakte)
        {
            var vTCon = pKontakte.FirstOrDefault(x => x.ID == pAdresseID);
            return vTCon == null ? null : new VMAdresse(vTCon);
        }

        /// <summary>
        /// The entity class decides which list is searched; any class other than contact or
        /// organisation throws NotSupportedException, which is not caught in WeiseEntitätenZu.
        /// </summary>
        private static VMAdresse LiefereAdresse(in int pAdresseID, in AttributKlasse.Entität pEntität, in List<TOrganization> pOrganisationen, in List<TContact> pKontakte)
        {
            switch (pEntität)
            {
                case AttributKlasse.Entität.Kontakt: return LiefereAdresse(pAdresseID, pKontakte);
                case AttributKlasse.Entität.Organisation: return LiefereAdresse(pAdresseID, pOrganisationen);

                default: throw new NotSupportedException($"Verbindungen der Entität '{pEntität}' werden nicht unterstützt!");
            }
        }

        /// <summary>
        /// Collects the "from" IDs whose class matches and then the "to" IDs whose class matches.
        /// For org 5 → contact 7 and org 5 → org 9, the organisation IDs are [5, 5, 9] and the
        /// contact IDs are [7]; duplicates are kept.
        /// </summary>
        private static List<int> LiefereAdressenIDs(in List<Verbindung> pVerbindungen, AttributKlasse.Entität pAdressEntität)
        {
            var vList = pVerbindungen.Where(lVerbindung => lVerbindung.VonKlasseID == (int)pAdressEntität).Select(lVerbindung => lVerbindung.VonID).ToList();
            vList.AddRange(pVerbindungen.Where(lVerbindung => lVerbindung.NachKlasseID == (int)pAdressEntität).Select(lVerbindung => lVerbindung.NachID).ToList());
            return vList;
        }

        /// <summary>
        /// Loads all organisations and contacts that are referenced in only two queries, then
        /// resolves both ends of every connection from these lists instead of querying once per
        /// connection.
        /// </summary>
        public static void WeiseEntitätenZu(IKontext pKontext, List<Verbindung> pVerbindungen)
        {
            var vSpeicher = pKontext.Speicher as SpeicherEF6x;

            var vIDs_Organisationen = LiefereAdressenIDs(pVerbindungen, AttributKlasse.Entität.Organisation);
            var vOrganisationen = vSpeicher.Suchabfragen.SucheOrganisationen(Filterkriterien.LeereListe, vIDs_Organisationen);
            var vIDs_Kontakte = LiefereAdressenIDs(pVerbindungen, AttributKlasse.Entität.Kontakt);
            var vKontakte = vSpeicher.Suchabfragen.SucheKontakte(Filterkriterien.LeereListe, vIDs_Kontakte);

            foreach (var vVon in pVerbindungen)
            {
                vVon.VonAdresse = LiefereAdresse(vVon.VonID, (AttributKlasse.Entität)vVon.VonKlasseID, vOrganisationen, vKontakte);
                vVon.MitAdresse = LiefereAdresse(vVon.NachID, (AttributKlasse.Entität)vVon.NachKlasseID, vOrganisationen, vKontakte);

                // A connection whose address no longer exists is deleted at once, with the full
                // rights check of Lösche, so the user's delete right and the store state affect
                // plain reading here.
                if (vVon.VonAdresse == null || vVon.MitAdresse == null)
                {
                    Lösche(pKontext, vVon);
                }
            }
        }

        /// <summary>
        /// Resolves addresses only for a non-empty list, then wraps each connection that was not
        /// deleted during resolution in a view model.
        /// </summary>
        public static List<VMVerbindung> Bilde(IKontext pKontext, List<Verbindung> pVerbindungen)
        {
            if (pVerbindungen != null && pVerbindungen.Count > 0)
            {
                WeiseEntitätenZu(pKontext, pVerbindungen);
            }

            var vList = new List<VMVerbindung>();

            foreach (var vVerbindung in pVerbindungen)
            {
                if (!vVerbindung._AlsGelöschtMarkiert)
                {
                    vList.Add(new VMVerbindung(vVerbindung));
                }

            }

            return vList;
        }

        /// <summary>
        /// Returns the input list itself when there is no list or no search term. Otherwise a
        /// connection is kept when any search term occurs in its remarks or in the label or address
        /// text of either side.
        /// </summary>
        public static List<VMVerbindung> Filtere(in List<VMVerbindung> pVMVerbindungen, string pSuchbegriff)
        {
            if (pVMVerbindungen == null || string.IsNullOrWhiteSpace(pSuchbegriff))
            {
                return pVMVerbindungen;
            }

            var vSuchbegriffe = BcSpeicher.LiefereSuchbegriffe(pSuchbegriff);
            var vVerbindungen = new List<VMVerbindung>();

            foreach (var vVerbindung in pVMVerbindungen)
            {
                // The fields are tried in order, and continue adds each connection at most once,
                // even when several fields match.
                if (EnthältSuchbegriff(vVerbindung.Bemerkungen, vSuchbegriffe))
                {
                    vVerbindungen.Add(vVerbindung);
                    continue;
                }
                if (EnthältSuchbegriff(vVerbindung.Verbindung.VonAdresse?.BezeichnungInklKundenNr, vSuchbegriffe))
                {
                    vVerbindungen.Add(vVerbindung);
                    continue;
                }
                if (EnthältSuchbegriff(vVerbindung.Verbindung.VonAdresse?.Adresse, vSuchbegriffe))
                {
                    vVerbindungen.Add(vVerbindung);
                    continue;
                }
                if (EnthältSuchbegriff(vVerbindung.Verbindung.MitAdresse?.BezeichnungInklKundenNr, vSuchbegriffe))
                {
                    vVerbindungen.Add(vVerbindung);
                    continue;
                }
                if (EnthältSuchbegriff(vVerbindung.Verbindung.MitAdresse?.Adresse, vSuchbegriffe))
                {
                    vVerbindungen.Add(vVerbindung);
                    continue;
                }
            }

            return vVerbindungen;
        }

        /// <summary>
        /// True as soon as one term matches, so several terms combine as OR; an empty term array
        /// matches nothing.
        /// </summary>
        private static bool EnthältSuchbegriff(string pSuchenIn, string[] pSuchbegriffe)
        {
            foreach (string vSB in pSuchbegriffe)
            {
                if (EnthältSuchbegriff(pSuchenIn, vSB))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Case-insensitive substring test, so the term "ag" matches the remark "Vertrag". An empty
        /// text or a blank term never matches.
        /// </summary>
        private static bool EnthältSuchbegriff(string pSuchenIn, string pSuchbegriff)
        {
            if (string.IsNullOrWhiteSpace(pSuchenIn))
                return false;

            if (string.IsNullOrWhiteSpace(pSuchbegriff))
                return false;

            return pSuchenIn.ToLower().Contains(pSuchbegriff.ToLower());
        }

        /// <summary>
        /// Like the other Bilde, but each view model also receives the address the connections are
        /// seen from.
        /// </summary>
        public static List<VMVerbindungZuAdresse> Bilde(IKontext pKontext, List<Verbindung> pVerbindungen, VMAdresse pZuAdresse)
        {
            if (pVerbindungen != null && pVerbindungen.Count > 0)
            {
                WeiseEntitätenZu(pKontext, pVerbindungen);
            }

            var vList = new List<VMVerbindungZuAdresse>();

            foreach (var vVerbindung in pVerbindungen)
            {
                if (!vVerbindung._AlsGelöschtMarkiert)
                {
                    vList.Add(new VMVerbindungZuAdresse(vVerbindung, pZuAdresse));
                }
            }

            return vList;
        }

        /// <summary>
        /// Sorts the given list in place and returns the same instance; without a comparer,
        /// DefaultComparer is used.
        /// </summary>
        public static List<VMVerbindungZuAdresse> Sortiere(List<VMVerbindungZuAdresse> pVerbindungen, IComparer<VMVerbindungZuAdresse> pComparer = null)
        {
            IComparer<VMVerbindungZuAdresse> vComparer;
            if (pComparer == null)
            {
                vComparer = new DefaultComparer();
            }
            else
            {
                vComparer = pComparer;
            }

            pVerbindungen.Sort(vComparer);

            return pVerbindungen;
        }

        /// <summary>
        /// Orders by Bezeichnung using string.CompareTo, which compares culture-sensitively under
        /// the current culture.
        /// </summary>
        public class DefaultComparer : IComparer<VMVerbindungZuAdresse>
        {
            public int Compare(VMVerbindungZuAdresse x, VMVerbindungZuAdresse y)
            {
                // Reihenfolge: nach Bezeichnung aufsteigend
                return x.Bezeichnung.CompareTo(y.Bezeichnung);
            }
        }

        #endregion
    }
}
