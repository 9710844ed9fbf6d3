/*
 * Provides the filter bar for service entry lists: date range, organisational unit, employee,
 * billing status, plus a project element and an invoice ID that have no editable control of their
 * own. Aktivieren fills the combo boxes and sets texts. Callers then push criteria in through
 * SetzeFilterkriterium, which can also record them as the standard filter. SetzeStandardFilter
 * restores those standards, and LiefereFilterKriterien reads the controls back into a
 * Filterkriterien collection, marking each control by whether it differs from its standard. The
 * flag mEreignisseUnterdrücken is shared by all of these, so changes made in code do not trigger
 * the FiltereDaten request that user edits raise.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class LeistungenProjektFilter : BasisFilter
    {
        /// <summary>
        /// Only builds the controls; lists and texts stay empty until Aktivieren runs.
        /// </summary>
        public LeistungenProjektFilter()
        {
            InitializeComponent();
        }

        #region Eigenschaften

        /// <summary>
        /// Set only through the Projektelement criterion. LiefereFilterKriterien passes it on
        /// whenever it is not null, even when it is a project and the text box shows nothing.
        /// </summary>
        private TStructure mProjektStrukturelement;

        /// <summary>
        /// Filled in Aktivieren. The VerrechnungsstatusVerwenden criterion and SetzeStandardFilter
        /// search this list, so they need Aktivieren to have run first.
        /// </summary>
        private List<Verrechnungsstatus> mVerrechnungsstatusListe;

        /// <summary>
        /// Set by the Rechnung criterion and handed back unchanged by LiefereFilterKriterien when
        /// not null. No control displays it.
        /// </summary>
        private int? mFilterRechnungID;

        /// <summary>
        /// Starts as the "Alle" status. LiefereFilterKriterien compares the combo's selected ID
        /// with this ID to choose between AktiviereFilter and DeAktiviereFilter.
        /// </summary>
        private Verrechnungsstatus mStandardFilterVerrechnungsstatus = VerrechnungsstatusListe.Instanz[Verrechnungsstatus.Konstanten.Alle];

        /// <summary>
        /// Recorded only when SetzeFilterkriterium gets pIstStandardFilter true. Null means there
        /// is no standard date, and SetzeStandardFilter then empties the picker.
        /// </summary>
        private DateTime? mStandardFilterVon;

        private DateTime? mStandardFilterBis;

        /// <summary>
        /// Null stands for "Alle" as the standard, and SetzeStandardFilter then selects index 0,
        /// the "Alle" entry.
        /// </summary>
        private TDepartment mStandardFilterOrganisationseinheit;

        private TEmployee mStandardFilterMitarbeiter;

        [Browsable(true)]
        private Leistungsart mLeistungsart;

        /// <summary>
        /// Aktivieren reads this to choose the label and tooltip texts, so set it before
        /// Aktivieren. It is also sent with every result of LiefereFilterKriterien as an int
        /// criterion.
        /// </summary>
        public Leistungsart Leistungsart
        {
            get { return mLeistungsart; }
            set { mLeistungsart = value; }
        }

        #endregion

        #region Ereignisse

        /// <param name="pKontext">Der angemeldete Benutzer, die Einstellungen, ...</param>
        /// <param name="pBesitzer">Der Besitzer des Controls</param>
        public override void Aktivieren(IKontext pKontext, Interfaces.IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            // Assigning data sources and selections below can raise SelectedIndexChanged. While
            // the flag is set, the handlers return without requesting a filter run.
            mEreignisseUnterdrücken = true;

            FülleFilterkriterien();

            mVerrechnungsstatusListe = Verrechnungsstatus.LiefereAlleEinträge();

            mComboBoxVerrechnungsstatus._Daten = mVerrechnungsstatusListe;
            // Matched by ID rather than by reference, so the standard status is found in the
            // freshly loaded list.
            mComboBoxVerrechnungsstatus._SelektierteInstanz = mVerrechnungsstatusListe.Find(x => x.ID == mStandardFilterVerrechnungsstatus.ID);

            // Both pickers start empty, so no date criterion is produced until a date is set.
            mDateTimePickerTagVon.Value = null;
            mDateTimePickerTagBis.Value = null;

            // Any Leistungsart not listed here keeps the label text and tooltips from the designer
            // resources.
            switch (mLeistungsart)
            {
                case Leistungsart.Zeit: // ProjektTätigkeitZeit in the original; 015 names it Zeit
                    mLabelProjektgruppeTätigkeit.Text = Strings.ProjektgruppeTätigkeit;
                    mToolTip.SetToolTip(mPictureBoxFilterProjektgruppeTätigkeit, Strings.FilterProjektgruppeTätigkeit);
                    mToolTip.SetToolTip(mPictureBoxFilterProjektgruppeTätigkeitLöschen, Strings.FilterProjektgruppeTätigkeitLöschen);
                    break;
                case Leistungsart.Spesen: // Projektspesen (and Ferienabwesenheit, no value in 015) in the original
                    mLabelProjektgruppeTätigkeit.Text = Strings.Projektgruppe;
                    mToolTip.SetToolTip(mPictureBoxFilterProjektgruppeTätigkeit, Strings.FilterProjektgruppe);
                    mToolTip.SetToolTip(mPictureBoxFilterProjektgruppeTätigkeitLöschen, Strings.FilterProjektgruppeLöschen);
                    break;
                // Ausbildung, Diverse, Sprachaufenthalt, AbsenzOhneSpesen (empty cases) are no values of 015's Leistungsart.
            }


            // Cleared only after every control is filled, so later user changes request filtering
            // again.
            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Loads and sorts the organisational units, puts an "Alle" entry at index 0, and picks the
        /// selection according to the logged-in user's read rights. It then refills the employee
        /// combo for that unit.
        /// </summary>
        private void FülleFilterkriterien()
        {
            // Keeps the current selection across refills. When nothing is selected yet, it falls
            // back to AlleID.
            int lIdSelektierteOrganisationseinheit = mComboBoxOrganisationseinheit._SelektierteID ?? Konstanten.AlleID;

            List<TDepartment> lOrganisationseinheiten = BcOrganisationseinheit.Liefere(mKontext);
            lOrganisationseinheiten = BcOrganisationseinheit.Sortiere(lOrganisationseinheiten);
            // The "Alle" entry must stay at index 0, because the code sets SelectedIndex = 0
            // elsewhere to select "Alle".
            lOrganisationseinheiten.Insert(0, new TDepartment(Strings.ComboBoxAlle, Konstanten.AlleID));
            mComboBoxOrganisationseinheit._Daten = lOrganisationseinheiten;

            // With LesenFremdeDaten, the previous choice is kept. With only
            // LesenFremdeDatenEigeneOE, the user's own department is preselected. Without either
            // right, the previous choice is kept, but the combo is locked below.
            if (mKontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten)
            {
                mComboBoxOrganisationseinheit._SelektierteInstanz = lOrganisationseinheiten.FirstOrDefault(x => x.ID == lIdSelektierteOrganisationseinheit);
            }
            else if (mKontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDatenEigeneOE)
            {
                mComboBoxOrganisationseinheit._SelektierteInstanz = lOrganisationseinheiten.FirstOrDefault(x => x.ID == mKontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment.ID);
            }
            else
            {
                mComboBoxOrganisationseinheit._SelektierteInstanz = lOrganisationseinheiten.FirstOrDefault(x => x.ID == lIdSelektierteOrganisationseinheit);
            }

            // Only LesenFremdeDaten lets the user change the unit. For example, a user with just
            // the own-unit right sees their department selected and cannot change it.
            mComboBoxOrganisationseinheit.ReadOnly = !mKontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten;

            // The employee list always follows the unit now selected.
            FülleMitarbeiter(mComboBoxOrganisationseinheit._SelektierteInstanz as TDepartment);
        }

        /// <summary>
        /// Rebuilds the employee combo from all active employees, narrowed by
        /// pOrganisationseinheit, and restores or resets the selection.
        /// </summary>
        private void FülleMitarbeiter(TDepartment pOrganisationseinheit)
        {
            // The previous selection, or AlleID when nothing is selected, is used unless the unit
            // branch below overrides it.
            int lIdSelektierterMitarbeiter = mComboMitarbeiterLeistungen._SelektierteID ?? Konstanten.AlleID;
            List<TEmployee> lMitarbeiterListe = BcMitarbeiter.Liefere(mKontext, MitarbeiterStatus.Konstanten.Aktiv);

            // A null unit or the "Alle" unit leaves every active employee in the list and keeps
            // the previous selection if that employee is still present.
            if (pOrganisationseinheit != null && pOrganisationseinheit.ID != Konstanten.AlleID)
            {
                // The KeineID unit reduces the list to the logged-in user and selects that user.
                if (pOrganisationseinheit.ID == Konstanten.KeineID)
                {
                    lMitarbeiterListe.RemoveAll(x => x.ID != mKontext.AngemeldeterBenutzer.ID);
                    lIdSelektierterMitarbeiter = mKontext.AngemeldeterBenutzer.ID;
                }
                else
                {
                    // For a unit with ID 5, only employees whose TDepartment.ID is 5 remain, and
                    // employees without a department are dropped. The selection goes back to
                    // "Alle".
                    lMitarbeiterListe.RemoveAll(x => x.TDepartment == null || x.TDepartment.ID != pOrganisationseinheit.ID);
                    lIdSelektierterMitarbeiter = Konstanten.AlleID;
                }
            }

            lMitarbeiterListe = BcMitarbeiter.Sortiere(lMitarbeiterListe);
            // "Alle" is inserted after sorting so that it stays at index 0.
            lMitarbeiterListe.Insert(0, new TEmployee(Strings.ComboBoxAlle, Konstanten.AlleID));
            mComboMitarbeiterLeistungen._Daten = lMitarbeiterListe;

            mComboMitarbeiterLeistungen._SelektierteInstanz = lMitarbeiterListe.FirstOrDefault(x => x.ID == lIdSelektierterMitarbeiter);

            // FirstOrDefault yields null when the wanted ID is not in the narrowed list. Index 0
            // then selects "Alle" instead of leaving the combo empty.
            if (mComboMitarbeiterLeistungen._SelektierteInstanz == null)
            {
                mComboMitarbeiterLeistungen.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The billing status criterion cannot be removed; the call is ignored for it. Every other
        /// kind is passed to the base class.
        /// </summary>
        public override void EntferneFilterkriterium(FilterkriteriumArt pFilterkriteriumArt)
        {
            if (pFilterkriteriumArt != FilterkriteriumArt.VerrechnungsstatusVerwenden)
            {
                base.EntferneFilterkriterium(pFilterkriteriumArt);
            }
        }

        /// <summary>
        /// Methode zum setzen eines Kriteriums
        /// </summary>
        /// <param name="pFilterkriteriumArt">Art des Kriteriums</param>
        /// <param name="pFilterkriterium">Filterkriterium</param>
        public override void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium)
        {
            // Treats every criterion set through this overload as part of the standard filter.
            SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, true);
        }

        /// <summary>
        /// Methode zum setzen eines Kriteriums
        /// </summary>
        /// <param name="pFilterkriteriumArt">Art des Kriteriums</param>
        /// <param name="pFilterkriterium">Filterkriterium</param>
        /// <param name="pIstStandardFilter">Bei der Initialisierung einer Maske mit vordefinierten Filterkriterien muss <paramref name="pIstStandardFilter"/> auf <code>true</code> gesetzt werden. Nur so kann nach einem Reset der ursprüngliche Filter widerhergestellt werden</param>
        public override void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium, bool pIstStandardFilter)
        {
            // Each handled case returns. Only kinds unknown here reach the base class through
            // default.
            switch (pFilterkriteriumArt)
            {
                case FilterkriteriumArt.DatumVon:
                    // The pickers request filtering only on Validated, so setting a date in code
                    // does not start a filter run.
                    mDateTimePickerTagVon.DateTime = pFilterkriterium.Datum;
                    if (pIstStandardFilter)
                    {
                        mStandardFilterVon = pFilterkriterium.Datum;
                    }

                    return;
                // The lists of an invoice proposal hand on its per date under these names: they show the entries up to it.
                case FilterkriteriumArt.LeistungVorgangsdatum:
                case FilterkriteriumArt.NurVonVorRechnungVisierteLeistungenZeigen:
                case FilterkriteriumArt.DatumBis:
                    mDateTimePickerTagBis.DateTime = pFilterkriterium.Datum;
                    if (pIstStandardFilter)
                    {
                        mStandardFilterBis = pFilterkriterium.Datum;
                    }

                    return;
                case FilterkriteriumArt.Organisationseinheit:
                    // Covers both the unit change and the employee refill, so neither combo
                    // handler requests filtering.
                    mEreignisseUnterdrücken = true;

                    // AlleID selects the "Alle" row. Any other ID is loaded with
                    // BcOrganisationseinheit.Liefere and selected as an instance.
                    if (pFilterkriterium.Zahl == Konstanten.AlleID)
                    {
                        if (pIstStandardFilter)
                        {
                            mStandardFilterOrganisationseinheit = null;
                        }

                        mComboBoxOrganisationseinheit.SelectedIndex = 0;
                    }
                    else
                    {
                        TDepartment lOrganisationseinheit = BcOrganisationseinheit.Liefere(mKontext, pFilterkriterium.Zahl);
                        if (pIstStandardFilter)
                        {
                            mStandardFilterOrganisationseinheit = lOrganisationseinheit;
                        }

                        mComboBoxOrganisationseinheit._SelektierteInstanz = lOrganisationseinheit;
                    }

                    // Refilled here because a different unit changes which employees may be
                    // chosen.
                    FülleMitarbeiter(mComboBoxOrganisationseinheit._SelektierteInstanz as TDepartment);

                    mEreignisseUnterdrücken = false;

                    return;
                case FilterkriteriumArt.MitarbeiterLeistungenID:
                    // Unlike the unit case, this branch does not set mEreignisseUnterdrücken. Any
                    // SelectedIndexChanged it raises therefore reaches
                    // mComboBox_SelectedIndexChanged.
                    if (pFilterkriterium.Zahl == Konstanten.AlleID)
                    {
                        if (pIstStandardFilter)
                        {
                            mStandardFilterMitarbeiter = null;
                        }
                        mComboMitarbeiterLeistungen.SelectedIndex = 0;
                    }
                    else
                    {
                        TEmployee lMitarbeiter = BcMitarbeiter.Liefere(mKontext, pFilterkriterium.Zahl);
                        if (pIstStandardFilter)
                        {
                            mStandardFilterMitarbeiter = lMitarbeiter;
                        }

                        mComboMitarbeiterLeistungen._SelektierteInstanz = lMitarbeiter;
                    }

                    return;
                case FilterkriteriumArt.VerrechnungsstatusVerwenden:
                    if (pFilterkriterium.Zahl == Konstanten.AlleID)
                    {
                        // "Alle" is looked up by Wert, while the branch below looks statuses up by
                        // ID.
                        mComboBoxVerrechnungsstatus._SelektierteInstanz = mVerrechnungsstatusListe.Find(x => x.Wert == Verrechnungsstatus.Konstanten.Alle);
                    }
                    else
                    {
                        // This chained assignment also replaces mStandardFilterVerrechnungsstatus,
                        // whatever pIstStandardFilter is.
                        mComboBoxVerrechnungsstatus._SelektierteInstanz = mStandardFilterVerrechnungsstatus = mVerrechnungsstatusListe.Find(x => x.ID == pFilterkriterium.Zahl);
                    }

                    return;

                case FilterkriteriumArt.Projektelement:
                    mProjektStrukturelement = pFilterkriterium.Projektelement;
                    // A null element or a whole project clears the text box. Only a deeper element
                    // shows its name together with its groups.
                    if (mProjektStrukturelement == null || mProjektStrukturelement.IstProjekt)
                    {
                        mUltraTextEingrenzung.Text = string.Empty;
                    }
                    else
                    {
                        mUltraTextEingrenzung.Text = mProjektStrukturelement.BezeichnungMitGruppen;
                    }
                    return;

                case FilterkriteriumArt.Rechnung:
                    // Only stored; LiefereFilterKriterien passes it on.
                    mFilterRechnungID = pFilterkriterium.Zahl;
                    return;

                default:
                    base.SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, pIstStandardFilter);
                    break;
            }
        }

        /// <summary>
        /// Locks the control that belongs to a criterion kind. ReadOnly stops edits, and TabStop
        /// false makes keyboard navigation skip the control.
        /// </summary>
        public override void SperreFilterkriterium(FilterkriteriumArt pFilterkriteriumArt)
        {
            switch (pFilterkriteriumArt)
            {
                case FilterkriteriumArt.DatumVon:
                    mDateTimePickerTagVon.ReadOnly = true;
                    mDateTimePickerTagVon.TabStop = false;
                    return;
                case FilterkriteriumArt.LeistungVorgangsdatum:
                case FilterkriteriumArt.NurVonVorRechnungVisierteLeistungenZeigen:
                case FilterkriteriumArt.DatumBis:
                    mDateTimePickerTagBis.ReadOnly = true;
                    mDateTimePickerTagBis.TabStop = false;
                    return;
                case FilterkriteriumArt.Organisationseinheit:
                    mComboBoxOrganisationseinheit.ReadOnly = true;
                    mComboBoxOrganisationseinheit.TabStop = false;
                    return;
                case FilterkriteriumArt.MitarbeiterLeistungenID:
                    mComboMitarbeiterLeistungen.ReadOnly = true;
                    mComboMitarbeiterLeistungen.TabStop = false;
                    return;
                case FilterkriteriumArt.VerrechnungsstatusVerwenden:
                    mComboBoxVerrechnungsstatus.ReadOnly = true;
                    mComboBoxVerrechnungsstatus.TabStop = false;
                    return;

                case FilterkriteriumArt.Projektelement:
                // These criteria have no control to lock, so they return without calling the base
                // class.
                case FilterkriteriumArt.Rechnung:
                    return;

                default:
                    base.SperreFilterkriterium(pFilterkriteriumArt);
                    break;
            }
        }

        /// <summary>
        /// Restores the values recorded as standard. Events stay suppressed throughout, so a reset
        /// raises no filter request of its own.
        /// </summary>
        public override void SetzeStandardFilter()
        {
            mEreignisseUnterdrücken = true;

            base.SetzeStandardFilter();

            if (mStandardFilterVon != null)
                mDateTimePickerTagVon.DateTime = mStandardFilterVon.Value;
            else
                mDateTimePickerTagVon.Value = null;

            if (mStandardFilterBis != null)
                mDateTimePickerTagBis.DateTime = mStandardFilterBis.Value;
            else
                mDateTimePickerTagBis.Value = null;

            // A null standard unit means "Alle" at index 0.
            if (mStandardFilterOrganisationseinheit == null)
                mComboBoxOrganisationseinheit.SelectedIndex = 0;
            else
                mComboBoxOrganisationseinheit._SelektierteInstanz = mStandardFilterOrganisationseinheit;

            // Runs before the employee is restored, because FülleMitarbeiter replaces the list and
            // may reset the employee selection.
            FülleMitarbeiter(mComboBoxOrganisationseinheit._SelektierteInstanz as TDepartment);

            if (mStandardFilterMitarbeiter == null)
                mComboMitarbeiterLeistungen.SelectedIndex = 0;
            else
                mComboMitarbeiterLeistungen._SelektierteInstanz = mStandardFilterMitarbeiter;

            // The billing status is restored only while its combo is visible. In WinForms, Visible
            // is also false while a parent is hidden.
            if (mComboBoxVerrechnungsstatus.Visible)
            {
                mComboBoxVerrechnungsstatus._SelektierteInstanz = mVerrechnungsstatusListe.Find(x => x.ID == mStandardFilterVerrechnungsstatus.ID);
            }

            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Adds one criterion per set control to the base criteria. For each control it calls
        /// DeAktiviereFilter when the value matches the standard filter or when neither a value nor
        /// a standard exists, and AktiviereFilter otherwise.
        /// </summary>
        public override Filterkriterien LiefereFilterKriterien()
        {
            Filterkriterien lKriterien = base.LiefereFilterKriterien();

            // Example with standard Von = 1 March: an empty picker adds nothing and calls
            // AktiviereFilter. 1 March adds DatumVon and calls DeAktiviereFilter. 5 March adds
            // DatumVon and calls AktiviereFilter.
            if (mDateTimePickerTagVon.Value == null)
            {
                if (mStandardFilterVon != null)
                {
                    mDateTimePickerTagVon.AktiviereFilter();
                }
                else
                {
                    mDateTimePickerTagVon.DeAktiviereFilter();
                }
            }
            else
            {
                lKriterien.Add(FilterkriteriumArt.DatumVon, new Filterkriterium(mDateTimePickerTagVon.DateTime));

                if (mStandardFilterVon != null && mStandardFilterVon.Value == mDateTimePickerTagVon.DateTime)
                {
                    mDateTimePickerTagVon.DeAktiviereFilter();
                }
                else
                {
                    mDateTimePickerTagVon.AktiviereFilter();
                }
            }

            if (mDateTimePickerTagBis.Value == null)
            {
                if (mStandardFilterBis != null)
                {
                    mDateTimePickerTagBis.AktiviereFilter();
                }
                else
                {
                    mDateTimePickerTagBis.DeAktiviereFilter();
                }
            }
            else
            {
                lKriterien.Add(FilterkriteriumArt.DatumBis, new Filterkriterium(mDateTimePickerTagBis.DateTime));

                if (mStandardFilterBis != null && mStandardFilterBis.Value == mDateTimePickerTagBis.DateTime)
                {
                    mDateTimePickerTagBis.DeAktiviereFilter();
                }
                else
                {
                    mDateTimePickerTagBis.AktiviereFilter();
                }
            }

            // "Alle" adds no unit criterion. Any other unit adds its ID and is compared with the
            // standard unit, where a null standard counts as "Alle".
            if (mComboBoxOrganisationseinheit._SelektierteID != null)
            {
                if (mComboBoxOrganisationseinheit._SelektierteID.Value == Konstanten.AlleID)
                {
                    if (mStandardFilterOrganisationseinheit == null)
                    {
                        mComboBoxOrganisationseinheit.DeAktiviereFilter();
                    }
                    else
                    {
                        mComboBoxOrganisationseinheit.AktiviereFilter();
                    }
                }
                else
                {
                    lKriterien.Add(FilterkriteriumArt.Organisationseinheit, new Filterkriterium(mComboBoxOrganisationseinheit._SelektierteID.Value));

                    if (mStandardFilterOrganisationseinheit == null)
                    {
                        mComboBoxOrganisationseinheit.AktiviereFilter();
                    }
                    else if (mStandardFilterOrganisationseinheit.ID == mComboBoxOrganisationseinheit._SelektierteID.Value)
                    {
                        mComboBoxOrganisationseinheit.DeAktiviereFilter();
                    }
                    else
                    {
                        mComboBoxOrganisationseinheit.AktiviereFilter();
                    }
                }
            }
            else
            {
                // With nothing selected, Int32.MinValue is sent as the unit ID and the control is
                // marked with AktiviereFilter.
                lKriterien.Add(FilterkriteriumArt.Organisationseinheit, new Filterkriterium(Int32.MinValue));
                mComboBoxOrganisationseinheit.AktiviereFilter();
            }

            if (mComboMitarbeiterLeistungen._SelektierteID != null)
            {
                if (mComboMitarbeiterLeistungen._SelektierteID.Value == Konstanten.AlleID)
                {
                    if (mStandardFilterMitarbeiter == null)
                    {
                        mComboMitarbeiterLeistungen.DeAktiviereFilter();
                    }
                    else
                    {
                        mComboMitarbeiterLeistungen.AktiviereFilter();
                    }
                }
                else
                {
                    lKriterien.Add(FilterkriteriumArt.MitarbeiterLeistungenID, new Filterkriterium(mComboMitarbeiterLeistungen._SelektierteID.Value));

                    if (mStandardFilterMitarbeiter == null)
                    {
                        mComboMitarbeiterLeistungen.AktiviereFilter();
                    }
                    else if (mStandardFilterMitarbeiter.ID == mComboMitarbeiterLeistungen._SelektierteID.Value)
                    {
                        mComboMitarbeiterLeistungen.DeAktiviereFilter();
                    }
                    else
                    {
                        mComboMitarbeiterLeistungen.AktiviereFilter();
                    }
                }
            }
            else
            {
                lKriterien.Add(FilterkriteriumArt.MitarbeiterLeistungenID, new Filterkriterium(Int32.MinValue));
                mComboMitarbeiterLeistungen.AktiviereFilter();
            }

            // No selection or an ID of 0 adds no status criterion.
            if (mComboBoxVerrechnungsstatus._SelektierteID != null && mComboBoxVerrechnungsstatus._SelektierteID.Value != 0)
            {
                lKriterien.Add(FilterkriteriumArt.VerrechnungsstatusVerwenden, new Filterkriterium(mComboBoxVerrechnungsstatus._SelektierteID.Value));

                if (mStandardFilterVerrechnungsstatus.ID == mComboBoxVerrechnungsstatus._SelektierteID.Value)
                {
                    mComboBoxVerrechnungsstatus.DeAktiviereFilter();
                }
                else
                {
                    mComboBoxVerrechnungsstatus.AktiviereFilter();
                }
            }
            else
            {
                mComboBoxVerrechnungsstatus.DeAktiviereFilter();
            }

            if (mProjektStrukturelement != null)
            {
                lKriterien.Add(FilterkriteriumArt.Projektelement, new Filterkriterium(mProjektStrukturelement));
            }

            if (mFilterRechnungID != null)
            {
                lKriterien.Add(FilterkriteriumArt.Rechnung, new Filterkriterium(mFilterRechnungID.Value));
            }

            // Always added, so consumers receive the Leistungsart even when no other criterion is
            // set.
            lKriterien.Add(FilterkriteriumArt.Leistungsart, new Filterkriterium((int)mLeistungsart));

            return lKriterien;
        }

        /// <summary>
        /// Shared by the status and employee combos. Each user change asks the owner to filter the
        /// data again.
        /// </summary>
        private void mComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }

            OnAktionAngefordert(new Interfaces.ViewAktionAngefordertEventArgs(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.FiltereDaten));
        }

        /// <summary>
        /// Fires after the focus leaves a picker and validation succeeds, rather than on every
        /// keystroke.
        /// </summary>
        private void mDateTimePicker_Validated(object sender, EventArgs e)
        {
            if (!mEreignisseUnterdrücken)
            {
                OnAktionAngefordert(new Interfaces.ViewAktionAngefordertEventArgs(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.FiltereDaten));
            }
        }

        /// <summary>
        /// Only asks the owner to show the project element filter. The chosen element comes back
        /// through the Projektelement criterion.
        /// </summary>
        private void mPictureBoxFilterProjektgruppeTätigkeit_Click(object sender, EventArgs e)
        {
            OnAktionAngefordert(this, new Interfaces.ViewAktionAngefordertEventArgs(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjektElementFilter));
        }
        private void mPictureBoxFilterProjektgruppeTätigkeitLöschen_Click(object sender, EventArgs e)
        {
            OnAktionAngefordert(this, new Interfaces.ViewAktionAngefordertEventArgs(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.EntferneProjektElementFilter));
        }

        /// <summary>
        /// Refills the employees for the new unit with events suppressed, then requests exactly one
        /// filter run. Without the flag, the employee combo would request an extra one.
        /// </summary>
        private void mComboBoxOrganisationseinheit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }

            mEreignisseUnterdrücken = true;

            FülleMitarbeiter(mComboBoxOrganisationseinheit._SelektierteInstanz as TDepartment);

            mEreignisseUnterdrücken = false;

            OnAktionAngefordert(new Interfaces.ViewAktionAngefordertEventArgs(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.FiltereDaten));
        }

        /// <summary>
        /// Selecting the whole text lets typing replace the entire date.
        /// </summary>
        private void mDateTimePicker_Enter(object sender, EventArgs e)
        {
            ((UltraDateTimeEditor)sender).SelectAll();
        }

        /// <summary>
        /// Moving the focus to the next tab stop inside mUltraGroupBox, wrapping at the end, takes
        /// it away from the picker. This lets its Validated handler request filtering right after a
        /// date is picked.
        /// </summary>
        private void mDateTimePicker_AfterCloseUp(object sender, EventArgs e)
        {
            mUltraGroupBox.SelectNextControl((Control)sender, true, true, true, true);
        }

        #endregion
    }
}
