/*
 * Loads, creates, copies, deletes, validates and sorts report definitions through the context's
 * store, with searches going through the store's query object. The filtered lookup first queries
 * the database, then builds a report object for each hit and keeps only those whose report type,
 * main-report flag and standard or individual kind match the criteria; every other lookup and the
 * uniqueness check build on it. Instance methods hold the save and delete rules that run with the
 * context given to the constructor, and the static delete calls the delete rules itself before
 * removing anything.
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;

using System.Linq;

using System.Data.SqlTypes;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Static members take the context as a parameter, while the rule checks use the context stored
    /// by the constructor, so an instance is needed only for those checks.
    /// </summary>
    public class BcBerichtsdefinition : IBcKomponente
    {

        /// <summary>
        /// Context whose logged-in user rights and store are used by the save and delete rule
        /// checks.
        /// </summary>
        private IKontext mKontext;

        public BcBerichtsdefinition(IKontext pKontext)
        {
            mKontext = pKontext;
        }

        public static BerichtsDefinition Liefere(IKontext pKontext, System.Guid pID)
        {
            return pKontext.Speicher.Liefere<BerichtsDefinition>(pID);
        }

        /// <summary>
        /// Looks a definition up by its reference through the filtered lookup and returns the first
        /// match, or null when none matches.
        /// </summary>
        public static BerichtsDefinition Liefere (IKontext pKontext, string pReferenz)
        {
            Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.BerichtsdefinitionReferenz, pReferenz);
            
            return Liefere(pKontext, lFilterkriterien).FirstOrDefault();
        }

        /// <summary>
        /// Returns every definition that passes the report-based filtering, starting from an empty
        /// criteria list.
        /// </summary>
        public static List<BerichtsDefinition> Liefere(IKontext pKontext)
        {
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// Any failure, including a failed cast of the store, comes back as a DatenbankException of
        /// kind DatenLesen.
        /// </summary>
        public static List<BerichtsDefinition> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                // The generic menu group criterion is copied under the key for the logged-in
                // user's language, so the search matches the menu group column of that language;
                // unknown languages fall back to the German key. The key is added to the caller's
                // criteria object itself.
                if (pFilterkriterien.ContainsKey(FilterkriteriumArt.BerichtsDefinitionMenügruppe))
                {
                    string lMenügruppe = pFilterkriterien[FilterkriteriumArt.BerichtsDefinitionMenügruppe].Text;
                    switch ((TLanguage.SprachenDB)pKontext.AngemeldeterBenutzer.Sprache.ID)
                    {
                        case TLanguage.SprachenDB.DeutschProjekt: pFilterkriterien.FügeHinzu(FilterkriteriumArt.BerichtsDefinitionMenügruppe_DE, lMenügruppe); break;
                        case TLanguage.SprachenDB.Italiano: pFilterkriterien.FügeHinzu(FilterkriteriumArt.BerichtsDefinitionMenügruppe_IT, lMenügruppe); break;
                        case TLanguage.SprachenDB.Francais: pFilterkriterien.FügeHinzu(FilterkriteriumArt.BerichtsDefinitionMenügruppe_FR, lMenügruppe); break;
                        case TLanguage.SprachenDB.English: pFilterkriterien.FügeHinzu(FilterkriteriumArt.BerichtsDefinitionMenügruppe_EN, lMenügruppe); break;
                        case TLanguage.SprachenDB.DeutschMandat: pFilterkriterien.FügeHinzu(FilterkriteriumArt.BerichtMenügruppe_de_Mandat, lMenügruppe); break;
                        default: pFilterkriterien.FügeHinzu(FilterkriteriumArt.BerichtsDefinitionMenügruppe_DE, lMenügruppe); break;
                    }
                }

                // The search runs on the EF6 store's query object, so the context's store must be
                // a SpeicherEF6x.
                var lBerichtsdefinitionen = (((SpeicherEF6x)pKontext.Speicher).Suchabfragen).SucheBerichtsdefinitionen(pFilterkriterien);

                // Becomes false only when a main-report-type criterion with the number 1001 is
                // present; with no such criterion, or another number, reports of type 1001 are
                // dropped in the loop below.
                bool KeinHauptberichtFilter = true;
                if (pFilterkriterien.ContainsKey(FilterkriteriumArt.BerichtsDefinitionHauptbericht)) 
                    KeinHauptberichtFilter = !(pFilterkriterien[FilterkriteriumArt.BerichtsDefinitionHauptbericht].Zahl == 1001);

                if (KeinHauptberichtFilter || pFilterkriterien.ContainsKey(FilterkriteriumArt.BerichtsDefinitionHauptbericht) || pFilterkriterien.ContainsKey(FilterkriteriumArt.BerichtsdefinitionIndividuell) || pFilterkriterien.ContainsKey(FilterkriteriumArt.BerichtsdefinitionIstHauptbericht))
                {
                    List<BerichtsDefinition> lBerichtsliste = new List<BerichtsDefinition>();
                    // Each definition gets a report object, and it stays only if its type ID, its
                    // main-report flag and its Standard or Individuell constant all pass
                    // Filterkriterien.Vergleiche for the matching criteria.
                    foreach (var lBerichtsdefinitionTMP in lBerichtsdefinitionen)
                    {

                        IBericht iBericht = BcBerichte.Erzeuge(pKontext, lBerichtsdefinitionTMP);
                        // A definition for which no report object can be built is kept only when
                        // no main-report-type criterion is set, since its type cannot be checked.
                        if (iBericht == null)
                        {
                            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.BerichtsDefinitionHauptbericht))
                            {
                                lBerichtsliste.Add(lBerichtsdefinitionTMP);
                            }
                            continue;
                        }
                        if (KeinHauptberichtFilter)
                        {
                            if (iBericht.Typ.ID == 1001)
                            {
                                continue;
                            }
                        }
                        if (pFilterkriterien.Vergleiche(FilterkriteriumArt.BerichtsDefinitionHauptbericht, iBericht.Typ.ID, true))
                        {
                            if (pFilterkriterien.Vergleiche(FilterkriteriumArt.BerichtsdefinitionIstHauptbericht, iBericht.IstHauptbericht, true))
                            {
                                BerichtStandardIndividuell.Konstanten standardIndividuell;
                                if (iBericht.IstIndividuell)
                                {
                                    standardIndividuell = BerichtStandardIndividuell.Konstanten.Individuell;
                                }
                                else
                                {
                                    standardIndividuell = BerichtStandardIndividuell.Konstanten.Standard;
                                }

                                if (pFilterkriterien.Vergleiche(FilterkriteriumArt.BerichtsdefinitionIndividuell, (int)standardIndividuell, true))
                                {
                                    lBerichtsliste.Add(lBerichtsdefinitionTMP);
                                }
                            }
                        }
                    }

                    // Refilling the list returned by the search, instead of returning the new
                    // list, hands the caller that same list instance.
                    lBerichtsdefinitionen.Clear();
                    lBerichtsdefinitionen.AddRange(lBerichtsliste);
                }

                return lBerichtsdefinitionen;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Runs the filtered lookup and appends the given definition when Contains does not already
        /// find it, so a current selection stays in the list even if the criteria exclude it. A
        /// DatenbankException passes through unchanged; any other failure is wrapped as DatenLesen.
        /// </summary>
        public static List<BerichtsDefinition> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien, BerichtsDefinition pInklusiveDefinition)
        {
            try
            {
                List<BerichtsDefinition> lBerichtsdefinitionen = Liefere(pKontext, pFilterkriterien);
                if (pInklusiveDefinition != null && lBerichtsdefinitionen.Contains(pInklusiveDefinition) == false)
                {
                    lBerichtsdefinitionen.Add(pInklusiveDefinition); 
                }
                return lBerichtsdefinitionen;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Adds a new definition and a new lazy-load fetch group to the store and sets defaults: a
        /// fresh GUID, the client report assembly name, visible in the menu, no auto start, not
        /// modified, and the logged-in user's login name with the local current time as creator
        /// data. Failures are wrapped as DatenErzeugen.
        /// </summary>
        public static BerichtsDefinition Erzeuge(IKontext pKontext)
        {
            try
            {
                BerichtsDefinition lBerichtsDefinition = pKontext.Speicher.FügeHinzu<BerichtsDefinition>();
                lBerichtsDefinition.ID = System.Guid.NewGuid();
                lBerichtsDefinition.DLLName = "Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.dll";
                lBerichtsDefinition.LayzLoadFetchGroup = pKontext.Speicher.FügeHinzu<BerichtsDefinitionLazyLoadFetchGroup>();
                lBerichtsDefinition.Modifiziert = 0;
                lBerichtsDefinition.Im_Menue_Sichtbar = 1;
                lBerichtsDefinition.AutoStart = false;
                lBerichtsDefinition.Ersteller = pKontext.AngemeldeterBenutzer.LoginName;
                lBerichtsDefinition.ErstelltAm = System.DateTime.Now;
                return lBerichtsDefinition;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenErzeugen, ex);
            }
        }

        /// <summary>
        /// A null definition is ignored. The definition is refreshed first, then its
        /// tInvoiceRptFile reference is loaded, and only then is that related object refreshed,
        /// since it is read from the definition after the reference update.
        /// </summary>
        public static void Aktualisiere(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            if (pBerichtsDefinition == null) return;
            pKontext.Speicher.Aktualisiere(pBerichtsDefinition);
            pKontext.Speicher.Aktualisiere<BerichtsDefinition, TInvoiceRptFile>(pBerichtsDefinition, x => x.tInvoiceRptFile);
            pKontext.Speicher.Aktualisiere(pBerichtsDefinition.tInvoiceRptFile);
        }

        /// <summary>
        /// Refreshes the definition, runs the delete rules, which throw when rights are missing or
        /// an invoice sheet uses it, and only after that removes the fetch group and then the
        /// definition. Rule and database exceptions pass through; any other failure is wrapped as
        /// DatenLöschen.
        /// </summary>
        public static void Lösche(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            try
            {
                Aktualisiere(pKontext, pBerichtsDefinition);
                new BcBerichtsdefinition(pKontext).PrüfeRegelnLöschen(pBerichtsDefinition);
                pKontext.Speicher.Entferne(pBerichtsDefinition.LayzLoadFetchGroup);
                pKontext.Speicher.Entferne(pBerichtsDefinition);
            }
            catch (BerichtsdefinitionException)
            {
                 throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLöschen, ex);
            }
          
        }

    
        /// <summary>
        /// Returns the menu groups stored for the given language, sorted with the default string
        /// comparison. Rule and database exceptions pass through; any other failure is wrapped as
        /// DatenLöschen.
        /// </summary>
        public static List<string> LiefereBerichtMenügruppen(IKontext pKontext, TLanguage.SprachenDB pSprache)
        {
            try
            {
                var lMenüsHiearchie = (((SpeicherEF6x)pKontext.Speicher).Suchabfragen).LiefereBerichtMenügruppen(pSprache);
                lMenüsHiearchie.Sort();
                return lMenüsHiearchie;
            }
            catch (BerichtsdefinitionException)
            {
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLöschen, ex);
            }
        
        }

        /// <summary>
        /// A null definition or a blank reference counts as unique, so definitions without a
        /// reference never clash.
        /// </summary>
        public static bool IstReferenzEindeutig(IKontext pKontext, BerichtsDefinition pBerichtsdefinition)
        {

            if(pBerichtsdefinition == null || string.IsNullOrWhiteSpace(pBerichtsdefinition.Referenz))
                return true;

            Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.BerichtsdefinitionReferenz, pBerichtsdefinition.Referenz);
            // A stored definition excludes its own ID from the search; otherwise re-saving a
            // definition with reference "A" would find itself and report a duplicate. A new one
            // has no stored row to exclude.
            if (!pKontext.Speicher.IstNeu(pBerichtsdefinition))
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.BerichtsDefinitionNotId, pBerichtsdefinition.ID);
            }

            // The search goes through the filtered lookup, so only definitions that survive its
            // report-based filtering count as duplicates.
            return Liefere(pKontext, lFilterkriterien).Count == 0 ? true : false;
        }

        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
           
        }

        /// <summary>
        /// Objects other than report definitions are ignored. Checks run in order and the first
        /// failing one throws: the user's right to change master data, then a unique reference,
        /// then the German, German mandate, English, French and Italian titles, then the DLL name
        /// and the class name, which must not be blank.
        /// </summary>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            BerichtsDefinition lBerichtsdefinition = pObjekt as Daten.BerichtsDefinition;
            if (lBerichtsdefinition == null) return;

            if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Ändern )
            {
                throw new BerichtsdefinitionException(BerichtsdefinitionException.ExDetail.KeineBerechtigung, null);
            }

            if (!IstReferenzEindeutig(mKontext, lBerichtsdefinition))
            {
                throw new BerichtsdefinitionException(BerichtsdefinitionException.ExDetail.ReferenzExistiert, null);
            }

            if (string.IsNullOrWhiteSpace(lBerichtsdefinition.Titel_de) ||
                string.IsNullOrWhiteSpace(lBerichtsdefinition.Titel_de_Mandat) ||
                string.IsNullOrWhiteSpace(lBerichtsdefinition.Titel_en) ||
                string.IsNullOrWhiteSpace(lBerichtsdefinition.Titel_fr) ||
                string.IsNullOrWhiteSpace(lBerichtsdefinition.Titel_it) )
            {
                throw new BerichtsdefinitionException(BerichtsdefinitionException.ExDetail.TitelIstLeer, null);
            }


            if (string.IsNullOrWhiteSpace(lBerichtsdefinition.DLLName))
            {
                throw new BerichtsdefinitionException(BerichtsdefinitionException.ExDetail.DLLNameIstLeer, null);
            }

            if (string.IsNullOrWhiteSpace(lBerichtsdefinition.Klassenname) )
            {
                throw new BerichtsdefinitionException(BerichtsdefinitionException.ExDetail.KlassenNameIstLeer, null);
            }
        }

        /// <summary>
        /// Objects other than report definitions are ignored. The user must have the right to
        /// change master data; the definition is then refreshed so its ID is current.
        /// </summary>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            BerichtsDefinition lBerichtsdefinition = pObjekt as Daten.BerichtsDefinition;
            if (lBerichtsdefinition == null) return;

            if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Ändern)
            {
                throw new BerichtsdefinitionException(BerichtsdefinitionException.ExDetail.KeineBerechtigung, null);
            }

           Aktualisiere(mKontext,lBerichtsdefinition);
 
            Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien lFilterkriterien = Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien.LeereListe;
            // Deleting is refused with WirdVerwendet as soon as at least one invoice sheet refers
            // to this definition's ID.
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.ReportId, lBerichtsdefinition.ID);
            var lRechnungsBlätter =  ( ((SpeicherEF6x)mKontext.Speicher).Suchabfragen).SucheRechnungsBlätter(lFilterkriterien);

            if(lRechnungsBlätter.Count > 0)
            {
                throw new BerichtsdefinitionException(BerichtsdefinitionException.ExDetail.WirdVerwendet, null); 
            }
        }


        /// <summary>
        /// Starts from Erzeuge, so the copy gets a new ID, a new fetch group and the current user
        /// and time as creator, then takes over the descriptive, layout and configuration fields of
        /// the source.
        /// </summary>
        public static BerichtsDefinition ErzeugeKopie(IKontext pKontext, BerichtsDefinition pBerichtsdefinition)
        {
            BerichtsDefinition lNeueBerichtsDefinition = Erzeuge(pKontext);

            lNeueBerichtsDefinition.Nummer = pBerichtsdefinition.Nummer;
            lNeueBerichtsDefinition.ÜbernehmeBezeichnungen(pBerichtsdefinition);
            lNeueBerichtsDefinition.Referenz = pBerichtsdefinition.Referenz;
            lNeueBerichtsDefinition.DisplayMember = pBerichtsdefinition.DisplayMember;
            lNeueBerichtsDefinition.DLLName = pBerichtsdefinition.DLLName;
            lNeueBerichtsDefinition.Im_Menue_Sichtbar = pBerichtsdefinition.Im_Menue_Sichtbar;
            lNeueBerichtsDefinition.AutoStart = pBerichtsdefinition.AutoStart;
            lNeueBerichtsDefinition.Klassenname = pBerichtsdefinition.Klassenname;
            lNeueBerichtsDefinition.LayoutDatei = pBerichtsdefinition.LayoutDatei;
            lNeueBerichtsDefinition.Modifiziert = pBerichtsdefinition.Modifiziert;
            lNeueBerichtsDefinition.XMLKonfiguration = pBerichtsdefinition.XMLKonfiguration;
            // The suffix is appended to the value already on the new object, which is the title
            // set by ÜbernehmeBezeichnungen. For example, a title "Rechnung" becomes "Rechnung - "
            // followed by the localized copy text. Only the German, English, French and Italian
            // titles get the suffix.
            lNeueBerichtsDefinition.Titel_de = lNeueBerichtsDefinition.Titel_de + " - " + Strings.BerichtsdefinitionKopie;
            lNeueBerichtsDefinition.Titel_en = lNeueBerichtsDefinition.Titel_en + " - " + Strings.BerichtsdefinitionKopie;
            lNeueBerichtsDefinition.Titel_fr = lNeueBerichtsDefinition.Titel_fr + " - " + Strings.BerichtsdefinitionKopie;
            lNeueBerichtsDefinition.Titel_it = lNeueBerichtsDefinition.Titel_it + " - " + Strings.BerichtsdefinitionKopie;

            return lNeueBerichtsDefinition;
        }


		/// <summary>
		/// Returns a new sorted list and leaves the given list as it is.
		/// </summary>
		public static List<Daten.BerichtsDefinition> Sortiere(IKontext pKontext, List<Daten.BerichtsDefinition> pBerichtsdefinitionen)
		{
			if (pKontext.SystemEinstellungen.BerichtNrAnzeigen)
            {
				// With report numbers shown, definitions sort by the numeric value of Nummer, so
				// "2" comes before "10", which a plain text sort would reverse; ties then sort by
				// the Nummer text and then by title.
				return pBerichtsdefinitionen.OrderBy(x => ((object)x.Nummer).KonvertiereInInt64()).ThenBy(x => x.Nummer).ThenBy(x => x.Titel).ToList();
			}
			else
            {
				return pBerichtsdefinitionen.OrderBy(x => x.Titel).ToList();
			}
		}

        /// <summary>
        /// Ermittelt die aktuellste Berichtsdefinition. Ausgehend vom Zeitstempel der letzten Änderung. 
        /// Als Fallback wird der Zeitstempel der Erstellung herangezogen. 
        /// </summary>
        /// <param name="pBerichtTyp"></param>
        /// <returns></returns>
        public static Daten.BerichtsDefinition LiefereAktuellsteBerichtsDefinition(IKontext pKontext, Daten.BerichtTyp.Konstanten pBerichtTyp)
        {
            // Restricts the lookup to definitions flagged as main report whose report object has
            // the given type.
            Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.BerichtsdefinitionIstHauptbericht, true);
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.BerichtsDefinitionHauptbericht, (int)pBerichtTyp);

            var lBerichtsdefinitionen = Liefere(pKontext, lFilterkriterien);

            return ErmittleAktuellste(lBerichtsdefinitionen);
        }

        /// <summary>
        /// A null list gives null, and an empty list also ends in null, because both candidates
        /// stay null.
        /// </summary>
        public static Daten.BerichtsDefinition ErmittleAktuellste(List<Daten.BerichtsDefinition> pBerichtsdefinitionen)
        {
            if (pBerichtsdefinitionen == null)
                return null;

            Daten.BerichtsDefinition lBerichtsDefinitionMitLetzterÄnderung = null;
            // The newest change is searched only among definitions that have a change timestamp;
            // the newest creation is searched among all of them.
            var lBerichtsDefinitionMitLetzterÄnderungVorhanden = pBerichtsdefinitionen.Where(lBerichtsdefinition => lBerichtsdefinition.LetzteÄnderungAm.HasValue);
            if (lBerichtsDefinitionMitLetzterÄnderungVorhanden.Any())
                lBerichtsDefinitionMitLetzterÄnderung = lBerichtsDefinitionMitLetzterÄnderungVorhanden.OrderByDescending(lBerichtsDefinition => lBerichtsDefinition.LetzteÄnderungAm).FirstOrDefault();

            var lBerichtsDefinitionMitErstellungVorhanden = pBerichtsdefinitionen.OrderByDescending(lBerichtsDefinition => lBerichtsDefinition.ErstelltAm).FirstOrDefault();

            if (lBerichtsDefinitionMitLetzterÄnderung == null)
            {
                return lBerichtsDefinitionMitErstellungVorhanden;
            }
            else
            {
                // A change must be strictly later than the newest creation to win; on equal times
                // the newest created definition is returned. For example, A changed at 10:00
                // against B created at 09:00 gives A, but B created at 11:00 gives B.
                if (lBerichtsDefinitionMitLetzterÄnderung.LetzteÄnderungAm.Value > lBerichtsDefinitionMitErstellungVorhanden.ErstelltAm)
                    return lBerichtsDefinitionMitLetzterÄnderung;
                else
                    return lBerichtsDefinitionMitErstellungVorhanden;
            }
        }


	}
}
