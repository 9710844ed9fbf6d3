using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    ///		Diese Geschäftslogikkomponente enthält alle Regeln und Datenzugriffe für den Datentyp <see cref="TCostUnit"/>.
    ///		Jeder Zugriff auf Daten durch die Tabelle <see cref="TCostUnit"/> muss über diese Komponente stattfinden.
    /// </summary>
    public class BcKostenträger : IBcKomponente
    {
        #region Felder...

        private IKontext mKontext = null;

        #endregion

        #region Konstruktoren...

        /// <summary>
        ///		Konstruktor für den Datentyp <see cref="BcKostenträger"/>.
        /// </summary>
        /// <param name="pKontext">
        ///		Der aktuelle Kontext der TimeSafe Anwendung.
        /// </param>
        public BcKostenträger(IKontext pKontext)
        {
            this.mKontext = pKontext;
        }

        #endregion

        #region Methoden...
        #region Statische Methoden...

        /// <summary>
        ///		Liefert ein Kostenträger anhand seiner ID.
        /// </summary>
        /// <param name="pKontext">
        ///		Der Kontext der TimeSafe Anwendung.
        /// </param>
        /// <param name="pID">
        ///		Die ID des anzufragenden Kostenträgers.
        /// </param>
        /// <returns>
        ///		Die Instanz des angefragten Kostenträgers.
        /// </returns>
        public static TCostUnit Liefere(IKontext pKontext, int pID)
        {
            // Reloads the entry so stored values replace any older state held for it in the store.
            TCostUnit kostenträger = pKontext.Speicher.Liefere<TCostUnit>(pID);
            pKontext.Speicher.Aktualisiere(kostenträger);

            return kostenträger;
        }
        /// <summary>
        ///		Liefert alle Kostenträger.
        /// </summary>
        /// <param name="pKontext">
        ///		Der Kontext der TimeSafe Anwendung.
        /// </param>
        /// <returns>
        ///		Eine Liste von allen Kostenträgern.
        /// </returns>
        public static List<TCostUnit> Liefere(IKontext pKontext)
        {
            // An empty filter list returns every cost unit, active or not.
            return (Liefere(pKontext, Filterkriterien.LeereListe));
        } // Liefere
        /// <summary>
        ///		Liefert eine Liste von Kostenträgern anhand vorgegebenen Filterkriterien.
        /// </summary>
        /// <param name="pKontext">
        ///		Der Kontext der Anwendung.
        /// </param>
        /// <param name="pFilterkriterien">
        ///		Eine Sammlung von Filterkriterien, nach denen die Kostenträger gefiltert werden sollen.
        /// </param>
        /// <returns>
        ///		Eine Liste von Kostenträgern mit eingebetteten Daten.
        /// </returns>
        /// <remarks>
        ///		Soll die Funktion anstelle von der <see cref="IKontext.Speicher"/> benutzt werden.
        /// </remarks>
        public static List<TCostUnit> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            // Any failure of the search is rethrown as a DatenbankException, so callers only have
            // to handle that one type here.
            try
            {
                // Requires the store to be a SpeicherEF6x. Any other store fails this cast, and
                // the failure surfaces as a DatenbankException.
                return ((SpeicherEF6x)pKontext.Speicher).Suchabfragen.SucheKostenträger(pFilterkriterien);
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            } // try / catch
        } // Liefere
        /// <summary>
        ///		Liefert die gefilterten Kostenträger anhand des Kostenträgerstatus.
        /// </summary>
        /// <param name="pKontext">
        ///		Der Kontext der TimeSafe Anwendung.
        /// </param>
        /// <param name="pStatus">
        ///		Der Kostenträgerstatus der Kostenträger.
        /// </param>
        /// <param name="pInklusiveKostenträger">
        ///		Ein Kostenträger, der zusätzlich zur Selektion in jedem Fall hinzugefügt werden soll.
        /// </param>
        /// <returns>
        ///		Eine Liste von Kostenträgern, die dem angegebenen Status entsprechen.
        /// </returns>
        public static List<TCostUnit> Liefere(IKontext pKontext, StammdatenStatus pStatus, TCostUnit pInklusiveKostenträger = null)
        {
            // Only the status criterion is set, so the result holds every cost unit with exactly
            // this status.
            Filterkriterien kriterien = Filterkriterien.LeereListe;

            kriterien.FügeHinzu(FilterkriteriumArt.SuchfilterKostenträger_Status, (int)pStatus);

            List<TCostUnit> kostenträger = Liefere(pKontext, kriterien);

            // Adds the given entry even if its status no longer matches. This keeps the entry
            // currently in use selectable, for example as the value of a selection list. Contains
            // uses the type's Equals, so an equal entry is never added twice.
            if (pInklusiveKostenträger != null && false == kostenträger.Contains(pInklusiveKostenträger))
            {
                kostenträger.Add(pInklusiveKostenträger);
            } // if

            return kostenträger;
        } // Liefere
        /// <summary>
        ///		Sortiert die übergebenen Kostenträger.
        /// </summary>
        /// <param name="pKostenträger">
        ///		Diese Liste wird anhand des Standardkomparers sortiert.
        /// </param>
        /// <returns>
        ///		Die sortierte Liste der Kostenträger.
        /// </returns>
        public static List<TCostUnit> Sortiere(List<TCostUnit> pKostenträger)
        {
            // Orders by cost unit number, not by designation.
            return (Sortiere(pKostenträger, new DefaultComparer()));
        } // Sortiere
        /// <summary>
        ///		Sortiert die übergebenen Kostenträger.
        /// </summary>
        /// <param name="pKostenträger">
        ///		Die zu sortierenden Kostenträger.
        /// </param>
        /// <param name="pComparer">
        ///		Der verwendete Komparer. Wird null übergeben, wird intern ein
        ///		Standardkomparer verwendet.
        /// </param>
        /// <returns>
        ///		Die sortierte Liste der Kostenträger.
        /// </returns>
        public static List<TCostUnit> Sortiere(List<TCostUnit> pKostenträger, IComparer<TCostUnit> pComparer)
        {
            // Sorts the passed list in place and returns that same instance, so callers holding
            // the list see the new order too. A null comparer falls back to the number order.
            pKostenträger.Sort(pComparer ?? new DefaultComparer());
            return (pKostenträger);
        } // Sortiere

        /// <summary>
        ///		Erzeugt einen neuen Kostenträger.
        /// </summary>
        /// <param name="pKontext">
        ///		Der Kontext der TimeSafe Anwendung, in der der neue Kostenträger erzeugt werden soll.
        /// </param>
        /// <returns>
        ///		Der neue Kostenträger.
        /// </returns>
        public static TCostUnit Erzeuge(IKontext pKontext)
        {
            try
            {
                // The new entry is registered in the store at once. It is written only when the
                // store saves, and the save rules below apply then.
                TCostUnit kostenträger = pKontext.Speicher.FügeHinzu<TCostUnit>();
                // New cost units always start out active.
                kostenträger.BActive = true;

                return kostenträger;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.FügeDatenzeileHinzu, ex);
            } // try / catch
        } // Erzeuge
        /// <summary>
        ///		Löscht den Kostenträger aus der Datenbank.
        /// </summary>
        /// <param name="pKontext">
        ///		Der Kontext der TimeSafe Anwendung, aus der der Kostenträger gelöscht werden soll.
        /// </param>
        /// <param name="pKostenträger">
        ///		Der zu löschende Kostenträger.
        /// </param>
        public static void Lösche(IKontext pKontext, TCostUnit pKostenträger)
        {
            try
            {
                // A short-lived instance is needed because the delete rules read the signed-in
                // user from the context.
                var bc = new BcKostenträger(pKontext);

                // Must run before Entferne. A failed check throws, so the entry is never removed.
                bc.PrüfeRegelnLöschen(pKostenträger);

                pKontext.Speicher.Entferne(pKostenträger);
            }
            catch (KostenträgerException)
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
        ///		Prüft die Regel für Kostenträger vor dem Speichern.
        /// </summary>
        /// <param name="pObjekt">
        ///		Das zu prüfende Objekt.
        /// </param>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            // Objects of any other type are ignored, so this component can be called for every
            // saved object.
            var kostenträger = pObjekt as TCostUnit;

            if (kostenträger == null)
            {
                return;
            } // if

            // The rights check comes first, so a user without edit rights gets that message rather
            // than a missing-field message.
            if (false == mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Ändern)
            {
                throw new KostenträgerException(KostenträgerException.ExDetail.BenutzerHatZugriffFürÄndernNicht);
            } // if

            // Whitespace-only values count as missing. For example, "  " is refused just like an
            // empty string.
            if (string.IsNullOrWhiteSpace(kostenträger.StrDesignation))
            {
                throw new KostenträgerException(KostenträgerException.ExDetail.NameNichtGesetzt);
            } // if

            if (string.IsNullOrWhiteSpace(kostenträger.StrCostUnitNo))
            {
                throw new KostenträgerException(KostenträgerException.ExDetail.KostenträgernummerNichtGesetzt);
            } // if
            
            // Runs last because it costs a database query. The earlier checks have already ensured
            // the number is not empty.
            if (false == IstNummerEindeutig(mKontext, kostenträger))
            {
                throw new KostenträgerException(KostenträgerException.ExDetail.KostenträgernummerExistiertBereits);
            } // if
        } // PrüfeRegelnSpeichern
        /// <summary>
        ///		Prüft, ob die Kostenträgernummer eindeutig ist.
        /// </summary>
        /// <param name="pKontext">
        ///		Der Kontext der TimeSafe Anwendung.
        /// </param>
        /// <param name="pKostenträger">
        ///		Der zu prüfende Kostenträger.
        /// </param>
        /// <returns>
        ///		Gibt an, ob die Kostenträgernummer eindeutig ist.
        /// </returns>
        public static bool IstNummerEindeutig(IKontext pKontext, TCostUnit pKostenträger)
        {
            // Null or an empty number counts as unique. Whitespace is not caught here;
            // PrüfeRegelnSpeichern rejects it beforehand.
            if (pKostenträger == null || string.IsNullOrEmpty(pKostenträger.StrCostUnitNo))
            {
                return true;
            } // if

            Filterkriterien kriterien = Filterkriterien.LeereListe;

            kriterien.FügeHinzu(FilterkriteriumArt.KostenträgerNr, pKostenträger.StrCostUnitNo);

            // Only entries already in the store add their own ID to the search. A new entry is
            // checked by its number alone.
            if (pKontext.Speicher.IstNeu(pKostenträger) == false)
            {
                kriterien.FügeHinzu(FilterkriteriumArt.KostenträgerUngleich, pKostenträger.LCostUnitID);
            }

            List<TCostUnit> kostenträger = BcKostenträger.Liefere(pKontext, kriterien);

            // Unique only if the search finds no matching entry.
            return kostenträger.Count == 0;
        } // IstNummerEindeutig
        /// <summary>
        ///		Prüft die Regel für Kostenträger vor dem Löschen.
        /// </summary>
        /// <param name="pObjekt">
        ///		Das zu prüfende Objekt.
        /// </param>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            // Every error other than a KostenträgerException is turned into a
            // KostenträgerException with the detail LöschenFehlgeschlagen, keeping the original
            // message and exception.
            try
            {
                var kostenträger = pObjekt as TCostUnit;

                if (kostenträger == null)
                {
                    return;
                } // if

                if (false == mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen)
                {
                    throw new KostenträgerException(KostenträgerException.ExDetail.BenutzerHatZugriffFürLöschenNicht);
                } // if

                // Deleting is refused while at least one project refers to this cost unit,
                // whatever that project's status.
                Filterkriterien kriterien = Filterkriterien.LeereListe;

                kriterien.FügeHinzu(FilterkriteriumArt.Kostenträger, kostenträger.ID);

                if (BcProjekt.Liefere(mKontext, kriterien).Any())
                {
                    throw new KostenträgerException(KostenträgerException.ExDetail.WirdVerwendet);
                }
            }
            catch (KostenträgerException)
            {
                throw;
            } // catch
            catch (Exception ex)
            {
                throw new KostenträgerException(KostenträgerException.ExDetail.LöschenFehlgeschlagen, ex.Message, ex);
            } // try / catch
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
        public class DefaultComparer : IComparer<TCostUnit>
        {
            #region IComparer<TCostUnit> Members

            /// <summary>
            ///  Compares two TCostUnit and returns a value indicating whether one is less than, equal to, or greater than the other.
            /// </summary>
            /// <param name="x">The first TCostUnit to compare. </param>
            /// <param name="y">The second TCostUnit to compare. </param>
            /// <returns>Value Condition Less than zero x is less than y.Zero x is equal to y.Greater than zero x is greater than y.</returns>
            public int Compare(TCostUnit x, TCostUnit y)
            {
                return x.StrCostUnitNo.CompareTo(y.StrCostUnitNo);
            } // Compare

            #endregion
        } // class DefaultComparer

        #endregion
    }
}
