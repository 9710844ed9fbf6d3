using System;
using System.Collections;
using System.Collections.Generic;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Daten.TLanguage;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Business Component zur Verwaltung von <see cref="TMasterTextTemplate">Texvorlage.</see>
    /// </summary>
    public class BcTextvorlage : IBcKomponente
    {
        #region Spezieller Vergleicher
        /// <summary>
        /// Vergleicht zwei Texvorlagen anhand ihres Kürzels.
        /// </summary>
        public class DefaultComparer : IComparer<TMasterTextTemplate>
        {
            #region Implementierung IComparer<MasterTextTemplate>
            /// <summary>
            /// <see cref="M:System.Collections.Generic.IComparer`1.Compare(`0,`0)"/>
            /// </summary>
            /// <seealso cref="M:System.String.Compare"/>
            public int Compare(TMasterTextTemplate x, TMasterTextTemplate y)
            {
                // Templates are ordered by shortcut with the current culture's string comparison;
                // a null shortcut sorts before any other value.
                return string.Compare(x.StrShortCut, y.StrShortCut);
            }
            #endregion
        }
        #endregion

        #region Membervariablen
        /// <summary>
        /// Der Programmkontext.
        /// </summary>
        IKontext mKontext;
        #endregion

        #region Konstruktor
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="pKontext">der Programmkontext</param>
        public BcTextvorlage(IKontext pKontext)
        {
            mKontext = pKontext;
        }
        #endregion

        #region Statische Member
        /// <summary>
        /// Ermittelt die Sprache des gegegeben Struktureintrags.
        /// </summary>
        /// <param name="pBenutzer">der angemeldete Benutzer.</param>
        /// <param name="pStruktureintrag">der zu untersuchende Struktureintrag.</param>
        /// <returns>die Sprache</returns>
        public static SprachenDB ErmittleSprache(IBenutzer pBenutzer,
                                                 TStructure pStruktureintrag = null)
        {
            // A missing structure entry passes a null project on, so the user's language decides.
            return ErmittleSprache(pBenutzer, pStruktureintrag?.TProject);
        }

        /// <summary>
        /// Ermittelt die sprache des gegeben Projekts.
        /// </summary>
        /// <param name="pBenutzer">der angemeldete Benutzer.</param>
        /// <param name="pProjekt">das zu untersuchende Projekt.</param>
        /// <returns>die Sprache</returns>
        public static SprachenDB ErmittleSprache(IBenutzer pBenutzer,
                                                 TProject pProjekt = null)
        {
            // The project language takes precedence over the user's language; with neither a
            // project nor a user, German is used.
            if (pProjekt != null) return pProjekt.TLanguage.Sprache;
            if (pBenutzer == null) return SprachenDB.DeutschProjekt;

            return pBenutzer.KulturSprache;
        }

        #region Liefere Meldungen
        /// <summary>
        /// Liefert eine Liste mit den Entitäten, denen eine Texvorlage zugeordnet sein kann.
        /// </summary>
        /// <returns>die Referenzentitäten</returns>
        public static List<Entität> LiefereEntitäten()
        {
            // Only these seven entity types can be assigned to a template; the list is built anew
            // on each call.
            return new List<Entität>
            {
                Entitäten.Instanz[EntitätsCode.Zeitleistung],
                Entitäten.Instanz[EntitätsCode.Spesen],
                Entitäten.Instanz[EntitätsCode.Material],
                Entitäten.Instanz[EntitätsCode.Pauschale],
                Entitäten.Instanz[EntitätsCode.Honorare],
                Entitäten.Instanz[EntitätsCode.Akonto],
                Entitäten.Instanz[EntitätsCode.Aktivitäten],
            };
        }
        /// <summary>
        /// Bilde Texte der Vorlagen in angegebener Sprache
        /// </summary>
        /// <param name="pTextvorlagen">zu bildende Texvorlagen</param>
        /// <param name="pSpracheDB">die gewünschte SpracheDB</param>
        /// <returns>die erzeugten texte</returns>
        public static List<string> BildeTexte(List<TMasterTextTemplate> pTextvorlagen, SprachenDB pSpracheDB)
        {
            // The result keeps the order of the input list, one text per template.
            var vErgebnis = new List<string>();
            foreach (var vText in pTextvorlagen)
            {
                string vNeu = LiefereText(vText, pSpracheDB);
                vErgebnis.Add(vNeu);
            }
            return vErgebnis;
        }

        /// <summary>
        /// Liefere Text in angegebener Sprache.
        /// </summary>
        /// <param name="pTextvorlage">eine Textvorlage</param>
        /// <param name="pSpracheDB">eine SpracheDB</param>
        /// <returns>der Text</returns>
        public static string LiefereText(TMasterTextTemplate pTextvorlage, SprachenDB pSpracheDB)
        {
            // German and Swiss German return the German text as it is. English and French fall
            // back to the base text when their own text is empty or whitespace, and Italian always
            // returns the base text.
            switch (pSpracheDB)
            {
                case SprachenDB.DeutschProjekt: return pTextvorlage.StrText_de;

                case SprachenDB.English: return string.IsNullOrWhiteSpace(pTextvorlage.StrText_en)?pTextvorlage.StrText:pTextvorlage.StrText_en;

                case SprachenDB.Francais: return string.IsNullOrWhiteSpace(pTextvorlage.StrText_fr)?pTextvorlage.StrText:pTextvorlage.StrText_fr;

                case SprachenDB.Italiano: return pTextvorlage.StrText;

                // Any language not listed here stops the whole call, including every remaining
                // template in BildeTexte.
                default: throw new NotSupportedException(string.Format("Die Sprache '{0}' wird nicht unterstützt!", pSpracheDB));
            }
        }
        #endregion

        #region Liefere Texvorlagen
        /// <summary>
        /// Liefert eine Texvorlage anhand ihrer ID.
        /// </summary>
        /// <param name="pKontext">der Programmkontext</param>
        /// <param name="pID">die ID der Texvorlage</param>
        /// <returns>die Texvorlage</returns>
        public static TMasterTextTemplate Liefere(IKontext pKontext, int pID)
        {
            TMasterTextTemplate vErgebnis = pKontext.Speicher.Liefere<TMasterTextTemplate>(pID);
            // Fetching by ID is not a query, so the object is refreshed once here to reflect the
            // current database state.
            pKontext.Speicher.Aktualisiere(vErgebnis);        //Ist kein Select, daher hier einmal aktualisieren
            return vErgebnis;
        }

        /// <summary>
        /// Liefert <b>alle</b> Texvorlagen.
        /// </summary>
        /// <param name="pKontext">der Programmkontext</param>
        /// <returns>die Liste der Texvorlagen</returns>
        public static List<TMasterTextTemplate> Liefere(IKontext pKontext)
        {
            // An empty filter list returns every template.
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// Liefert die Texvorlagen für eine Entität.
        /// </summary>
        /// <param name="pKontext">der Programmkontext</param>
        /// <param name="pEntitätsCode">der EntitätsCode</param>
        /// <returns>Liste mit den Textvorlagen für diese Entität</returns>
        public static List<TMasterTextTemplate> Liefere(IKontext pKontext, EntitätsCode pEntitätsCode)
        {
            // The criteria start from an empty list and receive a filter by entity code.
            Filterkriterien vFilterkriterien = Filterkriterien.LeereListe;
            vFilterkriterien.FügeHinzu(FilterkriteriumArt.ReferenzentitätsCode, (int)pEntitätsCode);

            return Liefere(pKontext, vFilterkriterien);
        }

        /// <summary>
        /// Liefert Texvorlagen mit optionalen Filtern.
        /// </summary>
        /// <param name="pKontext">der Programmkontext</param>
        /// <param name="pFilterkriterien">die Filterkriterien dieser Abfrage</param>
        /// <returns>Liste mit Texvorlagen</returns>
        /// <exception cref="DatenbankException">Fehler beim Lesen der Datenbank.</exception>
        public static List<TMasterTextTemplate> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                // Every failure of the query, whatever its type, is rethrown as a database read
                // error with the original as inner exception.
                return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheTextvorlagen(pFilterkriterien);
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenbankZugriffsFehler, ex);
            }
        }

        /// <summary>
        /// Löscht die Texvorlage aus der Datenbank.
        /// </summary>
        /// <param name="pKontext">der Programmkontext</param>
        /// <param name="pTextvorlage">die zu löschende Texvorlage</param>
        /// <exception cref="DatenbankException">Fehler beim Löschen aus der Datenbank.</exception>
        public static void Lösche(IKontext pKontext, TMasterTextTemplate pTextvorlage)
        {
            try
            {
                BcTextvorlage vDBZ = new BcTextvorlage(pKontext);
                // The rights check runs before the object is marked, so a user without delete
                // rights leaves the template untouched.
                vDBZ.PrüfeRegelnLöschen(pTextvorlage);

                // The template is flagged as deleted before it is removed from the store.
                pTextvorlage._AlsGelöschtMarkiert = true;

                pKontext.Speicher.Entferne(pTextvorlage);
            }
            catch (TextvorlageException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // All other errors are wrapped as a database write error.
                throw new DatenbankException(DatenbankException.ExDetail.DatenSpeichern, ex);
            }
        }
        #endregion

        #region Business-Logik
        /// <summary>
        /// Objekt wird von Speicher verwaltet.
        /// </summary>
        /// <param name="pObjekt">das zu verwaltende Objekt</param>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
        }

        /// <summary>
        /// Textvorlage wird vorm Speichern kontrolliert.
        /// Wirft bei Verstoß <see cref="TextvorlageException"/>.
        /// </summary>
        /// <seealso cref="IBcKomponente.PrüfeRegelnSpeichern"/>
        /// <seealso cref="TextvorlageException.ExDetail.KeineBerechtigung"/>
        /// <seealso cref="TextvorlageException.ExDetail.KürzelNichtEindeutig"/>
        /// <seealso cref="TextvorlageException.ExDetail.KürzelZuLang"/>
        /// <seealso cref="TextvorlageException.ExDetail.KürzelEnthältLeerzeichen"/>
        /// <seealso cref="TextvorlageException.ExDetail.TextLeer"/>
        /// <seealso cref="TextvorlageException.ExDetail.KeineReferenzentität"/>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            // Objects of any other type pass through unchecked, so this component can be called
            // for every saved object and only acts on text templates.
            if (!(pObjekt is TMasterTextTemplate vTextvorlage)) return;

            // Saving requires the right to change master data; the save is refused before any
            // field is checked.
            if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Ändern)
            {
                throw new TextvorlageException(TextvorlageException.ExDetail.KeineBerechtigung, null);
            }
            // An empty shortcut is stored as null rather than as an empty string; the length,
            // space and uniqueness checks below then apply only to a non-empty shortcut.
            if (string.IsNullOrEmpty(vTextvorlage.StrShortCut))
            {
                vTextvorlage.StrShortCut = null;
            }
            else
            {
                // A shortcut of exactly 10 characters is accepted; 11 or more is rejected.
                if (vTextvorlage.StrShortCut.Length > 10) throw new TextvorlageException(TextvorlageException.ExDetail.KürzelZuLange, null);
                // Only the plain space character is checked; tabs or other whitespace are not
                // looked for here.
                if (vTextvorlage.StrShortCut.IndexOf(" ") > -1) throw new TextvorlageException(TextvorlageException.ExDetail.KürzelEnthältLeerzeichen, null);
                // Uniqueness is checked last, after the cheap local checks, because it runs a
                // database query.
                if (!IstKürzelEindeutig(vTextvorlage))
                {
                    throw new TextvorlageException(TextvorlageException.ExDetail.KürzelNichtEindeutig, null);
                }
            }
            // Only the base text must be filled; the language-specific texts may stay empty.
            if (string.IsNullOrEmpty(vTextvorlage.StrText))
            {
                throw new TextvorlageException(TextvorlageException.ExDetail.TextLeer, null);
            }
            // Zero means no entity type is assigned, so a template must always name the entity it
            // belongs to.
            if (vTextvorlage.LServiceTypeCode == 0)
            {
                throw new TextvorlageException(TextvorlageException.ExDetail.KeineReferenzentität, null);
            }
        }
        /// <summary>
        /// Liefert einen Wert, der angibt ob das Kürzel eindeutig
        /// ist oder schon von einem anderen Eintrag verwendet wird.
        /// </summary>
        /// <param name="pTextvorlage">die zu prüfende Textvorlage</param>
        /// <returns>true - das Kürzel ist eindeutig; false - das Kürzel wird schon verwendet.</returns>
        public bool IstKürzelEindeutig(TMasterTextTemplate pTextvorlage)
        {
            // A missing template or an empty shortcut counts as unique, matching the save check,
            // which allows any number of templates without a shortcut.
            if (pTextvorlage == null || string.IsNullOrEmpty(pTextvorlage.StrShortCut)) return true;
            Filterkriterien vFilterkriterien = Filterkriterien.LeereListe;
            vFilterkriterien.FügeHinzu(FilterkriteriumArt.TextvorlageKürzel, pTextvorlage.StrShortCut);
            // A stored template would otherwise find itself by its own shortcut and be reported as
            // a duplicate, so its own ID is excluded; a new template has no ID to exclude yet.
            if (!mKontext.Speicher.IstNeu(pTextvorlage))
            {
                vFilterkriterien.FügeHinzu(FilterkriteriumArt.TextvorlageUngleich, pTextvorlage.ID);
            }

            // The template is unique only if no other template carries the same shortcut.
            return  (mKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheTextvorlagen(vFilterkriterien).Count == 0;
        }

        /// <summary>
        /// Textvorlage wird vorm Löschen kontrolliert.
        /// </summary>
        /// <param name="pObjekt">das zu löschende Objekt</param>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            if (!(pObjekt is TMasterTextTemplate)) return;

            // Deleting requires the separate right to delete master data, not the right to change
            // it.
            if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen)
            {
                throw new TextvorlageException(TextvorlageException.ExDetail.KeineBerechtigungZumLöschen, null);
            }
        }
        #endregion

        #region Erzeuge Textvorlage
        /// <summary>
        /// Erzeugt eine neue Textvorlage.
        /// </summary>
        /// <param name="pKontext">der Programmkontext</param>
        /// <returns>die neue Texvorlage</returns>
        public static TMasterTextTemplate Erzeuge(IKontext pKontext)
        {
            try
            {
                // The new template is added to the store at once; it is validated only when it is
                // saved.
                return pKontext.Speicher.FügeHinzu<TMasterTextTemplate>();
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenbankEinfügeFehler, ex);
            }
        }
        #endregion
        #endregion
    }
}
