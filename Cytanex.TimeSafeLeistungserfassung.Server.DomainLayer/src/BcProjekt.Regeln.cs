/*
 * Resolves projects from structure objects and lists a project's activities and groups, either
 * from loaded collections or from filtered store queries. It deletes projects and structure
 * elements by choosing a handler from the element's structure kind. While objects are saved, it
 * numbers new structure entries from a counter kept in mStrukturID and gives projects without a
 * structure entry a new one. It also checks projects, structures and activity assignments before
 * saving or deleting them. For a project delete, the delete rules run first, then the project is
 * flagged as deleted, then dependent records are removed and the project itself is removed last.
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
    /// <summary>
    /// Business-Komponente 'Projekt'.
    /// </summary> 
	public partial class BcProjekt : IBcKomponente, IZugriffsControllerProjekte
	{
        //--- statische Methoden ---

        public static TProject LiefereProjekt(IDatenObjekt pStruktureintrag)
        {
            // A null input gives null rather than throwing.
            if (pStruktureintrag == null)
                return null;
            // A TProject is returned as is, before the other type checks run.
            if (pStruktureintrag is TProject)
                return pStruktureintrag as TProject;
            if (pStruktureintrag is TStructure)
                return (pStruktureintrag as TStructure).TProject;
            if (pStruktureintrag is TActivity)
                return (pStruktureintrag as TActivity).TProject();
            // A tree node yields its VaterProjekt only when its kind is Projekt. Any other node
            // kind, or any unlisted type, falls through to null.
            if (pStruktureintrag is IBaumknoten)
                if ((pStruktureintrag as IBaumknoten).KnotenArt == BaumknotenArt.Projekt)
                    return (pStruktureintrag as IBaumknoten).VaterProjekt;

            return null;
        }

        public static TActivity LiefereTätigkeit(IKontext pKontext, int pID)
        {
            return BcTätigkeit.Liefere(pKontext, pID);
        }

        public static List<TStructure> LiefereTätigkeiten(TProject pProjekt)
        {
            // Filters the project's already loaded Strukturen collection in memory, without
            // querying the store and without checking the active flag. A null project throws
            // NullReferenceException here.
            return pProjekt.Strukturen.Where(x => x.IstTätigkeit).ToList();
        }

        public static List<TStructure> LiefereGruppen(TProject pProjekt)
        {
            return pProjekt.Strukturen.Where(x => x.IstGruppe).ToList();
        }

        /// <summary>
        /// Gibt alle aktiven Tätigkeiten (Tätigkeiten, die direkt unter dem Projekt liegen; also keine Untergruppen) zurück.
        /// </summary>
        /// <param name="pProjekt">Projekt.</param>
        /// <param name="pInklusiveStruktureintrag">Dieser Struktureintrag wird auch berücksichtigt wenn er direkt einem Projekt untergeordnet und nicht aktiv ist.</param>
        public static List<TStructure> LiefereAktiveTätigkeiten(IKontext pKontext, TProject pProjekt, TStructure pInklusiveStruktureintrag = null)
        {
            // A null project gives null, not an empty list, so callers must check for null.
            if (pProjekt == null)
                return null;

            Filterkriterien lFiltern = Filterkriterien.LeereListe;
            lFiltern.FügeHinzu(FilterkriteriumArt.Projekt, pProjekt.ID);
            lFiltern.FügeHinzu(FilterkriteriumArt.StrukturAktiv, true);
            // The query is filtered by project ID and by the active flag, and related structure
            // data is included. The as-cast expects the store to be a SpeicherEF6x; with any other
            // store it gives null and the member access throws.
            List<TStructure> lErgebnis = (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheStrukturen(lFiltern, null, IncludeTabelle.Struktur);

            // The extra entry is added even if it is inactive, and it is added only if the list
            // does not already contain it, so it never appears twice.
            if (pInklusiveStruktureintrag != null)
                if (!lErgebnis.Contains(pInklusiveStruktureintrag))
                    lErgebnis.Add(pInklusiveStruktureintrag);

            return lErgebnis;
        }


        /// <summary>
        /// Gibt alle aktiven Gruppen (Gruppen, die direkt unter dem Projekt liegen; also keine Untergruppen) zurück.
        /// </summary>
        public static List<TStructure> LiefereAktiveGruppen(IKontext pKontext, TProject pProjekt)
        {
            if (pProjekt == null)
                return null;

            Filterkriterien lFiltern = Filterkriterien.LeereListe;
            lFiltern.FügeHinzu(FilterkriteriumArt.Projekt, pProjekt.ID);
            lFiltern.FügeHinzu(FilterkriteriumArt.StrukturGruppeAktiv, true);
            // Filters by project ID and the group-active criterion. Unlike the activity query, no
            // related tables are included.
            return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheStrukturen(lFiltern, null, IncludeTabelle.KEINE);
        }

        public static void Lösche(IKontext pKontext, IStructure pProjektelement)
        {
            try
            {
                // The kind comes from the element's structure entry, or from its runtime type if
                // reading that entry throws.
                Daten.TStructure.ArtDerStrukturWert lArtDerStruktur = ErmittleStrukturArt(pProjektelement);
                switch (lArtDerStruktur)
                {
                    case TStructure.ArtDerStrukturWert.Tätigkeit:
                        BcTätigkeit.Lösche(pKontext, pProjektelement.Struktur().TActivity);
                        break;
                    case TStructure.ArtDerStrukturWert.Gruppe:
                        BcProjektgruppe.Lösche(pKontext, pProjektelement.Struktur());
                        break;
                    case TStructure.ArtDerStrukturWert.Projekt:
                        // Projects go to the TProject overload below, which does the full
                        // cascading delete.
                        Lösche(pKontext, pProjektelement as TProject);
                        break;
                    default:
                        throw new NotImplementedException(string.Format("Die Strukturart '{0}' wurde nicht behandelt!", pProjektelement.Struktur().ArtDerStruktur));
                }
            }
            catch (ProjektException)
            {
                // ProjektException is passed on unchanged. Any other exception, including the
                // NotImplementedException from the default case, is wrapped in a
                // DatenbankException with the DatenSpeichern detail.
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenSpeichern, ex);
            }
        }

        /// <summary>
        /// Löscht eine Datenbankzeile bzw. Datenbankzeilen.
        /// </summary>
        public static void Lösche(IKontext pKontext, TProject pProjekt)
        {
            try
            {
                // The project is refreshed from the store before the delete rules are checked and
                // before anything is removed.
                BcProjekt.Aktualisiere(pKontext, pProjekt, true, true, true, true);
                BcProjekt lBc = new BcProjekt(pKontext);
                // If the rule check throws, nothing has been flagged or removed yet.
                lBc.PrüfeRegelnLöschen((IDatenObjekt)pProjekt);
                // Setting this flag makes PrüfeRegelnSpeichern skip this project, so a save
                // triggered while its dependents are removed does not fail the project validation.
                pProjekt._AlsGelöschtMarkiert = true;

                // Projektteam
                BcProjektTeam.Lösche(pKontext, pProjekt);

                // Honoraraufträge
                BcAktivität.LöscheAlle(pKontext, pProjekt);

                // Dokumente
                ICollection<TProjectDocument> lOrdnerUndDokumente = pProjekt.OrdnerUndDokumente;
                // Always takes the first remaining element and removes it from both the collection
                // and the store, so the loop never changes a collection it is iterating over. It
                // ends when the collection is empty.
                while (lOrdnerUndDokumente.Count > 0)
                {
                    TProjectDocument lRoot = lOrdnerUndDokumente.First();
                    lOrdnerUndDokumente.Remove(lRoot);
                    pKontext.Speicher.Entferne(lRoot);
                }


                // Zusätzliche Informationen des Projekts
                BcAttributWert.LöscheAlle(pKontext, pProjekt);

                // Projektelemente: Gruppen und Tätigkeiten
                // Diese werden einzeln gelöscht ohne den Pfad neu zu berechnen.

                // Das Projekt hat keine zugehörige Struktur wenn es direkt per Insert-Statement erstellt wurde,
                // ohne die params-Option 'ErstelleStruktureintrag' zu verwenden.
                if (!IstProjektOhneStruktureintrag(pProjekt))
                {
                    // Groups are deleted first, then activities, and the project's own root
                    // structure entry last, so no child outlives its root.
                    foreach (IProjektGruppe lGruppe in pProjekt._Untergruppen())
                        BcProjektgruppe.Lösche(pKontext, ((IStructure)lGruppe).Struktur());

                    foreach (TActivity lTätigkeit in pProjekt._Tätigkeiten())
                        BcTätigkeit.Lösche(pKontext, lTätigkeit);

                    // The root entry is removed from the project's Strukturen collection as well
                    // as from the store.
                    TStructure lRoot = pProjekt.Struktur();
                    pProjekt.Strukturen.Remove(lRoot);
                    pKontext.Speicher.Entferne(lRoot);
                }

                // The project row is removed only after all its dependents.
                pKontext.Speicher.Entferne(pProjekt);
            }
            catch (FreiesFeldException)
            {
                // Freies-Feld, project and database exceptions pass through unchanged. Anything
                // else is wrapped as a DatenbankException with the DatenSpeichern detail.
                throw;
            }
            catch (ProjektException)
            {
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenSpeichern, ex);
            }
        }

        public static int LiefereStrukturID(IKontext pKontext)
        {
            // Gives the store's current structure ID. ObjektWirdGespeichert uses it to seed its
            // counter.
            return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.LiefereStrukturID();
        }


        #region Implementierung IBcKomponente
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
            // Whether the object is new is read once, before an ID or a structure entry is
            // assigned.
            bool lNeuerDatensatz = mKontext.Speicher.IstNeu(pObjekt);

            if (pObjekt is TStructure)
            {
                if (lNeuerDatensatz)
                {
                    // Zugegriffen wird auf Klassenvariable, die den letzten Zählerstand enthält.
                    if (mStrukturID < 0)
                        mStrukturID = LiefereStrukturID(mKontext); // Wert wird von der Datenbank geholt.
                    // The counter is read from the store only while it is negative, and it is
                    // incremented before each use. For example, if the store returns 120, the next
                    // new structures get IDs 121, 122 and so on, with no further store query.
                    mStrukturID++;

                    // Nummer vergeben
                    pObjekt.ID = mStrukturID;
                }
            }
            else
            {
                // This branch does not check lNeuerDatensatz, so any saved project that has no
                // structure entry, new or not, gets one created here.
                TProject lNeuesProjekt = pObjekt as TProject;
                if (lNeuesProjekt != null)
                {
                    if (IstProjektOhneStruktureintrag(lNeuesProjekt)) // Das Projekt hat noch keine Struktur
                    {
                        TStructure lStrukteintrag = ErzeugeProjektStruktureintrag(mKontext, lNeuesProjekt);
                        lStrukteintrag.BActive = true;  // Beim Einfügen ist das Projektelement in TimeSafe bisher immer aktiv, auch wenn das Projekt archiviert ist.
                        lStrukteintrag.StrDesignation = lNeuesProjekt.StrProjectName; // Die Bezeichnung wird (noch) nicht per Datenbankprozedur durchgereicht ins Struktur-Feld.
                    }
                }
            }
        }

        public static void PrüfeRegelnHinzufügenTätigkeit(IKontext pKontext, IProjektGruppe pZiel, TMasterActivity pStammtätigkeit)
        {
            try
            {
                // A missing target, target project or master activity lets the check pass without
                // an error.
                if (pZiel == null || pZiel.Projekt == null || pStammtätigkeit == null)
                    return;

                // For any project whose status ID is not 4, a master activity that
                // IstFerientätigkeit reports true for is rejected.
                if (pZiel.Projekt.Status.ID != 4)
                {
                    if (IstFerientätigkeit(pKontext, pStammtätigkeit))
                        throw new ProjektException(ProjektException.ExDetail.ActivityCannotBeAddedToNonPilotProject, (Exception)null);
                }
            }
            catch (ProjektException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, such as lazy-loading errors, is reported as a
                // ProjektException with the DatenbankAccessFailedAsDataIncomplete detail.
                throw new ProjektException(ProjektException.ExDetail.DatenbankAccessFailedAsDataIncomplete, null, ex);
            }
        }


        public static void PrüfeRegelnHinzufügenTätigkeiten(IKontext pKontext, IProjektGruppe pZiel, List<TMasterActivity> pTätigkeiten)
        {
            try
            {
                if (pZiel == null || pZiel.Projekt == null || pTätigkeiten == null)
                    return;
                // Each activity is checked in turn, and the first one that fails stops the loop
                // with its exception.
                foreach (TMasterActivity lT in pTätigkeiten)
                    PrüfeRegelnHinzufügenTätigkeit(pKontext, pZiel, lT);
            }
            catch (ProjektException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new ProjektException(ProjektException.ExDetail.DatenbankAccessFailedAsDataIncomplete, null, ex);
            }
        }
        #endregion

        #region Methoden IBcKomponente
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            // Both overloads always run. The as-casts give null for the wrong type, so only the
            // matching overload does any checks, and other object types pass unchecked.
            PrüfeRegelnSpeichern(pObjekt as TProject);
            PrüfeRegelnSpeichern(pObjekt as TStructure);
        }

        private void PrüfeRegelnSpeichern(TProject pProjekt)
        {
            if (pProjekt == null)
                return;

            // Projects that are flagged as deleted, or whose change was caused by the system, skip
            // validation.
            if (pProjekt._AlsGelöschtMarkiert || pProjekt._ÄnderungDurchSystemVerursacht)
                return;

            // The checks run in a fixed order, so when several fields are missing only the first
            // failing one is reported.
            if (string.IsNullOrWhiteSpace(pProjekt.Name))
                throw new ProjektException(ProjektException.ExDetail.NoDesignationOfProject, (Exception)null);
            if (string.IsNullOrWhiteSpace(pProjekt.StrProjectNo))
                throw new ProjektException(ProjektException.ExDetail.NoProjectNumber, (Exception)null);
            // This runs a store query on every save of a project that reaches this point.
            if (!IstProjektNrEindeutig(mKontext, pProjekt))
                throw new ProjektException(ProjektException.ExDetail.DoubledProjectNumber, (Exception)null);

            if (pProjekt.TMasterInvCondition == null)
                throw new ProjektException(ProjektException.ExDetail.NoStandardOfProject, (Exception)null);

            if (pProjekt.TLanguage == null)
                throw new ProjektException(ProjektException.ExDetail.NoLanguageForProject, (Exception)null);

            if (pProjekt.TInvoiceRptDefinition == null)
                throw new ProjektException(ProjektException.ExDetail.NoReporttemplateAvailable, (Exception)null);

            if (pProjekt.Bankverbindung == null)
            {
                throw new ProjektException(ProjektException.ExDetail.NoBankdetailsDefined, (Exception)null);
            }

            if (pProjekt.Rundungsart == null)
                throw new ProjektException(ProjektException.ExDetail.NoRoundingkindSelected, (Exception)null);
        }

        public static void ÜbersetzeHonorare(TProject pProjekt)
        {
            // Collects the unbilled fees across all of the project's fee orders and translates
            // their month names into the project's language. A project without TLanguage throws.
            BcHonorar.ÜbersetzeMonatsnamen((from lHonorarauftrag in pProjekt.Honoraraufträge
                                            from lHonorar in lHonorarauftrag.Honorare
                                            where !lHonorar.IstVerrechnet

                                            select lHonorar).ToList<ILeistung>(), pProjekt.TLanguage.Sprache);
        }

        public static bool IstProjektNrEindeutig(IKontext pKontext, TProject pProjekt)
        {
            // A null project or an empty number counts as unique. Empty numbers are already
            // rejected earlier in PrüfeRegelnSpeichern.
            if (pProjekt == null || string.IsNullOrEmpty(pProjekt.StrProjectNo))
                return true;

            // Die Informationen dürfen nicht aus einem der Caches genommen werden.
            Filterkriterien lFilter = Filterkriterien.LeereListe;
            lFilter.FügeHinzu(FilterkriteriumArt.ProjektNr, pProjekt.StrProjectNo);
            if (!pKontext.Speicher.IstNeu(pProjekt))
            {
                lFilter.FügeHinzu(FilterkriteriumArt.ProjektIdOhneProjekt, pProjekt.ID); // Wenn das Projekt bereits abgespeichert ist, wird es von dieser Prüfung ausgenommen, ansonsten denkt die Applikation immer es gäbe eine Doublette.
            }
            // The number is unique only when no matching project is found.
            return Liefere(pKontext, lFilter, IncludeTabelle.KEINE).Count == 0;
        }



        /// <summary>
        /// Prüft ob die Datenobjekte untereinander in Ordnung sind. Die Angaben der Properties reichen dazu nicht aus. Es müssen die Beziehungen auf Plausibilität geprüft werden.
        /// </summary>
        private void PrüfeRegelnSpeichern(TStructure pStruktur)
		{
            if (pStruktur == null)
                return;

			// Structures flagged as deleted skip validation, so they can be removed during a
			// cascading delete.
			if (pStruktur._AlsGelöschtMarkiert)
				return;

            // The exception thrown depends on the structure kind. Any other kind with an empty
            // designation is not rejected by this check.
            if (string.IsNullOrWhiteSpace(pStruktur.StrDesignation))
            {
                switch (pStruktur.ArtDerStruktur)
                {
                    case TStructure.ArtDerStrukturWert.Tätigkeit:
                        throw new ProjektException(ProjektException.ExDetail.NoDesignationOfActivity, (Exception)null);

                    case TStructure.ArtDerStrukturWert.Gruppe:
                        throw new ProjektException(ProjektException.ExDetail.NoDesignationOfStructureInstead, (Exception)null);

                    case TStructure.ArtDerStrukturWert.Projekt:
                        throw new ProjektException(ProjektException.ExDetail.NoDesignationOfProject, (Exception)null);
                }
            }

            // The structure and its parent entry must belong to the same project.
            if (!pStruktur.TProject.Equals(pStruktur.TStructureParent.TProject))
                throw new ProjektException(ProjektException.ExDetail.StructureParentIsFromOtherProject, (Exception)null);
        }

        public static TStructure.ArtDerStrukturWert ErmittleStrukturArt(IStructure pProjektelement)
        {

            try
            {
                // If reading the structure entry throws, the kind is taken from the runtime type
                // instead: TProject gives Projekt, TActivity gives Tätigkeit, and any other type
                // gives Gruppe.
                return pProjektelement.Struktur().ArtDerStruktur;
            }
            catch (Exception)
            {
                if (pProjektelement is TProject)
                    return TStructure.ArtDerStrukturWert.Projekt;
                if (pProjektelement is TActivity)
                    return TStructure.ArtDerStrukturWert.Tätigkeit;

                return TStructure.ArtDerStrukturWert.Gruppe;
            }
        }




        /// <summary>
        /// Prüft, ob das Projekt aktive Honoraraufträge hat.
        /// </summary>
        public static bool GibtEsAktiveHonoraraufträge (IKontext pKontext, TProject pProjekt)
        {
            // Sicherstellen, dass die Honoraraufträge nicht aus dem Cache stammen!
            pKontext.Speicher.Aktualisiere(pProjekt.Honoraraufträge);
            // The fee orders are refreshed first, so the count is read after reloading. A null
            // count is treated as 0, so the result is false.
            return pProjekt.AnzahlAktiveHonoraraufträge.GetValueOrDefault(0) > 0;
        }







        /// <summary>
        /// Prüft, ob das Projekt Honoraraufträge ohne Enddatum hat.
        /// </summary>
        public static bool GibtEsHonoraraufträgeOhneEnddatum(IKontext pKontext, TProject pProjekt)
        {
            // Sicherstellen, dass die Honoraraufträge nicht aus dem Cache stammen!
            pKontext.Speicher.Aktualisiere(pProjekt.Honoraraufträge);
            // The fee orders are refreshed just before this count is read.
            return pProjekt.AnzahlHonoraraufträgeOhneEnddatum > 0;
        }



        #endregion

        #region Methoden für das Löschen eines Projektelements
        public static void PrüfeRegelnLöschen(IKontext pKontext, IStructure pProjektelement)
        {
            // Picks the business component that matches the element's kind, then delegates the
            // delete check to it through IBcKomponente.
            IBcKomponente lBc;
            Daten.TStructure.ArtDerStrukturWert lArtDerStruktur = ErmittleStrukturArt(pProjektelement);
            switch (lArtDerStruktur)
            {
                case TStructure.ArtDerStrukturWert.Tätigkeit:
                    lBc = new BcTätigkeit(pKontext);
                    break;
                case TStructure.ArtDerStrukturWert.Gruppe:
                    lBc = new BcProjektgruppe(pKontext);
                    break;
                case TStructure.ArtDerStrukturWert.Projekt:
                    lBc = new BcProjekt(pKontext);
                    break;
                default:
                    throw new NotImplementedException(string.Format("Die Strukturart '{0}' wurde nicht behandelt!", pProjektelement.Struktur().ArtDerStruktur));
            }
            // This throws if the chosen component's rules reject the delete.
            lBc.PrüfeRegelnLöschen((IDatenObjekt)pProjektelement);
        }
        #endregion

        /// <summary>
        /// Prüft, ob das Projekt keinen Struktureintrag hat.
        /// </summary>
        public static bool IstProjektOhneStruktureintrag(TProject pProjekt)
        {
            try
            {
                // Any exception while resolving the structure entry is treated as the project
                // having no entry, which makes this method return true.
                return pProjekt.Struktur() == null;
            }
            catch (Exception)
            {
                return true;
            }
        }
    }
}
