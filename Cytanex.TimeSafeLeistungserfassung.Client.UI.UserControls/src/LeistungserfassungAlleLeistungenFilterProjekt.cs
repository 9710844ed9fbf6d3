/*
 * Provides the filter panel that supplies a date range and a project-leader choice as filter
 * criteria and lets the user step the date range by day, calendar week, month or year. Aktivieren
 * must run first: it loads the project-leader and time-unit lists, derives the starting period
 * from today and applies the default filter. The inherited flag mEreignisseUnterdrücken is raised
 * while code sets control values, so that change handlers do not raise filter requests.
 * mAktuellerZeitraum holds the period that the forward and back buttons step from.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

using Daten = Cytanex.TimeSafeLeistungserfassung.Daten;
using Strings = Cytanex.TimeSafeLeistungserfassung.Properties.Strings;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class LeistungserfassungAlleLeistungenFilterProjekt : BasisFilter
    {
        /// <summary>
        /// Current period that navigation steps from. It stays null until Aktivieren runs, and it
        /// is replaced whenever the time unit changes.
        /// </summary>
        private Daten.IZeitraum mAktuellerZeitraum;

        public LeistungserfassungAlleLeistungenFilterProjekt()
        {
            InitializeComponent();
        }

        public override void Aktivieren(IKontext pKontext, Interfaces.IView pBesitzer)
        {
            // Suppressed while lists are filled and defaults applied, so the combo and picker
            // change handlers raise no filter requests.
            mEreignisseUnterdrücken = true;
            
            base.Aktivieren(pKontext, pBesitzer);

            FülleFilterkriterien();
            FülleZeiteinheitenComboBox();
            
            // The calendar week was preselected just before this, so the starting period is the
            // week containing today.
            mAktuellerZeitraum = ((Daten.Datumsfunktionen.Zeiteinheit)mComboBoxZeiteinheit._SelektierteInstanz).LiefereZeitraum(DateTime.Today);
            
            SetzeStandardFilter();

            mEreignisseUnterdrücken = false;
        }

        private void FülleZeiteinheitenComboBox()
        {
            // The time units, in this order: day, calendar week, month, year.
            List<Daten.Datumsfunktionen.Zeiteinheit> zeiteinheiten = Daten.Datumsfunktionen.Zeiteinheit.LiefereEinträge(new List<Daten.Zeitraum> { Daten.Zeitraum.Tag, Daten.Zeitraum.Kalenderwoche, Daten.Zeitraum.Monat, Daten.Zeitraum.Jahr });
            
            mComboBoxZeiteinheit._Daten = zeiteinheiten;
            // The unit's change handler returns early here because events are suppressed, so the
            // info label stays hidden.
            mComboBoxZeiteinheit._SelektierteInstanz = zeiteinheiten.Find(pZeiteinheit => pZeiteinheit.Konstante == Daten.Zeitraum.Kalenderwoche);
            mLabelZeiteinheitInfo.Visible = false;
        }

        public override void SetzeStandardFilter()
        {
            mEreignisseUnterdrücken = true;

            base.SetzeStandardFilter();

            // A user with any one of these three rights may pick any project leader, and index 0
            // is the "Alle" entry. Every other user is locked to their own employee record, which
            // FülleFilterkriterien always adds to the list.
            if (mKontext.AngemeldeterBenutzer.ZugriffProjekte.LesenAlle ||
                mKontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen ||
                mKontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten)
            {
                mComboBoxProjektleiter.ReadOnly = false;
                mComboBoxProjektleiter.SelectedIndex = 0;
            }
            else
            {
                mComboBoxProjektleiter.ReadOnly = true;
                mComboBoxProjektleiter._SelektierteInstanz = mKontext.AngemeldeterBenutzer.MitarbeiterDaten;
            }

            mEreignisseUnterdrücken = false;
        }

        public override Filterkriterien LiefereFilterKriterien()
        {
            // Extends the base criteria with the two dates and the project leader.
            Filterkriterien lFilter = base.LiefereFilterKriterien();

            if (mDateTimePickerTagVon.Value != null)
            {
                lFilter.Add(FilterkriteriumArt.DatumVon, new Filterkriterium(mDateTimePickerTagVon.DateTime));
            }

            if (mDateTimePickerTagBis.Value != null)
            {
                lFilter.Add(FilterkriteriumArt.DatumBis, new Filterkriterium(mDateTimePickerTagBis.DateTime));
            }

            // Three cases: no selection adds int.MinValue as the project leader, "Alle" adds no
            // project-leader criterion at all, and any other entry adds its ID.
            if (mComboBoxProjektleiter._SelektierteID != null)
            {
                if (mComboBoxProjektleiter._SelektierteID != Konstanten.AlleID)
                {
                    lFilter.Add(FilterkriteriumArt.Projektleiter, new Filterkriterium(mComboBoxProjektleiter._SelektierteID.Value));
                }
            }
            else
            {
                lFilter.Add(FilterkriteriumArt.Projektleiter, new Filterkriterium(int.MinValue));
            }

            return lFilter;
        }

        public override void Aktualisiere()
        {
            mEreignisseUnterdrücken = true;

            // A new context is created only when this control owns the current one.
            if (mEigenerKontext && mKontext != null)
            {
                mKontext.Dispose();
                mKontext = KontextFactory.Neu(WinUI.KontextDaten);
            }

            FülleFilterkriterien();
            base.Aktualisiere();

            mEreignisseUnterdrücken = false;
        }

        private void FülleFilterkriterien()
        {
            // The previous flag is saved and restored, so callers that already suppress events,
            // such as Aktivieren and Aktualisiere, stay suppressed afterwards.
            bool lVorherUnterdrückt = mEreignisseUnterdrücken;
            mEreignisseUnterdrücken = true;

            List<Daten.TEmployee> mitarbeiter = BcMitarbeiter.LiefereProjektleiter(mKontext, Daten.MitarbeiterStatus.Konstanten.Aktiv);
            
            // Adds the logged-in user when they are not among the active project leaders, so the
            // read-only default in SetzeStandardFilter can select them.
            if (!mitarbeiter.Contains(mKontext.AngemeldeterBenutzer.MitarbeiterDaten))
            {
                mitarbeiter.Add(mKontext.AngemeldeterBenutzer.MitarbeiterDaten);
            }

            mitarbeiter = BcMitarbeiter.Sortiere(mitarbeiter);
            // Inserted after sorting so that "Alle" stays first at index 0.
            mitarbeiter.Insert(0, new Daten.TEmployee(Strings.ComboBoxAlle, Konstanten.AlleID));

            // Keeps the previous selection across reloads. With nothing selected, the lookup falls
            // back to AlleID and picks "Alle". A previous leader who is no longer listed gives
            // null.
            Daten.TEmployee lProjektleiter = mitarbeiter.FirstOrDefault(x => x.ID == mComboBoxProjektleiter._SelektierteID.GetValueOrDefault(Konstanten.AlleID));
            mComboBoxProjektleiter._Daten = mitarbeiter;
            mComboBoxProjektleiter._SelektierteInstanz = lProjektleiter;

            mEreignisseUnterdrücken = lVorherUnterdrückt;
        }

        private void mComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken) return;

            OnAktionAngefordert(new Interfaces.ViewAktionAngefordertEventArgs(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.FiltereDaten));
        }

        private void FilterwerteGeändert(object sender, EventArgs e)
        {
            if (!mEreignisseUnterdrücken)
            {
                OnAktionAngefordert(new Interfaces.ViewAktionAngefordertEventArgs(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.FiltereDaten));
            }
        }

        private void mPictureboxVor_Click(object sender, EventArgs e)
        {
            BehandleDatumsselektorKlick(true, sender, e);
        }

        private void mPictureboxZurück_Click(object sender, EventArgs e)
        {
            BehandleDatumsselektorKlick(false, sender, e);
        }

        private void BehandleDatumsselektorKlick(bool pVorwärts, object sender, EventArgs e)
        {
            Focus();

            // Hier die Ereignisse unterdrücken wegen mDateTimePickerTagVon.ValueChanged = FilterwerteGeändert
            mEreignisseUnterdrücken = true;

            if (pVorwärts)
            {
                // Moves one period in the chosen direction from the current one, for example from
                // one calendar week to the adjacent week.
                mAktuellerZeitraum = mAktuellerZeitraum.Nächster;
            }
            else
            {
                mAktuellerZeitraum = mAktuellerZeitraum.Vorheriger;
            }

            mDateTimePickerTagVon.DateTime = mAktuellerZeitraum.Start;
            mDateTimePickerTagBis.DateTime = mAktuellerZeitraum.Ende;
            mLabelZeiteinheitInfo.Text = mAktuellerZeitraum.Bezeichnung;

            // Released only after both pickers are set, so the call below raises one filter
            // request instead of one per date.
            mEreignisseUnterdrücken = false;

            FilterwerteGeändert(sender, e);
        }

        private void mPictureboxVor_MouseEnter(object sender, EventArgs e)
        {
            // Hover swaps the arrow image, and MouseLeave restores the normal one.
            mPictureboxVor.Image = Properties.Resources.Forward_Orange;
        }

        private void mPictureboxZurück_MouseEnter(object sender, EventArgs e)
        {
            mPictureboxZurück.Image = Properties.Resources.Back_Orange;
        }

        private void mPictureboxVor_MouseLeave(object sender, EventArgs e)
        {
            mPictureboxVor.Image = Properties.Resources.forward;
        }

        private void mPictureboxZurück_MouseLeave(object sender, EventArgs e)
        {
            mPictureboxZurück.Image = Properties.Resources.Back;
        }

        private void mComboBoxZeiteinheit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken) return;
            // Raised so that setting the pickers below does not trigger FilterwerteGeändert. One
            // explicit request is raised after all values are set.
            mEreignisseUnterdrücken = true;

            // The period label is shown for week, month and year, and hidden again only for day.
            mLabelZeiteinheitInfo.Visible = true;

            // A new unit always restarts at the period containing today, not at the dates shown.
            // Choosing Monat shows today's month even after stepping back several weeks.
            switch (((Daten.Datumsfunktionen.Zeiteinheit)mComboBoxZeiteinheit._SelektierteInstanz).Konstante)
            {
                case Daten.Zeitraum.Jahr:
                    mAktuellerZeitraum = new Daten.Datumsfunktionen.Jahr(DateTime.Today.Year);
                    break;
                case Daten.Zeitraum.Monat:
                    mAktuellerZeitraum = new Daten.Datumsfunktionen.Monat(DateTime.Today.Month, DateTime.Today.Year);
                    break;
                case Daten.Zeitraum.Kalenderwoche:
                    mAktuellerZeitraum = Daten.Datumsfunktionen.Kalenderwoche.LiefereKalenderwoche(DateTime.Today);
                    break;
                case Daten.Zeitraum.Tag:
                    mAktuellerZeitraum = new Daten.Datumsfunktionen.Tag(DateTime.Today);
                    mLabelZeiteinheitInfo.Visible = false;
                    break;
            }

            mDateTimePickerTagVon.DateTime = mAktuellerZeitraum.Start;
            mDateTimePickerTagBis.DateTime = mAktuellerZeitraum.Ende;
            mLabelZeiteinheitInfo.Text = mAktuellerZeitraum.Bezeichnung;

            OnAktionAngefordert(new Interfaces.ViewAktionAngefordertEventArgs(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.FiltereDaten));

            // Cleared only after the request, so change events raised while filtering still see
            // the flag set.
            mEreignisseUnterdrücken = false;
        }
    }
}
