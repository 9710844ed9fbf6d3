/*
 * Shows and edits one project group in a three-tab detail view. Its name, active flag and sort
 * index are bound through mBindingSourceGruppe, and a BudgetierungsZahlenProjektgruppe built from
 * the same group feeds the budgeting grid. The owner calls Aktivieren once to attach the grids and
 * load their layouts, then SetzeDatenquelle for each selected group, then SetzeGültigeAktionen to
 * set what may be edited and seen; DeAktivieren unbinds everything and saves the layouts. Tab
 * contents are loaded only when a tab is chosen, in SetzeTabDaten. The flag
 * mEreignisseUnterdrücken is shared by the binding and change handlers, so that changes made by
 * the code are not reported to the owner as user edits through OnAktionAngefordert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex4.Common.Exceptions;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class ProjektExplorerDetailGruppe : BasisControl, IProjektExplorerDetail
    {
        #region Felder

        /// <summary>
        /// Budget, actual and difference rows for the current group. It stays null until the first
        /// SetzeDatenquelle, which rebuilds it for each new group. Its Daten list is the row source
        /// of mGridFinanzControlling, and SetzeTabDaten and the edit handler recalculate it in
        /// place.
        /// </summary>
        BudgetierungsZahlenProjektgruppe mFinanzControllingZahlen = null;

        /// <summary>
        /// The three tab keys must match the keys given to the tabs in InitializeComponent; they
        /// are const so that switch statements can use them as cases.
        /// </summary>
        const string mTabKeyAllgemeines = "Allgemeines";
        const string mTabKeyBudgetierung = "Budgetierung";
        const string mTabKeyZeitkontrolle = "Zeitkontrolle";
        /// <summary>
        /// Key of the unbound label column, whose text is written per row in
        /// mGridFinanzControlling_InitializeRow.
        /// </summary>
        const string mSpalteZeilenArt = "ColFinanzControllingArt";
        /// <summary>
        /// Shared prefix from which both grids derive their layout file names, so loading in
        /// Aktivieren and saving in DeAktivieren use the same files.
        /// </summary>
        readonly string mLayoutPräfix = typeof(ProjektExplorerDetailGruppe).Name;
        #endregion

        public ProjektExplorerDetailGruppe()
        {
            InitializeComponent();
        }

        public override void Aktualisiere()
        {
            base.Aktualisiere();
            // Forces the bound fields to re-read every property of the current group after base
            // refreshes.
            mBindingSourceGruppe.ResetCurrentItem();
        }

        public override void SetzeFokus()
        {
            UIHilfsfunktionen.FokussiereControl(mTextBoxBezeichnung);
        }

        //          wird beim Hinzufügen aller Views aufgerufen
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            mGridTätigkeitenAllgemeines.Aktivieren(pKontext, pBesitzer);
            mGridTätigkeitenControlling.Aktivieren(pKontext, pBesitzer);
            // The layouts are loaded only after both grids have received the context in the lines
            // above.
            string layoutDateiName = mGridTätigkeitenAllgemeines.LiefereLayoutDateiName(mLayoutPräfix);
            mGridTätigkeitenAllgemeines.LadeLayoutEinstellungen(layoutDateiName, null);
            layoutDateiName = mGridTätigkeitenControlling.LiefereLayoutDateiName(mLayoutPräfix);
            mGridTätigkeitenControlling.LadeLayoutEinstellungen(layoutDateiName, null);

            FügeObservableHinzu(mGridTätigkeitenAllgemeines);
        }

        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // While binding, CurrentItemChanged fires; the flag keeps those events from being
            // reported as a data change. pDaten must hold at least one item, and only pDaten[0] is
            // used as the group.
            mEreignisseUnterdrücken = true;

            base.SetzeDatenquelle(pDaten);

            // If pDaten[0] is not an IProjektGruppe, the cast yields null and is passed on as
            // such.
            mFinanzControllingZahlen = new BudgetierungsZahlenProjektgruppe(pDaten[0] as IProjektGruppe);
            mBindingSourceGruppe.DataSource = pDaten[0];

            mBindingSourceGruppe.ResetBindings(false);

            mBindungFinanzControllingZahlen.DataSource = mFinanzControllingZahlen.Daten;

            // AktualisiereWährung reads the selected entry from base, so it must run after
            // base.SetzeDatenquelle has stored the list.
            AktualisiereWährung();

            mEreignisseUnterdrücken = false;
        }

        public void AktualisiereWährung()
        {
            // Follows group, then project, then its currency. With a currency of EUR, the format
            // below gives headers such as "Budget [EUR]".
            String currency = base.LiefereSelektiertenEintrag<IProjektGruppe>().Projekt.TMasterCurrency.StrCurrency;

            this.mGridFinanzControlling.DisplayLayout.Bands[0].Columns[MembersOf<BudgetierungsRecord>.GetName(x => x.Budget)].Header.Caption = string.Format("{0} [{1}]", Strings.Budget, currency);
            this.mGridFinanzControlling.DisplayLayout.Bands[0].Columns[MembersOf<BudgetierungsRecord>.GetName(x => x.Istwert)].Header.Caption = string.Format("{0} [{1}]", Strings.Istwert, currency);
            this.mGridFinanzControlling.DisplayLayout.Bands[0].Columns[MembersOf<BudgetierungsRecord>.GetName(x => x.Differenz)].Header.Caption = string.Format("{0} [{1}]", Strings.Differenz, currency);

            mGridTätigkeitenAllgemeines.SetzeWährung(base.LiefereSelektiertenEintrag<IProjektGruppe>().Projekt.TMasterCurrency);
        }

        public override void EntferneDatenquelle()
        {
            mEreignisseUnterdrücken = true;
            // Setting the sources back to types clears the bound objects but keeps the column
            // schema the designer set up, so the grids and bindings stay valid with no group.
            mBindingSourceGruppe.DataSource = typeof(TStructure);
            mBindungFinanzControllingZahlen.DataSource = typeof(BudgetierungsRecord);
            mGridTätigkeitenAllgemeines.EntferneDatenquelle();
            mGridTätigkeitenControlling.EntferneDatenquelle();
            EntferneDatenquelleOhneDataBindings();
            mEreignisseUnterdrücken = false;
        }

        public override void DeAktivieren()
        {
            // Data is unbound first, then each grid's layout is saved before that grid is
            // deactivated; base is deactivated last.
            EntferneDatenquelle();

            string layoutDateiName = mGridTätigkeitenAllgemeines.LiefereLayoutDateiName(mLayoutPräfix);
            mGridTätigkeitenAllgemeines.SpeichereLayoutEinstellungen(layoutDateiName);
            mGridTätigkeitenAllgemeines.DeAktivieren();
            layoutDateiName = mGridTätigkeitenControlling.LiefereLayoutDateiName(mLayoutPräfix);
            mGridTätigkeitenControlling.SpeichereLayoutEinstellungen(layoutDateiName);
            mGridTätigkeitenControlling.DeAktivieren();
            base.DeAktivieren();
        }

        //          wird nach dem Behandeln der Datenänderung aufgerufen
        public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            // The Editieren right governs both the whole group box and, further down, whether the
            // Budget column can be edited.
            bool editierbar = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
            UIHilfsfunktionen.AktivierenDeaktivieren(mUltraGroupBox, editierbar, true);

            // The active flag has its own right, independent of Editieren.
            if (pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.SetzeAktivFlagDerGruppe))
            {
                mCheckAktiv.Enabled = true;
            }
            else
            {
                mCheckAktiv.Enabled = false;
            }

            // Reloads the budget rows before their column activation and font are switched.
            mGridFinanzControlling.Rows.Refresh(RefreshRow.ReloadData);

            UltraGridColumn lSpalte = mGridFinanzControlling.DisplayLayout.Bands[0].Columns[MembersOf<BudgetierungsRecord>.GetName(x => x.Budget)];
            if (editierbar)
            {
                lSpalte.CellActivation = Activation.AllowEdit;
                lSpalte.CellAppearance.FontData.Italic= DefaultableBoolean.False;
            }
            else
            {
                lSpalte.CellActivation = Activation.Disabled;
                lSpalte.CellAppearance.FontData.Italic = DefaultableBoolean.True;
            }


            // Budgeting and time-control tabs appear only when their show actions are allowed; the
            // general tab always stays visible.
            mTab.Tabs[mTabKeyBudgetierung].Visible = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.ZeigeBudgetierung);
            mTab.Tabs[mTabKeyZeitkontrolle].Visible = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.ZeigeZeitkontrolle);

            base.SetzeGültigeAktionen(pQuelle, pGültigeAktionen);
        }

        //          wird von aussen aufgerufen, wenn in einer Maske die Aktionen zusammengefasst werden
        public override void BeendeBearbeiten()
        {
            // Clears shown errors, then commits pending edits in both grids before committing the
            // group binding.
            mErrorProvider.Clear();
            mGridTätigkeitenAllgemeines.BeendeBearbeiten();
            mGridTätigkeitenControlling.BeendeBearbeiten();
            mBindingSourceGruppe.EndEdit();
        }

        public override void ZeigeFehlermeldung(ExceptionBasis pException)
        {
            // Exceptions that are not ProjektException go to the general handler. Every
            // ProjektException, whatever its Detail, falls to the default case.
            ProjektException lEx = pException as ProjektException;
            if (lEx == null)
            {
                ExceptionBehandlung.Anzeigen(pException);
                return;
            }
            switch (lEx.Detail)
            {
                default:
                    Meldungen.ZeigeBusExceptionMeldung(this, pException);
                    break;
            }
        }

        private void mTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Loads data only when the user changed the tab. Code that selects a tab goes through
            // SelektiereRegister, which loads the data itself.
            if ((sender as UltraTabControl).Focused)
            {
                SetzeTabDaten();
            }
        }

        private void SetzeTabDaten()
        {
            // With no selected group, nothing is loaded and the cursor is left as it is.
            if (base.LiefereSelektiertenEintrag<IProjektGruppe>() == null)
            {
                return;
            }
            mTab.Cursor = Cursors.WaitCursor;
                switch (mTab.SelectedTab.Key)
                {
                    case mTabKeyAllgemeines:
                        List<TActivity> lTätigkeiten = base.LiefereSelektiertenEintrag<IProjektGruppe>()._Tätigkeiten();
                        lTätigkeiten.Sort(delegate (TActivity p1, TActivity p2)
                        {
                            // The sort index outweighs the name as long as each CompareTo returns
                            // -1, 0 or 1. Example: indices 1 and 2 give -10 and names "B" and "A"
                            // give +1, so the sum is -9 and the index-1 activity comes first.
                            // Equal indices leave only the name comparison.
                            return 10 * p1._LSortIndex.CompareTo(p2._LSortIndex) + p1.StrDesignation.CompareTo(p2.StrDesignation);
                        }
                        );
                        mGridTätigkeitenAllgemeines.SetzeDatenquelle(lTätigkeiten);
                        break;
                    case mTabKeyBudgetierung:
                        // Recalculates the actual values in the system's master currency into
                        // mFinanzControllingZahlen, then reloads the grid so the new numbers
                        // appear.
                        BcProjekt.BerechneZeitIstWerte(mKontext, mFinanzControllingZahlen, mKontext.SystemEinstellungen.Stammwährung);
                        mGridFinanzControlling.Rows.Refresh(RefreshRow.ReloadData);
                        break;
                    case mTabKeyZeitkontrolle:
                        // The time-control records are fetched again on each tab load, so they
                        // reflect the latest changes.
                        List<ZeitkontrolleRecord> lZeitkontrollWerte = BcProjekt.LiefereZeitkontrolleRecords(mKontext, base.LiefereSelektiertenEintrag<IProjektGruppe>());
                        mGridTätigkeitenControlling.SetzeDatenquelle(lZeitkontrollWerte);
                        break;
                }

            mTab.Cursor = Cursors.Default;
        }

        private void mGridTätigkeitenControlling_ListeViewZeileModifiziert(object sender, ListViewZeileSpeichernEventArgs args)
        {
            // A saved row in the controlling grid reloads the currently selected tab, which
            // refreshes the computed values.
            SetzeTabDaten();
        }

        private void mGridTätigkeitenAllgemeines_ListeViewZeileModifiziert(object sender, ListViewZeileSpeichernEventArgs args)
        {
            // Accepts the row and leaves handling of the change to the owner view.
            args.DatenSindOK = true;
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung));
        }

        private void UltraDateTimeEditor_Enter(object sender, EventArgs e)
        {
            // Guards against focus events that arrive while the control is being torn down.
            if (Disposing)
            {
                return;
            }

            UltraDateTimeEditor lEdit = sender as UltraDateTimeEditor;
            if (lEdit != null && lEdit.Enabled)
            {
                lEdit.SelectAll();
            }
        }

        private void UltraNumericEditor_Enter(object sender, EventArgs e)
        {
            if (Disposing)
            {
                return;
            }

            UltraNumericEditor lEdit = sender as UltraNumericEditor;
            if (lEdit != null && lEdit.Enabled)
            {
                lEdit.SelectAll();
            }
        }

        private void mBindingSourceGruppe_CurrentItemChanged(object sender, EventArgs e)
        {
            // Ignores changes caused by SetzeDatenquelle, EntferneDatenquelle and the active-flag
            // handler.
            if (mEreignisseUnterdrücken)
            {
                return;
            }
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung));
        }

        private void mCheckAktiv_CheckedValueChanged(object sender, EventArgs e)
        {
            UltraCheckEditor lEditor = sender as UltraCheckEditor;
            // Only a change made by the user while the editor has focus is reported. The flag
            // stays set during the request, so binding updates caused by handling it are not also
            // reported as a general data change.
            if (!mEreignisseUnterdrücken && lEditor.Focused)
            {
                mEreignisseUnterdrücken = true;
                OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.SetzeAktivFlagDerGruppe));
                mEreignisseUnterdrücken = false;
            }
        }

        private void mGridFinanzControlling_AfterExitEditMode(object sender, EventArgs e)
        {
            if (mGridFinanzControlling.ActiveCell == null)
            {
                return;
            }
            // Writes the edited cell into its BudgetierungsRecord first, so that BerechneGewinn
            // works with the new budget value.
            this.mGridFinanzControlling.ActiveCell.Row.Update();

            mFinanzControllingZahlen.BerechneGewinn();
            mGridFinanzControlling.Rows.Refresh(RefreshRow.ReloadData);
        }

        private void mGridFinanzControlling_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if(e.Row == null)
            {
                return;
            }

            // Rows are initialized again on every ReloadData, so the appearance is reset to keep
            // the profit styling from carrying over to other rows.
            e.Row.Appearance.Reset();

            // Every list object is expected to be a BudgetierungsRecord; its Art selects the
            // label, and for Gewinn also the styling.
            switch (((BudgetierungsRecord)e.Row.ListObject).Art)
            {
                case BudgetierungsRecord.RecordTyp.Ertrag:
                    e.Row.Cells[mSpalteZeilenArt].Value = Strings.ErtragZeitleistungen;
                    break;
                case BudgetierungsRecord.RecordTyp.Aufwand:
                    e.Row.Cells[mSpalteZeilenArt].Value = Strings.AufwandZeitleistungen;
                    break;
                case BudgetierungsRecord.RecordTyp.Gewinn:
                
                    e.Row.Cells[mSpalteZeilenArt].Value = Strings.Gewinn;
                    e.Row.Appearance.FontData.Bold = DefaultableBoolean.True;
                    e.Row.Appearance.FontData.Italic = DefaultableBoolean.True;
                    e.Row.Cells[MembersOf<BudgetierungsRecord>.GetName(x => x.Budget)].Appearance.FontData.Italic = DefaultableBoolean.True;
                    e.Row.Appearance.BackColor = Color.WhiteSmoke;
                    // The profit row is derived from the other rows, so it is made read-only and
                    // styled as a total.
                    e.Row.Activation = Activation.Disabled;

                    FormatiereZelle(e.Row.Cells[MembersOf<BudgetierungsRecord>.GetName(x => x.Budget)]);
                    FormatiereZelle(e.Row.Cells[MembersOf<BudgetierungsRecord>.GetName(x => x.Istwert)]);
                    FormatiereZelle(e.Row.Cells[MembersOf<BudgetierungsRecord>.GetName(x => x.Differenz)]);
                    break;
            }
        }

        private void FormatiereZelle(UltraGridCell pZelle)
        {
            // The value is unboxed as decimal, so the column must hold decimals. A null value
            // stays black; for example, -150 turns red and 0 stays black.
            if (pZelle.Value != null && (decimal)(pZelle.Value) < 0)
            {
                pZelle.SetzeSchriftfarbe(Color.Red);
            }
            else
            {
                pZelle.SetzeSchriftfarbe(Color.Black);
            }
        }

        #region IProjektExplorerDetail Member

        public ProjektExplorerDetailRegister LiefereAktivesRegister()
        {
            // With no tab selected, the general tab is reported.
            if (mTab.SelectedTab == null)
            {
                return ProjektExplorerDetailRegister.Allgemeines;
            }

            switch (mTab.SelectedTab.Key)
            {
                case mTabKeyAllgemeines:
                    return ProjektExplorerDetailRegister.Allgemeines;
                case mTabKeyBudgetierung:
                    return ProjektExplorerDetailRegister.Budgetierung;
                case mTabKeyZeitkontrolle:
                    return ProjektExplorerDetailRegister.Zeitkontrolle;
                default:
                    // A tab key not matched above throws.
                    throw new NotImplementedException(string.Format("Die Methode für für das Register '{0}' nicht implementiert!", mTab.SelectedTab.Key));
            }
        }

        public void SelektiereRegister(ProjektExplorerDetailRegister pRegister)
        {
            switch (pRegister)
            {
                case ProjektExplorerDetailRegister.Allgemeines:
                // This view has no Nachkalkulation tab, so that request opens the general tab.
                case ProjektExplorerDetailRegister.Nachkalkulation:
                    mTab.SelectedTab = mTab.Tabs[mTabKeyAllgemeines];
                    break;
                case ProjektExplorerDetailRegister.Budgetierung:
                    mTab.SelectedTab = mTab.Tabs[mTabKeyBudgetierung];
                    break;
                case ProjektExplorerDetailRegister.Zeitkontrolle:
                    mTab.SelectedTab = mTab.Tabs[mTabKeyZeitkontrolle];
                    break;
                default:
                    throw new NotImplementedException(string.Format("Die Methode für für das Register '{0}' nicht implementiert!", pRegister));
            }

            // Loads explicitly, because the SelectedTabChanged handler skips loading when the tab
            // control does not have focus.
            SetzeTabDaten();
        }

        #endregion
    }
}
