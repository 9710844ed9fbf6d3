/*
 * Creates missing project activities from fixed master activities, packaged as a report plugin so
 * it can be started from the report list. ErzeugeDecorator has to run first, because the stored
 * decorator supplies the Kontext that every lookup, creation and the final save go through. When
 * ZeigeAnMitFilter runs, it loads the unfinished projects and splits them by language ID. It then
 * resolves each language's master-activity ID list and adds every master activity a project lacks.
 * Finally it saves once and reports the two counts in a message box. Most other IBericht members
 * return fixed values or do nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Pdf;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    internal class P5042_ErzeugeTätigkeiten : IBericht
    {
        /// <summary>
        /// Master-activity IDs added to projects whose SpracheID is 12000. Each entry is resolved
        /// through LiefereStammTätigkeiten in list order.
        /// </summary>
        readonly List<int> mIDsHinzuzufügendeStammtätigkeitenDeutsch;
        /// <summary>
        /// Master-activity IDs added to projects whose SpracheID is 4000. Both lists have three
        /// entries.
        /// </summary>
        readonly List<int> mIDsHinzuzufügendeStammtätigkeitenEnglisch;

        /// <summary>
        /// Null until ErzeugeDecorator is called. HatBenutzerGenügendRechte and all data access in
        /// ZeigeAnMitFilter read Kontext through it, so they depend on that call having happened.
        /// </summary>
        private BerichtDecorator mDecorator;

        public P5042_ErzeugeTätigkeiten()
        {
            mIDsHinzuzufügendeStammtätigkeitenDeutsch = new List<int>
                                                            {
                                                                19,
                                                                21,
                                                                15
                                                            };

            mIDsHinzuzufügendeStammtätigkeitenEnglisch = new List<int>
                                                            {
                                                                20,
                                                                22,
                                                                16
                                                            };
        }

        #region Implementierung IBericht
        public System.Drawing.Bitmap SymbolKlein { get { return Resources.plugins_16; } }
        public System.Drawing.Bitmap SymbolGross { get { return Resources.plugins_32; } }
        public IBerichtDecorator Decorator { get { return mDecorator; } }
        /// <summary>
        /// The getter always returns null and the setter discards the value, because the work loads
        /// its own data from the Kontext.
        /// </summary>
        public IList DatenQuelle { get { return null; } set { } }
        public bool IstFürProgammVarianteVerfügbar { get { return true; } }
        /// <summary>
        /// Only administrators may run it, since it writes activities into every matching project.
        /// </summary>
        public bool HatBenutzerGenügendRechte { get { return mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator; } }
        public bool IstVorschauVerfügbar { get { return false; } }
        public bool LayoutImportExportMöglich => false;
        public bool IstHauptbericht { get { return true; } }
        public Type DatenquelleTyp { get { return typeof(object); } }
        public Type DatenquelleTypBasis { get { return DatenquelleTyp; } }
        public BerichtTyp Typ { get { return new BerichtTyp(BerichtTyp.Konstanten.LeistungserfassungIndividuell); } }
        public bool IstIndividuell { get { return true; } }
        public bool ExcelExportIstMöglich => false;

        #endregion

        #region Implementierung IBericht

        /// <summary>
        /// Erstellt einen BerichtDecorator
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Replaces any earlier decorator, so later calls use the Kontext passed most recently.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void ExportiereInExcel()
        {
        }

        public void Initialisiere()
        {
            // Only checks that ErzeugeDecorator ran before; nothing else is prepared here.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }

        /// <summary>
        /// Liefert die Info, ob der Bericht für bestimmte Objekt überhaupt
        /// ausgewählt werden soll/kann.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Returning false keeps it from ever being offered for a selected object.
            return false;
        }

        /// <summary>
        /// Führt die Prüfung aus, ob der Bericht mit diesen Einstellungen aufgerufen werden darf.
        /// Dies ist eine vertiefte Prüfung im Gegensatz zu « ist aufrufbar für Objekt ».
        /// </summary>
        /// <param name="pFilterkriterien">Optionale Parameter müssen überprüfbar sein.</param>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Prüft, ob der Bericht aufgrund des letzten Aufrufs « Initialisiere » mit diesen Filterkriterien
        /// sinnvollerweise aufgerufen werden soll.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public void ReInitialisiere()
        {
        }

        public void Run()
        {
        }

        public void Run(bool syncDocument)
        {
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Delegates with an empty filter list; the overload below uses neither argument.
            ZeigeAnMitFilter(pVorschaufenster, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// The preview window and filter are not used; calling this performs the creation directly
        /// instead of displaying a report.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Projects whose SpracheID matches neither constant are left unchanged.
            const int lSprachIDDeutsch = 12000;
            const int lSprachIDEnglisch = 4000;

            Filterkriterien lFilterkriterienMandate = Filterkriterien.LeereListe;
            lFilterkriterienMandate.FügeHinzu(FilterkriteriumArt.NurNichtErledigte);
            // Only projects not marked as finished are loaded, without related tables.
            List<TProject> lMandate = BcProjekt.Liefere(mDecorator.Kontext, lFilterkriterienMandate, IncludeTabelle.KEINE);

            List<TProject> lMandateDeutsch = lMandate.Where(x => x.SpracheID == lSprachIDDeutsch).ToList();
            List<TProject> lMandateEnglisch = lMandate.Where(x => x.SpracheID == lSprachIDEnglisch).ToList();

            List<TMasterActivity> lStammtätigkeitenDeutsch = LiefereStammTätigkeiten(mIDsHinzuzufügendeStammtätigkeitenDeutsch);
            List<TMasterActivity> lStammtätigkeitenEnglisch = LiefereStammTätigkeiten(mIDsHinzuzufügendeStammtätigkeitenEnglisch);

            // For example, two German projects that each lack all three activities yield 6.
            int lAnzGefundeneTätigkeitenDeutsch = ErzeugeTätigkeiten(lMandateDeutsch, lStammtätigkeitenDeutsch);
            int lAnzGefundeneTätigkeitenEnglisch = ErzeugeTätigkeiten(lMandateEnglisch, lStammtätigkeitenEnglisch);

            // A single save after both languages, so every activity created in ErzeugeTätigkeiten
            // is written together.
            mDecorator.Kontext.Speicher.Speichere(true);

            Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(
                $"Deutsche Mandate:" +
                $"{Environment.NewLine}" +
                $" {lAnzGefundeneTätigkeitenDeutsch} Tätigkeiten wurden erzeugt." +
                $"{Environment.NewLine}" +
                $" {Environment.NewLine}" +
                $"Englische Mandate:" +
                $"{Environment.NewLine}" +
                $" {lAnzGefundeneTätigkeitenEnglisch} Tätigkeiten wurden erzeugt.");
        }

        /// <summary>
        /// Loads each project's active activities once, then checks every master activity against
        /// that snapshot. Missing ones are validated and created, and the creations are summed
        /// across all projects. The snapshot is not reloaded after a creation, so the check sees
        /// only activities that existed before this project was processed.
        /// </summary>
        private int ErzeugeTätigkeiten(List<TProject> pProjekte, List<TMasterActivity> pStammtätigkeiten)
        {
            int lAnzErzeugteTätigkeiten = 0;
            foreach (TProject lProjekt in pProjekte)
            {
                List<TStructure> ltStructures = BcProjekt.LiefereAktiveTätigkeiten(mDecorator.Kontext, lProjekt, null);
                foreach (TMasterActivity lStammtätigkeit in pStammtätigkeiten)
                {
                    if (!IstTätigkeitVorhanden(lStammtätigkeit.LMasterActivityID, ltStructures))
                    {
                        // If this rule check throws, the exception leaves ZeigeAnMitFilter before
                        // Speichere is reached.
                        BcProjekt.PrüfeRegelnHinzufügenTätigkeit(mDecorator.Kontext, lProjekt, lStammtätigkeit);
                        BcTätigkeit.Erzeuge(mDecorator.Kontext, lStammtätigkeit, lProjekt);
                        lAnzErzeugteTätigkeiten++;
                    }
                }
            }

            return lAnzErzeugteTätigkeiten;
        }

        /// <summary>
        /// Returns the master activities in the same order and count as the given IDs, one lookup
        /// per ID.
        /// </summary>
        private List<TMasterActivity> LiefereStammTätigkeiten(List<int> pTätigkeitIDListe)
        {
            List<TMasterActivity> lStammtätigkeiten = new List<TMasterActivity>();
            foreach (int lStammTätigkeitsID in pTätigkeitIDListe)
            {
                TMasterActivity lStammtätigkeit = BcTätigkeitStammdaten.Liefere(mDecorator.Kontext, lStammTätigkeitsID);
                lStammtätigkeiten.Add(lStammtätigkeit);

            }

            return lStammtätigkeiten;
        }

        /// <summary>
        /// Matches by the master-activity ID of each structure's TActivity, not by the structure's
        /// own identity.
        /// </summary>
        private static bool IstTätigkeitVorhanden(int pMasterAktivitätsID, List<TStructure> pTätigkeiten)
        {
            // Shortcut for a project with no active activities; FirstOrDefault would also find
            // nothing.
            if (pTätigkeiten.Count == 0) { return false; }
            TStructure lTätigkeit = pTätigkeiten.FirstOrDefault(x => x.TActivity.LMasterActivityID == pMasterAktivitätsID);
            return lTätigkeit != null;
        }
        #endregion
    }
}
