/*
 * Handles templates for surcharges and discounts on top of the data store passed in as IKontext,
 * through static helpers and instance rule checks. The static methods load, filter, sort, create
 * and delete templates, and pick their localized external text. They also map the template's
 * entity flags to service types and report whether any project still uses a template. An instance
 * holds the context so that the rule checks can read the logged-in user's master-data rights.
 * Lösche builds such an instance and calls PrüfeRegelnLöschen itself before it removes the object.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class BcZuAbschlagVorlage : IBcKomponente
    {
        private IKontext mKontext;


        public BcZuAbschlagVorlage(IKontext pKontext)
        {
            mKontext = pKontext;
        }


        public static ZuAbschlagVorlage Liefere(IKontext pKontext, Guid pID)
        {
            // Loads the template by its Guid, then refreshes it from the store so the caller gets
            // the current stored values and not a cached copy.
            ZuAbschlagVorlage lErgebnis = pKontext.Speicher.Liefere<ZuAbschlagVorlage>(pID);
            pKontext.Speicher.Aktualisiere(lErgebnis);
            return lErgebnis;
        }


        public static List<ZuAbschlagVorlage> Liefere(
            IKontext pKontext,
            bool pNurAktive,
            ZuAbschlagVorlage pInklusiveZuAbschlagVorlage)
        {
            // Starts from an empty filter list; without pNurAktive every template is returned,
            // active or not.
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            if (pNurAktive) { lFilterkriterien.FügeHinzu(FilterkriteriumArt.ZuAbschlagVorlageAktiv, true); }
            List<ZuAbschlagVorlage> lZuAbschlagVorlagen = Liefere(pKontext, lFilterkriterien);
            ZuAbschlagVorlage lAktuelleVorlage = pInklusiveZuAbschlagVorlage;
            if (lAktuelleVorlage is null) { return lZuAbschlagVorlagen; }
            // Adds the extra template only when the query did not already return it. Example:
            // active-only yields [A, B]; passing inactive C gives [A, B, C], while passing A
            // leaves [A, B] unchanged.
            if (lZuAbschlagVorlagen.Contains(lAktuelleVorlage)) { return lZuAbschlagVorlagen; }
            lZuAbschlagVorlagen.Add(lAktuelleVorlage);
            return lZuAbschlagVorlagen;
        }


        public static string LiefereExternenText(ZuAbschlagVorlage pZuAbschlagVorlage, TLanguage pSpracheDB)
        {
            string lZuAbschlagVorlageText = null;
            // Picks the external text that matches the database language; Italiano and any other
            // language leave the text unset, and so does a matched language whose text is blank.
            switch (pSpracheDB.Sprache)
            {
                case TLanguage.SprachenDB.DeutschProjekt:
                    lZuAbschlagVorlageText = pZuAbschlagVorlage.TextExtern_de;
                    break;
                case TLanguage.SprachenDB.English:
                    lZuAbschlagVorlageText = pZuAbschlagVorlage.TextExtern_en;
                    break;
                case TLanguage.SprachenDB.Francais:
                    lZuAbschlagVorlageText = pZuAbschlagVorlage.TextExtern_fr;
                    break;
                case TLanguage.SprachenDB.Italiano:
                    break;
                default:
                    // Immer mit "de" füllen

                    break;
            }
            // Every unset or blank text falls back to the German text, which PrüfeRegelnSpeichern
            // requires on every saved template.
            if (string.IsNullOrWhiteSpace(lZuAbschlagVorlageText)) { lZuAbschlagVorlageText = pZuAbschlagVorlage.TextExtern_de; }
            return lZuAbschlagVorlageText;
        }


        public static IEnumerable<Leistungsart> ErmittleLeistungsarten(ZuAbschlagVorlage pZuAbschlagVorlage)
        {
            List<Leistungsart> lLeistungsarten = new List<Leistungsart>();
            // Walks the fixed entity list, so the result keeps its order (time, expenses,
            // material, flat rate, fees) and holds one service type for each entity whose bit is
            // set in EntitätenFlags.
            foreach (Entität lEntität in LiefereEntitäten())
            {
                if (BcEntität.IstEntitätEnthalten(pZuAbschlagVorlage.EntitätenFlags, lEntität))
                {
                    Leistungsart lArt = BcEntität.LiefereLeistungsart(lEntität);
                    lLeistungsarten.Add(lArt);
                }
            }
            return lLeistungsarten;
        }


        public static decimal LiefereProzentsatz(ZuAbschlagVorlage pZuAbschlagVorlage)
        {
            // A missing template counts as zero percent, so callers can pass null without
            // checking.
            if (pZuAbschlagVorlage is null) { return decimal.Zero; }
            return pZuAbschlagVorlage.Prozentsatz;
        }


        public static List<Entität> LiefereEntitäten()
        {
            // Builds a new list on each call, so callers may change the result without affecting
            // later calls.
            return new List<Entität>
            {
                Entitäten.Instanz[EntitätsCode.Zeitleistung],
                Entitäten.Instanz[EntitätsCode.Spesen],
                Entitäten.Instanz[EntitätsCode.Material],
                Entitäten.Instanz[EntitätsCode.Pauschale],
                Entitäten.Instanz[EntitätsCode.Honorare]
            };
        }


        public static List<ZuAbschlagVorlage> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                // Runs the filtered search through the store's query set; any exception raised
                // here is rethrown as a DatenbankException that keeps the original as inner
                // exception.
                return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheZuAbschlagVorlagen(pFilterkriterien);
            }
            catch (Exception ex)
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException.ExDetail.VorgangNichtAusgeführt, ex);
            }
        }


        public static List<ZuAbschlagVorlage> Sortiere(List<ZuAbschlagVorlage> pZuAbschlagVorlagen)
        {
            return Sortiere(pZuAbschlagVorlagen, new DefaultComparer());
        }


        public static List<ZuAbschlagVorlage> Sortiere(
            List<ZuAbschlagVorlage> pZuAbschlagVorlagen,
            IComparer<ZuAbschlagVorlage> pComparer)
        {
            IComparer<ZuAbschlagVorlage> lComparer;
            if (pComparer is null)
            {
                lComparer = new DefaultComparer();
            }
            else
            {
                lComparer = pComparer;
            }
            // Sorts the given list in place and returns that same instance, not a copy.
            pZuAbschlagVorlagen.Sort(lComparer);
            return pZuAbschlagVorlagen;
        }


        public static ZuAbschlagVorlage Erzeuge(IKontext pKontext)
        {
            // The new template is registered with the store at once and starts active, with
            // automatic generation switched on and a fresh Guid.
            ZuAbschlagVorlage lZuAbschlagVorlage = pKontext.Speicher.FügeHinzu<ZuAbschlagVorlage>();
            lZuAbschlagVorlage.GuidID = Guid.NewGuid();
            lZuAbschlagVorlage.Aktiv = true;
            lZuAbschlagVorlage.AutomatischGenerieren = true;
            // Vorgabewerte
            lZuAbschlagVorlage.Ertragskonto = LiefereVorgabewertErtragskonto(pKontext);
            // The default VAT key comes from the system settings.
            lZuAbschlagVorlage.MWSTSchlüssel = pKontext.SystemEinstellungen.StandardMwStSchlüssel;
            return lZuAbschlagVorlage;
        }


        private static TMasterAccount LiefereVorgabewertErtragskonto(IKontext pKontext)
        {
            List<TMasterAccount> lKonten = BcKonto.Liefere(pKontext, Kontotyp.Konstanten.Ertrag, true, null);
            // A default revenue account is set only when exactly one account is found; with none
            // or several the field stays null, and PrüfeRegelnSpeichern then rejects the save
            // until one is chosen.
            if (lKonten.Count == 1) { return lKonten[0]; }
            return null;
        }


        public static void Lösche(IKontext pKontext, ZuAbschlagVorlage pZuAbschlagVorlage)
        {
            try
            {
                BcZuAbschlagVorlage lBC = new BcZuAbschlagVorlage(pKontext);
                // The rule check runs first, so a template that is in use or a user without delete
                // rights throws before the object is marked or removed.
                lBC.PrüfeRegelnLöschen(pZuAbschlagVorlage);
                pZuAbschlagVorlage._AlsGelöschtMarkiert = true;
                pKontext.Speicher.Entferne(pZuAbschlagVorlage);
            }
            catch (ZuAbschlagVorlageException)
            {
                // Rule violations reach the caller unchanged with their detail; every other
                // failure is wrapped as "entry not deleted".
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.EintragNichtGelöscht, ex);
            }
        }

        public void ObjektWirdGespeichert(IDatenObjekt pObjekt) { }


        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            // The rights check comes before the type check, so saving any object through this
            // component needs change rights, even an object that is not a template.
            if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Ändern) { throw new ZuAbschlagVorlageException(ZuAbschlagVorlageException.ExDetail.BenutzerRechtÄnderungStammdatenErforderlich, null); }
            if (!(pObjekt is ZuAbschlagVorlage lZuAbschlagVorlage)) { return; }
            if (string.IsNullOrWhiteSpace(lZuAbschlagVorlage.Bezeichnung)) { throw new ZuAbschlagVorlageException(ZuAbschlagVorlageException.ExDetail.BezeichnungNichtAngegeben, null); }
            // Names longer than 250 characters are rejected.
            if (lZuAbschlagVorlage.Bezeichnung.Length > 250) { throw new ZuAbschlagVorlageException(ZuAbschlagVorlageException.ExDetail.BezeichnungEnthältZuVieleZeichen, null); }

            decimal lZero = decimal.Zero;
            // Only a percentage of exactly zero is rejected; any nonzero value, negative ones
            // included, passes.
            if (lZero.Equals(lZuAbschlagVorlage.Prozentsatz)) { throw new ZuAbschlagVorlageException(ZuAbschlagVorlageException.ExDetail.ProzentsatzNichtAngegeben, null); }
            // At least one entity bit must be set, otherwise the template would apply to no
            // service type.
            if (lZuAbschlagVorlage.EntitätenFlags == 0) { throw new ZuAbschlagVorlageException(ZuAbschlagVorlageException.ExDetail.EntitätNichtAngegeben, null); }
            if (lZuAbschlagVorlage.Ertragskonto is null) { throw new ZuAbschlagVorlageException(ZuAbschlagVorlageException.ExDetail.ErtragskontoNichtAngegeben, null); }
            if (string.IsNullOrWhiteSpace(lZuAbschlagVorlage.TextExtern_de)) { throw new ZuAbschlagVorlageException(ZuAbschlagVorlageException.ExDetail.TextExternDeutschNichtAngegeben, null); }
        }


        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen) { throw new ZuAbschlagVorlageException(ZuAbschlagVorlageException.ExDetail.BenutzerRechtLöschenStammdatenErforderlich, null); }
            if (!(pObjekt is ZuAbschlagVorlage lZuAbschlagVorlage)) { return; }
            // A template still referenced by a project cannot be deleted.
            if (IstInVerwendung(mKontext, lZuAbschlagVorlage)) { throw new ZuAbschlagVorlageException(ZuAbschlagVorlageException.ExDetail.WirdVerwendet, null); }
        }


        public static bool IstInVerwendung(IKontext pKontext, ZuAbschlagVorlage pZuAbschlagVorlage)
        {
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            // Filters projects by the template's Guid; a single match is enough to count the
            // template as used.
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.ZuAbschlagVorlage, pZuAbschlagVorlage.GuidID);
            List<TProject> lProjektPositionen = BcProjekt.Liefere(pKontext, lFilterkriterien, IncludeTabelle.Projekt);
            return lProjektPositionen.Any();
        }

        public class DefaultComparer : IComparer<ZuAbschlagVorlage>
        {
            public int Compare(ZuAbschlagVorlage x, ZuAbschlagVorlage y)
            {
                // Orders by name with the string's culture-aware CompareTo.
                return x.Bezeichnung.CompareTo(y.Bezeichnung);
            }
        }
    }
}
