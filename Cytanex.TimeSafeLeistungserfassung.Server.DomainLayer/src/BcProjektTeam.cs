using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class BcProjektTeam : IBcKomponente
    {
        #region Variablen

        private IKontext mKontext;
        #endregion

        #region Methoden

         public BcProjektTeam(IKontext pKontext)
        {
            this.mKontext = pKontext;
        }

        #region Statische Methoden

        /// <summary>
        /// Löscht das Mitarbeiter-Projekt-Team, Fehlerbeschreibung & Fehlernummern s.Lösche-Methode
        /// </summary>
        /// <param name="pKontext">Datenkontext</param>
        /// <param name="pMitarbeiter">der zu löschende Mitarbeiter</param>
        /// <param name="pProjekt">das Projekt</param>
        public static void Lösche(IKontext pKontext, TEmployee pMitarbeiter, TProject pProjekt)
        {
            // Looks the entry up from the project side. A missing employee is not an error, so the
            // call silently does nothing.
            TProjectTeam _TeamEintrag = pProjekt.ProjektTeam.Where(x => x.TEmployee.Equals(pMitarbeiter)).FirstOrDefault();
            if (_TeamEintrag == null)
                //Mitarbeiter nicht im Team vorhanden, also nichts machen
                return;

            Lösche(pKontext, pProjekt.ProjektTeam, _TeamEintrag);
        }

        /// <summary>
        /// Löscht das Mitarbeiter-Projekt-Team, Fehlerbeschreibung & Fehlernummern s.Lösche-Methode
        /// </summary>
        /// <param name="pKontext">Datenkontext</param>
        /// <param name="pProjekt">das zu löschende Projekt</param>
        /// <param name="pMitarbeiter">der zu löschende Mitarbeiter</param>
        public static void Lösche(IKontext pKontext, TProject pProjekt, TEmployee pMitarbeiter)
        {
            // Mirror of the overload above, but searching the employee's entries for the project.
            // It removes from the employee's collection, not the project's.
            TProjectTeam _TeamEintrag = pMitarbeiter.ProjektTeam.Where(x => x.TProject.Equals(pProjekt)).FirstOrDefault();
            if (_TeamEintrag == null)
                //Projekt nicht von dem Mitarbeiter bearbeitet worden, also nichts machen
                return;

            Lösche(pKontext, pMitarbeiter.ProjektTeam, _TeamEintrag);
        }

        /// <summary>
        /// Löscht das Projekt-Team, Fehlerbeschreibung & Fehlernummern s.Lösche-Methode
        /// </summary>
        /// <param name="pKontext">Datenkontext</param>
        /// <param name="pProjektTeamEintrag">Projektteam-Eintrag</param>
        public static void Lösche(IKontext pKontext, TProjectTeam pProjektTeamEintrag)
        {
            // Derives the owning collection from the entry's project, so the removal is made on
            // the project side.
            Lösche(pKontext, pProjektTeamEintrag.TProject.ProjektTeam, pProjektTeamEintrag);
        }

        /// <summary>
        /// Löscht das ein Projektteam-Eintrag, Fehlerbeschreibung & Fehlernummern s.Lösche-Methode
        /// </summary>
        /// <param name="pKontext">Datenkontext</param>
        /// <param name="pProjektTeam">Projektteam</param>
        /// <param name="pProjektTeamEintrag">Projektteam-Eintrag</param>
        public static void Lösche(IKontext pKontext, ICollection<TProjectTeam> pProjektTeam, TProjectTeam pProjektTeamEintrag)
        {
            try
            {
                BcProjektTeam _fass = new BcProjektTeam( pKontext );

                // Rules are checked before anything is detached, so a rule exception leaves both
                // the collection and the store untouched.
                _fass.PrüfeRegelnLöschen(pProjektTeamEintrag);

                // Removes the entry from the navigation collection first, so the in-memory graph
                // and the callers' while loops see it gone. Then it is handed to the store for
                // deletion. Skipping the collection removal would leave the loops that drain a
                // team repeating on the same entry.
                pProjektTeam.Remove(pProjektTeamEintrag);
                pKontext.Speicher.Entferne<TProjectTeam>(pProjektTeamEintrag);
            }
            catch (ProjektException)
            {
                throw;
            }
            catch (MitarbeiterException)
            {
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception _ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.TechnischAllgemein, _ex);
            }
        }

        /// <summary>
        /// Löscht alle Projekt-Team-Einträge eines MItarbeiters, Fehlerbeschreibung & Fehlernummern s.Lösche-Methode
        /// </summary>
        /// <param name="pKontext">Datenkontext</param>
        /// <param name="pMitarbeiter">der zu löschende Mitarbeiter</param>
        public static void Lösche(IKontext pKontext, TEmployee pMitarbeiter)
        {
            ICollection<TProjectTeam> _ProjektTeam = pMitarbeiter.ProjektTeam;
            // Loops until the collection is empty rather than iterating with foreach, because each
            // pass removes the entry from this same collection, which would invalidate an
            // enumerator. Always taking First() works only because every successful call shrinks
            // the count by one. If an entry cannot be removed, the exception ends the loop instead
            // of letting it spin.
            while (_ProjektTeam.Count > 0)
            {
                Lösche(pKontext, _ProjektTeam, _ProjektTeam.First());
            }
        }

        /// <summary>
        /// Löscht alle Projekt-Team-Einträge eines Projektes, Fehlerbeschreibung & Fehlernummern s.Lösche-Methode
        /// </summary>
        /// <param name="pKontext">Datenkontext</param>
        /// <param name="pProjekt">das zu löschenden Projekt</param>
        public static void Lösche(IKontext pKontext, TProject pProjekt)
        {
            ICollection<TProjectTeam> _ProjektTeam = pProjekt.ProjektTeam;
            // Same drain pattern as for an employee, but over the project's team. The collection
            // is re-read each pass so that removals made by the inner call are seen.
            while (_ProjektTeam.Count > 0)
            {
                Lösche(pKontext, _ProjektTeam, _ProjektTeam.First());
            }
        }

        /// <summary>
        /// Liefert ein bool ob der Mitarbeiter ein Teammitglied des Projektes ist.
        /// </summary>
        /// <param name="pMitarbeiter">der zu prüfende Mitarbeiter</param>
        /// <param name="pProjekt">das zu prüfende Projekt</param>
        /// <returns>ist der Mitarbeiter ein Teammitglied</returns>
        public static bool IstTeammitglied(TEmployee pMitarbeiter, TProject pProjekt)
        {
            return pProjekt.Mitglieder().Any(x => x.Equals(pMitarbeiter));
        }

        /// <summary>
        /// Liefert einen Projektteam-Eintrag.
        /// </summary>
        /// <param name="pProjektTeam">Projektteam</param>
        /// <param name="pMitarbeiter">der Mitarbeiter</param>
        public static TProjectTeam LiefereEintrag(ICollection<TProjectTeam> pProjektTeam, TEmployee pMitarbeiter)
        {
            return pProjektTeam.Where(pt => pt.TEmployee.Equals(pMitarbeiter)).FirstOrDefault();
        }

        /// <summary>
        /// Liefert einen Projektteam-Eintrag.
        /// </summary>
        /// <param name="pProjektTeam">Projektteam</param>
        /// <param name="pProjekt">das Projekt</param>
        public static TProjectTeam LiefereEintrag(IList<TProjectTeam> pProjektTeam, TProject pProjekt)
        {
            return pProjektTeam.Where(pt => pt.TProject.Equals(pProjekt)).FirstOrDefault();
        }

        /// <summary>
        /// Liefert einen Projektteam-Eintrag.
        /// </summary>
        /// <param name="pProjektTeam">Projektteam</param>
        /// <param name="pMitarbeiter">der Mitarbeiter</param>
        /// <param name="pProjekt">das Projekt</param>
        public static TProjectTeam LiefereEintrag(IList<TProjectTeam> pProjektTeam, TEmployee pMitarbeiter, TProject pProjekt)
        {
            return pProjektTeam.Where(pt => pt.TProject.Equals(pProjekt) && pt.TEmployee.Equals(pMitarbeiter)).FirstOrDefault();
        }

        /// <summary>
        /// Liefert alle Projektteam-Einträge ohne Filterkriterien.
        /// </summary>
        /// <param name="pKontext">Datenkontext</param>
        public static List<TProjectTeam> Liefere(IKontext pKontext)
        {
            Filterkriterien _fk = Filterkriterien.LeereListe;

            return Liefere(pKontext, _fk);
        }

        /// <summary>
        /// Liefert alle Projektteam-Einträge entsprechend der angegebenen Filterkriterien.
        /// </summary>
        /// <param name="pKontext">Datenkontext</param>
        /// <param name="pFilterkriterien">die zu verwendenden Filterkriterien</param>
        public static List<TProjectTeam> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                // Relies on the store being the EF6 implementation. With any other store, the cast
                // yields null and the resulting exception is reported as a read error.
                return ( pKontext.Speicher as SpeicherEF6x ).Suchabfragen.SucheProjektTeam(pFilterkriterien);
            }
            catch (Exception _ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.TechnischLesen, _ex);
            }
        }

        /// <summary>
        /// Liefert ein true, wenn der eingeloggte Benutzer mindestens ein Projekt "leitet."
        /// </summary>
        /// <param name="pKontext">Datenkontext</param>
        /// <param name="pBenutzer">einzulesender Projektleiter</param>
        public static bool IstProjektleiter(IKontext pKontext, IBenutzer pBenutzer)
        {
            // Matches team entries for the user's ID that are flagged as leader. Any single match
            // is enough, since the result only feeds Any().
            Filterkriterien _Filter = Filterkriterien.LeereListe;

            _Filter.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pBenutzer.ID);
            _Filter.FügeHinzu(FilterkriteriumArt.NurProjektleiter, true);

            return Liefere( pKontext, _Filter ).Any();
        }

        /// <summary>
        /// Liefert ein true, wenn der angemeldeter Benutzer Projektleiter des angegebenen Projektes ist
        /// </summary>
        /// <param name="pBenutzer">der zu prüfende Mitarbeiter</param>
        /// <param name="pProjekt">das zu prüfende Projekt</param>
        public static bool IstProjektleiter(IBenutzer pBenutzer, TProject pProjekt)
        {
            // Checks against the user's employee record, using the project's in-memory leaders
            // rather than a database query.
            return IstProjektleiter(pBenutzer.MitarbeiterDaten, pProjekt);
        }

        /// <summary>
        /// Liefert ein true, wenn die angegebenen Benutzerdaten sich auf eine Datenobjekt eines Leiters von 
        /// einem Projektes beziehen.
        /// </summary>
        /// <param name="pMitarbeiter">der zu prüfende Mitarbeiterdaten</param>
        /// <param name="pProjekt">das zu prüfende Projekt</param>
        public static bool IstProjektleiter(TEmployee pMitarbeiter, TProject pProjekt)
        {
            return pProjekt.Leiter().Any(x => x.Equals(pMitarbeiter));
        }

        /// <summary>
        /// Erzeugt eine PT-Eintrag
        /// </summary>
        /// <param name="pKontext">Datenkontext</param>
        /// <param name="pMitarbeiter">der anzuhängende Mitarbeiter</param>
        /// <param name="pProjekt">das Projekt</param>
        /// <param name="pAlsLeiter">ist der Mitarbeiter als Projektleiter anzufügen</param>
        /// <param name="pStundensatz">der Stundensatz des Mitarbeiters im Projekt</param>
        public static TProjectTeam Erzeuge(IKontext pKontext, TEmployee pMitarbeiter, TProject pProjekt, Boolean pAlsLeiter, Decimal? pStundensatz = null)
        {
            try
            {
                // The entry is created in the store before its fields are set. It is added only to
                // the project's team collection here; the employee side is left to the data layer.
                TProjectTeam _pd = pKontext.Speicher.FügeHinzu<TProjectTeam>();

                _pd.TProject = pProjekt;
                _pd.TEmployee = pMitarbeiter;
                _pd.BProjectLeader = pAlsLeiter;
                _pd.DecHourlyRate = pStundensatz;

                pProjekt.ProjektTeam.Add( _pd );

                return _pd;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception _ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.TechnischFügeHinzu, _ex);
            }
        }
        #endregion

        #endregion

        #region IBcKomponente Members

        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
        }

        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            TProjectTeam _ptd = pObjekt as TProjectTeam;
            if( _ptd == null )
            {
                return;
            }

            // A team entry can carry a new or changed project along with it. The project rules are
            // then run here, so saving only the team entry does not skip them.
            if( _ptd.TProject._IstNeu || mKontext.Speicher.WurdeGeändert( _ptd.TProject ) == true )
            {
                BcProjekt _ProjektContainer = new BcProjekt( mKontext );
                _ProjektContainer.PrüfeRegelnSpeichern( _ptd.TProject );
            }
        }

        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
        }

        #endregion
    }
}
