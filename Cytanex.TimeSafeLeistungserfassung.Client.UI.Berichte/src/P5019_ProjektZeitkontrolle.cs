/*
 * Shows a dialog that lists projects with their planned, used, deviation and status time values,
 * filtered by project status, cost unit, project type and project leader. `ErzeugeDecorator` must
 * run first, because `Initialisiere`, `ZeigeAnMitFilter` and every data load read the context
 * through `mDecorator`. `ZeigeAnMitFilter` fills the filter controls and opens the form modally.
 * After that, the search button and every filter change call `AktualisiereGrid`. That method turns
 * the control selections into `Filterkriterien`, loads projects through `BcProjekt`, wraps each
 * one in a `VMProjektPlugin` and binds the list. Grid row initialization then hides the control
 * cells the user may not see and colours the deviation cells. The shared flag
 * `mEreignisseUnterdrücken` stops the change handlers from reloading while code itself is changing
 * controls.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Collections;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class P5019_ProjektZeitkontrolle : Form, IBericht
    {
        #region Felder

        /// <summary>
        /// Set only by `ErzeugeDecorator`; its `Kontext` supplies the logged-in user and the data
        /// access for every load, so it must exist before the form is shown.
        /// </summary>
        private BerichtDecorator mDecorator;
        /// <summary>
        /// True while code fills the filter controls or resets the binding; the change handlers
        /// check it and return early, so programmatic changes never trigger a reload.
        /// </summary>
        private bool mEreignisseUnterdrücken;
        private string[] mVersteckeSpaltenExport;

        #endregion

        #region Steuerelemente

        private IContainer components;
        private UltraGroupBox mGroupBoxInhalt;
        private UltraGroupBox mUltraGroupBox;
        private ComboBoxListenObjekt mComboBoxProjektleiter;
        private ComboBoxListenObjekt mComboBoxProjekttyp;
        private Label mLabelProjekttyp;
        private Label mProjektleiter;
        private ComboBoxListenObjekt mComboBoxKostenträger;
        private Label mLabelStatus;
        private Label mLabelKostenträger;
        protected internal UltraGrid mGridProjekte;
        private BindingSource mBindingSourceProjekte;
        private UltraButton mButtonExcel;
        private UltraButton mButtonSuchen;
        private Label mLabelInfoBerechtigung;
        private PictureBox mPictureBoxInfoBerechtigung;
        private DropDownMehrfachAuswahl mDropDownProjektstatus;

        #endregion

        #region Initialisierung/ Deinitialisierung

        public P5019_ProjektZeitkontrolle()
        {
            InitializeComponent();
        }

        #endregion

        #region IBericht

        public IList DatenQuelle
        {
            get => throw new NotImplementedException();
            set => throw new NotImplementedException();
        }

        public IBerichtDecorator Decorator => mDecorator;

        public bool ExcelExportIstMöglich => false;

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        public bool HatBenutzerGenügendRechte => true;

        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return mDecorator;
        }

        public void Initialisiere()
        {
            // Only checks the precondition that `ErzeugeDecorator` has already been called.
            if (mDecorator == null) throw new System.Exception("Es wurde kein Berichtsdecorator erzeugt!");
        }

        public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
        {
            return false;
        }

        public bool IstFürProgammVarianteVerfügbar => true;

        public bool IstHauptbericht => true;

        public bool IstIndividuell => true;

        public bool IstVorschauVerfügbar => false;

        public bool LayoutImportExportMöglich => false;

        public Type DatenquelleTyp => typeof(TActivity);

        public Type DatenquelleTypBasis => DatenquelleTyp;

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public void ReInitialisiere()
        {
        }

        public void Run()
        {
            throw new NotImplementedException();
        }

        public void Run(bool syncDocument)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new NotImplementedException();
        }

        public Bitmap SymbolGross => Resources.plugins_32;

        public Bitmap SymbolKlein => Resources.plugins_16;

        public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.Projektzeitkontrolle);

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Delegates with a fresh, empty `Filterkriterien` instance.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            Cursor = Cursors.WaitCursor;

            // The permission hint appears only when the user is neither an administrator, nor has
            // read access to statistics, nor has read access to projects. These are the same three
            // checks as in `mGridProjekte_InitializeRow`, where such users see the control cells
            // only for projects they lead.
            mLabelInfoBerechtigung.Visible = mPictureBoxInfoBerechtigung.Visible = !mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator
                && !mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen 
                && !((IZugriffsController)mDecorator.Kontext.AngemeldeterBenutzer.ZugriffProjekte).Lesen;

            // Nothing here loads projects; the filter controls are filled with events suppressed,
            // so the grid fills on the first search or filter change.
            LadeFilterkriterien();

            Cursor = Cursors.Default;

            // Modal; the call returns only when the user closes the form.
            ShowDialog();
        }

        private void mButtonSuchen_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            AktualisiereGrid();

            Cursor = Cursors.Default;
        }

        private void AktualisiereGrid()
        {
            // Building the criteria also switches the filter highlight on each control, so this
            // call has visible side effects even before loading.
            var lFilterkriterien = LiefereFilterKriterien();
            var lProjektliste = BcProjekt.Liefere(mDecorator.Kontext, lFilterkriterien, IncludeTabelle.ALLE);

            List<VMProjektPlugin> lDatenquelle = new List<VMProjektPlugin>();
            // Each project gets the context as well, which the view model uses for its derived
            // values.
            lProjektliste.ForEach(x => lDatenquelle.Add(new VMProjektPlugin(x, this.mDecorator.Kontext)));

            // Binding the element type first empties the list while keeping the column schema; the
            // flag is set so any handler that checks it ignores this intermediate state.
            mEreignisseUnterdrücken = true;
            mBindingSourceProjekte.DataSource = typeof(VMProjektPlugin);
            mEreignisseUnterdrücken = false;

            mBindingSourceProjekte.DataSource = lDatenquelle;
            // Clearing selection and active row ensures no row of the new list starts out selected
            // or focused.
            this.mGridProjekte.Selected.Rows.Clear();
            this.mGridProjekte.ActiveRow = null;
        }


        #endregion

        #region Hilfsfunktionen

        private void LadeFilterkriterien()
        {
            // Suppresses the combo and dropdown handlers until all four controls are filled, so
            // filling them causes no reloads.
            mEreignisseUnterdrücken = true;

            // Projektstatus
            ValueList lValueListeProjektStatusListe = new ValueList();
            ProjektStatusListe.Instanz.ForEach(lProjektStatus => lValueListeProjektStatusListe.ValueListItems.Add(lProjektStatus, lProjektStatus.Bezeichnung));
            mDropDownProjektstatus.ValueList = lValueListeProjektStatusListe;
            // Every call resets the status marks to the default: only the status whose value is
            // `InBearbeitung`.
            mDropDownProjektstatus._MarkierteEinträge = ProjektStatusListe.Instanz.Where(x => x.Wert == ProjektStatus.Konstanten.InBearbeitung).ToList<object>();

            Filterkriterien lFilterStatusAktiv = Filterkriterien.LeereListe;
            // Only cost units with active master data status are offered.
            lFilterStatusAktiv.Add(FilterkriteriumArt.StammdatenStatus, new Filterkriterium(Konstanten.StammdatenStatus.Aktiv));

            List <TCostUnit> lKostenträgerliste = BcKostenträger.Liefere(mDecorator.Kontext, lFilterStatusAktiv);
            lKostenträgerliste = BcKostenträger.Sortiere(lKostenträgerliste);
            // The "Alle" entry carrying `AlleID` is inserted after sorting so it always stays
            // first.
            lKostenträgerliste.Insert(0, new TCostUnit(Strings.ComboBoxAlle, Konstanten.AlleID));

            // The selected ID is read before `_Daten` is replaced, which keeps the previous choice
            // across reloads. A null ID falls back to `AlleID` and selects the "Alle" entry. An ID
            // no longer in the list yields null from `FirstOrDefault`.
            TCostUnit lSelektierterKostenträger = lKostenträgerliste.FirstOrDefault(x => x.ID == mComboBoxKostenträger._SelektierteID.GetValueOrDefault(Konstanten.AlleID));
            mComboBoxKostenträger._Daten = lKostenträgerliste;
            mComboBoxKostenträger._SelektierteInstanz = lSelektierterKostenträger;

            List<TProjectType> lProjekttypenliste = BcProjekttyp.Liefere(mDecorator.Kontext);
            lProjekttypenliste = BcProjekttyp.Sortiere(lProjekttypenliste);
            lProjekttypenliste.Insert(0, new TProjectType(Strings.ComboBoxAlle, Konstanten.AlleID));

            // Same keep-previous-selection rule as for cost units.
            TProjectType lSelektierterProjekttyp = lProjekttypenliste.FirstOrDefault(x => x.ID == mComboBoxProjekttyp._SelektierteID.GetValueOrDefault(Konstanten.AlleID));
            mComboBoxProjekttyp._Daten = lProjekttypenliste;
            mComboBoxProjekttyp._SelektierteInstanz = lSelektierterProjekttyp;

            List<TEmployee> lProjektleiterliste = BcMitarbeiter.LiefereProjektleiter(mDecorator.Kontext, MitarbeiterStatus.Konstanten.Irrelevant);
            lProjektleiterliste = BcMitarbeiter.Sortiere(lProjektleiterliste);
            lProjektleiterliste.Insert(0, new TEmployee(Strings.ComboBoxAlle, Konstanten.AlleID));
            // Same keep-previous-selection rule as for cost units and project types.
            TEmployee lSelektierterProjektleiter = lProjektleiterliste.FirstOrDefault(x => x.ID == mComboBoxProjektleiter._SelektierteID.GetValueOrDefault(Konstanten.AlleID));
            mComboBoxProjektleiter._Daten = lProjektleiterliste;
            mComboBoxProjektleiter._SelektierteInstanz = lSelektierterProjektleiter;

            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Translates each control into a criterion and sets its highlight. For each combo, a null
        /// ID adds a criterion with `int.MinValue`, and `AlleID` adds nothing. Any other ID adds a
        /// criterion with that ID and highlights the combo. For example, project type ID 7 adds
        /// `Projekttyp = 7` and highlights that combo.
        /// </summary>
        private Filterkriterien LiefereFilterKriterien()
        {
            Filterkriterien lFilterKriterien = Filterkriterien.LeereListe;

            // The marked entries are the `ProjektStatus` objects stored in the value list by
            // `LadeFilterkriterien`, so the cast matches them.
            IEnumerable<ProjektStatus> lSelectierteStati = mDropDownProjektstatus._MarkierteEinträge.Cast<ProjektStatus>();
            if (lSelectierteStati.Any())
            {
                mDropDownProjektstatus.AktiviereFilter();

                IEnumerable<int> lSelektierteProjektStatusIDs = lSelectierteStati.Select(lProjektStatus => lProjektStatus.ID);

                lFilterKriterien.Add(FilterkriteriumArt.ProjektStatus, Filterkriterium.Erzeuge(lSelektierteProjektStatusIDs));

                // The highlight is turned off only when the marks equal the default. For example,
                // marking `InBearbeitung` plus one other status keeps the highlight on.
                if (lSelectierteStati.Count() == 1 && lSelectierteStati.First().Wert == ProjektStatus.Konstanten.InBearbeitung)
                {
                    mDropDownProjektstatus.DeAktiviereFilter();
                }
                else
                {
                    mDropDownProjektstatus.AktiviereFilter();
                }
            }
            else
            {
                // No status is marked here. The status criterion is added only when the user
                // actively unmarked everything, and that criterion is `UngültigerZahlFilter`;
                // otherwise status is not filtered.
                mDropDownProjektstatus.AktiviereFilter();

                if (mDropDownProjektstatus.BenutzerHatAlleEinträgeUnmarkiert)
                {
                    lFilterKriterien.Add(FilterkriteriumArt.ProjektStatus, Filterkriterium.UngültigerZahlFilter);
                }
            }

            if (mComboBoxKostenträger._SelektierteID != null)
            {
                if (mComboBoxKostenträger._SelektierteID == Konstanten.AlleID)
                {
                    mComboBoxKostenträger.DeAktiviereFilter();
                }
                else
                {
                    lFilterKriterien.Add(FilterkriteriumArt.Kostenträger, new Filterkriterium(mComboBoxKostenträger._SelektierteID ?? int.MinValue));
                    mComboBoxKostenträger.AktiviereFilter();
                }
            }
            else
            {
                // With no selection at all, a criterion with `int.MinValue` is added instead of
                // leaving the cost unit unfiltered.
                lFilterKriterien.Add(FilterkriteriumArt.Kostenträger, new Filterkriterium(int.MinValue));
                mComboBoxKostenträger.DeAktiviereFilter();
            }

            if (mComboBoxProjekttyp._SelektierteID != null)
            {
                if (mComboBoxProjekttyp._SelektierteID == Konstanten.AlleID)
                {
                    mComboBoxProjekttyp.DeAktiviereFilter();
                }
                else
                {
                    lFilterKriterien.Add(FilterkriteriumArt.Projekttyp, new Filterkriterium(mComboBoxProjekttyp._SelektierteID ?? int.MinValue));
                    mComboBoxProjekttyp.AktiviereFilter();
                }
            }
            else
            {
                // Same null rule as for cost units.
                lFilterKriterien.Add(FilterkriteriumArt.Projekttyp, new Filterkriterium(int.MinValue));
                mComboBoxProjekttyp.DeAktiviereFilter();
            }

            if (mComboBoxProjektleiter._SelektierteID != null)
            {
                if (mComboBoxProjektleiter._SelektierteID == Konstanten.AlleID)
                {
                    mComboBoxProjektleiter.DeAktiviereFilter();
                }
                else
                {
                    lFilterKriterien.Add(FilterkriteriumArt.Projektleiter, new Filterkriterium(mComboBoxProjektleiter._SelektierteID ?? int.MinValue));
                    mComboBoxProjektleiter.AktiviereFilter();
                }
            }
            else
            {
                // Same null rule as for cost units.
                lFilterKriterien.Add(FilterkriteriumArt.Projektleiter, new Filterkriterium(int.MinValue));
                mComboBoxProjektleiter.DeAktiviereFilter();
            }

            return lFilterKriterien;
        }

        private void mComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Ignores changes made by code while the flag is set.
            if (mEreignisseUnterdrücken) return;

            Cursor = Cursors.WaitCursor;

            AktualisiereGrid();

            Cursor = Cursors.Default;

        }

        private void DropDownProjektstatus_AfterCloseUpMarkierungGeändert(object pSender, System.EventArgs pArgs)
        {
            // Fires after the dropdown closes with changed marks; ignored while code is filling
            // the controls.
            if (mEreignisseUnterdrücken) return;

            Cursor = Cursors.WaitCursor;

            AktualisiereGrid();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Hides or shows the same eight cells on a single row: the four
        /// planned/used/deviation/status values of both the P group and the A group. Visibility is
        /// therefore decided per row rather than per column.
        /// </summary>
        private void KontrolleSpaltenSichtbar(UltraGridRow pZeile, bool pSichtbar)
        {
            pZeile.Cells[nameof(VMProjektPlugin.ZeitvorgabePFormatiert)].Hidden = !pSichtbar;
            pZeile.Cells[nameof(VMProjektPlugin.VerwendetPFormatiert)].Hidden = !pSichtbar;
            pZeile.Cells[nameof(VMProjektPlugin.AbweichungPFormatiert)].Hidden = !pSichtbar;
            pZeile.Cells[nameof(VMProjektPlugin.StandPFormatiert)].Hidden = !pSichtbar;

            pZeile.Cells[nameof(VMProjektPlugin.ZeitvorgabeAFormatiert)].Hidden = !pSichtbar;
            pZeile.Cells[nameof(VMProjektPlugin.VerwendetAFormatiert)].Hidden = !pSichtbar;
            pZeile.Cells[nameof(VMProjektPlugin.AbweichungAFormatiert)].Hidden = !pSichtbar;
            pZeile.Cells[nameof(VMProjektPlugin.StandAFormatiert)].Hidden = !pSichtbar;
        }
        #endregion

        #region Events
        private void mGridProjekte_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Rows without a bound view model are left untouched, because the cast below needs
            // one.
            if (e.Row == null || e.Row.ListObject == null) return;
            // Clears any appearance from an earlier initialization of this row before the colours
            // are set again.
            e.Row.Appearance.Reset();

            var lVMProjektPlugin = (VMProjektPlugin)e.Row.ListObject;
            // Users with global read rights see the control cells on every row. Other users see
            // them only on rows whose project they lead, and on all other rows the cells are
            // hidden.
            if (this.mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator ||
                this.mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen ||
                ((IZugriffsController)this.mDecorator.Kontext.AngemeldeterBenutzer.ZugriffProjekte).Lesen)
            {
                KontrolleSpaltenSichtbar(e.Row, true);
            }
            else if (this.mDecorator.Kontext.AngemeldeterBenutzer.IstProjektleiter(lVMProjektPlugin.LiefereProjekt()))
            {
                KontrolleSpaltenSichtbar(e.Row, true);
            }
            else
            {
                KontrolleSpaltenSichtbar(e.Row, false);
            }

            // The P deviation class colours both the deviation cell and the status cell of the P
            // group; the A class does the same below.
            var P = lVMProjektPlugin.LiefereAbweichungP();
            this.FormatiereAbweichungStandZelle(e.Row.Cells[MembersOf<VMProjektPlugin>.GetName(x => x.AbweichungPFormatiert)], P);
            this.FormatiereAbweichungStandZelle(e.Row.Cells[MembersOf<VMProjektPlugin>.GetName(x => x.StandPFormatiert)], P);

            var A = lVMProjektPlugin.LiefereAbweichungA();
            this.FormatiereAbweichungStandZelle(e.Row.Cells[MembersOf<VMProjektPlugin>.GetName(x => x.AbweichungAFormatiert)], A);
            this.FormatiereAbweichungStandZelle(e.Row.Cells[MembersOf<VMProjektPlugin>.GetName(x => x.StandAFormatiert)], A);
        }

        private void mGridProjekte_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// Maps each deviation class to a font colour: up to 60 black, 60 to 80 green, 80 to 100
        /// orange, above 100 red. Any other enum value throws `NotSupportedException`.
        /// </summary>
        private void FormatiereAbweichungStandZelle(UltraGridCell pZelle, VMProjektPlugin.Abweichung pAbweichung)
        {
            switch (pAbweichung)
            {
                case VMProjektPlugin.Abweichung.Bis60:
                    pZelle.SetzeSchriftfarbe(Color.Black);
                    break;
                case VMProjektPlugin.Abweichung.Zwischen60und80:
                    pZelle.SetzeSchriftfarbe(Color.Green);
                    break;
                case VMProjektPlugin.Abweichung.Zwischen80und100:
                    pZelle.SetzeSchriftfarbe(Color.Orange);
                    break;
                case VMProjektPlugin.Abweichung.Grösser100:
                    pZelle.SetzeSchriftfarbe(Color.Red);
                    break;

                default:
                    throw new NotSupportedException($"Die Abweichung '{pAbweichung}' wird nicht unterstützt!");
            }
        }
        private void mButtonExcel_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The name is "Zeitkontrolle" followed by today's date as eight digits (year, month,
            // day), so exports on the same day share one name.
            var lDateiname = $"Zeitkontrolle{DateTime.Today.ToString("yyyyMMdd")}.xlsx";

            // Exports the grid to the user's Personal folder under that name.
            this.ExportiereInExcel(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal), lDateiname, mGridProjekte);
            Cursor = Cursors.Default;
        }

        #endregion
    }
}
