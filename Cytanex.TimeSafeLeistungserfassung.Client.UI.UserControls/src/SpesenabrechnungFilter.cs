/*
 * Provides an expense-settlement filter panel. The user picks a reference day, an optional from/to
 * date range, an organisational unit, an employee and a settlement status, and the panel turns
 * these choices into a Filterkriterien set for the view that owns it. Aktivieren loads the combo
 * lists and sets the defaults, Aktualisiere reloads the unit and employee lists while keeping the
 * current choice, and SetzeStandardFilter restores the defaults. Each of these raises
 * mEreignisseUnterdrücken while it works, so the change handlers stay quiet. User edits request a
 * FiltereDaten action from the owner, which then reads the criteria through
 * LiefereFilterKriterien.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Konstanten = Cytanex.TimeSafeLeistungserfassung.Daten.MitarbeiterStatus.Konstanten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class SpesenabrechnungFilter : BasisFilter
    {
        /// <summary>
        /// Status entries loaded in Aktivieren. SetzeFilterkriterium and SetzeStandardFilter look
        /// entries up here by ID, so Aktivieren has to run before either of them, or Find is called
        /// on a null list.
        /// </summary>
        private List<InternerAbrechnungsStatus> mInterneAbrechnungsStatusListe;

        #region Erzeugung

        /// <summary>
        /// Initialisierungsmethode der Klasse "SpesenabrechnungFilter".
        /// </summary>
        public SpesenabrechnungFilter()
        {
            InitializeComponent();
        }

        #endregion

        #region runtime

        /// <summary>
        /// Aktiviert den Filterbereich.
        /// </summary>
        /// <param name="pKontext">Enthält den Kontext.</param>
        /// <param name="pBesitzer">Enthält die View, welche das BasisFilter-Objekt angefordert hat.</param>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // Raised before anything is loaded so that filling and preselecting the boxes does not
            // reach mComboBox_SelectedIndexChanged as a FiltereDaten request. It is lowered again
            // only after every default is set.
            mEreignisseUnterdrücken = true;
            base.Aktivieren(pKontext, pBesitzer);

            // Each list is sorted first and then gets an "All" entry with AlleID inserted at index
            // 0. That is why selecting index 0 elsewhere in this class means no restriction on
            // that criterion.
            var organisationseinheiten = BcOrganisationseinheit.Liefere(mKontext);
            organisationseinheiten = BcOrganisationseinheit.Sortiere(organisationseinheiten);
            organisationseinheiten.Insert(0, new TDepartment(Properties.Strings.ComboBoxAlle, Common.Konstanten.AlleID));
            mComboBoxOrganisationseinheit._Daten = organisationseinheiten;

            // Only employees with the active status are offered, both here and when Aktualisiere
            // reloads the list.
            var mitarbeiter = BcMitarbeiter.Liefere(mKontext, Konstanten.Aktiv);
            mitarbeiter = BcMitarbeiter.Sortiere(mitarbeiter);
            mitarbeiter.Insert(0, new TEmployee(Properties.Strings.ComboBoxAlle, Common.Konstanten.AlleID));
            mComboBoxMitarbeiter._Daten = mitarbeiter;

            mInterneAbrechnungsStatusListe = InternerAbrechnungsStatus.LiefereAlleEinträge();

            mComboBoxAbrechnungsstatus._Daten = mInterneAbrechnungsStatusListe;
            //Abrechnungsstatus "Nicht abgerechnet" als Default setzen
            mComboBoxAbrechnungsstatus._SelektierteInstanz = mInterneAbrechnungsStatusListe.Find(x => x.ID == 2);

            // Setze die Vorbelegungen der Filterkriterien.
            mDateTimePickerTagPer.DateTime = DateTime.Today;
            // Clearing both bounds means LiefereFilterKriterien sends no date-range criterion
            // until the user enters one.
            mDateTimePickerTagVon.Value = null;
            mDateTimePickerTagBis.Value = null;
            // "All" units and employees: a box without a selection would send int.MinValue and
            // leave the list empty.
            mComboBoxOrganisationseinheit.SelectedIndex = 0;
            mComboBoxMitarbeiter.SelectedIndex = 0;

            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Aktualisiert alle Daten im Filterbereich.
        /// </summary>
        public override void Aktualisiere()
        {
            // Reloads only the unit and employee lists; the status list and the date fields keep
            // their values. Events are suppressed so that replacing the data source does not
            // trigger filtering.
            mEreignisseUnterdrücken = true;
            base.Aktualisiere();

            #region Organisationseinheiten

            {
                var organisationseinheiten = BcOrganisationseinheit.Liefere(mKontext);
                organisationseinheiten = BcOrganisationseinheit.Sortiere(organisationseinheiten);
                organisationseinheiten.Insert(0, new TDepartment(Properties.Strings.ComboBoxAlle, Common.Konstanten.AlleID));
                // The current ID is read from the box before its list is replaced. With no
                // selection, GetValueOrDefault falls back to AlleID, so the new "All" entry is
                // found. If the unit selected before no longer appears in the fresh list, nothing
                // is reselected.
                var istOrganisationseinheitGefunden = organisationseinheiten.FirstOrDefault(x => x.ID == mComboBoxOrganisationseinheit._SelektierteID.GetValueOrDefault(Common.Konstanten.AlleID));
                mComboBoxOrganisationseinheit._Daten = organisationseinheiten;
                if (istOrganisationseinheitGefunden != null)
                {
                    mComboBoxOrganisationseinheit._SelektierteInstanz = istOrganisationseinheitGefunden;
                }
            }

            #endregion

            #region Mitarbeiter

            {
                // Same steps as for the units: reload the active employees, prepend "All", then
                // restore the previous choice only if it is still in the new list.
                var mitarbeiter = BcMitarbeiter.Liefere(mKontext, MitarbeiterStatus.Konstanten.Aktiv);
                mitarbeiter = BcMitarbeiter.Sortiere(mitarbeiter);
                mitarbeiter.Insert(0, new TEmployee(Properties.Strings.ComboBoxAlle, Common.Konstanten.AlleID));
                var istMitarbeiterGefunden = mitarbeiter.FirstOrDefault(x => x.ID == mComboBoxMitarbeiter._SelektierteID.GetValueOrDefault(Common.Konstanten.AlleID));
                mComboBoxMitarbeiter._Daten = mitarbeiter;
                if (istMitarbeiterGefunden != null)
                {
                    mComboBoxMitarbeiter._SelektierteInstanz = istMitarbeiterGefunden;
                }
            }

            #endregion

            mEreignisseUnterdrücken = false;
        }

        #endregion

        #region public override

        /// <summary>
        /// Belegt ein Filterkriterium im Filterbereich mit einem neuen Wert. (z.B. für "Suche in Kostenauswertung")
        /// </summary>
        /// <param name="pFilterkriteriumArt">Enthält die Art des zu setzenden Filterkriteriums.</param>
        /// <param name="pFilterkriterium">Enthält den zu setztenden Filterwert.</param>
        /// <param name="pIstStandardFilter">Enthält einen Wert, ob das Filterkriterium Standardfilter sein soll. Wenn es Standardfilter ist, wird es bei jedem Aufruf von "SetzeStandardFilter()" standardmäßig auf den hier übergebenen Wert gesetzt.</param>
        public override void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium, Boolean pIstStandardFilter)
        {
            // Handles the six criteria this panel shows; every other kind goes to the base.
            // pIstStandardFilter reaches the base only in that default case and is not used for
            // the criteria handled here.
            switch (pFilterkriteriumArt)
            {
                case FilterkriteriumArt.Datum:
                    mDateTimePickerTagPer.DateTime = pFilterkriterium.Datum;
                    break;
                case FilterkriteriumArt.SpesenabrechnungDatumVon:
                    mDateTimePickerTagVon.DateTime = pFilterkriterium.Datum;
                    break;
                case FilterkriteriumArt.SpesenabrechnungDatumBis:
                    mDateTimePickerTagBis.DateTime = pFilterkriterium.Datum;
                    break;
                case FilterkriteriumArt.Organisationseinheit:
                    // AlleID selects the "All" entry at index 0 without any lookup.
                    if (pFilterkriterium.Zahl == Common.Konstanten.AlleID)
                    {
                        mComboBoxOrganisationseinheit.SelectedIndex = 0;
                    }
                    else
                    {
                        // The unit is fetched by its ID and selected only if the loaded list holds
                        // it; List Contains decides that through the elements' Equals. An unknown
                        // ID, or a list that is not loaded yet, leaves the current selection as it
                        // is.
                        var organisationseinheit = BcOrganisationseinheit.Liefere(mKontext, pFilterkriterium.Zahl);
                        if (organisationseinheit != null && mComboBoxOrganisationseinheit._Daten != null && ((IList<TDepartment>)mComboBoxOrganisationseinheit._Daten).Contains(organisationseinheit))
                        {
                            mComboBoxOrganisationseinheit._SelektierteInstanz = organisationseinheit;
                        }
                        else
                        {
                            //Bei fehlerhafter übergabe des Filterwertes wird kein Objekt gefunden, dies soll aber zu keinem Abbruch der Anwendung führen
                            //Sondern nur eine Nachbelegung/Fehleingabe ermöglichen
                        }
                    }

                    break;
                case FilterkriteriumArt.Mitarbeiter:
                    if (pFilterkriterium.Zahl == Common.Konstanten.AlleID)
                    {
                        mComboBoxMitarbeiter.SelectedIndex = 0;
                    }
                    else
                    {
                        // Same rule as for units: the employee must be in the loaded list, which
                        // holds active employees only, otherwise the selection stays unchanged.
                        var mitarbeiter = BcMitarbeiter.Liefere(mKontext, pFilterkriterium.Zahl);
                        if (mitarbeiter != null && mComboBoxMitarbeiter._Daten != null && ((IList<TEmployee>)mComboBoxMitarbeiter._Daten).Contains(mitarbeiter))
                        {
                            mComboBoxMitarbeiter._SelektierteInstanz = mitarbeiter;
                        }
                        else
                        {
                            //Bei fehlerhafter übergabe des Filterwertes wird kein Objekt gefunden, dies soll aber zu keinem Abbruch der Anwendung führen
                            //Sondern nur eine Nachbelegung/Fehleingabe ermöglichen
                        }
                    }

                    break;
                case FilterkriteriumArt.SpesenAbrechnungsStatus:
                    if (pFilterkriterium.Zahl == Common.Konstanten.AlleID)
                    {
                        mComboBoxAbrechnungsstatus.SelectedIndex = 0;
                    }
                    else
                    {
                        // Find returns null when no status entry has the given ID, and that null
                        // is then assigned as the selected instance.
                        mComboBoxAbrechnungsstatus._SelektierteInstanz = mInterneAbrechnungsStatusListe.Find(x => x.ID == pFilterkriterium.Zahl);
                    }

                    break;
                default:
                    base.SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, pIstStandardFilter);
                    break;
            }
        }

        /// <summary>
        /// Belegt ein Filterkriterium im Filterbereich mit einem neuen Wert.
        /// Dieser geänderte Filterwert wird bei jedem Aufruf von "SetzeStandardFilter()" standardmäßig auf den hier übergebenen Wert gesetzt.
        /// </summary>
        /// <param name="pFilterkriteriumArt">Enthält die Art des zu setzenden Filterkriteriums.</param>
        /// <param name="pFilterkriterium">Enthält den zu setztenden Filterwert.</param>
        public override void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium)
        {
            // The two-argument overload always passes true, so the value becomes a standard
            // filter.
            SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, true);
        }

        /// <summary>
        /// Sperrt ein Filterkriterium im Filterbereich.
        /// </summary>
        /// <param name="pFilterkriteriumArt">Enthält die Art des zu sperrenden Filterkriteriums.</param>
        public override void SperreFilterkriterium(FilterkriteriumArt pFilterkriteriumArt)
        {
            // Locking sets the matching editor read-only. Kinds not listed here go to the base.
            switch (pFilterkriteriumArt)
            {
                case FilterkriteriumArt.Datum:
                    mDateTimePickerTagPer.ReadOnly = true;
                    break;
                case FilterkriteriumArt.SpesenabrechnungDatumVon:
                    mDateTimePickerTagVon.ReadOnly = true;
                    break;
                case FilterkriteriumArt.SpesenabrechnungDatumBis:
                    mDateTimePickerTagBis.ReadOnly = true;
                    break;
                case FilterkriteriumArt.Organisationseinheit:
                    mComboBoxOrganisationseinheit.ReadOnly = true;
                    break;
                case FilterkriteriumArt.Mitarbeiter:
                    mComboBoxMitarbeiter.ReadOnly = true;
                    break;
                case FilterkriteriumArt.SpesenAbrechnungsStatus:
                    mComboBoxAbrechnungsstatus.ReadOnly = true;
                    break;
                // Abgerechnet is accepted here but locks nothing, and unlike unknown kinds it is
                // not passed on to the base.
                case FilterkriteriumArt.Abgerechnet:
                    break;
                default:
                    base.SperreFilterkriterium(pFilterkriteriumArt);
                    break;
            }
        }

        /// <summary>
        /// Setzt den Filter auf die Standardwerte im Filterbereich.
        /// </summary>
        public override void SetzeStandardFilter()
        {
            // Applies the same defaults as Aktivieren but reloads no list, so
            // mInterneAbrechnungsStatusListe must already be filled.
            mEreignisseUnterdrücken = true;
            base.SetzeStandardFilter();

            // Setze die Vorbelegungen der Filterkriterien.
            mDateTimePickerTagPer.DateTime = DateTime.Today;
            mDateTimePickerTagVon.Value = null;
            mDateTimePickerTagBis.Value = null;
            mComboBoxOrganisationseinheit.SelectedIndex = 0;
            mComboBoxMitarbeiter.SelectedIndex = 0;
            // Status ID 2 is the same default that Aktivieren selects, and LiefereFilterKriterien
            // treats it as the unmarked state.
            mComboBoxAbrechnungsstatus._SelektierteInstanz = mInterneAbrechnungsStatusListe.Find(x => x.ID == 2);

            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Liefert alle Filterkriterien mit ihren ausgewählten Filterkriterien und ihren Filterwerten zurück.
        /// </summary>
        /// <returns>Alle Filterkriterien mit ihren ausgewählten Filterkriterien und ihren Filterwerten.</returns>
        public override Filterkriterien LiefereFilterKriterien()
        {
            // Starts from the base criteria and appends this panel's criteria. Alongside, each
            // editor's filter marker is switched with AktiviereFilter or DeAktiviereFilter, so a
            // field is marked roughly when its value differs from the default.
            var filterkriterien = base.LiefereFilterKriterien();

            // Both permission flags are added on every call, whatever the user selected.
            filterkriterien.Add(FilterkriteriumArt.FiltereErlaubt, new Filterkriterium(true));
            filterkriterien.Add(FilterkriteriumArt.FiltereErlaubtVariantenabhängig, new Filterkriterium(true));

            // An empty reference day adds no Datum criterion but is marked, because it differs
            // from the default of today. A filled day is always sent and is marked only when it is
            // not today; for example, yesterday's date is sent and marked.
            if (mDateTimePickerTagPer.Value == null)
            {
                mDateTimePickerTagPer.AktiviereFilter();
            }
            else
            {
                filterkriterien.Add(FilterkriteriumArt.Datum, new Filterkriterium(mDateTimePickerTagPer.DateTime));
                if (mDateTimePickerTagPer.DateTime == DateTime.Today)
                {
                    mDateTimePickerTagPer.DeAktiviereFilter();
                }
                else
                {
                    mDateTimePickerTagPer.AktiviereFilter();
                }
            }

            // The lower and upper bounds are independent: either can be sent alone, and each is
            // marked only while it holds a date.
            if (mDateTimePickerTagVon.Value == null)
            {
                mDateTimePickerTagVon.DeAktiviereFilter();
            }
            else
            {
                filterkriterien.Add(FilterkriteriumArt.SpesenabrechnungDatumVon, new Filterkriterium(mDateTimePickerTagVon.DateTime));
                mDateTimePickerTagVon.AktiviereFilter();
            }

            if (mDateTimePickerTagBis.Value == null)
            {
                mDateTimePickerTagBis.DeAktiviereFilter();
            }
            else
            {
                filterkriterien.Add(FilterkriteriumArt.SpesenabrechnungDatumBis, new Filterkriterium(mDateTimePickerTagBis.DateTime));
                mDateTimePickerTagBis.AktiviereFilter();
            }

            // "All" sends no unit criterion and clears the marker. A specific unit sends its ID. A
            // box without any selection sends int.MinValue and stays unmarked.
            if (mComboBoxOrganisationseinheit._SelektierteID != null)
            {
                if (mComboBoxOrganisationseinheit._SelektierteID.Value == Common.Konstanten.AlleID)
                {
                    mComboBoxOrganisationseinheit.DeAktiviereFilter();
                }
                else
                {
                    filterkriterien.Add(FilterkriteriumArt.Organisationseinheit, new Filterkriterium(mComboBoxOrganisationseinheit._SelektierteID.Value));
                    mComboBoxOrganisationseinheit.AktiviereFilter();
                }
            }
            else
            {
                filterkriterien.Add(FilterkriteriumArt.Organisationseinheit, new Filterkriterium(int.MinValue));
                mComboBoxOrganisationseinheit.DeAktiviereFilter();
            }

            // Same three cases for the employee: "All" sends nothing, a chosen employee sends its
            // ID, and no selection sends int.MinValue.
            if (mComboBoxMitarbeiter._SelektierteID != null)
            {
                if (mComboBoxMitarbeiter._SelektierteID.Value == Common.Konstanten.AlleID)
                {
                    mComboBoxMitarbeiter.DeAktiviereFilter();
                }
                else
                {
                    filterkriterien.Add(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(mComboBoxMitarbeiter._SelektierteID.Value));
                    mComboBoxMitarbeiter.AktiviereFilter();
                }
            }
            else
            {
                filterkriterien.Add(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(int.MinValue));
                mComboBoxMitarbeiter.DeAktiviereFilter();
            }

            //ComboBoxABrechnungsstatus
            if (mComboBoxAbrechnungsstatus._SelektierteID != null)
            {
                // ID 0 skips the mapping entirely, so no status criterion is sent, but the box is
                // still marked.
                if (mComboBoxAbrechnungsstatus._SelektierteID.Value != 0)
                {
                    // The expense query reads the status as cleared (Abgerechnet) or not cleared (AbrechnungAusstehend);
                    // 2 is "Nicht abgerechnet" (see Aktivieren). The other statuses say nothing of the clearing and add none.
                    switch ((InternerAbrechnungsStatus.Konstanten)mComboBoxAbrechnungsstatus._SelektierteID.Value)
                    {
                        case InternerAbrechnungsStatus.Konstanten.Abgerechnet:
                            filterkriterien.Add(FilterkriteriumArt.SpesenAbrechnungsStatus, new Filterkriterium((int)Verrechnungsstatus.Konstanten.Abgerechnet));
                            break;
                        case InternerAbrechnungsStatus.Konstanten.NichtInternAbgerechnet:
                        case InternerAbrechnungsStatus.Konstanten.ZurAbrechnungVorschlagen:
                        case InternerAbrechnungsStatus.Konstanten.NichtAbgerechnet:
                            filterkriterien.Add(FilterkriteriumArt.SpesenAbrechnungsStatus, new Filterkriterium((int)Verrechnungsstatus.Konstanten.AbrechnungAusstehend));
                            break;
                    }
                    // Only the default ID 2 clears the marker. For example, choosing Abgerechnet
                    // sends Verrechnungsstatus Abgerechnet and marks the box, while choosing 2
                    // sends AbrechnungAusstehend unmarked.
                    if (mComboBoxAbrechnungsstatus._SelektierteID.Value == 2)
                    {
                        mComboBoxAbrechnungsstatus.DeAktiviereFilter();
                    }
                    else
                    {
                        mComboBoxAbrechnungsstatus.AktiviereFilter();
                    }
                }
                else
                {
                    mComboBoxAbrechnungsstatus.AktiviereFilter();
                }
            }
            else
            {
                // Without a selected status, no status criterion is added and the box is marked.
                mComboBoxAbrechnungsstatus.AktiviereFilter();
            }

            return filterkriterien;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Wird aufgerufen, wenn sich der Wert bzw. die selektierte Zeile im Filterkriterium "Organisationseinheit", "Mitarbeiter" oder "Abrechnungsstatus" geändert hat.
        /// </summary>
        /// <param name="sender">Enthält das Auslösende Objekt.</param>
        /// <param name="e">Enthält das Ereignisargument.</param>
        [SuppressMessage("Microsoft.Reliability", "CA2002:DoNotLockOnObjectsWithWeakIdentity", MessageId = "UltraWinGrid", Justification = "Infragistics-eigener Datentyp")]
        private void mComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shared by the unit, employee and status boxes. While Aktivieren, Aktualisiere or
            // SetzeStandardFilter hold the flag, changes made in code return here without
            // requesting filtering.
            if (mEreignisseUnterdrücken)
            {
                return;
            }

            this.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.FiltereDaten));
        }

        /// <summary>
        /// Wird nach der Validierung einer Datumseingabe aufgerufen. Dabei wird das Filtern der Daten angefordert.
        /// </summary>
        /// <param name="sender">Enthält das Auslösende Objekt.</param>
        /// <param name="e">Enthält das Ereignisargument.</param>
        private void mDateTimePicker_Validated(object sender, EventArgs e)
        {
            // Validated follows the validation that runs when focus leaves a date field, so a
            // typed date requests filtering once, after the entry is complete. Changes made while
            // the flag is raised are ignored.
            if (mEreignisseUnterdrücken)
            {
                return;
            }

            this.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.FiltereDaten));
        }

        /// <summary>
        /// Diese Methode wird aufgerufen, wenn die Datumsauswahl einer Datumseingabe geschlossen worden ist. Dabei wird das nächste Control ausgewählt.
        /// </summary>
        /// <param name="sender">Enthält das Auslösende Objekt.</param>
        /// <param name="e">Enthält das Ereignisargument.</param>
        private void mDateTimePicker_AfterCloseUp(object sender, EventArgs e)
        {
            // After the calendar closes, focus moves forward to the next tab stop inside the group
            // box and wraps at the end. Leaving the field this way lets its validation, and with
            // it the filter request, run.
            mUltraGroupBox.SelectNextControl((Control)sender, true, true, false, true);
        }

        /// <summary>
        /// Wird bei Aktivierung einer Datumseingabe aufgerufen.
        /// Bei Aktivierung der Datumseingabe wird der gesamte Text selektiert.
        /// </summary>
        /// <param name="sender">Enthält das Auslösende Objekt.</param>
        /// <param name="e">Enthält das Ereignisargument.</param>
        private void mDateTimePicker_Enter(object sender, EventArgs e)
        {
            ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
        }

        #endregion

        #region Designer directives

        
		/// <summary>
		/// Controls created in InitializeComponent; the three ComboBoxListenObjekt boxes and three
		/// date editors are the fields the runtime methods read and write.
		/// </summary>
		private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimePickerTagVon;
        private ComboBoxListenObjekt mComboBoxMitarbeiter;
        private System.Windows.Forms.Label mLabelSucheMitarbeiter;
        private System.Windows.Forms.Label mLabelSucheTagVon;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimePickerTagBis;
        private System.Windows.Forms.Label mLabelSucheTagBis;
        /// <summary>
        /// Container for designer-created components, released in Dispose.
        /// </summary>
        private IContainer components;
        private System.Windows.Forms.Label label1;
        private ComboBoxListenObjekt mComboBoxAbrechnungsstatus;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimePickerTagPer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private ComboBoxListenObjekt mComboBoxOrganisationseinheit;
        [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
        protected override void Dispose(Boolean disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base
            // release the control itself.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout inside one group box. Each combo shows only its DisplayMember column,
        /// while ValueMember and Instanz stay hidden; with ValueMember set to Instanz, the selected
        /// value is the list object itself. The unit and employee boxes accept list items only,
        /// whereas the status box uses DropDown style. All three date editors take dates from 1950
        /// to 2050 and share the Enter, AfterCloseUp and Validated handlers, and the three boxes
        /// share one SelectedIndexChanged handler.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Wird von Designer generiert und kann daher ignoriert werden.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Wird vom Designer generiert und kann daher ignoriert werden.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpesenabrechnungFilter));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mComboBoxOrganisationseinheit = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mDateTimePickerTagPer = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mComboBoxAbrechnungsstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mDateTimePickerTagVon = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.mComboBoxMitarbeiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mLabelSucheMitarbeiter = new System.Windows.Forms.Label();
            this.mLabelSucheTagVon = new System.Windows.Forms.Label();
            this.mDateTimePickerTagBis = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.mLabelSucheTagBis = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTagPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxAbrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTagVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTagBis)).BeginInit();
            this.SuspendLayout();
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularRounded;
            this.mUltraGroupBox.Controls.Add(this.label3);
            this.mUltraGroupBox.Controls.Add(this.mComboBoxOrganisationseinheit);
            this.mUltraGroupBox.Controls.Add(this.mDateTimePickerTagPer);
            this.mUltraGroupBox.Controls.Add(this.label2);
            this.mUltraGroupBox.Controls.Add(this.label1);
            this.mUltraGroupBox.Controls.Add(this.mComboBoxAbrechnungsstatus);
            this.mUltraGroupBox.Controls.Add(this.mDateTimePickerTagVon);
            this.mUltraGroupBox.Controls.Add(this.mComboBoxMitarbeiter);
            this.mUltraGroupBox.Controls.Add(this.mLabelSucheMitarbeiter);
            this.mUltraGroupBox.Controls.Add(this.mLabelSucheTagVon);
            this.mUltraGroupBox.Controls.Add(this.mDateTimePickerTagBis);
            this.mUltraGroupBox.Controls.Add(this.mLabelSucheTagBis);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            // 
            // mComboBoxOrganisationseinheit
            // 
            this.mComboBoxOrganisationseinheit._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboBoxOrganisationseinheit, "mComboBoxOrganisationseinheit");
            this.mComboBoxOrganisationseinheit.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxOrganisationseinheit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.mComboBoxOrganisationseinheit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxOrganisationseinheit.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MinWidth = 194;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.mComboBoxOrganisationseinheit.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mComboBoxOrganisationseinheit.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxOrganisationseinheit.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxOrganisationseinheit.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxOrganisationseinheit.DisplayMember = "DisplayMember";
            this.mComboBoxOrganisationseinheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboBoxOrganisationseinheit.DroppedDown = false;
            this.mComboBoxOrganisationseinheit.FormattingEnabled = false;
            this.mComboBoxOrganisationseinheit.LimitToList = true;
            this.mComboBoxOrganisationseinheit.Name = "mComboBoxOrganisationseinheit";
            this.mComboBoxOrganisationseinheit.SelectedIndex = -1;
            this.mComboBoxOrganisationseinheit.SelectedItem = null;
            this.mComboBoxOrganisationseinheit.SelectedValue = null;
            this.mComboBoxOrganisationseinheit.ValueMember = "Instanz";
            this.mComboBoxOrganisationseinheit.SelectedIndexChanged += new System.EventHandler(this.mComboBox_SelectedIndexChanged);
            // 
            // mDateTimePickerTagPer
            // 
            this.mDateTimePickerTagPer.FormatString = "ddd, dd.MM.yyyy";
            resources.ApplyResources(this.mDateTimePickerTagPer, "mDateTimePickerTagPer");
            this.mDateTimePickerTagPer.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.mDateTimePickerTagPer.MinDate = new System.DateTime(1950, 1, 1, 0, 0, 0, 0);
            this.mDateTimePickerTagPer.Name = "mDateTimePickerTagPer";
            this.mDateTimePickerTagPer.AfterCloseUp += new System.EventHandler(this.mDateTimePicker_AfterCloseUp);
            this.mDateTimePickerTagPer.Enter += new System.EventHandler(this.mDateTimePicker_Enter);
            this.mDateTimePickerTagPer.Validated += new System.EventHandler(this.mDateTimePicker_Validated);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // mComboBoxAbrechnungsstatus
            // 
            this.mComboBoxAbrechnungsstatus._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboBoxAbrechnungsstatus, "mComboBoxAbrechnungsstatus");
            this.mComboBoxAbrechnungsstatus.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxAbrechnungsstatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.mComboBoxAbrechnungsstatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxAbrechnungsstatus.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.MinWidth = 194;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.mComboBoxAbrechnungsstatus.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mComboBoxAbrechnungsstatus.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxAbrechnungsstatus.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxAbrechnungsstatus.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxAbrechnungsstatus.DisplayMember = "DisplayMember";
            this.mComboBoxAbrechnungsstatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxAbrechnungsstatus.DroppedDown = false;
            this.mComboBoxAbrechnungsstatus.FormattingEnabled = false;
            this.mComboBoxAbrechnungsstatus.LimitToList = true;
            this.mComboBoxAbrechnungsstatus.Name = "mComboBoxAbrechnungsstatus";
            this.mComboBoxAbrechnungsstatus.SelectedIndex = -1;
            this.mComboBoxAbrechnungsstatus.SelectedItem = null;
            this.mComboBoxAbrechnungsstatus.SelectedValue = null;
            this.mComboBoxAbrechnungsstatus.ValueMember = "Instanz";
            this.mComboBoxAbrechnungsstatus.SelectedIndexChanged += new System.EventHandler(this.mComboBox_SelectedIndexChanged);
            // 
            // mDateTimePickerTagVon
            // 
            this.mDateTimePickerTagVon.FormatString = "ddd, dd.MM.yyyy";
            resources.ApplyResources(this.mDateTimePickerTagVon, "mDateTimePickerTagVon");
            this.mDateTimePickerTagVon.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.mDateTimePickerTagVon.MinDate = new System.DateTime(1950, 1, 1, 0, 0, 0, 0);
            this.mDateTimePickerTagVon.Name = "mDateTimePickerTagVon";
            this.mDateTimePickerTagVon.AfterCloseUp += new System.EventHandler(this.mDateTimePicker_AfterCloseUp);
            this.mDateTimePickerTagVon.Enter += new System.EventHandler(this.mDateTimePicker_Enter);
            this.mDateTimePickerTagVon.Validated += new System.EventHandler(this.mDateTimePicker_Validated);
            // 
            // mComboBoxMitarbeiter
            // 
            this.mComboBoxMitarbeiter._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboBoxMitarbeiter, "mComboBoxMitarbeiter");
            this.mComboBoxMitarbeiter.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxMitarbeiter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.mComboBoxMitarbeiter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxMitarbeiter.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.MinWidth = 194;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.mComboBoxMitarbeiter.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.mComboBoxMitarbeiter.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxMitarbeiter.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxMitarbeiter.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxMitarbeiter.DisplayMember = "DisplayMember";
            this.mComboBoxMitarbeiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboBoxMitarbeiter.DroppedDown = false;
            this.mComboBoxMitarbeiter.FormattingEnabled = false;
            this.mComboBoxMitarbeiter.LimitToList = true;
            this.mComboBoxMitarbeiter.Name = "mComboBoxMitarbeiter";
            this.mComboBoxMitarbeiter.SelectedIndex = -1;
            this.mComboBoxMitarbeiter.SelectedItem = null;
            this.mComboBoxMitarbeiter.SelectedValue = null;
            this.mComboBoxMitarbeiter.ValueMember = "Instanz";
            this.mComboBoxMitarbeiter.SelectedIndexChanged += new System.EventHandler(this.mComboBox_SelectedIndexChanged);
            // 
            // mLabelSucheMitarbeiter
            // 
            resources.ApplyResources(this.mLabelSucheMitarbeiter, "mLabelSucheMitarbeiter");
            this.mLabelSucheMitarbeiter.BackColor = System.Drawing.Color.Transparent;
            this.mLabelSucheMitarbeiter.Name = "mLabelSucheMitarbeiter";
            // 
            // mLabelSucheTagVon
            // 
            resources.ApplyResources(this.mLabelSucheTagVon, "mLabelSucheTagVon");
            this.mLabelSucheTagVon.BackColor = System.Drawing.Color.Transparent;
            this.mLabelSucheTagVon.Name = "mLabelSucheTagVon";
            // 
            // mDateTimePickerTagBis
            // 
            this.mDateTimePickerTagBis.FormatString = "ddd, dd.MM.yyyy";
            resources.ApplyResources(this.mDateTimePickerTagBis, "mDateTimePickerTagBis");
            this.mDateTimePickerTagBis.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.mDateTimePickerTagBis.MinDate = new System.DateTime(1950, 1, 1, 0, 0, 0, 0);
            this.mDateTimePickerTagBis.Name = "mDateTimePickerTagBis";
            this.mDateTimePickerTagBis.AfterCloseUp += new System.EventHandler(this.mDateTimePicker_AfterCloseUp);
            this.mDateTimePickerTagBis.Enter += new System.EventHandler(this.mDateTimePicker_Enter);
            this.mDateTimePickerTagBis.Validated += new System.EventHandler(this.mDateTimePicker_Validated);
            // 
            // mLabelSucheTagBis
            // 
            resources.ApplyResources(this.mLabelSucheTagBis, "mLabelSucheTagBis");
            this.mLabelSucheTagBis.BackColor = System.Drawing.Color.Transparent;
            this.mLabelSucheTagBis.Name = "mLabelSucheTagBis";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "SpesenabrechnungFilter";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            this.mUltraGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTagPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxAbrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTagVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTagBis)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
