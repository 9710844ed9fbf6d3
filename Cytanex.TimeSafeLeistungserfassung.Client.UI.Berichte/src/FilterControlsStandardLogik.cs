/*
 * Coordinates a set of report filter controls. It fills their lists and preselected values from
 * last-used criteria or caller presets, refills dependent controls when the user changes one, and
 * gathers the current selections into a single criteria collection. The constructor only hooks
 * every control's WertHatGeändert event to one handler; LadeDaten and ÜbernehmeFilterEinstellungen
 * fill and select. All of them share the mEreignisseUnterdrücken flag, which makes the handler
 * return at once while the logic itself writes control values, so programmatic writes never
 * cascade. Criteria without a control can be added as hidden criteria, and LiefereFilterkriterien
 * merges them under the control values. Dispose unhooks the handlers again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Implements IFilterControlsLogik over a caller-supplied list of controls. It never disposes
    /// or removes those controls; Dispose only detaches its own event handler. Derived classes can
    /// extend the reaction to value changes, because the handler and the fields are protected.
    /// </summary>
    public class FilterControlsStandardLogik : IFilterControlsLogik, IDisposable
    {
        #region Felder
        /// <summary>
        /// Every lookup in this class uses List.Find or FirstOrDefault on _FilterkriteriumArt, so
        /// if two controls carry the same kind, only the earlier one in the list is ever filled,
        /// read or refreshed.
        /// </summary>
        protected List<FilterControlBasis> mFilterControls;
        /// <summary>
        /// Caller presets. For Mitarbeiter, Projekt, Projektstrukturelement and Projektleiter they
        /// win over the last criteria; for other kinds they are only the fallback when the last
        /// criteria lack the kind.
        /// </summary>
        protected Filterkriterien mFilterVoreinstellungen;
        /// <summary>
        /// Criteria that no control shows. LiefereFilterkriterien starts from these, so a control
        /// of the same kind replaces or removes them in the result.
        /// </summary>
        protected Filterkriterien mVersteckteFilterkriterien;
        protected IKontext mKontext;
        /// <summary>
        /// Re-entrancy guard for BehandleFilterControl_WertHatGeändert. Every public method that
        /// writes control values sets it to true first and to false at the end.
        /// </summary>
        protected Boolean mEreignisseUnterdrücken = true;
        #endregion

        #region Konstruktoren
        public FilterControlsStandardLogik(IKontext pKontext, List<FilterControlBasis> pFilterControls, Filterkriterien pFilterVoreinstellungen)
        {
            // The flag is raised before the handlers are attached and lowered only after all of
            // them are attached, so no change notification is processed while the control list is
            // being wired.
            mEreignisseUnterdrücken = true;
            mFilterControls = pFilterControls;
            mFilterVoreinstellungen = pFilterVoreinstellungen;
            mVersteckteFilterkriterien = Filterkriterien.LeereListe;
            mKontext = pKontext;
            // Every control reports to the same handler, which branches on the sender's
            // _FilterkriteriumArt; Dispose detaches exactly these subscriptions again.
            foreach (FilterControlBasis aFilterControl in pFilterControls)
            {
                aFilterControl.WertHatGeändert += BehandleFilterControl_WertHatGeändert;
            }
            mEreignisseUnterdrücken = false;
        }
        #endregion

        #region Hilfsfunktionen
        /// <summary>
        /// Date kinds whose criterion LadeDaten copies unchanged onto a FilterControlDatum of the
        /// same kind. A new list is built on each call, and kinds without such a control are
        /// skipped.
        /// </summary>
        private static List<FilterkriteriumArt> ErzeugeFilterkriteriumArtenDatum()
        {
            return new List<FilterkriteriumArt>()
                       {
                           FilterkriteriumArt.StartDatum, FilterkriteriumArt.EndeDatum, FilterkriteriumArt.BerichtsperiodeStart,
                           FilterkriteriumArt.BerichtsperiodeEnde, FilterkriteriumArt.Berichtsperiode1, FilterkriteriumArt.Berichtsperiode2, FilterkriteriumArt.Berichtsperiode3, FilterkriteriumArt.Berichtsperiode4, FilterkriteriumArt.Berichtsperiode5, FilterkriteriumArt.Berichtsperiode6,
                           FilterkriteriumArt.DatumÄndernVon, FilterkriteriumArt.DatumÄndernBis,
                           FilterkriteriumArt.DatumAutokilometerVon, FilterkriteriumArt.DatumAutokilometerBis, FilterkriteriumArt.DatumVonAutokilometer, FilterkriteriumArt.DatumBisAutokilometer
                       };
        }

        /// <summary>
        /// Resolves an integer default in a fixed order. First come the presets when
        /// pVoreinstellungenHabenPriorität is set, then the last criteria, then the fallback
        /// argument when a saved state exists but lacks this kind, then the presets, and finally
        /// null. Example with fallback 0 for MitarbeiterStatus: last criteria {Jahr} gives 0 even
        /// if a preset exists; empty last criteria give the preset's Zahl, or null without one.
        /// </summary>
        private Int32? LiefereVorgabewertZahl(Filterkriterien pLetzteFilterkriterien, FilterkriteriumArt pFilterkriteriumArt, Boolean pVoreinstellungenHabenPriorität, Int32? pWertFallsLetzteFilterkriterienVorhandenAberKriteriumNichtVorhanden = null)
        {
            if (pVoreinstellungenHabenPriorität && mFilterVoreinstellungen.ContainsKey(pFilterkriteriumArt))
            {
                return mFilterVoreinstellungen[pFilterkriteriumArt].Zahl;
            }
            if (pLetzteFilterkriterien.ContainsKey(pFilterkriteriumArt))
            {
                return pLetzteFilterkriterien[pFilterkriteriumArt].Zahl;
            }
            // The fallback applies only when the last criteria are non-empty. On a first use with
            // no saved state the presets still win, while a saved state that simply lacks this
            // kind gets the fallback instead of the preset.
            if (pWertFallsLetzteFilterkriterienVorhandenAberKriteriumNichtVorhanden != null
                && pLetzteFilterkriterien.Any())
            {
                return pWertFallsLetzteFilterkriterienVorhandenAberKriteriumNichtVorhanden.Value;
            }
            if (mFilterVoreinstellungen.ContainsKey(pFilterkriteriumArt))
            {
                return mFilterVoreinstellungen[pFilterkriteriumArt].Zahl;
            }
            return null;
        }

        /// <summary>
        /// Same order as LiefereVorgabewertZahl without the preset-priority option, but it reads
        /// the criterion's UniqueIdentifier. LadeDaten uses it to preselect the Mandant entry.
        /// </summary>
        private Guid? LiefereVorgabewertGuid(Filterkriterien pLetzteFilterkriterien, FilterkriteriumArt pFilterkriteriumArt, Guid? pWertFallsLetzteFilterkriterienVorhandenAberKriteriumNichtVorhanden = null)
        {
            if (pLetzteFilterkriterien.ContainsKey(pFilterkriteriumArt))
            {
                return pLetzteFilterkriterien[pFilterkriteriumArt].UniqueIdentifier;
            }
            if (pWertFallsLetzteFilterkriterienVorhandenAberKriteriumNichtVorhanden != null
                && pLetzteFilterkriterien.Any())
            {
                return pWertFallsLetzteFilterkriterienVorhandenAberKriteriumNichtVorhanden.Value;
            }
            if (mFilterVoreinstellungen.ContainsKey(pFilterkriteriumArt))
            {
                return mFilterVoreinstellungen[pFilterkriteriumArt].UniqueIdentifier;
            }
            return null;
        }

        /// <summary>
        /// Same order again for yes/no values, reading JaNein. The one-setting overload of
        /// ÜbernehmeVorgabeWert calls it with a fallback of true or null, and a null result leaves
        /// the control as it is.
        /// </summary>
        private Boolean? LiefereVorgabewertJaNein(Filterkriterien pLetzteFilterkriterien, FilterkriteriumArt pFilterkriteriumArt, Boolean? pWertFallsLetzteFilterkriterienVorhandenAberKriteriumNichtVorhanden = null)
        {
            if (pLetzteFilterkriterien.ContainsKey(pFilterkriteriumArt))
            {
                return pLetzteFilterkriterien[pFilterkriteriumArt].JaNein;
            }
            if (pWertFallsLetzteFilterkriterienVorhandenAberKriteriumNichtVorhanden != null
                && pLetzteFilterkriterien.Any())
            {
                return pWertFallsLetzteFilterkriterienVorhandenAberKriteriumNichtVorhanden.Value;
            }
            if (mFilterVoreinstellungen.ContainsKey(pFilterkriteriumArt))
            {
                return mFilterVoreinstellungen[pFilterkriteriumArt].JaNein;
            }
            return null;
        }

        /// <summary>
        /// Produces both the single status for a one-choice control and the status set for a
        /// multi-select control, in one of three cases. If the last criteria hold ProjektStatus,
        /// the stored value (Aktiv if unreadable) is expanded with Liefere and then narrowed by the
        /// stored multi-value or single value. If a saved state lacks it, the result is Aktiv with
        /// every status except Alle. Otherwise the presets are used the same way as in the first
        /// case.
        /// </summary>
        private void LiefereVorgabewertProjektstatus(Filterkriterien pLetzteFilterkriterien, out ProjektStatus.Konstanten pProjektStatus, out IEnumerable<ProjektStatus> pProjektStatusListe)
        {
            if (pLetzteFilterkriterien.ContainsKey(FilterkriteriumArt.ProjektStatus))
            {
                pProjektStatus = (ProjektStatus.Konstanten)pLetzteFilterkriterien.LiefereWert(FilterkriteriumArt.ProjektStatus, (Int32)ProjektStatus.Konstanten.Aktiv);
                pProjektStatusListe = ProjektStatusListe.Instanz.Liefere(pProjektStatus);
                // LiefereProjektStatusFilter prefers a stored list of IDs over the single value,
                // so a multi-selection saved earlier replaces the set expanded from the single
                // status.
                pProjektStatusListe = LiefereProjektStatusFilter(pLetzteFilterkriterien, pProjektStatusListe);
                return;
            }
            if (pLetzteFilterkriterien.Any())
            {
                pProjektStatus = ProjektStatus.Konstanten.Aktiv;
                // Here the single status (Aktiv) and the set (all but Alle) do not describe the
                // same selection; each one feeds its own control type.
                pProjektStatusListe = ProjektStatusListe.Instanz.Where(x => x.Wert != ProjektStatus.Konstanten.Alle);
                return;
            }
            // Without a ProjektStatus preset, LiefereWert falls back to Aktiv.
            pProjektStatus = (ProjektStatus.Konstanten)mFilterVoreinstellungen.LiefereWert(FilterkriteriumArt.ProjektStatus,
                                                                                           (Int32)ProjektStatus.Konstanten.Aktiv);
            pProjektStatusListe = ProjektStatusListe.Instanz.Liefere(pProjektStatus);
            pProjektStatusListe = LiefereProjektStatusFilter(mFilterVoreinstellungen, pProjektStatusListe);
        }

        /// <summary>
        /// Derives the preselected customer from the presets only; the last criteria are ignored. A
        /// Kunde preset is used directly. A Kontakt preset yields that contact's KundenInstanz. An
        /// OrganisationID preset is passed to BcOrganisation.Liefere, and its result serves as the
        /// customer. The result is null when none of these kinds is preset.
        /// </summary>
        private IKunde LiefereVorgabewertKunde()
        {
            if (mFilterVoreinstellungen.ContainsKey(FilterkriteriumArt.Kunde))
            {
                return mFilterVoreinstellungen[FilterkriteriumArt.Kunde].Kunde;

            }
            if (mFilterVoreinstellungen.ContainsKey(FilterkriteriumArt.Kontakt))
            {
                Int32 lKontaktID = mFilterVoreinstellungen[FilterkriteriumArt.Kontakt].Zahl;
                return BcKontakt.Liefere(mKontext, lKontaktID).KundenInstanz;
            }
            if (mFilterVoreinstellungen.ContainsKey(FilterkriteriumArt.OrganisationID))
            {
                Int32 lKontaktID = mFilterVoreinstellungen[FilterkriteriumArt.OrganisationID].Zahl;
                return BcOrganisation.Liefere(mKontext, lKontaktID);
            }
            return null;
        }

        #region Allgemeine Laderoutinen
        /// <summary>
        /// Fills every control present, in dependency order, and preselects values from the last
        /// criteria or the presets. The flag stays raised for the whole run, so no refill cascades
        /// through the change handler. Dates come first; then organisation unit, cost center,
        /// employee status and employee; then customer, project status, project type, project, cost
        /// unit, structure element, project leader and billing status; then client, grouping,
        /// sorting, summing and the yes/no options.
        /// </summary>
        public void LadeDaten(Filterkriterien pLetzteFilterkriterien)
        {
            mEreignisseUnterdrücken = true;
            // A null argument is treated like an empty saved state, so every lookup below falls
            // through to the presets.
            Filterkriterien lLetzteFilterkriterien = Filterkriterien.LeereListe;
            if (pLetzteFilterkriterien != null)
            {
                lLetzteFilterkriterien = pLetzteFilterkriterien;
            }
            foreach (FilterkriteriumArt lFilterkriteriumArt in ErzeugeFilterkriteriumArtenDatum())
            {
                var lFilterControlDatum =
                    mFilterControls.Find(x => x._FilterkriteriumArt == lFilterkriteriumArt) as FilterControlDatum;
                if (lFilterControlDatum != null)
                {
                    // A stored date criterion is reused as is; otherwise whatever the presets'
                    // LiefereKriterium returns for that kind is assigned.
                    if (lLetzteFilterkriterien.ContainsKey(lFilterkriteriumArt))
                    {
                        lFilterControlDatum._Filterkriterium = lLetzteFilterkriterien[lFilterkriteriumArt];
                    }
                    else
                    {
                        lFilterControlDatum._Filterkriterium = mFilterVoreinstellungen.LiefereKriterium(lFilterkriteriumArt);
                    }
                }
            }
            TDepartment lOrganisationseinheit = null;
            // Priority false: a stored organisation unit beats a preset one.
            var lOrganisationseinheitID = LiefereVorgabewertZahl(lLetzteFilterkriterien, FilterkriteriumArt.Organisationseinheit, false);
            if (lOrganisationseinheitID != null)
            {
                lOrganisationseinheit = BcOrganisationseinheit.Liefere(mKontext, lOrganisationseinheitID.Value);
            }
            TCostCenter lKostenstelle = null;
            var lKostenstelleID = LiefereVorgabewertZahl(lLetzteFilterkriterien, FilterkriteriumArt.Kostenstelle, false);
            if (lKostenstelleID != null)
            {
                lKostenstelle = BcKostenstelle.Liefere(mKontext, lKostenstelleID.Value);
            }
            // Status starts as Aktiv. The fallback 0 means that a saved state without a status
            // entry casts 0 to MitarbeiterStatus.Konstanten instead of using the preset.
            MitarbeiterStatus.Konstanten lMitarbeiterStatus = MitarbeiterStatus.Konstanten.Aktiv;
            Int32? lMitarbeiterStatusID = LiefereVorgabewertZahl(lLetzteFilterkriterien,
                                                                 FilterkriteriumArt.MitarbeiterStatus, false, 0);
            if (lMitarbeiterStatusID != null)
            {
                lMitarbeiterStatus = (MitarbeiterStatus.Konstanten)lMitarbeiterStatusID.Value;
            }
            TEmployee lMitarbeiter = null;
            // Priority true: a preset employee beats the stored one. A found employee then
            // overrides status, organisation unit and cost center with its own values, so those
            // three combos match the employee.
            Int32? lMitarbeiterID = LiefereVorgabewertZahl(lLetzteFilterkriterien, FilterkriteriumArt.Mitarbeiter, true);
            if (lMitarbeiterID != null)
            {
                lMitarbeiter = BcMitarbeiter.Liefere(mKontext, lMitarbeiterID.Value);
                if (lMitarbeiter != null)
                {
                    lMitarbeiterStatus = (MitarbeiterStatus.Konstanten)lMitarbeiter.Status.ID;
                    lOrganisationseinheit = lMitarbeiter.TDepartment;
                    lKostenstelle = lMitarbeiter.TCostCenter;
                }
            }
            // Order matters here. FülleMitarbeiter reads the current selections of the
            // organisation unit, cost center and status controls through LiefereFilterkriterien,
            // so those controls must be filled first.
            FülleOrganisationeinheiten(lOrganisationseinheit);
            FülleKostenstellen(lKostenstelle);
            FülleMitarbeiterStati(lMitarbeiterStatus);
            FülleMitarbeiter(lMitarbeiter);
            IKunde lKunde = LiefereVorgabewertKunde();
            // Passed by ref: without an 'Alle' option and with no customer given, FülleKunden
            // picks the first list entry and writes it back here, and FülleProjekte below uses
            // that customer.
            FülleKunden(ref lKunde);
            ProjektStatus.Konstanten lProjektStatus;
            IEnumerable<ProjektStatus> lProjektStatusListe;
            LiefereVorgabewertProjektstatus(lLetzteFilterkriterien, out lProjektStatus, out lProjektStatusListe);
            TProject lProjekt = null;
            TProjectType lProjekttyp = null;
            TCostUnit lKostenstrukturelement = null;
            // A found preset or stored project wins over separate type and cost-unit settings.
            // Status, status set, type and cost unit are all taken from the project. Only when no
            // project ID resolves are Projekttyp and Kostenträger looked up on their own.
            var lProjektID = LiefereVorgabewertZahl(lLetzteFilterkriterien, FilterkriteriumArt.Projekt, true);
            if (lProjektID != null)
            {
                lProjekt = BcProjekt.Liefere(mKontext, lProjektID.Value);
                if (lProjekt != null)
                {
                    lProjektStatus = (ProjektStatus.Konstanten)lProjekt.Status.ID;
                    // The set is rebuilt from the project's own status, so the project appears in
                    // the list that FülleProjekte loads.
                    lProjektStatusListe = ProjektStatusListe.Instanz.Liefere(lProjektStatus);
                    lProjekttyp = lProjekt.TProjectType;
                    lKostenstrukturelement = lProjekt.TCostUnit;
                }
            }
            else
            {
                var lProjekttypID = LiefereVorgabewertZahl(lLetzteFilterkriterien, FilterkriteriumArt.Projekttyp, false);
                if (lProjekttypID != null)
                {
                    lProjekttyp = BcProjekttyp.Liefere(mKontext, lProjekttypID.Value);
                }
                var lKostenträgerID = LiefereVorgabewertZahl(lLetzteFilterkriterien, FilterkriteriumArt.Kostenträger, false);
                if (lKostenträgerID != null)
                {
                    lKostenstrukturelement = BcKostenträger.Liefere(mKontext, lKostenträgerID.Value);
                }
            }
            FülleProjekttypen(lProjekttyp);
            FülleProjektStatusEinfachAuswahl(lProjektStatus);
            FülleProjektStatusMehrfachAuswahl(lProjektStatusListe);
            // Projects depend on both the status set and the customer resolved above, so they are
            // loaded after both.
            FülleProjekte(lProjektStatusListe, lKunde, lProjekt);
            FülleKostenträger(lKostenstrukturelement);
            var lProjektstrukturelementID = LiefereVorgabewertZahl(lLetzteFilterkriterien, FilterkriteriumArt.Projektstrukturelement, true);
            TStructure lProjektstrukturelement = null;
            if (lProjektstrukturelementID != null)
            {
                lProjektstrukturelement =
                    BcProjekt.LiefereStruktureintrag(mKontext, lProjektstrukturelementID.Value);
            }
            // Runs even without a project; FülleProjektstrukturElemente with a null project always
            // reloads the control.
            FülleProjektstrukturElemente(lProjekt, lProjektstrukturelement);
            Int32? lProjektleiterID = LiefereVorgabewertZahl(lLetzteFilterkriterien, FilterkriteriumArt.Projektleiter, true);
            TEmployee lProjektleiter = null;
            if (lProjektleiterID != null)
            {
                lProjektleiter = BcMitarbeiter.Liefere(mKontext, lProjektleiterID.Value);
            }
            FülleProjektleiter(lProjektleiter);
            // Billing status defaults to Alle, and a saved state lacking it casts 0 to
            // Verrechnungsstatus.Konstanten, as with the employee status.
            Verrechnungsstatus.Konstanten lVerrechnungsstatus = Verrechnungsstatus.Konstanten.Alle;
            Int32? lVerrechnungsstatusID = LiefereVorgabewertZahl(lLetzteFilterkriterien,
                                                                  FilterkriteriumArt.LeistungenVerrechnungsstatus, false, 0);
            if (lVerrechnungsstatusID != null)
            {
                lVerrechnungsstatus = (Verrechnungsstatus.Konstanten)lVerrechnungsstatusID.Value;
            }
            FülleLeistungenVerrechnungsstatus(lVerrechnungsstatus);
            // Nothing here fills the client combo. The stored or preset GUID is matched against
            // its existing data source, and if that source is not a MandantEinstellung sequence or
            // has no match, the current selection is left alone.
            if (LiefereFilterControl(FilterkriteriumArt.Mandant) is FilterControlComboBox lFilterControlMandant)
            {
                Guid? lVorgabeMandantID = LiefereVorgabewertGuid(lLetzteFilterkriterien, FilterkriteriumArt.Mandant, null);
                if (lVorgabeMandantID != null)
                {
                    var lMandantEinstellungen = lFilterControlMandant._Datenquelle as IEnumerable<MandantEinstellung>;
                    if (lMandantEinstellungen != null)
                    {
                        IListenObjekt lMandantEinstellung = lMandantEinstellungen.FirstOrDefault(x => x.MandantEinstellungID == lVorgabeMandantID.Value);
                        if (lMandantEinstellung != null)
                        {
                            lFilterControlMandant._Filterkriterium = new Filterkriterium(lMandantEinstellung);
                        }
                    }
                }
            }
            // Grouping, sorting and summing are resolved to an integer and then matched against
            // the ValueMember of items already in each combo's data source; no data source is
            // loaded here.
            Int32? lPrimärgruppierung =
                LiefereVorgabewertZahl(lLetzteFilterkriterien, FilterkriteriumArt.Primärgruppierung, false);
            ÜbernehmeVorgabeWert<BerichtGruppierung>(lPrimärgruppierung,
                                                    FilterkriteriumArt.Primärgruppierung);
            Int32? lSortierung =
                LiefereVorgabewertZahl(lLetzteFilterkriterien, FilterkriteriumArt.Sortierung, false);
            ÜbernehmeVorgabeWert<BerichtSortierung>(lSortierung, FilterkriteriumArt.Sortierung);
            Int32? lSummierung =
                LiefereVorgabewertZahl(lLetzteFilterkriterien, FilterkriteriumArt.Summierung, false);
            ÜbernehmeVorgabeWert<BerichtSummierung>(lSummierung, FilterkriteriumArt.Summierung);
            // The third argument is the value used when a saved state lacks the option. With null,
            // such a state falls back to the presets and otherwise leaves the control untouched;
            // with true, the option is switched on.
            ÜbernehmeVorgabeWert(lLetzteFilterkriterien, FilterkriteriumArt.ZusammenfassenNachMitarbeiter, null);
            ÜbernehmeVorgabeWert(lLetzteFilterkriterien, FilterkriteriumArt.StartEndeZeitFelderAnzeigen, null);
            ÜbernehmeVorgabeWert(lLetzteFilterkriterien, FilterkriteriumArt.Seiteneinzug, null);
            ÜbernehmeVorgabeWert(lLetzteFilterkriterien, FilterkriteriumArt.Tagestrennung, null);
            ÜbernehmeVorgabeWert(lLetzteFilterkriterien,
                                 FilterkriteriumArt.MitarbeiterNamenVersteckt,
                                 true);
            ÜbernehmeVorgabeWert(lLetzteFilterkriterien,
                                 FilterkriteriumArt.OrganisationseinheitAnzeigen,
                                 true);
            ÜbernehmeVorgabeWert(lLetzteFilterkriterien, FilterkriteriumArt.KostenstelleAnzeigen, true);
            ÜbernehmeVorgabeWert(lLetzteFilterkriterien,
                                 FilterkriteriumArt.KostenträgerAnzeigen,
                                 true);
            ÜbernehmeVorgabeWert(lLetzteFilterkriterien, FilterkriteriumArt.FixierungVorhanden, true);
            ÜbernehmeVorgabeWert(lLetzteFilterkriterien, FilterkriteriumArt.Einteilungsart, true);
            ÜbernehmeVorgabeWert(lLetzteFilterkriterien, FilterkriteriumArt.BearbeitungsStatus, null);
            ÜbernehmeVorgabeWert(lLetzteFilterkriterien, FilterkriteriumArt.MitFerien, null);
            ÜbernehmeVorgabeWert(lLetzteFilterkriterien, FilterkriteriumArt.MitGleitzeit, null);
            ÜbernehmeVorgabeWert(lLetzteFilterkriterien, FilterkriteriumArt.MitFeiertagen, null);
            ÜbernehmeVorgabeWert(lLetzteFilterkriterien, FilterkriteriumArt.MitÜberstunden, null);
            ÜbernehmeVorgabeWert(lLetzteFilterkriterien, FilterkriteriumArt.MitAbsenzen, null);
            ÜbernehmeVorgabeWert(lLetzteFilterkriterien, FilterkriteriumArt.MitKrankheit, null);
            // Lowered only after every write, so none of the assignments above ran the change
            // handler.
            mEreignisseUnterdrücken = false;
        }
        #endregion

        #region Übernehme Vorgabewert
        /// <summary>
        /// Selects, in a combo's existing data source, the first item whose ValueMember equals the
        /// given number. It returns silently if the value is null, if the control is missing or not
        /// a combo, if the source is not an IEnumerable&lt;T&gt;, or if no item matches, leaving
        /// the previous selection in place.
        /// </summary>
        private void ÜbernehmeVorgabeWert<T>(Int32? pSelektiereWert, FilterkriteriumArt pFilterkriteriumArt) where T : class, IListenObjekt
        {
            if (pSelektiereWert == null)
            {
                return;
            }
            FilterControlComboBox lCB = LiefereFilterControl(pFilterkriteriumArt) as FilterControlComboBox;
            if (lCB == null)
            {
                return;
            }
            IEnumerable<T> lKollektion = lCB._Datenquelle as IEnumerable<T>;
            if (lKollektion == null)
            {
                return;
            }
            T lVorgabewert = lKollektion.FirstOrDefault(x => x.ValueMember == pSelektiereWert.Value);
            if (lVorgabewert == null)
            {
                return;
            }
            lCB._Filterkriterium = new Filterkriterium(lVorgabewert);
        }

        /// <summary>
        /// Selects a known object by passing its ID to the numeric overload, so the item is matched
        /// by ValueMember against the list already loaded rather than by reference.
        /// </summary>
        private void ÜbernehmeVorgabeWert<T>(T pObjekt, FilterkriteriumArt pFilterkriteriumArt) where T : class, IListenObjekt, IDatenObjekt
        {
            if (pObjekt == null)
            {
                return;
            }
            ÜbernehmeVorgabeWert<T>(pObjekt.ID, pFilterkriteriumArt);
        }

        /// <summary>
        /// Applies a yes/no default to the control of the given kind. A null result from
        /// LiefereVorgabewertJaNein keeps whatever the control already shows.
        /// </summary>
        private void ÜbernehmeVorgabeWert(Filterkriterien pLetzteFilterkriterien, FilterkriteriumArt pFilterkriteriumArt, Boolean? pDefaultWert)
        {
            FilterControlBasis fc = LiefereFilterControl(pFilterkriteriumArt);
            if (fc == null)
            {
                return;
            }
            Boolean? lWert = LiefereVorgabewertJaNein(pLetzteFilterkriterien, pFilterkriteriumArt, pDefaultWert);
            if (lWert != null)
            {
                fc._Filterkriterium = new Filterkriterium(lWert.Value);
            }
        }
        #endregion

        #region Schnittstelle: IFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt)
        /// <summary>
        /// Returns null when no control carries the kind, and the first match when several do.
        /// </summary>
        public FilterControlBasis LiefereFilterControl(FilterkriteriumArt pFilterkriteriumArt)
        {
            return mFilterControls.Find(x => x._FilterkriteriumArt == pFilterkriteriumArt);
        }
        #endregion
        #region Schnittstelle: IFilterControlsLogik.LiefereFilterkriterien
        /// <summary>
        /// Builds the effective criteria. It copies the hidden criteria, then for each control
        /// removes its kind and re-adds it only if the control has a value, so an empty control
        /// also removes a hidden criterion of that kind. When there are no controls at all, the
        /// hidden-criteria field itself is returned rather than a new collection.
        /// </summary>
        public Filterkriterien LiefereFilterkriterien()
        {
            if (!mFilterControls.Any())
            {
                return mVersteckteFilterkriterien;
            }
            Filterkriterien lResultat = new Filterkriterien(mVersteckteFilterkriterien);
            foreach (var aFilterControl in mFilterControls)
            {
                lResultat.Remove(aFilterControl._FilterkriteriumArt);
                if (aFilterControl._Filterkriterium != null)
                {
                    lResultat.Add(aFilterControl._FilterkriteriumArt, aFilterControl._Filterkriterium);
                }
            }
            // A real year selection overrides both date bounds. Year Y sets StartDatum to 1
            // January Y and EndeDatum to 31 December Y, whatever the date controls show; a value
            // equal to JahrNullObjekt leaves the dates alone.
            if (lResultat.ContainsKey(FilterkriteriumArt.Jahr))
            {
                int lJahr = lResultat.LiefereWert(FilterkriteriumArt.Jahr, DateTime.Today.Year);
                if (!JahrNullObjekt.IstGleich(lJahr))
                {
                    if (lResultat.ContainsKey(FilterkriteriumArt.StartDatum))
                    {
                        lResultat.Ändere(FilterkriteriumArt.StartDatum, new DateTime(lJahr, 1, 1));
                    }
                    else
                    {
                        lResultat.FügeHinzu(FilterkriteriumArt.StartDatum, new DateTime(lJahr, 1, 1));
                    }
                    if (lResultat.ContainsKey(FilterkriteriumArt.EndeDatum))
                    {
                        lResultat.Ändere(FilterkriteriumArt.EndeDatum, new DateTime(lJahr, 12, 31));
                    }
                    else
                    {
                        lResultat.FügeHinzu(FilterkriteriumArt.EndeDatum, new DateTime(lJahr, 12, 31));
                    }
                }
            }
            return lResultat;
        }
        #endregion

        #region Schnittstelle: IFilterControlsLogik.FügeHinzu
        /// <summary>
        /// Stored separately from the controls; LiefereFilterkriterien later lets a control of the
        /// same kind override it.
        /// </summary>
        public void FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium)
        {
            mVersteckteFilterkriterien.Add(pFilterkriteriumArt, pFilterkriterium);
        }
        #endregion
        #region Schnittstelle: IFilterControlsLogik.FügeVersteckteFilterkriterienHinzu
        /// <summary>
        /// Each pair goes through FügeVerstecktesFilterkriteriumHinzu one by one, in the
        /// enumeration order of the argument.
        /// </summary>
        public void FügeVersteckteFilterkriterienHinzu(Filterkriterien pFilterkriterien)
        {
            foreach (var aFilterkriterium in pFilterkriterien)
            {
                FügeVerstecktesFilterkriteriumHinzu(aFilterkriterium.Key, aFilterkriterium.Value);
            }
        }
        #endregion
        #region Schnittstelle: IDisposable.Dispose
        /// <summary>
        /// Detaches the handler from every control and empties the hidden criteria, and any
        /// exception is swallowed. The controls themselves stay alive and owned by the caller.
        /// </summary>
        public void Dispose()
        {
            try
            {
                foreach (var aFilterControl in mFilterControls)
                {
                    aFilterControl.WertHatGeändert -= BehandleFilterControl_WertHatGeändert;
                }
                mVersteckteFilterkriterien.Clear();
            }
            catch
            {
            }
        }
        #endregion

        #region AktualisiereComboBox
        /// <summary>
        /// Tells a combo of the given kind to redraw after its data source changed. Kinds whose
        /// control is missing or is not a FilterControlComboBox are ignored.
        /// </summary>
        private void AktualisiereComboBox(FilterkriteriumArt pFilterkriteriumArt)
        {
            var lFilterControl =
                mFilterControls.Find(x => x._FilterkriteriumArt == pFilterkriteriumArt) as FilterControlComboBox;
            if (lFilterControl != null)
            {
                lFilterControl.Aktualisiere();
            }
        }
        #endregion
        #region Behandlung von Änderungen der FilterControls
        /// <summary>
        /// Central reaction to a user change: it refills the controls that depend on the changed
        /// one. The guard stops nested calls, both from the refills below and from loads in
        /// progress. The wait cursor is set on the sending control and reset at the end, together
        /// with the flag.
        /// </summary>
        protected virtual void BehandleFilterControl_WertHatGeändert(FilterControlBasis pQuelle, FilterControlBasis.WertHatGeändertEventArgs pArgumente)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }
            pQuelle.Cursor = Cursors.WaitCursor;
            // Raised before refilling, because the Fülle methods assign _Filterkriterium on other
            // controls and those assignments would otherwise re-enter this handler.
            mEreignisseUnterdrücken = true;
            ProjektStatus.Konstanten lProjektStatus = ProjektStatus.Konstanten.Aktiv;
            // Default status set (Aktiv) for the branches below, used when neither presets nor the
            // status control narrow it.
            IEnumerable<ProjektStatus> lProjektStatusListe = ProjektStatusListe.Instanz.Liefere(lProjektStatus);
            switch (pQuelle._FilterkriteriumArt)
            {
                // The employee list is rebuilt from the current criteria, which now hold the new
                // organisation unit. With null, the selection is only reset to the logged-in user
                // when the control is read-only.
                case FilterkriteriumArt.Organisationseinheit:
                    FülleMitarbeiter(null);
                    AktualisiereComboBox(FilterkriteriumArt.Mitarbeiter);
                    break;
                case FilterkriteriumArt.Kunde:
                    // The project control is found by type rather than by kind, matching
                    // FülleProjekte, so a project control keyed differently is still refreshed.
                    FilterControlProjekt lFilterControlProjekt = mFilterControls.OfType<FilterControlProjekt>().FirstOrDefault();
                    if (lFilterControlProjekt != null)
                    {
                        // The preset status filter is applied first, then a value in the status
                        // control replaces it, so the user's status choice wins.
                        lProjektStatusListe = LiefereProjektStatusFilter(mFilterVoreinstellungen, lProjektStatusListe);
                        lProjektStatusListe = LiefereProjektStatusFilter(lProjektStatusListe);
                        IKunde lKunde = null;
                        if (pQuelle._Filterkriterium != null)
                        {
                            lKunde = pQuelle._Filterkriterium.Kunde;
                        }
                        // A cleared customer passes null. The null project argument means no
                        // project is requested for preselection after the customer change.
                        FülleProjekte(lProjektStatusListe, lKunde, null);
                        AktualisiereComboBox(FilterkriteriumArt.Projekt);
                    }
                    break;
                case FilterkriteriumArt.Kostenstelle:
                    FülleMitarbeiter(null);
                    AktualisiereComboBox(FilterkriteriumArt.Mitarbeiter);
                    break;
                case FilterkriteriumArt.MitarbeiterStatus:
                    FülleMitarbeiter(null);
                    AktualisiereComboBox(FilterkriteriumArt.Mitarbeiter);
                    break;
                case FilterkriteriumArt.Projekt:
                    // The project control is looked up here by the Projekt kind, unlike the Kunde
                    // branch, which searches by type.
                    lFilterControlProjekt = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.Projekt) as FilterControlProjekt;
                    FilterControlComboBox lFilterControlKunde = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.Kunde) as FilterControlComboBox;
                    if (lFilterControlKunde != null)
                    {
                        // Selecting a project also moves the customer combo to that project's
                        // customer, rebuilding the customer list with it preselected.
                        if (lFilterControlProjekt?._Filterkriterium?.Projekt != null)
                        {
                            IKunde lKunde2 = lFilterControlProjekt._Filterkriterium.Projekt.Kunde;
                            FülleKunden(ref lKunde2);
                            AktualisiereComboBox(FilterkriteriumArt.Kunde);
                        }
                    }
                    // No project means the structure-element control is reloaded with a null
                    // project; otherwise FülleProjektstrukturElemente keeps the current element if
                    // it already belongs to the chosen project.
                    if (lFilterControlProjekt?._Filterkriterium == null)
                    {
                        FülleProjektstrukturElemente(null);
                    }
                    else
                    {
                        FülleProjektstrukturElemente(lFilterControlProjekt._Filterkriterium.Projekt);
                    }
                    AktualisiereComboBox(FilterkriteriumArt.Projektstrukturelement);
                    break;
                case FilterkriteriumArt.ProjektStatus:
                    // The status control's current value decides the set, and the customer
                    // currently selected is kept when projects are reloaded.
                    lProjektStatusListe = LiefereProjektStatusFilter(lProjektStatusListe);
                    IKunde lKunde3 = null;

                    lFilterControlKunde = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.Kunde) as FilterControlComboBox;

                    if (lFilterControlKunde?._Filterkriterium != null)
                    {
                        lKunde3 = lFilterControlKunde._Filterkriterium.Kunde;
                    }
                    FülleProjekte(lProjektStatusListe, lKunde3, null);
                    AktualisiereComboBox(FilterkriteriumArt.Projekt);
                    break;
                case FilterkriteriumArt.StartDatum:
                case FilterkriteriumArt.EndeDatum:
                    // From/to changes are pushed into the period control so its display matches
                    // the typed range.
                    BehandleWertGeändertVonBis();
                    break;
                case FilterkriteriumArt.Zeiteinheit:
                    // The period control supplies its own unit, year, month and week as criteria,
                    // and these are turned into new from/to dates.
                    Filterkriterien lFilterkiterien = pQuelle.LiefereFilterkriterienFürAndereControls();
                    BehandleWertGeändertZeiteinheit(lFilterkiterien);
                    break;
                // Changes to these kinds need no dependent refill.
                case FilterkriteriumArt.Kontakt:
                    break;
                case FilterkriteriumArt.Kostenträger:
                    break;
                case FilterkriteriumArt.Mitarbeiter:
                    break;
                case FilterkriteriumArt.OrganisationID:
                    break;
            }
            pQuelle.Cursor = Cursors.Default;
            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Needs the period control and both date controls; if any is missing nothing happens. A
        /// date control without a value passes null for that bound.
        /// </summary>
        private void BehandleWertGeändertVonBis()
        {
            FilterControlDatumsbereich lFilterControlZeitraum = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.Zeiteinheit) as FilterControlDatumsbereich;
            if (lFilterControlZeitraum == null)
            {
                return;
            }
            FilterControlDatum lTagDatumVon = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.StartDatum) as FilterControlDatum;
            if (lTagDatumVon == null)
            {
                return;
            }
            FilterControlDatum lTagDatumBis = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.EndeDatum) as FilterControlDatum;
            if (lTagDatumBis == null)
            {
                return;
            }
            DateTime? lVon = lTagDatumVon._Filterkriterium?.Datum;
            DateTime? lBis = lTagDatumBis._Filterkriterium?.Datum;
            lFilterControlZeitraum.SetzeZeitbereich(lVon, lBis);
        }

        /// <summary>
        /// Sets the from/to date controls to the bounds of the period described by the criteria.
        /// Zeiteinheit and Jahr must both be present; ErmittleZeitraum additionally reads Monat or
        /// Kalenderwoche for those units.
        /// </summary>
        private void BehandleWertGeändertZeiteinheit(Filterkriterien pFilterkriterien)
        {
            if (pFilterkriterien == null)
            {
                return;
            }
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Zeiteinheit))
            {
                return;
            }
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Jahr))
            {
                return;
            }
            IZeitraum lZeitraum = ErmittleZeitraum(pFilterkriterien);
            FilterControlDatum lTagDatumVon = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.StartDatum) as FilterControlDatum;
            if (lTagDatumVon != null)
            {
                lTagDatumVon._Filterkriterium = new Filterkriterium(lZeitraum.Start);
            }
            FilterControlDatum lTagDatumBis = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.EndeDatum) as FilterControlDatum;
            if (lTagDatumBis != null)
            {
                lTagDatumBis._Filterkriterium = new Filterkriterium(lZeitraum.Ende);
            }
        }
        #endregion
        #region ÜbernehmeFilterEinstellungen
        /// <summary>
        /// Applies saved date settings: first the from date, then the to date, then the period
        /// control. Because the period step may recompute the dates, the dates set first can be
        /// overwritten by it. Change handling is suppressed throughout, and a null argument is
        /// ignored.
        /// </summary>
        public void ÜbernehmeFilterEinstellungen(FilterEinstellungen pFilterEinstellungen)
        {
            if (pFilterEinstellungen == null)
                return;

            mEreignisseUnterdrücken = true;
            FilterControlDatum lTagDatumVon = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.StartDatum) as FilterControlDatum;
            ÜbernehmeFilterEinstellung(pFilterEinstellungen.TagDatumVon, lTagDatumVon);

            FilterControlDatum lTagDatumBis = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.EndeDatum) as FilterControlDatum;
            ÜbernehmeFilterEinstellung(pFilterEinstellungen.TagDatumBis, lTagDatumBis);

            FilterControlDatumsbereich lFilterControlZeitraum = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.Zeiteinheit) as FilterControlDatumsbereich;
            ÜbernehmeFilterEinstellung(pFilterEinstellungen, lFilterControlZeitraum);

            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Chooses between an individual range and a named period. An individual range is given to
        /// the period control as two resolved dates. Otherwise a defined relative period is
        /// preselected, and when both an absolute unit and a year exist, that period is set and the
        /// date controls follow it.
        /// </summary>
        private void ÜbernehmeFilterEinstellung(FilterEinstellungen pFilterEinstellungen, FilterControlDatumsbereich pFilterControlZeitraum)
        {
            if (pFilterControlZeitraum == null)
                return;

            DateTime? lVon, lBis;
            if (IstIndividuellerZeitraum(pFilterEinstellungen))
            {
                lVon = Datumsfunktionen.LiefereDatum(pFilterEinstellungen.TagDatumVon);
                lBis = Datumsfunktionen.LiefereDatum(pFilterEinstellungen.TagDatumBis);
                pFilterControlZeitraum.SetzeZeitbereich(lVon, lBis);
            }
            else
            {
                if (pFilterEinstellungen.ZeitraumRelativ != ZeitraumZeitpunktAbhängig.UNDEFINIERT)
                {
                    pFilterControlZeitraum._ZeitraumVorwählen = pFilterEinstellungen.ZeitraumRelativ;
                }
                if (pFilterEinstellungen.ZeitraumAbsolut == null
                    || pFilterEinstellungen.Jahr == null)
                {
                    return;
                }
                pFilterControlZeitraum.SetzeZeitbereich(pFilterEinstellungen.ZeitraumAbsolut.Value,
                                                        pFilterEinstellungen.Jahr.Value, pFilterEinstellungen.Monat,
                                                        pFilterEinstellungen.Kalenderwoche);
                // The from/to dates then show the period the unit shows (its handler is suppressed here).
                if (pFilterEinstellungen.ZeitraumAbsolut != Zeitraum.Individuell)
                {
                    BehandleWertGeändertZeiteinheit(pFilterControlZeitraum.LiefereFilterkriterienFürAndereControls());
                }
            }
        }

        /// <summary>
        /// Decides whether the saved from/to days form an individual range. It is true when either
        /// day is marked Individuell, and false when either is undefined or when they match a
        /// defined relative period. It is false when the absolute unit or year is missing, and true
        /// only when they differ from the absolute period's bounds. Example: relative
        /// AktuellerMonat with days resolving to that month's first and last day gives false.
        /// </summary>
        private Boolean IstIndividuellerZeitraum(FilterEinstellungen pFilterEinstellungen)
        {
            if (pFilterEinstellungen.TagDatumVon.Equals(TagZeitpunktAbhängig.Individuell))
            {
                return true;
            }
            if (pFilterEinstellungen.TagDatumBis.Equals(TagZeitpunktAbhängig.Individuell))
            {
                return true;
            }
            if (pFilterEinstellungen.TagDatumVon == TagZeitpunktAbhängig.UNDEFINIERT)
            {
                return false;
            }
            if (pFilterEinstellungen.TagDatumBis == TagZeitpunktAbhängig.UNDEFINIERT)
            {
                return false;
            }
            DateTime? lVon = Datumsfunktionen.LiefereDatum(pFilterEinstellungen.TagDatumVon);
            DateTime? lBis = Datumsfunktionen.LiefereDatum(pFilterEinstellungen.TagDatumBis);
            // A matching relative period settles the question before the absolute one is looked
            // at, even if the absolute settings would give other bounds.
            if (pFilterEinstellungen.ZeitraumRelativ != ZeitraumZeitpunktAbhängig.UNDEFINIERT)
            {
                DateTime? lRelativVon = LiefereStart(pFilterEinstellungen.ZeitraumRelativ);
                DateTime? lRelativBis = LiefereEnde(pFilterEinstellungen.ZeitraumRelativ);
                if (lRelativVon == lVon && lRelativBis == lBis)
                {
                    return false;
                }
            }
            if (pFilterEinstellungen.ZeitraumAbsolut == null || pFilterEinstellungen.Jahr == null)
            {
                return false;
            }
            DateTime? lAbsolutVon = LiefereStart(pFilterEinstellungen.ZeitraumAbsolut.Value, pFilterEinstellungen.Jahr.Value, pFilterEinstellungen.Monat, pFilterEinstellungen.Kalenderwoche);
            DateTime? lAbsolutBis = LiefereEnde(pFilterEinstellungen.ZeitraumAbsolut.Value, pFilterEinstellungen.Jahr.Value, pFilterEinstellungen.Monat, pFilterEinstellungen.Kalenderwoche);
            if (lAbsolutVon != lVon
                || lAbsolutBis != lBis)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// First day of an absolute period. Monat needs a month and Kalenderwoche a week number,
        /// because their Value is read. Individuell builds a single day from the year, the given
        /// month or the current month, and today's day of month. Any other value throws
        /// NotSupportedException.
        /// </summary>
        private DateTime? LiefereStart(Zeitraum pZeitraum, Int32 pJahr, Int32? pMonat, Int32? pKalenderwoche)
        {
            switch (pZeitraum)
            {
                case Zeitraum.Jahr:
                    return new global::Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen.Jahr(pJahr).Start;
                case Zeitraum.Monat:
                    return new global::Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen.Monat(pMonat.Value, pJahr).Start;
                case Zeitraum.Kalenderwoche:
                    return new global::Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen.Kalenderwoche(pJahr, pKalenderwoche.Value).Start;
                case Zeitraum.Individuell:
                    return new DateTime(pJahr, pMonat ?? DateTime.Today.Month, DateTime.Today.Day);
            }
            throw new NotSupportedException(string.Format("Der Zeitraum '{0}' wird nicht unterstützt!", pZeitraum));
        }

        /// <summary>
        /// Counterpart to the start for the same period. For Individuell it returns the same day as
        /// the start.
        /// </summary>
        private DateTime? LiefereEnde(Zeitraum pZeitraum, Int32 pJahr, Int32? pMonat, Int32? pKalenderwoche)
        {
            switch (pZeitraum)
            {
                case Zeitraum.Jahr:
                    return new global::Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen.Jahr(pJahr).Ende;
                case Zeitraum.Monat:
                    return new global::Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen.Monat(pMonat.Value, pJahr).Ende;
                case Zeitraum.Kalenderwoche:
                    return new global::Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen.Kalenderwoche(pJahr, pKalenderwoche.Value).Ende;
                case Zeitraum.Individuell:
                    return new DateTime(pJahr, pMonat ?? DateTime.Today.Month, DateTime.Today.Day);
            }
            throw new NotSupportedException(string.Format("Der Zeitraum '{0}' wird nicht unterstützt!", pZeitraum));
        }

        /// <summary>
        /// Start of a period relative to today. UNDEFINIERT gives null. Individuell breaks out of
        /// the switch and, like any unlisted value, ends in NotSupportedException. The 'previous'
        /// cases step back one unit from the current week, month or year.
        /// </summary>
        private DateTime? LiefereStart(ZeitraumZeitpunktAbhängig pZeitpunktAbhängig)
        {
            switch (pZeitpunktAbhängig)
            {
                case ZeitraumZeitpunktAbhängig.UNDEFINIERT:
                    return null;
                case ZeitraumZeitpunktAbhängig.Individuell:
                    break;
                case ZeitraumZeitpunktAbhängig.AktuelleKalenderwoche:
                    return Kalenderwoche.AktuelleKalenderwoche.Start;
                case ZeitraumZeitpunktAbhängig.AktuellerMonat:
                    return Monat.AktuellerMonat.Start;
                case ZeitraumZeitpunktAbhängig.AktuellesJahr:
                    return Jahr.AktuellesJahr.Start;
                case ZeitraumZeitpunktAbhängig.VorKalenderwoche:
                    return Kalenderwoche.AktuelleKalenderwoche.VorherigerKalenderwoche.Start;
                case ZeitraumZeitpunktAbhängig.VorMonat:
                    return Monat.AktuellerMonat.VorherigerMonat.Start;
                case ZeitraumZeitpunktAbhängig.VorJahr:
                    return Jahr.AktuellesJahr.VorherigesJahr.Start;
            }
            throw new NotSupportedException(string.Format("Der Zeitpunkt '{0}' wird nicht unterstützt!", pZeitpunktAbhängig));
        }

        /// <summary>
        /// Mirrors the relative start, with the same null for UNDEFINIERT and the same exception
        /// for Individuell and unlisted values.
        /// </summary>
        private DateTime? LiefereEnde(ZeitraumZeitpunktAbhängig pZeitpunktAbhängig)
        {
            switch (pZeitpunktAbhängig)
            {
                case ZeitraumZeitpunktAbhängig.UNDEFINIERT:
                    return null;
                case ZeitraumZeitpunktAbhängig.Individuell:
                    break;
                case ZeitraumZeitpunktAbhängig.AktuelleKalenderwoche:
                    return Kalenderwoche.AktuelleKalenderwoche.Ende;
                case ZeitraumZeitpunktAbhängig.AktuellerMonat:
                    return Monat.AktuellerMonat.Ende;
                case ZeitraumZeitpunktAbhängig.AktuellesJahr:
                    return Jahr.AktuellesJahr.Ende;
                case ZeitraumZeitpunktAbhängig.VorKalenderwoche:
                    return Kalenderwoche.AktuelleKalenderwoche.VorherigerKalenderwoche.Ende;
                case ZeitraumZeitpunktAbhängig.VorMonat:
                    return Monat.AktuellerMonat.VorherigerMonat.Ende;
                case ZeitraumZeitpunktAbhängig.VorJahr:
                    return Jahr.AktuellesJahr.VorherigesJahr.Ende;
            }
            throw new NotSupportedException(string.Format("Der Zeitpunkt '{0}' wird nicht unterstützt!", pZeitpunktAbhängig));
        }

        /// <summary>
        /// UNDEFINIERT and a missing control both leave the control untouched, while a day that
        /// resolves to no date clears the control's criterion.
        /// </summary>
        private void ÜbernehmeFilterEinstellung(TagZeitpunktAbhängig pTagZeitpunktAbhängig, FilterControlDatum pFilterControlDatum)
        {
            if (pFilterControlDatum == null)
            {
                return;
            }
            if (pTagZeitpunktAbhängig == TagZeitpunktAbhängig.UNDEFINIERT)
            {
                return;
            }
            DateTime? lDatum = Datumsfunktionen.LiefereDatum(pTagZeitpunktAbhängig);
            if (lDatum != null)
            {
                pFilterControlDatum._Filterkriterium = new Filterkriterium(lDatum.Value);
            }
            else
            {
                pFilterControlDatum._Filterkriterium = null;
            }
        }
        #endregion
        #endregion
        #region Weitere Methoden
        /// <summary>
        /// Builds the period object from Zeiteinheit and Jahr. Their keys must exist, because the
        /// indexer reads them directly, and Monat or Kalenderwoche must exist too for those units.
        /// Individuell returns a TagIndividuell that does not depend on the year, and other units
        /// throw NotSupportedException.
        /// </summary>
        public IZeitraum ErmittleZeitraum(Filterkriterien pFilterkriterien)
        {
            Zeiteinheit lZeiteinheit = new Zeiteinheit((Zeitraum)pFilterkriterien[FilterkriteriumArt.Zeiteinheit].Zahl);
            Jahr lJahr = new Jahr(pFilterkriterien[FilterkriteriumArt.Jahr].Zahl);
            switch (lZeiteinheit.Konstante)
            {
                case Zeitraum.Jahr:
                    return lJahr;
                case Zeitraum.Monat:
                    return new Monat(pFilterkriterien[FilterkriteriumArt.Monat].Zahl, lJahr);
                case Zeitraum.Kalenderwoche:
                    return new Kalenderwoche(lJahr, pFilterkriterien[FilterkriteriumArt.Kalenderwoche].Zahl);
                case Zeitraum.Individuell:
                    return new TagIndividuell();
            }
            throw new NotSupportedException(string.Format("Der Zeitraum {0}' wird nicht unterstützt!", lZeiteinheit.Konstante));
        }

        /// <summary>
        /// Reads a status set from stored criteria. A list of IDs selects the statuses with those
        /// IDs; otherwise a single value is expanded with Liefere. A missing key, or a key that
        /// yields neither, returns the given default unchanged.
        /// </summary>
        private static IEnumerable<ProjektStatus> LiefereProjektStatusFilter(Filterkriterien pFilterkriterien, IEnumerable<ProjektStatus> pStandardWert)
        {
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.ProjektStatus))
            {
                IEnumerable<Int32> lProjektStatusIDs = pFilterkriterien[FilterkriteriumArt.ProjektStatus].LiefereInt32Werte();
                if (lProjektStatusIDs.Any())
                {
                    return ProjektStatusListe.Instanz.Where(o => lProjektStatusIDs.Contains(o.ID));
                }
                Int32? lProjektStatusID = pFilterkriterien.LiefereWert(FilterkriteriumArt.ProjektStatus, (Int32?)null);
                if (lProjektStatusID != null)
                {
                    return ProjektStatusListe.Instanz.Liefere((ProjektStatus.Konstanten)lProjektStatusID.Value);
                }
            }
            return pStandardWert;
        }
        
        /// <summary>
        /// Reads the status set from the live controls. The multi-select control's marked IDs come
        /// first, then a single-choice combo's Zahl, and without either the default is returned.
        /// </summary>
        private IEnumerable<ProjektStatus> LiefereProjektStatusFilter(IEnumerable<ProjektStatus> pStandardWert)
        {
            FilterControlComboBoxMehrfachAuswahl lControlMehrfachAuswahl = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.ProjektStatus) as FilterControlComboBoxMehrfachAuswahl;
            if (lControlMehrfachAuswahl?._Filterkriterium != null)
            {
                IEnumerable<Int32> lProjektStatusIDs = lControlMehrfachAuswahl._Filterkriterium.LiefereInt32Werte();
                return ProjektStatusListe.Instanz.Where(o => lProjektStatusIDs.Contains(o.ID));
            }
            FilterControlComboBox lControlAuswahl =
                mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.ProjektStatus) as FilterControlComboBox;
            if (lControlAuswahl?._Filterkriterium != null)
            {
                ProjektStatus.Konstanten lProjektStatusID = (ProjektStatus.Konstanten)lControlAuswahl._Filterkriterium.Zahl;
                return ProjektStatusListe.Instanz.Liefere(lProjektStatusID);
            }
            return pStandardWert;
        }

        /// <summary>
        /// Lets derived classes check whether a control of a given kind exists, using the same Find
        /// lookup as the rest of the class.
        /// </summary>
        protected Boolean IstFilterControlVorhanden(FilterkriteriumArt pFilterkriteriumArt)
        {
            return mFilterControls.Find(x => x._FilterkriteriumArt == pFilterkriteriumArt) != null;
        }
        #endregion
        #region Variante, um die ComboBoxen zu füllen

        /// <summary>
        /// Fills the billing-status combo only when it exists and allows automatic filling. It
        /// always replaces the selection with the entry whose ID equals the requested constant.
        /// </summary>
        private void FülleLeistungenVerrechnungsstatus(Verrechnungsstatus.Konstanten pSelektiereVerrechnungsstatus)
        {
            FilterControlComboBox lFilterControl = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.LeistungenVerrechnungsstatus) as FilterControlComboBox;
            if (lFilterControl == null)
            {
                return;
            }
            if (!lFilterControl._OptionAutomatischFüllen)
            {
                return;
            }

            var lStatusListe = Verrechnungsstatus.LiefereAlleEinträge();
            lFilterControl._Datenquelle = lStatusListe;
            lFilterControl._Filterkriterium =
                new Filterkriterium(lStatusListe.Find(pStatus => pStatus.ID.Equals((Int32)pSelektiereVerrechnungsstatus)));
        }

        /// <summary>
        /// Builds the multi-select status list. The Alle status is offered only when the requested
        /// set contains it. When the requested set is as large as the list, for example 5 of 5
        /// entries, or when it is empty, the marked entries become an empty list; otherwise exactly
        /// the requested statuses are marked.
        /// </summary>
        private void FülleProjektStatusMehrfachAuswahl(IEnumerable<ProjektStatus> pSelektiereProjektStatus)
        {
            FilterControlComboBoxMehrfachAuswahl lFilterControl = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.ProjektStatus) as FilterControlComboBoxMehrfachAuswahl;
            if (lFilterControl == null)
            {
                return;
            }
            if (!lFilterControl._OptionAutomatischFüllen)
            {
                return;
            }

            IEnumerable<ProjektStatus> lProjektStati = ProjektStatusListe.Instanz.AsEnumerable();
            if (!pSelektiereProjektStatus.Any(x => x.Wert == ProjektStatus.Konstanten.Alle))
            {
                lProjektStati = lProjektStati.Where(x => x.Wert != ProjektStatus.Konstanten.Alle);
            }

            // The drop-down is assumed to be an Infragistics UltraComboEditor; the cast replaces
            // its ValueList with one built from the filtered statuses.
            Infragistics.Win.ValueList lawe = UserControls.UIHilfsfunktionen.ErzeugeValueListe(lProjektStati.ToList());
            ((Infragistics.Win.UltraWinEditors.UltraComboEditor)lFilterControl.DropDownControl).ValueList = lawe;
            if (pSelektiereProjektStatus.Any())
            {
                if (pSelektiereProjektStatus.Count() == lawe.ValueListItems.Count)
                {
                    lFilterControl.DropDownControl._MarkierteEinträge = new List<Object>();
                }
                else
                {
                    lFilterControl.DropDownControl._MarkierteEinträge = pSelektiereProjektStatus.ToList<Object>();
                }
            }
            else
            {
                lFilterControl.DropDownControl._MarkierteEinträge = new List<Object>();
            }
        }

        /// <summary>
        /// Builds the one-choice status list. The Alle status stays only when it is the requested
        /// value, and an optional 'Alle' pseudo-entry with Konstanten.AlleID is put at index 0.
        /// Afterwards the entry whose ID equals the requested constant is selected; if there is
        /// none, the previous selection remains.
        /// </summary>
        private void FülleProjektStatusEinfachAuswahl(ProjektStatus.Konstanten pSelektiereProjektStatus)
        {
            FilterControlComboBox lFilterControl = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.ProjektStatus) as FilterControlComboBox;
            if (lFilterControl == null)
            {
                return;
            }
            if (!lFilterControl._OptionAutomatischFüllen)
            {
                return;
            }

            List<ProjektStatus> lProjektStatusListe = new List<ProjektStatus>();
            foreach (ProjektStatus aProjektStatus in ProjektStatusListe.Instanz)
            {
                if (pSelektiereProjektStatus == ProjektStatus.Konstanten.Alle || aProjektStatus.ID != (Int32)ProjektStatus.Konstanten.Alle)
                {
                    lProjektStatusListe.Add(aProjektStatus);
                }
            }
            if (lFilterControl._OptionAlle)
            {
                lProjektStatusListe.Insert(0, new ProjektStatus(Strings.ComboBoxAlle, Konstanten.AlleID));
            }
            lFilterControl._Datenquelle = lProjektStatusListe;
            ProjektStatus lStandardProjektStatus = lProjektStatusListe.SingleOrDefault(x => x.ID == (Int32)pSelektiereProjektStatus);
            if (lStandardProjektStatus != null)
            {
                lFilterControl._Filterkriterium = new Filterkriterium(lStandardProjektStatus);
            }
        }

        /// <summary>
        /// Lists only active project leaders, sorted, with an optional 'Alle' entry at the top.
        /// Without a requested leader the existing selection is not touched.
        /// </summary>
        private void FülleProjektleiter(TEmployee pSelektiereProjektleiter)
        {
            FilterControlComboBox lFilterControl = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.Projektleiter) as FilterControlComboBox;
            if (lFilterControl == null)
            {
                return;
            }

            List<TEmployee> lProjektleiterListe = BcMitarbeiter.LiefereProjektleiter(mKontext, MitarbeiterStatus.Konstanten.Aktiv);
            lProjektleiterListe = BcMitarbeiter.Sortiere(lProjektleiterListe);
            if (lFilterControl._OptionAlle)
            {
                lProjektleiterListe.Insert(0, new TEmployee(Strings.ComboBoxAlle, Konstanten.AlleID));
            }
            lFilterControl._Datenquelle = lProjektleiterListe;
            if (pSelektiereProjektleiter != null)
            {
                lFilterControl._Filterkriterium = new Filterkriterium((Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt)pSelektiereProjektleiter);
            }

        }

        /// <summary>
        /// Loads every customer through empty criteria and sorts them. With the 'Alle' option that
        /// entry goes first; without it and without a request, the first customer becomes the
        /// selection and is written back to the caller. A requested customer-null object missing
        /// from the list is inserted at index 1, right after the first entry.
        /// </summary>
        private void FülleKunden(ref IKunde pSelektiereKunde)
        {
            FilterControlComboBox lFilterControl = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.Kunde) as FilterControlComboBox;
            if (lFilterControl == null)
            {
                return;
            }

            List<IKunde> lKundeKeyMemberListe = BcKunde.Liefere(mKontext, Filterkriterien.LeereListe);
            lKundeKeyMemberListe = BcKunde.Sortiere(lKundeKeyMemberListe);
            if (lFilterControl._OptionAlle)
            {
                lKundeKeyMemberListe.Insert(0, new TOrganization(Strings.ComboBoxAlle, Konstanten.AlleID));
            }
            else if (pSelektiereKunde == null && lKundeKeyMemberListe.Count > 0)
            {
                pSelektiereKunde = lKundeKeyMemberListe[0];
            }
            if (KundeNullobjekt.SingletonInstanz.Equals(pSelektiereKunde) && !lKundeKeyMemberListe.Contains(KundeNullobjekt.SingletonInstanz))
            {
                lKundeKeyMemberListe.Insert(1, KundeNullobjekt.SingletonInstanz);
            }
            lFilterControl._Datenquelle = lKundeKeyMemberListe;
            if (pSelektiereKunde != null)
            {
                lFilterControl._Filterkriterium = new Filterkriterium(pSelektiereKunde);
            }
        }

        /// <summary>
        /// All project types, sorted, with an optional 'Alle' entry at the top; the given type is
        /// selected only when it is not null.
        /// </summary>
        private void FülleProjekttypen(TProjectType pProjekttyp)
        {
            FilterControlComboBox lFilterControl = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.Projekttyp) as FilterControlComboBox;
            if (lFilterControl == null)
            {
                return;
            }
            List<TProjectType> lProjekttypListe = BcProjekttyp.Liefere(mKontext);
            lProjekttypListe = BcProjekttyp.Sortiere(lProjekttypListe);
            if (lFilterControl._OptionAlle)
            {
                lProjekttypListe.Insert(0, new TProjectType(Strings.ComboBoxAlle, Konstanten.AlleID));
            }
            lFilterControl._Datenquelle = lProjekttypListe;
            if (pProjekttyp != null)
            {
                lFilterControl._Filterkriterium = new Filterkriterium((Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt)pProjekttyp);
            }
        }

        private void FülleProjekte(IEnumerable<Cytanex.TimeSafeLeistungserfassung.Daten.ProjektStatus> pProjektStatus, IKunde pKunde, TProject pSelektiereProjekt)
        {
            // Die Projektauswahl des Dialogs, unter welchem Schlüssel auch immer sie ihr Projekt setzt (B0007, B0015).
            FilterControlProjekt lFilterControl = mFilterControls.OfType<FilterControlProjekt>().FirstOrDefault();
            if (lFilterControl == null)
            {
                return;
            }

            // A control limited to absence projects loads them without the status or customer
            // filters, keeping only the requested project as preselection.
            if (lFilterControl._NurAbsenzenProjekte)
            {
                lFilterControl.LadeAbsenzenProjekte(mKontext, pSelektiereProjekt);
                return;
            }

            // Otherwise projects are filtered by the status set, the customer and the control's
            // own access option, with the requested project preselected.
            lFilterControl.LadeProjekte(mKontext, pProjektStatus, pKunde, lFilterControl._NurProjekteMitZugriff, pSelektiereProjekt);
        }

        /// <summary>
        /// Skips the reload when a project is given without an explicit element and the control's
        /// current element already belongs to that project, which keeps the user's choice. Example:
        /// switching to the same project 7 with element of project 7 selected keeps it; switching
        /// to project 8 reloads. A null project always reloads.
        /// </summary>
        private void FülleProjektstrukturElemente(TProject pProjekt, TStructure pSelektiereProjektstrukturElement = null)
        {
            FilterControlProjektstrukturElement lFilterControl = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.Projektstrukturelement) as FilterControlProjektstrukturElement;
            if (lFilterControl == null)
            {
                return;
            }

            if (pProjekt != null
                && pSelektiereProjektstrukturElement == null)
            {
                if (lFilterControl._Filterkriterium?.Projektelement != null
                    && lFilterControl._Filterkriterium?.Projektelement.Projektid == pProjekt.ID)
                {
                    return;
                }
            }
            lFilterControl.FülleAb(mKontext, pProjekt, pSelektiereProjektstrukturElement);
        }

        /// <summary>
        /// Copies all employee statuses and optionally puts an 'Alle' entry first. The requested
        /// Alle constant is mapped to Konstanten.AlleID so it selects that entry; other constants
        /// select by their integer value.
        /// </summary>
        private void FülleMitarbeiterStati(MitarbeiterStatus.Konstanten pSelektiereMitarbeiterStatus)
        {
            FilterControlComboBox lFilterControl = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.MitarbeiterStatus) as FilterControlComboBox;
            if (lFilterControl == null)
            {
                return;
            }
            List<MitarbeiterStatus> lMitarbeiterStatusListe = new List<MitarbeiterStatus>();
            foreach (MitarbeiterStatus aMitarbeiterStatus in MitarbeiterStatusListe.Instanz)
            {
                lMitarbeiterStatusListe.Add(aMitarbeiterStatus);
            }
            if (lFilterControl._OptionAlle)
            {
                lMitarbeiterStatusListe.Insert(0, new MitarbeiterStatus(Strings.ComboBoxAlle, Konstanten.AlleID));
            }
            lFilterControl._Datenquelle = lMitarbeiterStatusListe;
            int lSelektiereID = (pSelektiereMitarbeiterStatus == MitarbeiterStatus.Konstanten.Alle ? Konstanten.AlleID : (Int32)pSelektiereMitarbeiterStatus);
            lFilterControl._Filterkriterium = new Filterkriterium(lMitarbeiterStatusListe.Find(pStatus => pStatus.ID.Equals(lSelektiereID)));
        }

        /// <summary>
        /// Employees are filtered by the current effective criteria, including hidden ones and the
        /// year-derived dates, but without Projekt and Mitarbeiter. That way the current employee
        /// or project does not shrink the employee list itself.
        /// </summary>
        private void FülleMitarbeiter(TEmployee pSelektiereMitarbeiter)
        {
            FilterControlComboBox lFilterControl = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.Mitarbeiter) as FilterControlComboBox;
            if (lFilterControl == null)
            {
                return;
            }

            Filterkriterien lFilterkriterien = LiefereFilterkriterien();
            lFilterkriterien.Remove(FilterkriteriumArt.Projekt);
            lFilterkriterien.Remove(FilterkriteriumArt.Mitarbeiter);
            List<TEmployee> lMitarbeiterListe = BcMitarbeiter.Liefere(mKontext, lFilterkriterien);
            lMitarbeiterListe = BcMitarbeiter.Sortiere(lMitarbeiterListe);

            if (lFilterControl._OptionAlle)
            {
                lMitarbeiterListe.Insert(0, new TEmployee(Strings.ComboBoxAlle, Konstanten.AlleID));
            }
            lFilterControl._Datenquelle = lMitarbeiterListe;

            // With no requested employee, a read-only control is pinned to the logged-in user's
            // employee record, while an editable one keeps its previous selection.
            if (pSelektiereMitarbeiter == null)
            {
                if (lFilterControl._Schreibgeschützt)
                {
                    lFilterControl._Filterkriterium = new Filterkriterium((Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt)mKontext.AngemeldeterBenutzer.MitarbeiterDaten);
                }
            }
            else
            {
                lFilterControl._Filterkriterium = new Filterkriterium((Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt)pSelektiereMitarbeiter);
            }
        }

        /// <summary>
        /// All organisation units, sorted, with an optional 'Alle' entry at the top; the given unit
        /// is selected only when it is not null.
        /// </summary>
        private void FülleOrganisationeinheiten(TDepartment pOrganisationseinheit)
        {
            FilterControlComboBox lFilterControl = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.Organisationseinheit) as FilterControlComboBox;
            if (lFilterControl == null)
            {
                return;
            }
            List<TDepartment> lOrganisationseinheiten = BcOrganisationseinheit.Liefere(mKontext);
            lOrganisationseinheiten = BcOrganisationseinheit.Sortiere(lOrganisationseinheiten);
            if (lFilterControl._OptionAlle)
            {
                lOrganisationseinheiten.Insert(0, new TDepartment(Strings.ComboBoxAlle, Konstanten.AlleID));
            }
            lFilterControl._Datenquelle = lOrganisationseinheiten;
            if (pOrganisationseinheit != null)
            {
                lFilterControl._Filterkriterium = new Filterkriterium((Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt)pOrganisationseinheit);
            }
        }

        private void FülleKostenstellen(TCostCenter pKostenstelle)
        {
            FilterControlComboBox lFilterControl = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.Kostenstelle) as FilterControlComboBox;
            if (lFilterControl == null)
            {
                return;
            }
            // A list that is already loaded is not reloaded. The requested cost center is then
            // matched by its ID against the existing items, and nothing changes for null or when
            // there is no match.
            IEnumerable<TCostCenter> lKostenstellen = lFilterControl._Datenquelle as IEnumerable<TCostCenter>;
            if (lKostenstellen != null && lKostenstellen.Any())
            {
                ÜbernehmeVorgabeWert(pKostenstelle, FilterkriteriumArt.Kostenstelle);
                return;
            }

            // First load: active cost centers are fetched, and the requested one is passed to the
            // lookup as well. The list is sorted, gets an optional 'Alle' entry and then the
            // requested selection.
            List<TCostCenter> lKostenstellenListe = BcKostenstelle.Liefere(mKontext, Konstanten.StammdatenStatus.Aktiv, pKostenstelle);
            lKostenstellenListe = BcKostenstelle.Sortiere(lKostenstellenListe);
            if (lFilterControl._OptionAlle)
            {
                lKostenstellenListe.Insert(0, new TCostCenter(Strings.ComboBoxAlle, Konstanten.AlleID));
            }
            lFilterControl._Datenquelle = lKostenstellenListe;
            if (pKostenstelle != null)
            {
                lFilterControl._Filterkriterium = new Filterkriterium((Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt)pKostenstelle);
            }
        }

        private void FülleKostenträger(TCostUnit pKostenträger)
        {
            FilterControlComboBox lFilterControl = mFilterControls.Find(x => x._FilterkriteriumArt == FilterkriteriumArt.Kostenträger) as FilterControlComboBox;
            if (lFilterControl == null)
            {
                return;
            }
            // Same rule as for cost centers: an existing non-empty list only has its selection
            // moved to the requested cost unit by ID.
            IEnumerable<TCostUnit> lKostenträger = lFilterControl._Datenquelle as IEnumerable<TCostUnit>;
            if (lKostenträger != null && lKostenträger.Any())
            {
                ÜbernehmeVorgabeWert(pKostenträger, FilterkriteriumArt.Kostenträger);
                return;
            }

            // First load: active cost units plus the requested one are passed to the lookup, then
            // sorted, with an optional 'Alle' entry at the top before the requested cost unit is
            // selected.
            List<TCostUnit> lKostenträgerListe = BcKostenträger.Liefere(mKontext, Konstanten.StammdatenStatus.Aktiv, pKostenträger);
            lKostenträgerListe = BcKostenträger.Sortiere(lKostenträgerListe);
            if (lFilterControl._OptionAlle)
            {
                lKostenträgerListe.Insert(0, new TCostUnit(Strings.ComboBoxAlle, Konstanten.AlleID));
            }
            lFilterControl._Datenquelle = lKostenträgerListe;
            if (pKostenträger != null)
            {
                lFilterControl._Filterkriterium = new Filterkriterium((Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt)pKostenträger);
            }
        }
        #endregion
    }
}
