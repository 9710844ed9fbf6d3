/*
 * A filter panel for a list of Leistungen with a von/bis date range, an Organisationseinheit
 * combo, a Mitarbeiter combo, a text search and an optional customer/project-element restriction
 * chosen in a dialog. Aktivieren, Aktualisiere, SynchronisiereMit and SetzeStandardFilter load or
 * set values while mEreignisseUnterdrücken is true, so the change handlers they trigger only
 * refresh the summary label instead of raising FilterHatGeändert. User edits go through
 * FilterwerteGeändert, which refreshes mUltraLabelDatumMA and raises that action.
 * LiefereFilterKriterien reads the controls back into Filterkriterien and marks each control as
 * deviating from the standard filter or not. The restriction lives in mKunde and mProjektelement
 * and is mirrored into the read-only mUltraTextEingrenzung.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class LeistungenFilter : BasisFilter, IFilterViewLeistungen
    {
        /// <summary>
        /// Chooses the search prompt in Aktivieren, is passed to the selection dialog, and in
        /// SynchronisiereMit decides whether an activity restriction is lifted to its parent
        /// structure entry.
        /// </summary>
        private Leistungsart mLeistungsart;

        /// <summary>
        /// Customer and project-element restriction; either may be null, and both null means no
        /// restriction. Only AktualisiereEingrenzungKundeProjektelement turns them into the visible
        /// text.
        /// </summary>
        private IKunde mKunde;
        private TStructure mProjektelement;

        /// <summary>
        /// Only builds the child controls; combo data and default values need a context and are
        /// loaded in Aktivieren.
        /// </summary>
        public LeistungenFilter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read by the switch in Aktivieren, so it must be set before Aktivieren is called for the
        /// prompt to match.
        /// </summary>
        [Browsable(true)]
        public Leistungsart _Leistungsart
        {
            get { return mLeistungsart; }
            set { mLeistungsart = value; }
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            // Leistungsart values without a case here leave _InitialText as it was.
            switch (mLeistungsart)
            {
                case Leistungsart.Zeit:
                    mSucheTextBox._InitialText = Strings.ZeiteinträgeDurchsuchen;
                    break;

                case Leistungsart.Spesen:
                    mSucheTextBox._InitialText = Strings.SpeseneinträgeDurchsuchen;
                    break;

                case Leistungsart.Material:
                    mSucheTextBox._InitialText = Strings.MaterialeinträgeDurchsuchen;
                    break;

                // Ticket, Surcharge, Stundenproduktion and Auslagen (empty cases here) are no values of 015's Leistungsart.
            }

            // Filling the combos and setting the dates fires SelectedIndexChanged and similar
            // events; with the flag set, FilterwerteGeändert still updates the label but raises no
            // FilterHatGeändert, and the Organisationseinheit handler returns at once.
            mEreignisseUnterdrücken = true;
            FülleFilterkriterien();

            // The default employee selection is the logged-in user's own record, matching what
            // SetzeStandardFilter restores.
            mComboMitarbeiterLeistungen._SelektierteInstanz = pKontext.AngemeldeterBenutzer.MitarbeiterDaten;
            // Both dates set to today give a single-day range, which LiefereFilterKriterien treats
            // as the non-deviating default.
            mDateTimePickerTagVon.Value = DateTime.Today;
            mDateTimePickerTagBis.Value = DateTime.Today;

            mUltraCheckEditorExpandCollaps.DrawFilter = new NoFocusRect();

            FügeFilterHinzu(mSucheTextBox, true);
            // Brings the summary label in line with the current toggle state before events are
            // re-enabled.
            ZeigeFilterwerteAn(mUltraCheckEditorExpandCollaps.Checked);
            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Reloads the combo lists under suppression, so reloading, and the base refresh inside the
        /// same window, raise no filter change of their own.
        /// </summary>
        public override void Aktualisiere()
        {
            mEreignisseUnterdrücken = true;
            FülleFilterkriterien();
            base.Aktualisiere();
            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Fills the Organisationseinheit combo as the sorted department list with an "Alle" entry
        /// at index 0, then picks the selection by permission: users with LesenFremdeDaten keep
        /// their previous choice, users limited to their own unit are set to their own department,
        /// everyone else keeps the previous choice but cannot change it because the combo becomes
        /// read-only. It ends by refilling the employee combo without resetting its selection.
        /// </summary>
        private void FülleFilterkriterien()
        {
            // The current selection is read before _Daten is replaced so it can be re-selected by
            // ID afterwards; with nothing selected, "Alle" is used.
            var lIdSelektierteOrganisationseinheit = mComboBoxOrganisationseinheit._SelektierteID ?? Konstanten.AlleID;
            var lOrganisationseinheiten = Server.DomainLayer.Geschäftslogik.BcOrganisationseinheit.Liefere(mKontext);
            lOrganisationseinheiten = Server.DomainLayer.Geschäftslogik.BcOrganisationseinheit.Sortiere(lOrganisationseinheiten);
            // Other code selects "all" with SelectedIndex = 0, so this entry must stay at position
            // 0.
            lOrganisationseinheiten.Insert(0, new TDepartment(Strings.ComboBoxAlle, Konstanten.AlleID));
            mComboBoxOrganisationseinheit._Daten = lOrganisationseinheiten;
            if (mKontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten)
            {
                mComboBoxOrganisationseinheit._SelektierteInstanz = lOrganisationseinheiten.FirstOrDefault(x => x.ID == lIdSelektierteOrganisationseinheit);
            }
            else if (mKontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDatenEigeneOE)
            {
                // FirstOrDefault gives null if the user's department is not in the loaded list,
                // leaving no selection.
                mComboBoxOrganisationseinheit._SelektierteInstanz = lOrganisationseinheiten.FirstOrDefault(x => x.ID == mKontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment.ID);
            }
            else
            {
                mComboBoxOrganisationseinheit._SelektierteInstanz = lOrganisationseinheiten.FirstOrDefault(x => x.ID == lIdSelektierteOrganisationseinheit);
            }
            // Only LesenFremdeDaten lets the user change the unit; a user restricted to the own
            // unit sees it locked.
            mComboBoxOrganisationseinheit.ReadOnly = !mKontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten;
            // false keeps the employee selection where the new list still contains that employee.
            FülleMitarbeiter(false, mComboBoxOrganisationseinheit._SelektierteInstanz as TDepartment);
        }

        /// <summary>
        /// Loads all employees, narrows them by the given unit, sorts them, puts "Alle" first and
        /// re-selects by ID. No unit or the "Alle" unit keeps every employee; KeineID keeps only
        /// the logged-in user and selects that user; any other unit keeps its members, and when
        /// pSelektionOrganisationseinheitHatGeändert is true the selection resets to "Alle".
        /// Example: employee 42 of unit A is selected and the user picks unit B, so the call passes
        /// true and "Alle" is selected; with false and 42 not in B, FirstOrDefault returns null and
        /// index 0 is selected anyway.
        /// </summary>
        private void FülleMitarbeiter(bool pSelektionOrganisationseinheitHatGeändert, TDepartment pOrganisationseinheit)
        {
            // Captured before _Daten is replaced, because replacing the data loses the current
            // selection.
            var lIdSelektierterMitarbeiter = mComboMitarbeiterLeistungen._SelektierteID ?? Konstanten.AlleID;
            var mitarbeiterListe = Server.DomainLayer.Geschäftslogik.BcMitarbeiter.Liefere(mKontext, MitarbeiterStatus.Konstanten.AlsAbgestelltMarkiert);
            if ((pOrganisationseinheit != null) && (pOrganisationseinheit.ID != Konstanten.AlleID))
            {
                if (pOrganisationseinheit.ID == Konstanten.KeineID)
                {
                    mitarbeiterListe.RemoveAll(x => x.ID != mKontext.AngemeldeterBenutzer.ID);
                    lIdSelektierterMitarbeiter = mKontext.AngemeldeterBenutzer.ID;
                }
                else
                {
                    // Employees without a department never match a specific unit.
                    mitarbeiterListe.RemoveAll(x => x.TDepartment == null || x.TDepartment.ID != pOrganisationseinheit.ID);
                    if (pSelektionOrganisationseinheitHatGeändert)
                    {
                        lIdSelektierterMitarbeiter = Konstanten.AlleID;
                    }
                }
            }
            mitarbeiterListe            = Server.DomainLayer.Geschäftslogik.BcMitarbeiter.Sortiere(mitarbeiterListe);
            mitarbeiterListe.Insert(0, new TEmployee(Strings.ComboBoxAlle, Konstanten.AlleID));
            mComboMitarbeiterLeistungen._Daten = mitarbeiterListe;
            mComboMitarbeiterLeistungen._SelektierteInstanz = mitarbeiterListe.FirstOrDefault(x => x.ID == lIdSelektierterMitarbeiter);
            // Falls back to "Alle" whenever the wanted employee is absent from the filtered list.
            if (mComboMitarbeiterLeistungen._SelektierteInstanz == null)
            {
                mComboMitarbeiterLeistungen.SelectedIndex = 0;
            }
            // Users with either read permission may pick an employee; only users with neither are
            // locked to the preselected one.
            mComboMitarbeiterLeistungen.ReadOnly = !mKontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten && !mKontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDatenEigeneOE;
        }

        /// <summary>
        /// Selecting the whole text on entry lets a typed date replace the old one instead of being
        /// inserted into it.
        /// </summary>
        private void mDateTimePicker_Enter(object sender, EventArgs e)
        {
            ((UltraDateTimeEditor) sender).SelectAll();
        }

        /// <summary>
        /// After a dropdown choice for the Bis date, the Von date is pulled back if needed; focus
        /// then moves on through mPanelUnten (forward, tab stops only, not nested, wrapping), so
        /// the editor is left and its Validated handler runs.
        /// </summary>
        private void mDateTimePicker_AfterCloseUp(object sender, EventArgs e)
        {
            if (sender == mDateTimePickerTagBis)
            {
                PasseVonDatumAn();
            }
            mPanelUnten.SelectNextControl((Control) sender, true, true, false, true);
        }

        /// <summary>
        /// Keeps Von not later than Bis; does nothing if either editor is empty. Example: Von
        /// 10.05., a Bis of 03.05. is picked, so Von becomes 03.05. Only the Bis close-up calls
        /// this, so picking a Von after Bis is not corrected here.
        /// </summary>
        private void PasseVonDatumAn()
        {
            // Value is an object; the as-cast yields null both for an empty editor and for a
            // non-DateTime value.
            var lVon = mDateTimePickerTagVon.Value as DateTime?;
            if (lVon == null)
            {
                return;
            }
            var lBis = mDateTimePickerTagBis.Value as DateTime?;
            if (lBis == null)
            {
                return;
            }
            if (lVon > lBis)
            {
                mDateTimePickerTagVon.Value = lBis;
            }
        }

        /// <summary>
        /// Shared by the Validated event of both date editors, the employee combo's
        /// SelectedIndexChanged and the restriction text's TextChanged, and called directly by the
        /// other handlers. The label is always refreshed; the owning view is only notified when
        /// events are not suppressed.
        /// </summary>
        private void FilterwerteGeändert(object sender, EventArgs e)
        {
            ZeigeFilterwerteAn(mUltraCheckEditorExpandCollaps.Checked);

            if (!mEreignisseUnterdrücken)
            {
                OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.FilterHatGeändert));
            }
        }

        /// <summary>
        /// Refilling the employee list changes the employee combo's selection, whose own handler
        /// would raise a filter change; suppression around the refill lets exactly one notification
        /// go out at the end. Passing true resets the employee choice to "Alle".
        /// </summary>
        private void mComboBoxOrganisationseinheit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }

            mEreignisseUnterdrücken = true;
            FülleMitarbeiter(true, mComboBoxOrganisationseinheit._SelektierteInstanz as TDepartment);
            mEreignisseUnterdrücken = false;

            FilterwerteGeändert(sender, e);
        }

        /// <summary>
        /// Expanded, the label shows the date range and employee in four cases by which dates are
        /// set. Example: Von 01.03., Bis 05.03., employee "X" gives Von text, short Von date, Bis
        /// text, short Bis date, then " - X"; only Bis set gives Bis text, date, " - X"; neither
        /// set gives just "X". Collapsed, it shows the long form of the Von date and the employee,
        /// since the collapsed view covers one day.
        /// </summary>
        private void ZeigeFilterwerteAn(bool pAufgeklappt)
        {
            if (pAufgeklappt)
            {
                var zeigeText = string.Empty;
                if ((mDateTimePickerTagVon.Value == null) && (mDateTimePickerTagBis.Value == null))
                {
                    zeigeText = mComboMitarbeiterLeistungen.Text;
                }
                else if ((mDateTimePickerTagVon.Value != null) && (mDateTimePickerTagBis.Value != null))
                {
                    zeigeText = String.Format("{0} {1} {2} {3} - {4}", Strings.Von, mDateTimePickerTagVon.DateTime.ToShortDateString(), Strings.Bis, mDateTimePickerTagBis.DateTime.ToShortDateString(), mComboMitarbeiterLeistungen.Text);
                }
                else if ((mDateTimePickerTagVon.Value == null))
                {
                    zeigeText = String.Format("{0} {1} - {2}", Strings.Bis, mDateTimePickerTagBis.DateTime.ToShortDateString(), mComboMitarbeiterLeistungen.Text);
                }
                else
                {
                    zeigeText = String.Format("{0} {1} - {2}", Strings.Von, mDateTimePickerTagVon.DateTime.ToShortDateString(), mComboMitarbeiterLeistungen.Text);
                }
                mUltraLabelDatumMA.Text = zeigeText;
            }
            else
            {
                mUltraLabelDatumMA.Text = mDateTimePickerTagVon.DateTime.ToLongDateString() + " - " + mComboMitarbeiterLeistungen.Text;
            }
        }

        /// <summary>
        /// Customer only gives the customer name, project element only its label with groups and
        /// project, both give "name / label", neither gives an empty text. Setting Text fires
        /// TextChanged, wired to FilterwerteGeändert, so a changed restriction raises a filter
        /// change unless events are suppressed.
        /// </summary>
        private void AktualisiereEingrenzungKundeProjektelement()
        {
            var lNeuerText = string.Empty;

            if (mKunde == null)
            {
                if (mProjektelement != null)
                {
                    lNeuerText = mProjektelement.BezeichnungMitGruppenUndProjekt;
                }
            }
            else
            {
                lNeuerText = mKunde.KundenName;
                if (mProjektelement != null)
                {
                    lNeuerText = lNeuerText + " / " + mProjektelement.BezeichnungMitGruppenUndProjekt;
                }
            }

            mUltraTextEingrenzung.Text = lNeuerText;
        }

        /// <summary>
        /// Moves each non-empty date one day forward and leaves empty ones empty. Example:
        /// 28.03.–30.03. becomes 29.03.–31.03. Setting Value in code does not go through the
        /// editors' Validated event, so FilterwerteGeändert is called directly.
        /// </summary>
        private void mPictureboxVor_Click(object sender, EventArgs e)
        {
            Focus();

            if (mDateTimePickerTagVon.Value != null)
            {
                mDateTimePickerTagVon.Value = mDateTimePickerTagVon.DateTime.AddDays(1.0);
            }

            if (mDateTimePickerTagBis.Value != null)
            {
                mDateTimePickerTagBis.Value = mDateTimePickerTagBis.DateTime.AddDays(1.0);
            }

            FilterwerteGeändert(sender, e);
        }

        /// <summary>
        /// Same as the forward button with one day subtracted from each non-empty date, followed by
        /// a direct FilterwerteGeändert call.
        /// </summary>
        private void mPictureboxZurück_Click(object sender, EventArgs e)
        {
            Focus();

            if (mDateTimePickerTagVon.Value != null)
            {
                mDateTimePickerTagVon.Value = mDateTimePickerTagVon.DateTime.AddDays(-1.0);
            }

            if (mDateTimePickerTagBis.Value != null)
            {
                mDateTimePickerTagBis.Value = mDateTimePickerTagBis.DateTime.AddDays(-1.0);
            }

            FilterwerteGeändert(sender, e);
        }

        /// <summary>
        /// Four hover handlers swap each navigation picture for its hover image on enter and back
        /// on leave.
        /// </summary>
        private void mPictureboxVor_MouseEnter(object sender, EventArgs e)
        {
            mPictureboxVor.Image = DatenObjektBilder.Instanz.NavigationVorwärtsHover;
        }

        private void mPictureboxZurück_MouseEnter(object sender, EventArgs e)
        {
            mPictureboxZurück.Image = DatenObjektBilder.Instanz.NavigationZurückHover;
        }

        private void mPictureboxVor_MouseLeave(object sender, EventArgs e)
        {
            mPictureboxVor.Image = DatenObjektBilder.Instanz.NavigationVorwärts;
        }

        private void mPictureboxZurück_MouseLeave(object sender, EventArgs e)
        {
            mPictureboxZurück.Image = DatenObjektBilder.Instanz.NavigationZurück;
        }

        /// <summary>
        /// Ignored while events are suppressed, so toggles done by SynchronisiereMit or Aktivieren
        /// do not reset anything. Collapsing turns the filter back into a single day: Von gets
        /// today if empty, Bis copies Von, and the customer/project restriction is dropped, which
        /// fires a filter change through the text box if the text changes.
        /// </summary>
        private void mUltraCheckEditorExpandCollaps_CheckedChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }

            if (mUltraCheckEditorExpandCollaps.Checked)
            {
                ZeigeVersteckeErweitertenFilter(true);
            }
            else
            {
                ZeigeVersteckeErweitertenFilter(false);

                if (mDateTimePickerTagVon.Value == null)
                {
                    mDateTimePickerTagVon.DateTime = DateTime.Today;
                }

                mDateTimePickerTagBis.Value = mDateTimePickerTagVon.Value;

                mKunde = null;
                mProjektelement = null;
                AktualisiereEingrenzungKundeProjektelement();
            }
        }

        /// <summary>
        /// Goes through the same routine as the toggle so panel visibility, toggle state and label
        /// stay consistent.
        /// </summary>
        public void ZeigeErweitertenFilter()
        {
            ZeigeVersteckeErweitertenFilter(true);
        }

        /// <summary>
        /// Reads panel visibility, while Aufgeklappt reads the toggle;
        /// ZeigeVersteckeErweitertenFilter sets both together.
        /// </summary>
        public bool IstErweiterterFilterSichtbar
        {
            get { return mPanelUnten.Visible; }
        }

        /// <summary>
        /// Panel visibility and toggle check are always set to the same value here, and the label
        /// is rebuilt in the matching expanded or collapsed form.
        /// </summary>
        private void ZeigeVersteckeErweitertenFilter(bool pAufgeklappt)
        {
            if (pAufgeklappt)
            {
                mPanelUnten.Visible = true;
                mUltraCheckEditorExpandCollaps.Checked = true;
            }
            else
            {
                mPanelUnten.Visible = false;
                mUltraCheckEditorExpandCollaps.Checked = false;
            }

            ZeigeFilterwerteAn(pAufgeklappt);
        }

        private void mButtonGrenzeSucheEin_Click(object sender, EventArgs e)
        {
            Focus();

            GrenzeSucheNachKundeProjektelementEin();
        }

        /// <summary>
        /// Shows the selection dialog with its own context built from WinUI.KontextDaten, which is
        /// disposed when the using block ends. The chosen object is reloaded through mKontext: a
        /// customer as Organisation or Kontakt by KundenTyp with the project element cleared, a
        /// project as its structure entry plus customer, a structure entry or activity as the
        /// structure entry plus its project's customer; any other type clears both. Cancel or no
        /// selection leaves the restriction unchanged.
        /// </summary>
        private void GrenzeSucheNachKundeProjektelementEin()
        {
            Cursor = Cursors.WaitCursor;
            using (var lProjektElementDialog = new ProjektElementSelektionsDialog())
            {
                using (var lKontext = Server.DomainLayer.Geschäftslogik.KontextFactory.Neu(WinUI.KontextDaten))
                {
                    // mLeistungsart is passed on to the dialog.
                    lProjektElementDialog.Aktivieren(lKontext, ProjektElementSelektionsDialog.Verwendung.SelektionSuche, mLeistungsart);
                    var lDialogErgebnis = lProjektElementDialog.ShowDialog(this);
                    var lSelektierteDatenobjekt = lProjektElementDialog.LiefereSelektiertenEintrag<IDatenObjekt>();
                    if (lDialogErgebnis == DialogResult.OK && lSelektierteDatenobjekt != null)
                    {
                        if (lSelektierteDatenobjekt is IKunde)
                        {
                            mProjektelement = null;
                            switch (((IKunde) lSelektierteDatenobjekt).KundenTyp)
                            {
                                case KundenTyp.Organisation:
                                    mKunde = Server.DomainLayer.Geschäftslogik.BcOrganisation.Liefere(mKontext, lSelektierteDatenobjekt.ID);
                                    break;

                                case KundenTyp.Kontakt:
                                    mKunde = Server.DomainLayer.Geschäftslogik.BcKontakt.Liefere(mKontext, lSelektierteDatenobjekt.ID);
                                    break;

                                default:
                                    mKunde = lSelektierteDatenobjekt as IKunde;
                                    break;
                            }
                        }
                        else if (lSelektierteDatenobjekt is TProject)
                        {
                            var lProjekt = Server.DomainLayer.Geschäftslogik.BcProjekt.Liefere(mKontext, lSelektierteDatenobjekt.ID);
                            mProjektelement = lProjekt.Struktur();
                            mKunde = lProjekt.Kunde;
                        }
                        else if (lSelektierteDatenobjekt is TStructure)
                        {
                            mProjektelement = Server.DomainLayer.Geschäftslogik.BcProjekt.LiefereStruktureintrag(mKontext, lSelektierteDatenobjekt.ID);
                            mKunde = mProjektelement.TProject.Kunde;
                        }
                        else if (lSelektierteDatenobjekt is TActivity)
                        {
                            var lTätigkeit = Server.DomainLayer.Geschäftslogik.BcTätigkeit.Liefere(mKontext, lSelektierteDatenobjekt.ID);
                            mProjektelement = lTätigkeit.Struktur();
                            mKunde = mProjektelement.TProject.Kunde;
                        }
                        else
                        {
                            mProjektelement = null;
                            mKunde = null;
                        }
                        // Updating the text raises the filter change through TextChanged, so no
                        // explicit notification is needed.
                        AktualisiereEingrenzungKundeProjektelement();
                    }
                    lProjektElementDialog.DeAktivieren();
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The text box is read-only, so Delete is the keyboard way to clear the restriction.
        /// </summary>
        private void mUltraTextEingrenzung_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                EntferneEingrenzungKundeProjektelement();
            }
        }

        /// <summary>
        /// The reset request to the owning view is sent under suppression, so changes it causes to
        /// the controls do not each raise FilterHatGeändert. The restriction is cleared only
        /// afterwards, so its TextChanged can raise a filter change if there was restriction text.
        /// </summary>
        private void mButtonFilterZurücksetzen_Click(Object sender, EventArgs e)
        {
            Focus();
            mEreignisseUnterdrücken = true;
            ZeigeFilterwerteAn(mUltraCheckEditorExpandCollaps.Checked);
            OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.FilterZurücksetzen));
            mEreignisseUnterdrücken = false;

            EntferneEingrenzungKundeProjektelement();
        }

        private void mPictureBoxEingrenzungKundeProjektLöschen_Click(object sender, EventArgs e)
        {
            Focus();
            EntferneEingrenzungKundeProjektelement();
        }

        /// <summary>
        /// Clearing both fields and rebuilding the text raises a filter change through TextChanged
        /// when the text was not already empty.
        /// </summary>
        private void EntferneEingrenzungKundeProjektelement()
        {
            mProjektelement = null;
            mKunde = null;
            AktualisiereEingrenzungKundeProjektelement();
        }

        /// <summary>
        /// Copies another Leistungen filter using that filter's own current unit and employee.
        /// </summary>
        internal void SynchronisiereMit(IFilterViewLeistungen pQuelle)
        {
            SynchronisiereMit(pQuelle, pQuelle.Organisationseinheit, pQuelle.Mitarbeiter);
        }

        /// <summary>
        /// Copies unit, employee, dates, expand state, search text and restriction from another
        /// filter with events suppressed, so no FilterHatGeändert is raised. A null or "Alle" unit
        /// or employee selects index 0; otherwise the object is reloaded by ID through mKontext.
        /// The employee list is refilled with the new unit before the employee is set.
        /// </summary>
        internal void SynchronisiereMit(IFilterViewLeistungen pQuelle, TDepartment pOrganisationseinheit, TEmployee pMitarbeiter)
        {
            mEreignisseUnterdrücken = true;
            if ((pOrganisationseinheit == null) || (pOrganisationseinheit.ID == Konstanten.AlleID))
            {
                mComboBoxOrganisationseinheit.SelectedIndex = 0;
            }
            else
            {
                mComboBoxOrganisationseinheit._SelektierteInstanz = Server.DomainLayer.Geschäftslogik.BcOrganisationseinheit.Liefere(mKontext, pOrganisationseinheit.ID);
            }
            FülleMitarbeiter(true, mComboBoxOrganisationseinheit._SelektierteInstanz as TDepartment);
            if ((pMitarbeiter == null) || (pMitarbeiter.ID == Konstanten.AlleID))
            {
                mComboMitarbeiterLeistungen.SelectedIndex = 0;
            }
            else
            {
                mComboMitarbeiterLeistungen._SelektierteInstanz = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BcMitarbeiter.Liefere(mKontext, pMitarbeiter.ID);
            }
            // A null source Von leaves this Von unchanged, whereas Bis is copied even when null
            // and then clears the editor.
            if (pQuelle.Von != null)
            {
                mDateTimePickerTagVon.Value = (DateTime) pQuelle.Von;
            }            
            mDateTimePickerTagBis.Value = pQuelle.Bis;
            // With suppression on, the toggle's CheckedChanged handler returns early, so
            // collapsing here does not reset the dates or drop the restriction copied next.
            ZeigeVersteckeErweitertenFilter(pQuelle.Aufgeklappt);
            mSucheTextBox.Suchtext = pQuelle.Suchtext;
            mKunde = pQuelle.Kunde;
            mProjektelement = pQuelle.Projektelement;
            // For Spesen and Material an activity-level restriction is replaced by its parent
            // structure entry.
            if ((mProjektelement != null) && mProjektelement.IstTätigkeit)
            {
                if ((mLeistungsart == Leistungsart.Spesen) || (mLeistungsart == Leistungsart.Material))
                {
                    mProjektelement = mProjektelement.TStructureParent;
                }
            }
            AktualisiereEingrenzungKundeProjektelement();
            
            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Date kinds set the editors directly. The employee is applied only for users with
        /// LesenFremdeDaten; AlleID selects index 0, other IDs reload the employee. Kunde replaces
        /// only the customer; Projektelement also takes the customer from the element's project
        /// when the element is not null. Any other kind goes to the base class.
        /// </summary>
        public override void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium, bool pIstStandardFilter)
        {
            switch (pFilterkriteriumArt)
            {
                case FilterkriteriumArt.DatumVon:
                    mDateTimePickerTagVon.DateTime = pFilterkriterium.Datum;
                    break;

                case FilterkriteriumArt.DatumBis:
                    mDateTimePickerTagBis.DateTime = pFilterkriterium.Datum;
                    break;

                case FilterkriteriumArt.Mitarbeiter:
                    if (mKontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten)
                    {
                        if (pFilterkriterium.Zahl == Konstanten.AlleID)
                        {
                            mComboMitarbeiterLeistungen.SelectedIndex = 0;
                        }
                        else
                        {
                            mComboMitarbeiterLeistungen._SelektierteInstanz = Server.DomainLayer.Geschäftslogik.BcMitarbeiter.Liefere(mKontext, pFilterkriterium.Zahl);
                        }
                    }
                    break;

                case FilterkriteriumArt.ErweiterterFilterIstSichtbar:
                    ZeigeVersteckeErweitertenFilter(pFilterkriterium.JaNein);
                    break;

                case FilterkriteriumArt.Kunde:
                    mKunde = pFilterkriterium.Kunde;
                    AktualisiereEingrenzungKundeProjektelement();
                    break;

                case FilterkriteriumArt.Projektelement:
                    mProjektelement = pFilterkriterium.Projektelement;
                    if (mProjektelement != null)
                    {
                        mKunde = mProjektelement.TProject.Kunde;
                    }
                    AktualisiereEingrenzungKundeProjektelement();
                    break;
                default:
                    base.SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, pIstStandardFilter);
                    break;
            }
        }

        /// <summary>
        /// Defaults pIstStandardFilter to true; in this class the flag only matters for kinds
        /// forwarded to the base.
        /// </summary>
        public override void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium)
        {
            SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, true);
        }

        /// <summary>
        /// An empty date editor produces no date criterion in LiefereFilterKriterien, so clearing a
        /// date removes that bound. Removing Projektelement drops the customer as well; Kunde and
        /// all other kinds go to the base class.
        /// </summary>
        public override void EntferneFilterkriterium(FilterkriteriumArt pFilterkriteriumArt)
        {
            switch (pFilterkriteriumArt)
            {
                case FilterkriteriumArt.DatumVon:
                    mDateTimePickerTagVon.Value = null;
                    break;

                case FilterkriteriumArt.DatumBis:
                    mDateTimePickerTagBis.Value = null;
                    break;

                case FilterkriteriumArt.Projektelement:
                    mKunde = null;
                    mProjektelement = null;
                    AktualisiereEingrenzungKundeProjektelement();
                    break;

                default:
                    base.EntferneFilterkriterium(pFilterkriteriumArt);
                    break;
            }
        }

        /// <summary>
        /// Runs under suppression: base defaults first, then no restriction, today for both dates,
        /// and the user's own department and own employee record. The unit combo is only touched
        /// when editable; a locked combo keeps the unit set in FülleFilterkriterien.
        /// </summary>
        public override void SetzeStandardFilter()
        {
            mEreignisseUnterdrücken = true;
            base.SetzeStandardFilter();
            mProjektelement = null;
            mKunde = null;
            mUltraTextEingrenzung.Text = null;
            // The chained assignment sets Von first and gives Bis the same value.
            mDateTimePickerTagBis.DateTime = mDateTimePickerTagVon.DateTime = DateTime.Today;

            if (!mComboBoxOrganisationseinheit.ReadOnly)
            {
                if (mKontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment == null)
                {
                    // A user without a department gets the "Alle" entry.
                    mComboBoxOrganisationseinheit.SelectedIndex = 0;
                }
                else
                {
                    mComboBoxOrganisationseinheit._SelektierteInstanz = mKontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment;
                }
                FülleMitarbeiter(false, mComboBoxOrganisationseinheit._SelektierteInstanz as TDepartment);
            }

            mComboMitarbeiterLeistungen._SelektierteInstanz = mKontext.AngemeldeterBenutzer.MitarbeiterDaten;

            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Starts from the base criteria and adds the ones held here. For each control it calls
        /// AktiviereFilter where the value differs from the standard filter (today, logged-in user,
        /// no restriction) and DeAktiviereFilter where it equals it. An empty date adds no
        /// criterion but still counts as differing; a date equal to today adds a criterion without
        /// counting as differing.
        /// </summary>
        public override Filterkriterien LiefereFilterKriterien()
        {
            var lFilterKriterien = base.LiefereFilterKriterien();

            #region Von Datum

            if (mDateTimePickerTagVon.Value == null)
            {
                mDateTimePickerTagVon.AktiviereFilter();
            }
            else
            {
                lFilterKriterien.Add(FilterkriteriumArt.DatumVon, new Filterkriterium(mDateTimePickerTagVon.DateTime));

                if (mDateTimePickerTagVon.DateTime == DateTime.Today)
                {
                    mDateTimePickerTagVon.DeAktiviereFilter();
                }
                else
                {
                    mDateTimePickerTagVon.AktiviereFilter();
                }
            }

            #endregion

            #region Bis Datum

            if (mDateTimePickerTagBis.Value == null)
            {
                mDateTimePickerTagBis.AktiviereFilter();
            }
            else
            {
                lFilterKriterien.Add(FilterkriteriumArt.DatumBis, new Filterkriterium(mDateTimePickerTagBis.DateTime));
                if (mDateTimePickerTagBis.DateTime == DateTime.Today)
                {
                    mDateTimePickerTagBis.DeAktiviereFilter();
                }
                else
                {
                    mDateTimePickerTagBis.AktiviereFilter();
                }
            }

            #endregion
            
            // The "Alle" unit adds no criterion and leaves the combo's marking untouched; no
            // selection at all adds an Int32.MinValue criterion and marks the combo.
            if (mComboBoxOrganisationseinheit._SelektierteID != null)
            {
                if (mComboBoxOrganisationseinheit._SelektierteID.Value != Konstanten.AlleID)
                {
                    lFilterKriterien.Add(FilterkriteriumArt.Organisationseinheit, new Filterkriterium(mComboBoxOrganisationseinheit._SelektierteID.Value));
                }                
            }
            else
            {
                lFilterKriterien.Add(FilterkriteriumArt.Organisationseinheit, new Filterkriterium(Int32.MinValue));
                mComboBoxOrganisationseinheit.AktiviereFilter();
            }

            // "Alle" adds no employee criterion but marks the combo, because the standard filter
            // is the logged-in user; that user adds a criterion without marking, any other
            // employee adds one and marks; no selection adds an Int32.MinValue criterion.
            if (mComboMitarbeiterLeistungen._SelektierteID != null)
            {
                if (mComboMitarbeiterLeistungen._SelektierteID.Value == Konstanten.AlleID)
                {
                    mComboMitarbeiterLeistungen.AktiviereFilter();
                }
                else
                {
                    lFilterKriterien.Add(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(mComboMitarbeiterLeistungen._SelektierteID.Value));
                    if (mComboMitarbeiterLeistungen._SelektierteInstanz == mKontext.AngemeldeterBenutzer.MitarbeiterDaten)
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
                lFilterKriterien.Add(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(Int32.MinValue));
                mComboMitarbeiterLeistungen.AktiviereFilter();
            }

            #region Kunde
            
            // Customer and project element are added independently, so both can be present
            // together.
            if (mKunde != null)
            {
                lFilterKriterien.Add(FilterkriteriumArt.Kunde, new Filterkriterium(mKunde));
            }

            #endregion

            #region Projekt

            if (mProjektelement != null)
            {
                lFilterKriterien.Add(FilterkriteriumArt.Projektelement, new Filterkriterium(mProjektelement));
            }

            // The restriction box is marked whenever either part of the restriction is set.
            if ((mKunde == null) && (mProjektelement == null))
            {
                mUltraTextEingrenzung.DeAktiviereFilter();
            }
            else
            {
                mUltraTextEingrenzung.AktiviereFilter();
            }

            #endregion

            return lFilterKriterien;
        }

        /// <summary>
        /// Null when the editor is empty, otherwise its DateTime; SynchronisiereMit reads this from
        /// the source filter.
        /// </summary>
        public DateTime? Von
        {
            get
            {
                if (mDateTimePickerTagVon.Value == null)
                {
                    return null;
                }
                return mDateTimePickerTagVon.DateTime;
            }
        }

        public DateTime? Bis
        {
            get
            {
                if (mDateTimePickerTagBis.Value == null)
                {
                    return null;
                }
                return mDateTimePickerTagBis.DateTime;
            }
        }

        /// <summary>
        /// Null when nothing is selected; the "Alle" entry yields AlleID.
        /// </summary>
        public int? OrganisationseinheitID
        {
            get { return mComboBoxOrganisationseinheit._SelektierteID; }
        }

        public TDepartment Organisationseinheit
        {
            get { return mComboBoxOrganisationseinheit._SelektierteInstanz as TDepartment; }
        }

        public int? MitarbeiterID
        {
            get { return mComboMitarbeiterLeistungen._SelektierteID; }
        }

        public TEmployee Mitarbeiter
        {
            get { return mComboMitarbeiterLeistungen._SelektierteInstanz as TEmployee; }
        }

        /// <summary>
        /// Reads the toggle state; SynchronisiereMit passes it to ZeigeVersteckeErweitertenFilter
        /// on the target filter.
        /// </summary>
        public bool Aufgeklappt
        {
            get { return mUltraCheckEditorExpandCollaps.Checked; }
        }

        public string Suchtext
        {
            get { return mSucheTextBox.Suchtext; }
        }

        /// <summary>
        /// Return the stored restriction fields, which another filter copies in SynchronisiereMit.
        /// </summary>
        public IKunde Kunde
        {
            get { return mKunde; }
        }

        public TStructure Projektelement
        {
            get { return mProjektelement; }
        }
    }
}
