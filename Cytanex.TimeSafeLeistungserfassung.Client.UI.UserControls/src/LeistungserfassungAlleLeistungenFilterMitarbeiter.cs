/*
 * Employee filter for service entries that fills a combo box with the employees whose entries the
 * signed-in user may read, sorted, with an "Alle" entry at index 0. SetzeStandardFilter selects
 * "Alle" for users who may read others' data and otherwise locks the combo to the user's own
 * employee record. LiefereFilterKriterien turns the selection, plus a department limit for users
 * with only LesenFremdeDatenEigeneOE, into filter criteria. While code changes the selection,
 * mEreignisseUnterdrücken is set, so only a selection change made by the user raises FiltereDaten.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

using Daten = Cytanex.TimeSafeLeistungserfassung.Daten;
using Strings = Cytanex.TimeSafeLeistungserfassung.Properties.Strings;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Filter der Leistungen eines Mitarbeiters: wer fremde Leistungen lesen darf, wählt einen Mitarbeiter oder alle
    /// (mit LesenFremdeDatenEigeneOE die der eigenen Organisationseinheit); sonst ist die Auswahl auf den
    /// angemeldeten Benutzer gesperrt.
    /// </summary>
    public partial class LeistungserfassungAlleLeistungenFilterMitarbeiter : BasisFilter
    {
        public LeistungserfassungAlleLeistungenFilterMitarbeiter()
        {
            InitializeComponent();
        }

        public override void Aktivieren(IKontext pKontext, Interfaces.IView pBesitzer)
        {
            // Filling the list and setting the default both change the selection, which would
            // otherwise request filtering during activation.
            mEreignisseUnterdrücken = true;

            base.Aktivieren(pKontext, pBesitzer);

            FülleFilterkriterien();
            SetzeStandardFilter();

            mEreignisseUnterdrücken = false;
        }

        public override void SetzeStandardFilter()
        {
            mEreignisseUnterdrücken = true;

            base.SetzeStandardFilter();

            if (mKontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten || mKontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDatenEigeneOE)
            {
                mComboBoxMitarbeiter.ReadOnly = false;
                // Index 0 is the "Alle" entry that FülleFilterkriterien inserts after sorting.
                mComboBoxMitarbeiter.SelectedIndex = 0;
            }
            else
            {
                mComboBoxMitarbeiter.ReadOnly = true;
                // Users who may not read others' data cannot change the selection and see only
                // their own entries.
                mComboBoxMitarbeiter._SelektierteInstanz = mKontext.AngemeldeterBenutzer.MitarbeiterDaten;
            }

            mEreignisseUnterdrücken = false;
        }

        public override Filterkriterien LiefereFilterKriterien()
        {
            Filterkriterien lFilter = base.LiefereFilterKriterien();

            // A user with only the own-unit right gets the department criterion even with "Alle"
            // selected, e.g. "Alle" yields only the department criterion and no employee
            // criterion.
            if (!mKontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten && mKontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDatenEigeneOE)
            {
                lFilter.Add(FilterkriteriumArt.LeistungOrganisationseinheit, new Filterkriterium(mKontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment.ID));
            }

            if (mComboBoxMitarbeiter._SelektierteID != null)
            {
                // Konstanten.AlleID stands for "Alle" and adds no employee criterion.
                if (mComboBoxMitarbeiter._SelektierteID != Konstanten.AlleID)
                {
                    lFilter.Add(FilterkriteriumArt.LeistungMitarbeiter, new Filterkriterium(mComboBoxMitarbeiter._SelektierteID.Value));
                }
            }
            else
            {
                // With nothing selected, an employee criterion with int.MinValue is added instead
                // of leaving the employees unfiltered.
                lFilter.Add(FilterkriteriumArt.LeistungMitarbeiter, new Filterkriterium(int.MinValue));
            }

            return lFilter;
        }

        public override void Aktualisiere()
        {
            mEreignisseUnterdrücken = true;

            FülleFilterkriterien();
            base.Aktualisiere();

            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Die Mitarbeiter, deren Leistungen der Benutzer lesen darf, mit "Alle" zuoberst, wo er mehr als die eigenen lesen darf.
        /// </summary>
        private void FülleFilterkriterien()
        {
            // Employees are loaded with the status constant AlsAbgestelltMarkiert and then
            // narrowed to the user's read rights.
            List<Daten.TEmployee> lMitarbeiter = BcMitarbeiter.Liefere(mKontext, Daten.MitarbeiterStatus.Konstanten.AlsAbgestelltMarkiert);

            if (!mKontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten)
            {
                if (mKontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDatenEigeneOE)
                {
                    // Employees without a department are removed as well as those of other
                    // departments.
                    lMitarbeiter.RemoveAll(x => x.TDepartment == null || x.TDepartment.ID != mKontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment.ID);
                }
                else
                {
                    // Keeps only the entry whose ID equals the signed-in user's ID.
                    lMitarbeiter.RemoveAll(x => x.ID != mKontext.AngemeldeterBenutzer.ID);
                }
            }

            lMitarbeiter = BcMitarbeiter.Sortiere(lMitarbeiter);
            // Inserted after sorting so "Alle" stays first; restricted users get it too.
            lMitarbeiter.Insert(0, new Daten.TEmployee(Strings.ComboBoxAlle, Konstanten.AlleID));

            // Keeps the previous selection across refills; with none, "Alle" is chosen, and if the
            // previous employee is no longer in the list the result is null.
            Daten.TEmployee lSelektierter = lMitarbeiter.FirstOrDefault(x => x.ID == mComboBoxMitarbeiter._SelektierteID.GetValueOrDefault(Konstanten.AlleID));
            mComboBoxMitarbeiter._Daten = lMitarbeiter;
            // The selection is set only after the list has been replaced with the new employees.
            mComboBoxMitarbeiter._SelektierteInstanz = lSelektierter;
        }

        private void mComboBoxMitarbeiter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips selection changes made by code while filling or resetting.
            if (mEreignisseUnterdrücken) return;

            OnAktionAngefordert(new Interfaces.ViewAktionAngefordertEventArgs(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.FiltereDaten));
        }
    }
}
