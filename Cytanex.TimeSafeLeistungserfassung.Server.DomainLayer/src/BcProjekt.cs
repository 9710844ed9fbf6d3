using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;

using Cytanex.TimeSafeLeistungserfassung.Common;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using D = Cytanex.TimeSafeLeistungserfassung.Daten;
using DAI = Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary> Die Business-Komponente, welche alle Operationen im Zusammenhang mit der Daten-Entität Projekt enthält. </summary>
    public partial class BcProjekt : IBcKomponente
                                   , IZugriffsControllerProjekte
                                   , IZugriffsController
                                   , IZugriffsControllerErweiterteDaten
                                   , IZugriffsControllerFreieFelder
    {
        private const string mTrennzeichenProjektleiterListe = ", ";

        private D.TProject mProjekt = null;
        private IKontext   mKontext;


        /// <summary>
        /// Initialisiert eine Instanz der Klasse BcProjekt.
        /// </summary>
        /// <param name="pKontext">Der Benutzungskontext, in dessen Rahmen BCs und WCs verwendet werden.</param>
        public BcProjekt(IKontext pKontext)
            : this (pKontext, null)
        {/* Keine weiteren Aktivitäten */}


        /// <summary>
        /// Initialisiert eine Instanz der Klasse BcProjekt.
        /// </summary>
        /// <param name="pKontext">Der Benutzungskontext, in dessen Rahmen BCs und WCs verwendet werden.</param>
        /// <param name="pProjekt">Informationen über das Projekt.</param>
        public BcProjekt(IKontext pKontext, D.TProject pProjekt)
        {
            this.mKontext = pKontext;
            // The project may be null when the single-argument constructor is used.
            this.mProjekt = pProjekt;
        }


        #region Zugriffsmethoden für C/S-KO

        /// <summary>
        /// Liefert die mit der Datenbank synchronisierte Version des Projektes mit der angegebene ID.
        /// </summary>
        /// <param name="pKontext">Der Benutzungskontext, in dessen Rahmen BCs und WCs verwendet werden.</param>
        /// <param name="pID">ID des gesuchten Projektes.</param>
        /// <returns>Die gesuchte Instanz oder null, falls sie nicht gefunden wurde.</returns>
        public static D.TProject Liefere(IKontext pKontext, int pID)
        {
            return pKontext.Speicher.Liefere<D.TProject>(pID);
        }


        #region Liefere - Für Teamliste

        private int mStrukturID = -1;



        #endregion Liefere - Für Teamliste


        /// <summary>
        /// Liefert den Structure-Eintrag mit der angegebenen ID.
        /// </summary>
        public static TStructure LiefereStruktureintrag(IKontext pKontext, int pID)
        {
            return pKontext.Speicher.Liefere<TStructure>(pID);
        }


        /// <summary>
        /// Liefert die Liste mit nicht virtuellen Projekten, die vom aktuellen Benutzer überwacht werden.
        /// </summary>
        public static List<D.TProject> Liefere(IKontext pKontext)
        {
            return Liefere(pKontext, Filterkriterien.LeereListe, IncludeTabelle.Projekt);
        }


        /// <summary>
        /// Ergänzt die Filterkriterien.
        /// </summary>
        private static void ErgänzeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // -----------------------------------
            // KundenID und KundenOrgID schliessen sich aus.
            var vKunde = pFilterkriterien.LiefereWert<DAI.IKunde>(FilterkriteriumArt.Kunde, null);
            // Each customer type adds exactly one of three criteria; any other type adds nothing.
            if (vKunde != null)
            {
                switch (vKunde.KundenTyp)
                {
                    case KundenTyp.Organisation:
                        {
                            pFilterkriterien.FügeHinzu(FilterkriteriumArt.Organisation, vKunde.ID);
                            break;
                        }
                    case KundenTyp.Kontakt:
                        {
                            pFilterkriterien.FügeHinzu(FilterkriteriumArt.Kontakt, vKunde.ID);
                            break;
                        }
                    case KundenTyp.Undefiniert:
                        {
                            pFilterkriterien.FügeHinzu(FilterkriteriumArt.NurNichtZugewieseneKunden, true);
                            break;
                        }
                }
            }

            // -----------------------------------
            // Überwachtkriterien
            // Die Liste mit ZugriffsIDs muss stets verwendet werden, da die Projekte auch Teamprojekte enthalten
            // können, in welchen der Benutzer zwar selbst nicht Teil des Teams ist, aber zum Lesen berechtigt ist.
            var vBenutzer = pFilterkriterien.LiefereWert(FilterkriteriumArt.BenutzerIDAlsSichtbar, null as IBenutzer);
            // Without a visible-user criterion no access restriction is added at all.
            if (vBenutzer == null) return;

            // Already-assigned lookups always restrict the result to projects the user is
            // explicitly entitled to.
            if (pFilterkriterien.LiefereWert(FilterkriteriumArt.BenutzerIDBereitsZugewiesen, false) == true)
            {
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.ExplizitBerechtigterBenutzer, vBenutzer.ID);
            }
            else
            {
                if (pFilterkriterien.LiefereWert(FilterkriteriumArt.NurNichtExternUndÖffentlichSichtbareProjekte, false) == true)
                {
                    var vProjectBerechtigung = vBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Projekte];
                    // A user with no general project right sees only explicitly entitled projects;
                    // with any other right no restriction is added here.
                    if (vProjectBerechtigung.Recht == BerechtigungsAdapter.Zugriffsrecht.KeinZugriff)
                    {
                        pFilterkriterien.FügeHinzu(FilterkriteriumArt.ExplizitBerechtigterBenutzer, vBenutzer.ID);
                    }
                }
            }
        }


        /// <summary>
        /// Liefert die Projekte mit den angegebenen Bedingungen.
        /// </summary>
        /// <param name="pKontext">Der Benutzungskontext, in dessen Rahmen BCs und WCs verwendet werden.</param>
        /// <param name="pFilterkriterien">Einschränkungen, welche die Liste der zu liefernden Projekte regeln.</param>
        /// <param name="pIncludeTabellen">Datenobjekt-Tabellen, welche nach der Bildung der Abfrage nachgeladen werden sollen.</param>
        public static List<D.TProject> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien, IncludeTabelle pIncludeTabellen = IncludeTabelle.Projekt)
        {
            try
            {
                // This mutates the caller's filter object, so the added criteria remain in it
                // after the call.
                ErgänzeFilterkriterien(pFilterkriterien);

                // The store must be a SpeicherEF6x; otherwise the cast yields null and the
                // resulting failure also surfaces as DatenbankException.
                SpeicherEF6x    mSpeicher = pKontext.Speicher as SpeicherEF6x;
                pIncludeTabellen = ErgänzeIncludeTabellen(mSpeicher, pIncludeTabellen, pFilterkriterien);
                return mSpeicher.Suchabfragen.SucheProjekte(pFilterkriterien, pIncludeTabellen);
            }
            catch (Exception vEx)
            {
                throw new DatenbankException(DatenbankException.ExDetail.LesenNichtMöglich, vEx);
            }
        }


        /// <summary>
        /// Prüft, ob für das angegebene Projekt automatisch ein Zu- bzw. Abschlag generiert werden muss.
        /// </summary>
        public static bool MussAutomatischerZuAbschlagGeneriertWerden(TProject pProjekt)
        {
            // A project without a template never generates an automatic surcharge or discount.
            if (pProjekt.ZuAbschlagVorlage == null) return false;
            return pProjekt.ZuAbschlagVorlage.AutomatischGenerieren;
        }


        /// <summary>
        /// Prüft, ob es für die Suche nach dem Projekt allenfalls Sinn macht, gewisse Tabellen via .Include
        /// in der Abfrage zu ergänzen.
        /// </summary>
        private static bool SindEagerLoadsAllenfallsNotwendig(Filterkriterien pFilterkriterien)
        {
            var vProjektID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projekt, null as int?);
            // A search by ID or by a non-blank name returns false; a name of only whitespace
            // counts as absent.
            if (vProjektID != null) return false;

            var vProjektBez = pFilterkriterien.LiefereWert(FilterkriteriumArt.ModulspezifischeBezeichnung, null as string);
            if (string.IsNullOrWhiteSpace(vProjektBez) == false) return false;

            return true;
        }


        /// <summary>
        /// Führt .Include - Aktionen durch (in Abhängigkeit des Datenbank-Providers).
        /// </summary>
        private static void FühreEagerLoadsDurch(SpeicherEF6x pSpeicher, Filterkriterien pFilterkriterien)
        {
            // A read-only store never preloads.
            if (pSpeicher.NurLesezugriff == true) return;
            if (SindEagerLoadsAllenfallsNotwendig(pFilterkriterien) == false) return;

            var vExplizitBerechtigterBenutzerID     = pFilterkriterien.LiefereWert(FilterkriteriumArt.ExplizitBerechtigterBenutzer, null as int?);

            // ToList forces each whole table into the context, so later navigation finds the rows
            // already loaded. Tables already narrowed by an ID in the filter are skipped.
            if (vExplizitBerechtigterBenutzerID == null)
            {
                pSpeicher.LiefereAlle<D.TEmployee>().ToList();
                pSpeicher.LiefereAlle<D.TProjectTeam>().ToList();

                var vKostenstelleID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kostenstelle, null as int?);
                if (vKostenstelleID == null)
                {
                    pSpeicher.LiefereAlle<D.TCostUnit>().ToList();
                }

                var vProjektTypID                       = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projekttyp, null as int?);
                if (vProjektTypID == null)
                {
                    pSpeicher.LiefereAlle<D.TProjectType>().ToList();
                }
            }

            var vNurDieNichtZugewiesenen            = pFilterkriterien.LiefereWert(FilterkriteriumArt.NurNichtZugewieseneKunden, false);
            var vKundenOrgID                        = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kunde, null as int?);

            // Organisations and contacts are skipped when only unassigned customers are wanted, or
            // when the filter already names the specific customer.
            if (vNurDieNichtZugewiesenen == false && vKundenOrgID == null)
            {
                pSpeicher.LiefereAlle<D.TOrganization>().ToList();
            }

            var vKundePersID                        = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kunde, null as int?);
            if (vNurDieNichtZugewiesenen == false && vKundePersID == null)
            {
                pSpeicher.LiefereAlle<D.TContact>().ToList();
            }
        }


        /// <summary>
        /// Ergänzt die zu inkludierenden Tabellen mit unseren Selbstverständlichkeiten.
        /// </summary>
        private static IncludeTabelle ErgänzeIncludeTabellen(SpeicherEF6x pSpeicher, IncludeTabelle pIncludeTabellen, Filterkriterien pFilterkriterien)
        {
            if ((long)pIncludeTabellen == 0x7fffff) return pIncludeTabellen;    // Bereits alles drin.

            // On a read-only store, Keine is raised to Projekt.
            if ((pIncludeTabellen == IncludeTabelle.KEINE) && pSpeicher.NurLesezugriff)
            {
                return IncludeTabelle.Projekt;
            }
            return pIncludeTabellen;
        }


        /// <summary>
        /// Liefert die Projekte mit den angegebenen Bedingungen.
        /// Das angegebene Projekt wird jedoch in jedem Fall in der Ergebnisliste geliefert.
        /// </summary>
        /// <param name="pKontext">Der Benutzungskontext, in dessen Rahmen BCs und WCs verwendet werden.</param>
        /// <param name="pFilterkriterien">Einschränkungen, welche die Liste der zu liefernden Projekte regeln.</param>
        /// <param name="pInklusiveProjekt">Das Projekt, welches in der Ergebnismenge von diesem Aufruf auf jeden Fall enthalten ist.</param>
        public static List<D.TProject> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien, D.TProject pInklusiveProjekt)
        {
            var vCurProjekte = Liefere(pKontext, pFilterkriterien, IncludeTabelle.Projekt);

            // Contains relies on the entity's Equals. The included project is appended at the end
            // even if it does not match the filter.
            if (pInklusiveProjekt != null && !vCurProjekte.Contains(pInklusiveProjekt))
            {
                vCurProjekte.Add(pInklusiveProjekt);
            }
            return vCurProjekte;
        }


        /// <summary>
        /// Stellt fest, ob das angegebene Projekt im verlangten Status ist. Als nicht gesetzt gelten
        /// jene Projekte, für welche die Projekt-Entität noch gar nicht geliefert wurde.
        /// </summary>
        public static Boolean IstInStatus(TProject pProjekt, ProjektStatus.Konstanten pStatus)
        {
            // A null project is in no status, so the result is false for every status.
            if (pProjekt == null) return false;
            // The status is stored as a byte, so the comparison uses the enum's byte value.
            return pProjekt.TinState == (byte)pStatus;
        }


        /// <summary>
        /// Stellt fest, ob für das angegebene Projekt der Wechsel in den angegebenen
        /// Status möglich ist.
        /// Generiert eine Exception, falls die Abfrage aus irgendwelchen Gründen nicht
        /// durchgeführt werden kann.
        /// </summary>
        public static Boolean IstStatuswechselMöglich(IKontext pKontext, TProject pProjekt, ProjektStatus.Konstanten pNeuerStatus)
        {
            try
            {
                switch (pNeuerStatus)
                {
                    case ProjektStatus.Konstanten.Erfassung:
                    case ProjektStatus.Konstanten.Schlussphase:
                    case ProjektStatus.Konstanten.Angebot:
                        {
                            return true;
                        }
                    case ProjektStatus.Konstanten.Gesperrt:
                        {
                            // Gesperrt is never reported as reachable here, even though
                            // ÄndereStatus accepts it.
                            return false;
                        }
                    case ProjektStatus.Konstanten.Abgeschlossen:
                    case ProjektStatus.Konstanten.Archiviert:
                        {
                            // Closing or archiving is allowed only when no unbilled amount
                            // remains; this may query all service kinds of the project.
                            return !GibtEsUnfakturierteLeistungen(pKontext, pProjekt);
                        }

                    case ProjektStatus.Konstanten.Aktion:
                    case ProjektStatus.Konstanten.Vorlage:
                    case ProjektStatus.Konstanten.Besondere:
                        throw new Exception(string.Format("Der Status '{0}' kann einem Projekt nicht zugewiesen werden!", pNeuerStatus));

                    default:
                        throw new Exception(string.Format("Der Status '{0}' wurde nicht behandelt!", pNeuerStatus));
                }
            }
            catch (ProjektException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.LesenNichtMöglich, ex);
            }
        }


        /// <summary>
        /// Stellt fest, ob es im verlangten Projekt unfakturierte Leistungen gibt.
        /// </summary>
        public static Boolean GibtEsUnfakturierteLeistungen(IKontext pKontext, TProject pProjekt)
        {
            // Math.Abs makes negative sums count as well: a total of -50 gives 50 > 0 and so true.
            // The checks stop at the first non-zero amount, and all amounts are in the project's
            // master currency.
            if (Math.Abs(BcProjekt.LiefereZeitErtrag(pKontext, pProjekt, pProjekt.TMasterCurrency, null, null, Verrechnungsstatus.Konstanten.NichtVerrechnet)) > 0M) return true;
            if (Math.Abs(BcProjekt.LiefereSpesenErtrag(pKontext, pProjekt, pProjekt.TMasterCurrency, null, null, Verrechnungsstatus.Konstanten.NichtVerrechnet)) > 0M) return true;
            if (Math.Abs(BcProjekt.LiefereMaterialErtrag(pKontext, pProjekt, pProjekt.TMasterCurrency, null, null, Verrechnungsstatus.Konstanten.NichtVerrechnet)) > 0M) return true;
            if (Math.Abs(BcProjekt.LieferePauschalenErtrag(pKontext, pProjekt, pProjekt.TMasterCurrency, null, null, Verrechnungsstatus.Konstanten.NichtVerrechnet)) > 0M) return true;
            if (Math.Abs(BcProjekt.LiefereHonorarErtrag(pKontext, pProjekt, pProjekt.TMasterCurrency, null, null, Verrechnungsstatus.Konstanten.NichtVerrechnet, null)) > 0M) return true;
            // Akonto is checked twice, once for each AkontoTyp.
            if (Math.Abs(BcProjekt.LiefereAkontoErtrag(pKontext, pProjekt, AkontoTyp.Abdecken, pProjekt.TMasterCurrency, null, null, Verrechnungsstatus.Konstanten.NichtVerrechnet)) > 0M) return true;
            if (Math.Abs(BcProjekt.LiefereAkontoErtrag(pKontext, pProjekt, AkontoTyp.Fakturaabzug, pProjekt.TMasterCurrency, null, null, Verrechnungsstatus.Konstanten.NichtVerrechnet)) > 0M) return true;

            return false;
        }

        #endregion


        #region Aktualisiere

        /// <summary>
        /// Aktualisiert Daten im Projekt.
        /// </summary>
        public static void Aktualisiere(IKontext pKontext, TProject pProjekt, Boolean pMitStruktur = false, Boolean pMitLeistungen = false, Boolean pHonoraraufträge = false, Boolean pMitTeam = false)
        {
            if (pProjekt == null) return;
            // The project itself is always refreshed first; each block below refreshes the
            // navigation collection before its members, so the loops iterate the refreshed set.
            pKontext.Speicher.Aktualisiere(pProjekt);

            if (pMitTeam)
            {
                pKontext.Speicher.Aktualisiere(pProjekt, x => x.ProjektTeam);
                pKontext.Speicher.Aktualisiere(pProjekt.ProjektTeam);
            }

            if (pMitStruktur)
            {
                // Ohne Filter laden wir alles. Vom Aufrufer muss daher geprüft werden, ob ihm das auch wirklich recht ist.
                pKontext.Speicher.Aktualisiere(pProjekt, x => x.Strukturen);
                pKontext.Speicher.Aktualisiere(pProjekt.Strukturen);

                foreach (var curStructure in pProjekt.Strukturen)
                {
                    pKontext.Speicher.Aktualisiere(curStructure.TActivity);
                    // Time entries hang off the activity, whereas expense and material entries
                    // hang off the structure itself.
                    if (pMitLeistungen)
                    {
                        if (curStructure.TActivity != null)
                        {
                            pKontext.Speicher.Aktualisiere(curStructure.TActivity, x => x.Zeiteinträge);
                            pKontext.Speicher.Aktualisiere(curStructure.TActivity.Zeiteinträge);
                        }

                        pKontext.Speicher.Aktualisiere(curStructure, x => x.Speseneinträge);
                        pKontext.Speicher.Aktualisiere(curStructure.Speseneinträge);

                        pKontext.Speicher.Aktualisiere(curStructure, x => x.Materialeinträge);
                        pKontext.Speicher.Aktualisiere(curStructure.Materialeinträge);
                    }
                }
            }


            // Services without structure refresh only fee orders, flat rates and akonto entries;
            // expense, material and time entries need pMitStruktur as well.
            if (pMitLeistungen)
            {
                pKontext.Speicher.Aktualisiere(pProjekt, x => x.Honoraraufträge);
                pKontext.Speicher.Aktualisiere(pProjekt.Honoraraufträge);

                // Each order's fees are refreshed after the order collection itself.
                foreach (var curAuftrag in pProjekt.Honoraraufträge)
                {
                    pKontext.Speicher.Aktualisiere(curAuftrag, x => x.Honorare);
                    pKontext.Speicher.Aktualisiere(curAuftrag.Honorare);
                }

                pKontext.Speicher.Aktualisiere(pProjekt, x => x.Pauschalen);
                pKontext.Speicher.Aktualisiere(pProjekt.Pauschalen);

                pKontext.Speicher.Aktualisiere(pProjekt, x => x.Akontoeinträge);
                pKontext.Speicher.Aktualisiere(pProjekt.Akontoeinträge);
            }
            else if (pHonoraraufträge)
            {
                pKontext.Speicher.Aktualisiere(pProjekt, x => x.Honoraraufträge);
                pKontext.Speicher.Aktualisiere(pProjekt.Honoraraufträge);
            }
        }


        /// <summary>
        /// Stellt den Zustand im angegebenen Projekt her.
        /// </summary>
        public static void MarkiereAlsUnverändert(IKontext pKontext, TProject pProjekt, Boolean pInklusiveTeam, Boolean pInklusiveLeistungen)
        {
            // The cast requires TProject to implement IProjektGruppe; the structure tree is reset
            // before the team and services.
            MarkiereAlsUnverändert(pKontext, pProjekt as DAI.IProjektGruppe);

            if (pInklusiveTeam)
            {
                foreach (var curEmployee in pProjekt.ProjektTeam)
                {
                    pKontext.Speicher.MarkiereAlsUnverändert(curEmployee);
                }
            }

            if (pInklusiveLeistungen)
            {
                // Only the top-level entries are reset; the fees inside the fee orders are left as
                // they are.
                foreach (var curPauschale in pProjekt.Pauschalen)
                {
                    pKontext.Speicher.MarkiereAlsUnverändert(curPauschale);
                }

                foreach (var curHonorarAuftrag in pProjekt.Honoraraufträge)
                {
                    pKontext.Speicher.MarkiereAlsUnverändert(curHonorarAuftrag);
                }

                foreach (var curAkontoEintrag in pProjekt.Akontoeinträge)
                {
                    pKontext.Speicher.MarkiereAlsUnverändert(curAkontoEintrag);
                }
            }
        }


        /// <summary>
        /// Stellt den Zustand im angegebenen Projekt bzw. in der Projektgruppe
        /// und allen darunter liegenden Objekten her.
        /// Auswirkungen hat diese Methode NUR im Modifikationsfall.
        /// Sie muss im Add-Fall sowie vor dem Delete-Aufruf NICHT verwendet werden.
        /// </summary>
        public static void MarkiereAlsUnverändert(IKontext pKontext, DAI.IProjektGruppe pProjektOderGruppe)
        {
            foreach (var curTaetigkeit in pProjektOderGruppe._Tätigkeiten())
            {
                pKontext.Speicher.MarkiereAlsUnverändert(curTaetigkeit);
            }

            // Subgroups are handled depth-first, and each group is reset only after its activities
            // and subgroups.
            foreach (var curUntergruppe in pProjektOderGruppe._Untergruppen())
            {
                pKontext.Speicher.MarkiereAlsUnverändert(curUntergruppe);
                MarkiereAlsUnverändert(pKontext, curUntergruppe);
            }

            pKontext.Speicher.MarkiereAlsUnverändert(pProjektOderGruppe);
            // The cast requires the object to implement IStructure as well; its structure entry is
            // reset last.
            pKontext.Speicher.MarkiereAlsUnverändert(((DAI.IStructure)pProjektOderGruppe).Struktur());
        }


        /// <summary>
        /// Ändert den Status des angegebenen Projektes.
        /// </summary>
        public static void ÄndereStatus(IKontext pKontext, TProject pProjekt, ProjektStatus.Konstanten pNeuerStatus, bool pDeaktiviereHonoraraufträge)
        {
            try
            {
                // The new status is written before the switch, so an exception from any branch
                // below leaves the new status value already set on the entity.
                pProjekt.TinState = (byte)pNeuerStatus;

                switch (pNeuerStatus)
                {
                    case ProjektStatus.Konstanten.Abgeschlossen:
                        {
                            // Closing turns off invoicing of time and expense services on the
                            // project before changing the billing type.
                            pProjekt.BTimeServicesInvoicible = false;
                            pProjekt.BExpenseServicesInvoicible = false;
                            ÄndereVerrechnungsart(pKontext, pProjekt, false, true, true);
                            break;
                        }
                    case ProjektStatus.Konstanten.Angebot:
                    case ProjektStatus.Konstanten.Archiviert:
                        {
                            LöscheFavoriten(pKontext, pProjekt);
                            // Favourites are always removed for these statuses; fee orders are
                            // deactivated only on request.
                            if (pDeaktiviereHonoraraufträge) DeaktiviereHonorarauträge(pProjekt);
                            break;
                        }

                    case ProjektStatus.Konstanten.Aktion:
                    case ProjektStatus.Konstanten.Vorlage:
                    case ProjektStatus.Konstanten.Besondere:
                    case ProjektStatus.Konstanten.Reserviert:
                        throw new NotSupportedException(string.Format("Der Status '{0}' kann einem Projekt nicht zugewiesen werden!", pNeuerStatus));

                    default:
                        throw new NotImplementedException(string.Format("Der Status '{0}' wurde nicht behandelt!", pNeuerStatus));

                    case ProjektStatus.Konstanten.Erfassung:
                    case ProjektStatus.Konstanten.Schlussphase:
                    case ProjektStatus.Konstanten.Gesperrt:
                        {
                            break;
                        }
                }
            }
            catch (ProjektException)
            {
                throw;
            }
            catch (Exception vEx)
            {
                throw new DatenbankException(DatenbankException.ExDetail.BeimÄndernDerVerrechnungsartTrat, vEx);
            }
        }


        /// <summary>
        /// Setzt alle noch nicht endgültigen Honoraraufträge als deaktiviert.
        /// </summary>
        private static void DeaktiviereHonorarauträge(TProject pProjekt)
        {
            foreach (var curFeeTask in pProjekt.Honoraraufträge)
            {
                if (curFeeTask.DtEndDate == null)
                {
                    // Only orders without an end date are touched, and each gets the day before
                    // its due date: a due date on the 10th gives an end date on the 9th.
                    curFeeTask.DtEndDate = curFeeTask.DtDueDate.AddDays(-1);
                }
            }
        }

        #endregion
    }
}
