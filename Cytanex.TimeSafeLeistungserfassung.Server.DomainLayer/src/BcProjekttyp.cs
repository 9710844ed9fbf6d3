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
    /// <summary>
    ///		Diese Geschäftslogikkomponente enthält alle Regeln und Datenzugriffe für den Datentyp <see cref="TProjectType"/>.
    ///		Jeder Zugriff auf Daten durch die Tabelle <see cref="TProjectType"/> muss über diese Komponente stattfinden.
    /// </summary>
    public class BcProjekttyp : IBcKomponente
    {
        #region Felder...

        private IKontext mKontext = null;

        #endregion

        #region Konstruktoren...

        /// <summary>
        ///		Konstruktor für den Datentyp <see cref="BcProjekttyp"/>.
        /// </summary>
        /// <param name="pKontext">
        ///		Der aktuelle Kontext der TimeSafe Anwendung.
        /// </param>
        public BcProjekttyp(IKontext pKontext)
        {
            this.mKontext = pKontext;
        }

        #endregion

        #region Methoden...
        #region Statische Methoden...

        /// <summary>
        ///		Liefert ein Projekttyp anhand seiner ID.
        /// </summary>
        /// <param name="pKontext">
        ///		Der Kontext der TimeSafe Anwendung.
        /// </param>
        /// <param name="pID">
        ///		Die ID des anzufragenden Projekttyps.
        /// </param>
        /// <returns>
        ///		Die Instanz des angefragten Projekttyps.
        /// </returns>
        public static TProjectType Liefere(IKontext pKontext, int pID)
        {
            // Reloads the entry so stored values replace any older state held for it in the store.
            TProjectType projekttyp = pKontext.Speicher.Liefere<TProjectType>(pID);
            pKontext.Speicher.Aktualisiere(projekttyp);

            return projekttyp;
        }
        /// <summary>
        ///		Liefert alle Projekttypen.
        /// </summary>
        /// <param name="pKontext">
        ///		Der Kontext der TimeSafe Anwendung.
        /// </param>
        /// <returns>
        ///		Eine Liste von allen Projekttypen.
        /// </returns>
        public static List<TProjectType> Liefere(IKontext pKontext)
        {
            // An empty filter list returns every project type.
            return (Liefere(pKontext, Filterkriterien.LeereListe));
        } // Liefere
        /// <summary>
        ///		Liefert eine Liste von Projekttypen anhand vorgegebenen Filterkriterien.
        /// </summary>
        /// <param name="pKontext">
        ///		Der Kontext der Anwendung.
        /// </param>
        /// <param name="pFilterkriterien">
        ///		Eine Sammlung von Filterkriterien, nach denen die Projekttypen gefiltert werden sollen.
        /// </param>
        /// <returns>
        ///		Eine Liste von Projekttypen mit eingebetteten Daten.
        /// </returns>
        /// <remarks>
        ///		Soll die Funktion anstelle von der <see cref="IKontext.Speicher"/> benutzt werden.
        /// </remarks>
        public static List<TProjectType> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            // Any failure of the search is rethrown as a DatenbankException, so callers only have
            // to handle that one type here.
            try
            {
                // Requires the store to be a SpeicherEF6x. Any other store fails this cast, and
                // the failure surfaces as a DatenbankException.
                return ((SpeicherEF6x)pKontext.Speicher).Suchabfragen.SucheProjekttypen(pFilterkriterien);
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            } // try / catch
        } // Liefere
        /// <summary>
        ///		Sortiert die übergebenen Projekttypen.
        /// </summary>
        /// <param name="pProjekttypen">
        ///		Diese Liste wird anhand des Standardkomparers sortiert.
        /// </param>
        /// <returns>
        ///		Die sortierte Liste der Projekttypen.
        /// </returns>
        public static List<TProjectType> Sortiere(List<TProjectType> pProjekttypen)
        {
            // Orders by designation.
            return (Sortiere(pProjekttypen, new DefaultComparer()));
        } // Sortiere
        /// <summary>
        ///		Sortiert die übergebenen Projekttypen.
        /// </summary>
        /// <param name="pProjekttypen">
        ///		Die zu sortierenden Projekttypen.
        /// </param>
        /// <param name="pComparer">
        ///		Der verwendete Komparer. Wird null übergeben, wird intern ein
        ///		Standardkomparer verwendet.
        /// </param>
        /// <returns>
        ///		Die sortierte Liste der Projekttypen.
        /// </returns>
        public static List<TProjectType> Sortiere(List<TProjectType> pProjekttypen, IComparer<TProjectType> pComparer)
        {
            // Sorts the passed list in place and returns that same instance. A null comparer falls
            // back to the designation order.
            pProjekttypen.Sort(pComparer ?? new DefaultComparer());
            return (pProjekttypen);
        } // Sortiere

        /// <summary>
        ///		Erzeugt einen neuen Projekttyp.
        /// </summary>
        /// <param name="pKontext">
        ///		Der Kontext der TimeSafe Anwendung, in der der neue Projekttyp erzeugt werden soll.
        /// </param>
        /// <returns>
        ///		Der neue Projekttyp.
        /// </returns>
        public static TProjectType Erzeuge(IKontext pKontext)
        {
            try
            {
                // Unlike cost units, no default values are set here. The entry is registered in
                // the store and written when the store saves.
                return pKontext.Speicher.FügeHinzu<TProjectType>();
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.FügeDatenzeileHinzu, ex);
            } // try / catch
        } // Erzeuge
        /// <summary>
        ///		Löscht den Projekttyp aus der Datenbank.
        /// </summary>
        /// <param name="pKontext">
        ///		Der Kontext der TimeSafe Anwendung, aus der der Projekttyp gelöscht werden soll.
        /// </param>
        /// <param name="pProjekttyp">
        ///		Der zu löschende Projekttyp.
        /// </param>
        public static void Lösche(IKontext pKontext, TProjectType pProjekttyp)
        {
            try
            {
                // A short-lived instance is needed because the delete rules read the signed-in
                // user from the context.
                var bc = new BcProjekttyp(pKontext);

                // Must run before Entferne. A failed check throws, so the entry is never removed.
                bc.PrüfeRegelnLöschen(pProjekttyp);

                pKontext.Speicher.Entferne(pProjekttyp);
            }
            catch (ProjekttypException)
            {
                // Keine Verarbeitung notwendig.
                throw;
            } // catch
            catch (DatenbankException)
            {
                // Keine Verarbeitung notwendig.
                throw;
            } // catch
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLöschen, ex);
            } // try / catch
        } // Lösche
        #endregion // Statische Methoden

        #region Sonstige...
        /// <summary>
        ///		Wird aufgerufen, kurz bevor ein Datenobjekt im Speicher gespeichert wird.
        /// </summary>
        /// <param name="pObjekt">
        ///		Das Datenobjekt, dass im Speicher gespeichert wird.
        /// </param>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
        } // ObjektWirdGespeichert

        /// <summary>
        ///		Prüft die Regel für Projekttypen vor dem Speichern.
        /// </summary>
        /// <param name="pObjekt">
        ///		Das zu prüfende Objekt.
        /// </param>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            // Objects of any other type are ignored, so this component can be called for every
            // saved object.
            var projekttyp = pObjekt as TProjectType;

            if (projekttyp == null)
            {
                return;
            } // if

            // The rights check comes first, so a user without edit rights gets that message rather
            // than a missing-field message.
            if (false == mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Ändern)
            {
                throw new ProjekttypException(ProjekttypException.ExDetail.BenutzerHatZugriffFürÄndernNicht);
            } // if

            // Whitespace-only designations count as missing.
            if (string.IsNullOrWhiteSpace(projekttyp.StrDesignation))
            {
                throw new ProjekttypException(ProjekttypException.ExDetail.NameNichtGesetzt);
            } // if

            // Runs last because it costs a database query. For project types, the designation is
            // the field that must be unique.
            if (false == IstBezeichnungEindeutig(mKontext, projekttyp))
            {
                throw new ProjekttypException(ProjekttypException.ExDetail.NameExistiertBereits);
            } // if
        } // PrüfeRegelnSpeichern
        /// <summary>
        ///		Prüft, ob die Bezeichnung eindeutig ist.
        /// </summary>
        /// <param name="pKontext">
        ///		Der Kontext der TimeSafe Anwendung.
        /// </param>
        /// <param name="pProjekttyp">
        ///		Der zu prüfende Projekttyp.
        /// </param>
        /// <returns>
        ///		Gibt an, ob die Bezeichnung eindeutig ist.
        /// </returns>
        public static bool IstBezeichnungEindeutig(IKontext pKontext, TProjectType pProjekttyp)
        {
            // Null or an empty designation counts as unique. Whitespace is not caught here;
            // PrüfeRegelnSpeichern rejects it beforehand.
            if (pProjekttyp == null || string.IsNullOrEmpty(pProjekttyp.StrDesignation))
            {
                return true;
            } // if

            Filterkriterien kriterien = Filterkriterien.LeereListe;

            kriterien.FügeHinzu(FilterkriteriumArt.ProjekttypBezeichnung, pProjekttyp.StrDesignation);

            // Only entries already in the store add their own ID to the search. A new entry is
            // checked by its designation alone.
            if (pKontext.Speicher.IstNeu(pProjekttyp) == false)
            {
                kriterien.FügeHinzu(FilterkriteriumArt.ProjektType_NichtID, pProjekttyp.ID);
            }

            List<TProjectType> projekttypen = BcProjekttyp.Liefere(pKontext, kriterien);

            // Unique only if the search finds no matching entry.
            return projekttypen.Count == 0;
        } // IstBezeichnungEindeutig
        /// <summary>
        ///		Prüft die Regel für Projekttypen vor dem Löschen.
        /// </summary>
        /// <param name="pObjekt">
        ///		Das zu prüfende Objekt.
        /// </param>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            // There is no wrapping try/catch here. Query errors reach Lösche and are rethrown
            // there as a DatenbankException.
            var projekttyp = pObjekt as TProjectType;

            if (projekttyp == null)
            {
                return;
            } // if

            if (false == mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen)
            {
                throw new ProjekttypException(ProjekttypException.ExDetail.BenutzerHatZugriffFürLöschenNicht);
            } // if

            // Deleting is refused while at least one project refers to this project type.
            Filterkriterien kriterien = Filterkriterien.LeereListe;

            kriterien.FügeHinzu(FilterkriteriumArt.Projekttyp, projekttyp.ID);

            if (BcProjekt.Liefere(mKontext, kriterien).Any())
            {
                throw new ProjekttypException(ProjekttypException.ExDetail.KannAbhängigerProjekteWegenNicht);
            } // if
        } // PrüfeRegelnLöschen
        #endregion
        #endregion

        #region Nested Member...

        /// <summary>
        /// Sortiert die Liste alphabetisch.
        /// </summary>
        /// <remarks>
        /// Die zu sortierende Liste darf nicht null sein.
        /// </remarks>
        public class DefaultComparer : IComparer<TProjectType>
        {
            #region IComparer<TProjectType> Members

            /// <summary>
            ///  Compares two TProjectType and returns a value indicating whether one is less than, equal to, or greater than the other.
            /// </summary>
            /// <param name="x">The first TProjectType to compare. </param>
            /// <param name="y">The second TProjectType to compare. </param>
            /// <returns>Value Condition Less than zero x is less than y.Zero x is equal to y.Greater than zero x is greater than y.</returns>
            public int Compare(TProjectType x, TProjectType y)
            {
                // Compares designations with string.CompareTo, which is culture-aware. A null
                // designation on x throws.
                return x.StrDesignation.CompareTo(y.StrDesignation);
            } // Compare

            #endregion
        } // class DefaultComparer

        #endregion
    }
}
