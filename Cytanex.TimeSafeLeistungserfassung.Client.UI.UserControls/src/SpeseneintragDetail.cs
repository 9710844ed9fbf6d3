/*
 * Displays and edits a single expense entry, bound through mBindingSourceSpeseneintrag to one
 * TExpenseService, and hides or locks fields according to the actions the owning view grants.
 * SetzeDatenquelle fills the lookup lists from the business logic and then binds the first item of
 * the list. SetzeGültigeAktionen maps each granted action to field visibility, ReadOnly and
 * TabStop. The event handlers write user changes into the entity, push the entity back into the
 * controls, and raise OnAktionAngefordert so the view can react or recompute the valid actions.
 * The shared flag mEreignisseUnterdrücken silences these handlers whenever the code changes
 * controls itself. It is set by SetzeDatenquelle, SetzeGültigeAktionen, EntferneDatenquelle and
 * DeAktivieren.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Daten = Cytanex.TimeSafeLeistungserfassung.Daten;
using Exceptions = Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using IUserControls = Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Konstanten = Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Infragistics.Win.UltraWinEditors;
using Geschäftslogik = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Dieses Control stellt die Details eines Speseneintrags dar.
    /// </summary>
    public class SpeseneintragDetail : BasisControl, IUserControls.ITextvorlagenSelektion
    {
        #region Ereignisbehandlungsroutinen

        #region Überschriebene Methoden
        /// <summary>
        /// Aktiviert das Control.
        /// </summary>
        /// <param name="pKontext">Der am Client aktive Kontext.</param>
        /// <param name="pBesitzer">Der Besitzer des Controls.</param>
        public override void Aktivieren(Common.Interfaces.IKontext pKontext, IUserControls.IView pBesitzer)
        {
            // The spell-check context menus are attached before the base activation runs.
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextBoxText);
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextBoxInternerText);
            // Spell-check menus go on both free-text boxes, the external and the internal one,
            // whatever editing permission they are later given.
            base.Aktivieren(pKontext, pBesitzer);
        }

        /// <summary>
        /// Setzt die gültigen Aktionen und passt die Bearbeitbarkeit der Felder an.
        /// </summary>
        /// <param name="pQuelle">Die Anzeige, von der die Aktionen stammen.</param>
        /// <param name="pGültigeAktionen">Die aktuell gültigen Aktionen.</param>
        public override void SetzeGültigeAktionen(IUserControls.IView pQuelle, List<IUserControls.ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            // The general edit permission enables or disables the whole group box and the
            // external-text template link. The assignments after it then narrow single fields
            // inside the group box.
            bool lEditieren = pGültigeAktionen.Contains(IUserControls.ViewAktionAngefordertEventArgs.AktionWert.Editieren);
            UIHilfsfunktionen.AktivierenDeaktivieren(mUltraGroupBox, lEditieren, true);

            // Customer, project and amount are always display-only, whatever actions are granted.
            mTextBoxKunde.ReadOnly = mTextBoxProjekt.ReadOnly = mTextBoxBetrag.ReadOnly = true;
            mTextBoxKunde.TabStop = mTextBoxProjekt.TabStop = mTextBoxBetrag.TabStop = false;

            // The employee combo has a permission of its own, so it can stay locked in an entry
            // that is otherwise editable.
            mComboBoxMitarbeiter.ReadOnly = !pGültigeAktionen.Contains(IUserControls.ViewAktionAngefordertEventArgs.AktionWert.EditierenMitarbeiterZuLeistung);
            mLinkLabelText.Enabled = lEditieren;

            // The internal text and its template link share one permission. An internal text that
            // cannot be edited therefore offers no template link either.
            bool lInterneDaten = pGültigeAktionen.Contains(IUserControls.ViewAktionAngefordertEventArgs.AktionWert.EditierenInterneDaten);
            mTextBoxInternerText.ReadOnly = !lInterneDaten;
            mLinkLabelInternerText.Enabled = lInterneDaten;

            // Internal and external cost each follow their own permission. Their TabStop is
            // derived from ReadOnly at the end of this method.
            mTextBoxIntKosten.ReadOnly = !pGültigeAktionen.Contains(IUserControls.ViewAktionAngefordertEventArgs.AktionWert.ÄndernInterneKosten);
            mTextBoxExtKosten.ReadOnly = !pGültigeAktionen.Contains(IUserControls.ViewAktionAngefordertEventArgs.AktionWert.ÄndernExterneKosten);

            // The check box and its amount field are shown only with the read-override permission.
            // Even when hidden, they still get Checked and ReadOnly set below.
            mCheckBoxAndererBetrag.Visible = mTextBoxAndererBetrag.Visible = pGültigeAktionen.Contains(IUserControls.ViewAktionAngefordertEventArgs.AktionWert.LesenLeistungenÜbersteuern);

            // Suppression is on while the check box is set from permissions. Setting Checked here
            // must not run the CheckedChanged handler, which would overwrite the entity's amount.
            mEreignisseUnterdrücken = true;
            bool lÜbersteuernÄndern = pGültigeAktionen.Contains(IUserControls.ViewAktionAngefordertEventArgs.AktionWert.ÄndernLeistungenÜbersteuern);
            // Example: AktiviereAndererBetragVerrechenbar is granted but
            // ÄndernLeistungenÜbersteuern is not. The box is checked, the amount field is
            // read-only and the check box is disabled. The user sees the override but cannot
            // change it.
            if (pGültigeAktionen.Contains(IUserControls.ViewAktionAngefordertEventArgs.AktionWert.AktiviereAndererBetragVerrechenbar))
            {
                mCheckBoxAndererBetrag.Checked = true;
                // When a different billable amount is active, the value stays visible but is
                // editable only with the override-change permission.
                mTextBoxAndererBetrag.ReadOnly = !lÜbersteuernÄndern;
            }
            else
            {
                mCheckBoxAndererBetrag.Checked = false;
                mTextBoxAndererBetrag.ReadOnly = true;
            }
            // Enabled depends only on the change permission, not on the checked state. With that
            // permission the user can switch the override on and off.
            mCheckBoxAndererBetrag.Enabled = lÜbersteuernÄndern;

            // One read permission shows or hides the revenue account, the tax key, their labels
            // and the clear button together. Whether each can be edited is set separately below.
            mLabelErtragskonto.Visible = mComboErtragskonto.Visible = mLabelMwStSchlüssel.Visible = mComboMehrwertsteuerSchlüssel.Visible = mButtonLöscheMWSTSchlüssel.Visible =
                pGültigeAktionen.Contains(IUserControls.ViewAktionAngefordertEventArgs.AktionWert.LesenMWSTSchlüsselErtragskonto);

            // TabStop follows editability, so keyboard navigation skips a locked revenue-account
            // combo.
            bool lErtragskontoÄndern = pGültigeAktionen.Contains(IUserControls.ViewAktionAngefordertEventArgs.AktionWert.ÄndernErtragskonto);
            mComboErtragskonto.ReadOnly = !lErtragskontoÄndern;
            mComboErtragskonto.TabStop = lErtragskontoÄndern;

            // As with the revenue account, a locked tax-key combo is also taken out of the tab
            // order.
            bool lMWSTSchlüsselÄndern = pGültigeAktionen.Contains(IUserControls.ViewAktionAngefordertEventArgs.AktionWert.ÄndernMWSTSchlüssel);
            mComboMehrwertsteuerSchlüssel.ReadOnly = !lMWSTSchlüsselÄndern;
            mComboMehrwertsteuerSchlüssel.TabStop = lMWSTSchlüsselÄndern;

            // The clear button has its own permission, independent of whether the tax-key combo
            // itself is editable.
            mButtonLöscheMWSTSchlüssel.Enabled = pGültigeAktionen.Contains(IUserControls.ViewAktionAngefordertEventArgs.AktionWert.LöscheZuweisungZuMWSTSchlüssel);

            // TabStop is derived from ReadOnly, so these lines must stay after every ReadOnly
            // assignment in this method.
            mTextBoxIntKosten.TabStop = !mTextBoxIntKosten.ReadOnly;
            mTextBoxExtKosten.TabStop = !mTextBoxExtKosten.ReadOnly;
            mTextBoxBetrag.TabStop = false;
            mTextBoxAndererBetrag.TabStop = !mTextBoxAndererBetrag.ReadOnly;
            // Suppression is lifted only after every state change above, including the TabStop
            // updates.
            mEreignisseUnterdrücken = false;
        }
        #endregion

        #region Ereignisbehandlungsroutinen für die Oberflächenelemente

        /// <summary>
        /// In InitializeComponent this is wired only to the quantity editor's Validated event, so
        /// it runs after the user leaves that field.
        /// </summary>
        private void mText_Validated(object sender, EventArgs e)
        {
            // The Validated event can fire while the control is being torn down; the binding
            // source must not be reset then.
            if (Disposing)
                return;

            // Pushing the entity back into all controls makes values derived from the edited text
            // appear (ResetBindings: under Mono ResetCurrentItem does not push them).
            mBindingSourceSpeseneintrag.ResetBindings(false);
        }

        /// <summary>
        /// Only a change of the check box by the user gets past the guard. SetzeGültigeAktionen
        /// sets Checked while suppression is on.
        /// </summary>
        private void mCheckBoxAndererBetrag_CheckedChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken)
                return;

            // The entry comes from the base class selection and is used without a null check. An
            // entry must therefore be selected.
            Daten.TExpenseService lExpenseService = LiefereSelektiertenEintrag<Daten.TExpenseService>();

            // The flag is set before the amount is computed so the bound text box does not drop
            // back to disabled during the reset below.
            if (mCheckBoxAndererBetrag.Checked)
            {
                // Wird auf true gesetzt sonst würde die Checkbox wieder auf disable gesetzt werden, da der Wert _BetragVerrechnen vorher noch false ist.
                lExpenseService._AnderenBetragVerrechnen = true;

                // The billable amount is prefilled only when both quantity and external cost are
                // set. It is stored as text, for example quantity 3 × cost 12.50 gives "37.50". If
                // either is missing, the previous text stays.
                if (lExpenseService._Menge != null && lExpenseService.DecExternallyCosts != null)
                    lExpenseService._BetragVerrechenbar = ((lExpenseService._Menge ?? 0) * lExpenseService.DecExternallyCosts)?.ToString();
            }
            else
            {
                // Unchecking clears the alternative amount entirely, so re-checking recomputes it
                // from quantity and cost.
                lExpenseService._AnderenBetragVerrechnen = false;
                lExpenseService._BetragVerrechenbar = string.Empty;
            }

            // The binding reset pushes every entity property back into the controls. The flag is
            // written again afterwards so the value shown matches the check box and not the value
            // the reset left behind.
            mBindingSourceSpeseneintrag.ResetCurrentItem();

            // Nach dem Binding.ResetCurrentItem() muss der Wert nochmals gesetzt werden, da sich dieses auf den Wert _BetragVerrechnen auswirken würde.
            // Dieser wird für anderenBetrag verwendet, welches bewirken würde, dass die Textbox diabled ist.
            lExpenseService._AnderenBetragVerrechnen = mCheckBoxAndererBetrag.Checked;

            // After the override changes, the view is asked to recompute the valid actions, which
            // may alter the editability of the amount field.
            OnAktionAngefordert(new IUserControls.ViewAktionAngefordertEventArgs(IUserControls.ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGültigeAktionen));
            // Focus goes to the amount field only when the override was switched on, after the
            // view has recomputed whether that field is editable.
            if (mCheckBoxAndererBetrag.Checked)
                UIHilfsfunktionen.FokussiereControl(mTextBoxAndererBetrag);
        }

        /// <summary>
        /// Every current-item change is forwarded to the view as a data change unless suppression
        /// is on. This includes changes caused by the binding resets in the other handlers.
        /// </summary>
        private void mBindingSourceSpeseneintrag_CurrentItemChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken)
                return;

            OnAktionAngefordert(new IUserControls.ViewAktionAngefordertEventArgs(IUserControls.ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung));
        }

        private void mComboBoxSpesenart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only changes made while the combo has focus count as user input. Changes caused by
            // binding or by loading the list are ignored, so loading an entry never resets its
            // costs.
            if (mEreignisseUnterdrücken || !((Control)sender).Focused)
                return;

            // Used without a null check: an entry must be selected when the user changes the type.
            Daten.TExpenseService lAktuellerSpeseneintrag = LiefereSelektiertenEintrag<Daten.TExpenseService>();
            // A new expense type drops any manually overridden billable amount before the type's
            // defaults are applied.
            lAktuellerSpeseneintrag._AnderenBetragVerrechnen = false;
            // The new type is passed as null when the selected item is not a TMasterExpense. The
            // quantity and cost editors are passed in together with the entry.
            UIHilfsfunktionen.SpesenMaterial.BehandleÄnderungSpesenart(
                mKontext,
                lAktuellerSpeseneintrag,
                mComboBoxSpesenart._SelektierteInstanz as Daten.TMasterExpense,
                mTextBoxMenge, mTextBoxIntKosten, mTextBoxExtKosten);

            // ResetBindings, not ResetCurrentItem: under Mono ResetCurrentItem does not push the new values into the fields.
            mBindingSourceSpeseneintrag.ResetBindings(false);

            // The new type may change which fields are editable, so the view recomputes the valid
            // actions once the new values are in the fields.
            OnAktionAngefordert(new IUserControls.ViewAktionAngefordertEventArgs(IUserControls.ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGültigeAktionen));
        }

        private void mComboBoxWährung_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As with the expense type, only focused user changes trigger currency handling.
            if (mEreignisseUnterdrücken || !((Control)sender).Focused)
                return;

            // The entry is passed through the ISpesenMaterialObjekt interface. The currency is
            // null when the selection is not a TMasterCurrency.
            UIHilfsfunktionen.SpesenMaterial.BehandleWährungsÄnderung(mKontext,
                LiefereSelektiertenEintrag<Daten.Interfaces.ISpesenMaterialObjekt>(),
                mComboBoxWährung._SelektierteInstanz as Daten.TMasterCurrency);
            // Unlike the expense-type handler, this pushes only the current item and asks the view
            // for no new valid actions.
            mBindingSourceSpeseneintrag.ResetCurrentItem();
        }
        #endregion
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Liefert die ID der Online-Hilfe zu diesem Control.
        /// </summary>
        public override int OnlineHilfeID
        {
            // Fixed online help ID for this panel.
            get { return 861; }
        }
        #endregion

        #region Methoden
        #region Überschriebene Methoden
        /// <summary>
        /// Setzt den Fokus auf das erste Eingabefeld.
        /// </summary>
        public override void SetzeFokus()
        {
            // The date is treated as the first input field.
            UIHilfsfunktionen.FokussiereControl(mDateTimePickerDatum);
        }

        /// <summary>
        /// Aktualisiert die Anzeigen des Controls.
        /// </summary>
        public override void Aktualisiere()
        {
            // Also called by the tax-key clear handler after it has cleared the key, so the
            // cleared value reaches the bound controls.
            base.Aktualisiere();
            mBindingSourceSpeseneintrag.ResetCurrentItem(); // Um die Buttons zum aktualisieren
        }
        /// <summary>
        /// Setzt die Datenquelle des Controls.
        /// </summary>
        /// <typeparam name="T">Das von der Anzeige bearbeitete Datenobjekt.</typeparam>
        /// <param name="pDaten">Die Daten, die angezeigt werden oder eine leere Liste, falls diese gelöscht werden sollen.</param>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // Suppression stays on for the whole load so the combo and binding events fired while
            // lists and data are assigned do not report changes back to the view.
            mEreignisseUnterdrücken = true;

            base.SetzeDatenquelle(pDaten);
            // The selected entry is read after the base call, because it is the base class that
            // sets the selection.
            Daten.TExpenseService lAktuellerSpeseneintrag = LiefereSelektiertenEintrag<Daten.TExpenseService>();
            // The selected entry was read before this check. With an empty list it is not used at
            // all.
            if (pDaten.Count == 0)
            {
                // An empty list clears the display; binding to the type keeps the designer bindings valid.
                mBindingSourceSpeseneintrag.DataSource = typeof(Daten.TExpenseService);
                // Suppression is also lifted on this early return, so the control reacts to input
                // again even with nothing bound.
                mEreignisseUnterdrücken = false;
                return;
            }

            // The entry's current employee is passed to the lookup and to the user filter
            // alongside the active-status filter.
            List<Daten.TEmployee> lMitarbeiter = Server.DomainLayer.Geschäftslogik.BcMitarbeiter.Liefere(mKontext, Daten.MitarbeiterStatus.Konstanten.Aktiv, lAktuellerSpeseneintrag.TEmployee);
            lMitarbeiter = mKontext.AngemeldeterBenutzer.FiltereMitarbeiterListe(lMitarbeiter, lAktuellerSpeseneintrag.TEmployee);
            // All lookup lists are filled before the entry is bound further down. The bound combos
            // can then find the entry's values among their items.
            mComboBoxMitarbeiter._Daten = Server.DomainLayer.Geschäftslogik.BcMitarbeiter.Sortiere(lMitarbeiter);

            // The same pattern applies to expense type, revenue account and tax key: the entry's
            // current value is passed in together with the status filter.
            var lSpesenarten = Server.DomainLayer.Geschäftslogik.BcSpesenart.Liefere(mKontext, Common.Konstanten.StammdatenStatus.Aktiv, lAktuellerSpeseneintrag.TMasterExpense);
            mComboBoxSpesenart._Daten = Server.DomainLayer.Geschäftslogik.BcSpesenart.Sortiere(lSpesenarten);
            // Currencies are loaded without a status filter and without the entry's current value,
            // unlike the other lists.
            var lWährungen = Server.DomainLayer.Geschäftslogik.BcWährung.Liefere(mKontext);
            mComboBoxWährung._Daten = Server.DomainLayer.Geschäftslogik.BcWährung.Sortiere(lWährungen);
            var lErtragskonten = Server.DomainLayer.Geschäftslogik.BcKonto.Liefere(mKontext, Daten.Kontotyp.Konstanten.Ertrag, true, lAktuellerSpeseneintrag.TMasterAccount);
            // The revenue-account and tax-key combos get their lists through their own binding
            // sources. The other combos use the _Daten property instead.
            mBindungErtragskonten.DataSource = Server.DomainLayer.Geschäftslogik.BcKonto.Sortiere(lErtragskonten);
            var lMWSTSchlüssel = Server.DomainLayer.Geschäftslogik.BcMWSTSchlüssel.Liefere(mKontext, Common.Konstanten.StammdatenStatus.Aktiv, lAktuellerSpeseneintrag.TMasterTaxKey);
            mBindungMWSTSchlüssel.DataSource = Server.DomainLayer.Geschäftslogik.BcMWSTSchlüssel.Sortiere(lMWSTSchlüssel);
            // The billing-type label is plain text set once per load and not bound. It changes
            // only on the next SetzeDatenquelle.
            mLabelAnzeigeVerrechnungsart.Text = UIHilfsfunktionen.SpesenMaterial.LiefereTextVerrechnungsart(lAktuellerSpeseneintrag);
            // Only the first item of the list is bound; this control edits one entry at a time.
            mBindingSourceSpeseneintrag.DataSource = pDaten[0];

            // Text suggestions depend on the entry's employee. mComboBoxMitarbeiter_ValueChanged
            // loads them again when the user picks another employee.
            mTextBoxText.LadeTexte(mKontext.Parameter, mKontext.AngemeldeterBenutzer, lAktuellerSpeseneintrag.TEmployee);
            // The business logic derives the spelling language from the entry. Its Sprache value
            // selects the checker from the shared instance.
            Daten.TLanguage lSprachenEintrag = Server.DomainLayer.Geschäftslogik.BcLeistungen.LiefereSpracheFürRechtschreibung(lAktuellerSpeseneintrag);
            // Both text boxes check spelling in the language that the business logic derives for
            // this entry.
            mTextBoxText.SpellChecker = Rechtschreibungsprüfer.Instanz[lSprachenEintrag.Sprache];
            mTextBoxInternerText.SpellChecker = Rechtschreibungsprüfer.Instanz[lSprachenEintrag.Sprache];

            //UserControl_Load event initialized earlier then the Project assignment. Then the WarningIcon cannot be visible
            mPictureBoxProjektWarnhinweis.Visible = !String.IsNullOrWhiteSpace(lAktuellerSpeseneintrag.Projekt.Warnhinweis);
            if (mPictureBoxProjektWarnhinweis.Visible)
            {
                mToolTip.SetToolTip(mPictureBoxProjektWarnhinweis, lAktuellerSpeseneintrag.Projekt.Warnhinweis);
            }


            // Suppression ends only after the binding, the lists, the spell-checkers and the
            // warning icon are set. None of the events they raise reaches the view.
            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Deaktiviert das Control.
        /// </summary>
        public override void DeAktivieren()
        {
            // Suppression is not lifted here or in EntferneDatenquelle. Events stay ignored until
            // the next SetzeDatenquelle.
            mEreignisseUnterdrücken = true;
            // EntferneDatenquelle sets suppression again itself, so calling it on its own also
            // silences the handlers.
            EntferneDatenquelle();
            base.DeAktivieren();
        }

        /// <summary>
        /// Entfernt die Datenquelle vom Control.
        /// </summary>
        public override void EntferneDatenquelle()
        {
            // Suppression is set before the base removal, so selection changes caused by removing
            // the data are ignored.
            mEreignisseUnterdrücken = true;
            base.EntferneDatenquelle();

            // Binding to the type instead of null keeps the property descriptors, so the designer
            // bindings stay valid while no entry is shown.
            mBindingSourceSpeseneintrag.DataSource = typeof(Daten.TExpenseService);
        }

        /// <summary>
        /// Beendet die Bearbeitung der Daten im Control.
        /// </summary>
        public override void BeendeBearbeiten()
        {
            // Old error markers are cleared first so that only errors from the coming save are
            // shown.
            mErrorProvider.Clear();
            // EndEdit writes pending edits from the bound controls into the entity.
            mBindingSourceSpeseneintrag.EndEdit();
        }

        /// <summary>
        /// Diese Methode wird aufgerufen, um eine Fehlermeldung um Zusammenhang mit den dargestellten Daten anzuzeigen.
        /// </summary>
        /// <param name="pException">Dieser Parameter gibt die Ausnahme an, die fehlerhaft war.</param>
        public override void ZeigeFehlermeldung(Cytanex4.Common.Exceptions.ExceptionBasis pException)
        {
            // The as-cast gives null for every other exception type, and null selects the general
            // path below.
            Exceptions.SpeseneintragException lException = pException as Exceptions.SpeseneintragException;

            // Errors that are not expense-entry errors go to the general handler without marking a
            // field.
            if (lException == null)
            {
                ExceptionBehandlung.Anzeigen(pException);
                return;
            }

            // Each validation detail marks the control that holds the faulty value. Details not
            // listed are shown without a field marker.
            switch (lException.Detail)
            {
                case Exceptions.SpeseneintragException.ExDetail.ExternerTextLeer:
                    Meldungen.ZeigeBusExceptionMeldung(this, pException, mTextBoxText, mErrorProvider);
                    break;
                case Exceptions.SpeseneintragException.ExDetail.InternerTextLeer:
                    Meldungen.ZeigeBusExceptionMeldung(this, pException, mTextBoxInternerText, mErrorProvider);
                    break;
                case Exceptions.SpeseneintragException.ExDetail.KeinMitarbeiter:
                    Meldungen.ZeigeBusExceptionMeldung(this, pException, mComboBoxMitarbeiter, mErrorProvider);
                    break;
                case Exceptions.SpeseneintragException.ExDetail.KeineSpesenart:
                    Meldungen.ZeigeBusExceptionMeldung(this, pException, mComboBoxSpesenart, mErrorProvider);
                    break;
                case Exceptions.SpeseneintragException.ExDetail.Menge:
                    Meldungen.ZeigeBusExceptionMeldung(this, pException, mTextBoxMenge, mErrorProvider);
                    break;
                // A negative amount marks the read-only amount field, not the quantity or cost
                // field from which the value came.
                case Exceptions.SpeseneintragException.ExDetail.BetragNegativ:
                    Meldungen.ZeigeBusExceptionMeldung(this, pException, mTextBoxBetrag, mErrorProvider);
                    break;
                // All date problems, including the future-date warning, mark the date picker.
                case Exceptions.SpeseneintragException.ExDetail.DatumLeer:
                case Exceptions.SpeseneintragException.ExDetail.DatumZukunftFehler:
                case Exceptions.SpeseneintragException.ExDetail.DatumZukunftWarnung:
                    Meldungen.ZeigeBusExceptionMeldung(this, pException, mDateTimePickerDatum, mErrorProvider);
                    break;
                default:
                    Meldungen.ZeigeBusExceptionMeldung(this, pException);
                    break;
            }
        }
        #endregion

        #region Ereignisbehandlungsroutinen für die Textvorlagen
        /// <summary>
        /// Both link labels share this handler. Each label names its text box through _TextBox,
        /// which is set in InitializeComponent.
        /// </summary>
        private void LinkLabel_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The cast result is checked with ?. below. A sender of any other type therefore only
            // raises the template request.
            LinkLabelTextbox lClickedLinkLabel = sender as LinkLabelTextbox;
            // The template selection is requested even for a read-only text box. Focus moves only
            // when the linked box is editable.
            OnAktionAngefordert(new IUserControls.ViewAktionAngefordertEventArgs(IUserControls.ViewAktionAngefordertEventArgs.AktionWert.ZeigeTextvorlagenSelektion));
            if (lClickedLinkLabel?._TextBox == null || lClickedLinkLabel._TextBox.ReadOnly)
                return;

            UIHilfsfunktionen.FokussiereControl(lClickedLinkLabel._TextBox);
        }
        #endregion
        #endregion

        #region Benutzerdefinierte Interfaces
        #region ITextvorlagenSelektion
        /// <summary>
        /// Setzt den <see langword="RemarksText"/>-Wert des aktuellen Speseneintrags auf den Text aus der angegebenen Textvorlage.
        /// </summary>
        /// <param name="pTextvorlage">Die Textvorlage, mit deren Text der aktuelle Vorgang gesetzt werden soll.</param>
        public void SetzeTextAusTextvorlage(Daten.TMasterTextTemplate pTextvorlage)
        {
            // Templates only go into an editable box. The box is taken from the active link label,
            // or else the external text.
            TextBoxTextvorlage lAktivesTextBox = ErmittleTextBoxTextvorlage(ActiveControl);
            if (lAktivesTextBox == null || lAktivesTextBox.ReadOnly)
                return;

            // The language depends on the logged-in user and on this control's Projekt property.
            // Projekt is null when no entry is selected.
            Daten.TLanguage.SprachenDB lLeistungssprache = Server.DomainLayer.Geschäftslogik.BcTextvorlage.ErmittleSprache(mKontext.AngemeldeterBenutzer, Projekt);
            // The text is taken from the template in the language determined for the user and
            // project, and it replaces the whole content.
            lAktivesTextBox.Text = Server.DomainLayer.Geschäftslogik.BcTextvorlage.LiefereText(pTextvorlage, lLeistungssprache);
            // EndEdit writes the new text into the entity right away instead of waiting for
            // validation.
            mBindingSourceSpeseneintrag.EndEdit();
            // Focus returns to the box that received the text, so the user can keep typing there.
            UIHilfsfunktionen.FokussiereControl(lAktivesTextBox);
            // The caret is put at the end of the inserted text.
            lAktivesTextBox.SelectionLength = 0;
            // Example: a 20-character template text puts the caret at index 20, right after the
            // last character.
            lAktivesTextBox.SelectionStart = lAktivesTextBox.Text.Length;
        }

        /// <summary>
        /// Maps the active control to the target box for a template. An active link label names its
        /// box through _TextBox.
        /// </summary>
        private TextBoxTextvorlage ErmittleTextBoxTextvorlage(Control pAktivesControl)
        {
            LinkLabelTextbox lLinkLabel = pAktivesControl as LinkLabelTextbox;
            if (lLinkLabel != null)
                return lLinkLabel._TextBox;
            // Any active control other than a link label falls back to the external text box.
            return mLinkLabelText._TextBox;
        }

        /// <summary>
        /// Gibt den aktuellen EntitätsCode für die Textvorlagen-Auswahl zurück.
        /// </summary>
        public Daten.EntitätsCode EntitätsCodeTextvorlage
        {
            // Fixed to Spesen, the same code that both template text boxes are given in
            // InitializeComponent.
            get { return Daten.EntitätsCode.Spesen; }
        }
        /// <summary>
        /// Gibt das aktuelle Projekt zurück.
        /// </summary>
        public Daten.TProject Projekt
        {
            get
            {
                var lSpeseneintrag = LiefereSelektiertenEintrag<Daten.TExpenseService>();
                // This returns null while no expense entry is selected.
                return lSpeseneintrag?.TProject;
            }
        }

        /// <summary>
        /// Ermittelt den Mitarbeiter, der in dieser Anzeige aktuell ausgewählt ist.
        /// </summary>
        /// <returns>Der am Client aktuell ausgewählte Mitarbeiter.</returns>
        public Daten.TEmployee LiefereAktuellenMitarbeiter()
        {
            // Reads the combo's selection, not the entity. The SelectedValue binding writes to the
            // entity only on validation, so during ValueChanged the entity may still hold the
            // previous employee. Returns null when nothing is selected.
            return mComboBoxMitarbeiter._SelektierteInstanz as Daten.TEmployee;
        }
        #endregion
        #endregion

        #region Konstrukor
        /// <summary>
        /// Only builds the designer layout. Data, lists and permissions arrive later through
        /// Aktivieren, SetzeDatenquelle and SetzeGültigeAktionen.
        /// </summary>
        public SpeseneintragDetail()
        {
            InitializeComponent();

        }

        #endregion

        /// <summary>
        /// Clears the current entry's tax key. The tax-key combo allows null through
        /// _ErlaubeNullWert and AllowNull, and shows its null text once the key is cleared.
        /// </summary>
        private void mButtonLöscheMWSTSchlüssel_Click(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken)
                return;

            // Clicking with no tax key assigned does nothing.
            var lMWSTSchlüssel = LiefereSelektiertenEintrag<Daten.TExpenseService>().TMasterTaxKey;
            if (lMWSTSchlüssel == null)
                return;

            // The chained assignment clears both the entity's tax key and the combo selection.
            // Aktualisiere then resets the bound item so the buttons update.
            mComboMehrwertsteuerSchlüssel.SelectedItem = LiefereSelektiertenEintrag<Daten.TExpenseService>().TMasterTaxKey = null;
            Aktualisiere();
        }

        private void mComboBoxMitarbeiter_ValueChanged(object sender, EventArgs e)
        {
            // Wired only to mComboBoxMitarbeiter, so the cast sender and the field refer to the
            // same combo.
            ComboBoxListenObjekt lComboboxMitarbeiter = sender as ComboBoxListenObjekt;
            // Only user-made selections with a real item reload the text suggestions. Index -1
            // means nothing is selected.
            if (mEreignisseUnterdrücken || !lComboboxMitarbeiter.Focused || mComboBoxMitarbeiter.SelectedIndex == -1)
                return;

            // The wait cursor covers the reload. Afterwards it is set to Default, not back to the
            // previous cursor.
            Cursor = Cursors.WaitCursor;
            // The text suggestions depend on the employee, so they are loaded again for the newly
            // chosen one.
            mTextBoxText.LadeTexte(mKontext.Parameter, mKontext.AngemeldeterBenutzer, LiefereAktuellenMitarbeiter());
            Cursor = Cursors.Default;
        }

        #region Vom Komponenten-Designer generierter Code
        private IContainer components;
        /// <summary>
        /// External text box, bound to StrRemarks. It offers text suggestions that are loaded for
        /// each employee.
        /// </summary>
        private TextBoxZeiteintragtextVorschlag mTextBoxText;
        /// <summary>
        /// Internal text box, bound to StrIntRemarks. Its editability follows the internal-data
        /// permission.
        /// </summary>
        private TextBoxTextvorlage mTextBoxInternerText;
        private LinkLabelTextbox mLinkLabelText;
        private LinkLabelTextbox mLinkLabelInternerText;
        /// <summary>
        /// Holds the one edited TExpenseService, and every data field binds through it. While no
        /// entry is shown it is bound to the type.
        /// </summary>
        private BindingSource mBindingSourceSpeseneintrag;
        private ToolTip mToolTip;
        private ErrorProvider mErrorProvider;
        private Label mLabelAnzeigeVerrechnungsart;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private Label mLabelKunde;
        private TextFeld mTextBoxKunde;
        private TextFeld mTextBoxProjekt;
        private Label mLabelProjekt;
        private UltraNumericEditor mTextBoxMenge;
        private ComboBoxListenObjekt mComboBoxSpesenart;
        private Label label3;
        private Label label14;
        private ComboBoxListenObjekt mComboBoxMitarbeiter;
        private UltraDateTimeEditor mDateTimePickerDatum;
        private Label mLabelMitarbeiter;
        private Label label21;
        /// <summary>
        /// Bound to _BetragVerrechenbar, the alternative billable amount that the override check
        /// box fills or clears.
        /// </summary>
        private UltraNumericEditor mTextBoxAndererBetrag;
        /// <summary>
        /// Bound to _BetragDezimal. It is read-only both in the designer settings and in
        /// SetzeGültigeAktionen.
        /// </summary>
        private UltraNumericEditor mTextBoxBetrag;
        private UltraNumericEditor mTextBoxExtKosten;
        private UltraNumericEditor mTextBoxIntKosten;
        private ComboBoxListenObjekt mComboBoxWährung;
        private Label label11;
        private Label label12;
        private Label label13;
        private UltraCheckEditor mCheckBoxAndererBetrag;
        private ComboBoxDynamischeDropDownBreite mComboMehrwertsteuerSchlüssel;
        /// <summary>
        /// List source of the tax-key combo. It is filled in SetzeDatenquelle and bound to the type
        /// until then.
        /// </summary>
        private BindingSource mBindungMWSTSchlüssel;
        private ButtonLöschen mButtonLöscheMWSTSchlüssel;
        private ComboBoxDynamischeDropDownBreite mComboErtragskonto;
        /// <summary>
        /// List source of the revenue-account combo. Like the tax-key list, it is filled in
        /// SetzeDatenquelle.
        /// </summary>
        private BindingSource mBindungErtragskonten;
        private Label mLabelMwStSchlüssel;
        private Label mLabelErtragskonto;
        /// <summary>
        /// Shown only when the entry's project has a non-blank warning text, which then also
        /// becomes its tooltip.
        /// </summary>
        private PictureBox mPictureBoxProjektWarnhinweis;

        /// <summary>
        /// Gibt die verwendeten Ressourcen frei.
        /// </summary>
        /// <param name="disposing"><see langword="true"/>, wenn verwaltete Ressourcen freigegeben werden sollen.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding sources, the tooltip and the error provider created
            // with it in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, binds each data field to mBindingSourceSpeseneintrag by property
        /// name and wires the handlers. Property names are strings here, so a renamed entity
        /// property is noticed only at runtime. The grid bands only decide which columns the
        /// drop-downs show.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SpeseneintragDetail));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TMasterTaxKey", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterTaxKeyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LPassiveAccountID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FibuCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tAccPayments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tContacts");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tExpenseServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tFeeTasks");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tLumpSums");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterExpenses");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterMaterials");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMaterialServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tProjects");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Gültigkeiten");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tTimeServices");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tAccPayments", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tContacts", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tExpenseServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tFeeTasks", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tLumpSums", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterExpenses", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterMaterials", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMaterialServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tProjects", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Gültigkeiten", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tTimeServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TMasterAccount", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KontoNrBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterAccountID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrAccountNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TinType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tAccPayments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tExpenseServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tFeeTasks");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tLumpSums");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tPayments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterExpenses");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterExpenses1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterMaterials");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterTaxKeys");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMaterialServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tProjects");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tTimeServices");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tAccPayments", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tExpenseServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tFeeTasks", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tLumpSums", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tPayments", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterExpenses", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterExpenses1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterMaterials", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterTaxKeys", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMaterialServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tProjects", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tTimeServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand31 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand32 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            mLinkLabelInternerText = new LinkLabelTextbox();
            mTextBoxInternerText = new TextBoxTextvorlage();
            mBindingSourceSpeseneintrag = new BindingSource(components);
            mTextBoxText = new TextBoxZeiteintragtextVorschlag();
            mLinkLabelText = new LinkLabelTextbox();
            mLabelAnzeigeVerrechnungsart = new Label();
            mToolTip = new ToolTip(components);
            mTextBoxIntKosten = new UltraNumericEditor();
            mComboBoxSpesenart = new ComboBoxListenObjekt();
            mTextBoxAndererBetrag = new UltraNumericEditor();
            mTextBoxBetrag = new UltraNumericEditor();
            mTextBoxExtKosten = new UltraNumericEditor();
            mCheckBoxAndererBetrag = new UltraCheckEditor();
            mTextBoxMenge = new UltraNumericEditor();
            mButtonLöscheMWSTSchlüssel = new ButtonLöschen();
            mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            mLabelErtragskonto = new Label();
            mComboMehrwertsteuerSchlüssel = new ComboBoxDynamischeDropDownBreite();
            mBindungMWSTSchlüssel = new BindingSource(components);
            mComboErtragskonto = new ComboBoxDynamischeDropDownBreite();
            mBindungErtragskonten = new BindingSource(components);
            mLabelMwStSchlüssel = new Label();
            mComboBoxWährung = new ComboBoxListenObjekt();
            label11 = new Label();
            label12 = new Label();
            label13 = new Label();
            mComboBoxMitarbeiter = new ComboBoxListenObjekt();
            mDateTimePickerDatum = new UltraDateTimeEditor();
            mLabelMitarbeiter = new Label();
            label21 = new Label();
            label3 = new Label();
            label14 = new Label();
            mTextBoxProjekt = new TextFeld();
            mLabelProjekt = new Label();
            mTextBoxKunde = new TextFeld();
            mLabelKunde = new Label();
            mErrorProvider = new ErrorProvider(components);
            mPictureBoxProjektWarnhinweis = new PictureBox();
            ((ISupportInitialize)mTextBoxInternerText).BeginInit();
            ((ISupportInitialize)mBindingSourceSpeseneintrag).BeginInit();
            ((ISupportInitialize)mTextBoxText).BeginInit();
            ((ISupportInitialize)mTextBoxIntKosten).BeginInit();
            ((ISupportInitialize)mComboBoxSpesenart).BeginInit();
            ((ISupportInitialize)mTextBoxAndererBetrag).BeginInit();
            ((ISupportInitialize)mTextBoxBetrag).BeginInit();
            ((ISupportInitialize)mTextBoxExtKosten).BeginInit();
            ((ISupportInitialize)mCheckBoxAndererBetrag).BeginInit();
            ((ISupportInitialize)mTextBoxMenge).BeginInit();
            ((ISupportInitialize)mButtonLöscheMWSTSchlüssel).BeginInit();
            ((ISupportInitialize)mUltraGroupBox).BeginInit();
            mUltraGroupBox.SuspendLayout();
            ((ISupportInitialize)mComboMehrwertsteuerSchlüssel).BeginInit();
            ((ISupportInitialize)mBindungMWSTSchlüssel).BeginInit();
            ((ISupportInitialize)mComboErtragskonto).BeginInit();
            ((ISupportInitialize)mBindungErtragskonten).BeginInit();
            ((ISupportInitialize)mComboBoxWährung).BeginInit();
            ((ISupportInitialize)mComboBoxMitarbeiter).BeginInit();
            ((ISupportInitialize)mDateTimePickerDatum).BeginInit();
            ((ISupportInitialize)mTextBoxProjekt).BeginInit();
            ((ISupportInitialize)mTextBoxKunde).BeginInit();
            ((ISupportInitialize)mErrorProvider).BeginInit();
            ((ISupportInitialize)mPictureBoxProjektWarnhinweis).BeginInit();
            SuspendLayout();
            // 
            // mLinkLabelInternerText
            // 
            mLinkLabelInternerText._TextBox = mTextBoxInternerText;
            resources.ApplyResources(mLinkLabelInternerText, "mLinkLabelInternerText");
            mLinkLabelInternerText.BackColor = Color.Transparent;
            mLinkLabelInternerText.Name = "mLinkLabelInternerText";
            mLinkLabelInternerText.TabStop = true;
            mToolTip.SetToolTip(mLinkLabelInternerText, resources.GetString("mLinkLabelInternerText.ToolTip"));
            mLinkLabelInternerText.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabel_Click);
            // 
            // mTextBoxInternerText
            // 
            mTextBoxInternerText._EntitätsCode = Daten.EntitätsCode.Spesen;
            resources.ApplyResources(mTextBoxInternerText, "mTextBoxInternerText");
            mTextBoxInternerText.DataBindings.Add(new Binding("Text", mBindingSourceSpeseneintrag, "StrIntRemarks", true));
            mTextBoxInternerText.MaxLength = 0;
            mTextBoxInternerText.Name = "mTextBoxInternerText";
            mTextBoxInternerText.Scrollbars = ScrollBars.Both;
            mTextBoxInternerText.ShowOverflowIndicator = true;
            // 
            // mBindingSourceSpeseneintrag
            // 
            mBindingSourceSpeseneintrag.DataSource = typeof(Daten.TExpenseService);
            mBindingSourceSpeseneintrag.CurrentItemChanged += new EventHandler(mBindingSourceSpeseneintrag_CurrentItemChanged);
            // 
            // mTextBoxText
            // 
            mTextBoxText._EntitätsCode = Daten.EntitätsCode.Spesen;
            resources.ApplyResources(mTextBoxText, "mTextBoxText");
            mTextBoxText.DataBindings.Add(new Binding("Text", mBindingSourceSpeseneintrag, "StrRemarks", true));
            mTextBoxText.MaxLength = 0;
            mTextBoxText.Name = "mTextBoxText";
            mTextBoxText.Scrollbars = ScrollBars.Both;
            mTextBoxText.ShowOverflowIndicator = true;
            // 
            // mLinkLabelText
            // 
            mLinkLabelText._ShortCutKeys = Keys.F8;
            mLinkLabelText._TextBox = mTextBoxText;
            resources.ApplyResources(mLinkLabelText, "mLinkLabelText");
            mLinkLabelText.BackColor = Color.Transparent;
            mLinkLabelText.Name = "mLinkLabelText";
            mLinkLabelText.TabStop = true;
            mToolTip.SetToolTip(mLinkLabelText, resources.GetString("mLinkLabelText.ToolTip"));
            mLinkLabelText.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabel_Click);
            // 
            // mLabelAnzeigeVerrechnungsart
            // 
            resources.ApplyResources(mLabelAnzeigeVerrechnungsart, "mLabelAnzeigeVerrechnungsart");
            mLabelAnzeigeVerrechnungsart.BackColor = Color.Transparent;
            mLabelAnzeigeVerrechnungsart.ForeColor = Color.CornflowerBlue;
            mLabelAnzeigeVerrechnungsart.Name = "mLabelAnzeigeVerrechnungsart";
            // 
            // mTextBoxIntKosten
            // 
            mTextBoxIntKosten.DataBindings.Add(new Binding("Value", mBindingSourceSpeseneintrag, "DecInternallyCosts", true));
            mTextBoxIntKosten.FormatString = "#,###,##0.00";
            resources.ApplyResources(mTextBoxIntKosten, "mTextBoxIntKosten");
            mTextBoxIntKosten.MaskInput = "{LOC}-n,nnn,nnn.nn";
            mTextBoxIntKosten.Name = "mTextBoxIntKosten";
            mTextBoxIntKosten.Nullable = true;
            mTextBoxIntKosten.NumericType = NumericType.Double;
            mTextBoxIntKosten.PromptChar = ' ';
            mTextBoxIntKosten.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            mToolTip.SetToolTip(mTextBoxIntKosten, resources.GetString("mTextBoxIntKosten.ToolTip"));
            // 
            // mComboBoxSpesenart
            // 
            mComboBoxSpesenart._Daten = typeof(Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(mComboBoxSpesenart, "mComboBoxSpesenart");
            mComboBoxSpesenart.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            mComboBoxSpesenart.AutoCompleteMode = AutoCompleteMode.Append;
            mComboBoxSpesenart.AutoCompleteSource = AutoCompleteSource.ListItems;
            mComboBoxSpesenart.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            mComboBoxSpesenart.DataBindings.Add(new Binding("SelectedValue", mBindingSourceSpeseneintrag, "TMasterExpense", true));
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MinWidth = 393;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn1, ultraGridColumn2, ultraGridColumn3 });
            mComboBoxSpesenart.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            mComboBoxSpesenart.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            mComboBoxSpesenart.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            mComboBoxSpesenart.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            mComboBoxSpesenart.DisplayMember = "DisplayMember";
            mComboBoxSpesenart.DropDownStyle = ComboBoxStyle.DropDown;
            mComboBoxSpesenart.DroppedDown = false;
            mComboBoxSpesenart.FormattingEnabled = false;
            mComboBoxSpesenart.LimitToList = true;
            mComboBoxSpesenart.Name = "mComboBoxSpesenart";
            mComboBoxSpesenart.SelectedIndex = -1;
            mComboBoxSpesenart.SelectedItem = null;
            mComboBoxSpesenart.SelectedValue = null;
            mToolTip.SetToolTip(mComboBoxSpesenart, resources.GetString("mComboBoxSpesenart.ToolTip"));
            mComboBoxSpesenart.ValueMember = "Instanz";
            mComboBoxSpesenart.SelectedIndexChanged += new EventHandler(mComboBoxSpesenart_SelectedIndexChanged);
            // 
            // mTextBoxAndererBetrag
            // 
            mTextBoxAndererBetrag.DataBindings.Add(new Binding("Value", mBindingSourceSpeseneintrag, "_BetragVerrechenbar", true));
            mTextBoxAndererBetrag.FormatString = "#,###,##0.00";
            resources.ApplyResources(mTextBoxAndererBetrag, "mTextBoxAndererBetrag");
            mTextBoxAndererBetrag.MaskInput = "{LOC}-n,nnn,nnn.nn";
            mTextBoxAndererBetrag.Name = "mTextBoxAndererBetrag";
            mTextBoxAndererBetrag.Nullable = true;
            mTextBoxAndererBetrag.NumericType = NumericType.Double;
            mTextBoxAndererBetrag.PromptChar = ' ';
            mTextBoxAndererBetrag.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            mToolTip.SetToolTip(mTextBoxAndererBetrag, resources.GetString("mTextBoxAndererBetrag.ToolTip"));
            // 
            // mTextBoxBetrag
            // 
            mTextBoxBetrag.DataBindings.Add(new Binding("Value", mBindingSourceSpeseneintrag, "_BetragDezimal", true));
            mTextBoxBetrag.FormatString = "#,###,##0.00";
            resources.ApplyResources(mTextBoxBetrag, "mTextBoxBetrag");
            mTextBoxBetrag.MaskInput = "{LOC}-n,nnn,nnn.nn";
            mTextBoxBetrag.Name = "mTextBoxBetrag";
            mTextBoxBetrag.Nullable = true;
            mTextBoxBetrag.NumericType = NumericType.Double;
            mTextBoxBetrag.PromptChar = ' ';
            mTextBoxBetrag.ReadOnly = true;
            mTextBoxBetrag.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            mTextBoxBetrag.TabStop = false;
            mToolTip.SetToolTip(mTextBoxBetrag, resources.GetString("mTextBoxBetrag.ToolTip"));
            // 
            // mTextBoxExtKosten
            // 
            mTextBoxExtKosten.DataBindings.Add(new Binding("Value", mBindingSourceSpeseneintrag, "DecExternallyCosts", true));
            mTextBoxExtKosten.FormatString = "#,###,##0.00";
            resources.ApplyResources(mTextBoxExtKosten, "mTextBoxExtKosten");
            mTextBoxExtKosten.MaskInput = "{LOC}-n,nnn,nnn.nn";
            mTextBoxExtKosten.Name = "mTextBoxExtKosten";
            mTextBoxExtKosten.Nullable = true;
            mTextBoxExtKosten.NumericType = NumericType.Double;
            mTextBoxExtKosten.PromptChar = ' ';
            mTextBoxExtKosten.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            mToolTip.SetToolTip(mTextBoxExtKosten, resources.GetString("mTextBoxExtKosten.ToolTip"));
            // 
            // mCheckBoxAndererBetrag
            // 
            mCheckBoxAndererBetrag.BackColor = Color.Transparent;
            mCheckBoxAndererBetrag.BackColorInternal = Color.Transparent;
            resources.ApplyResources(mCheckBoxAndererBetrag, "mCheckBoxAndererBetrag");
            mCheckBoxAndererBetrag.Name = "mCheckBoxAndererBetrag";
            mToolTip.SetToolTip(mCheckBoxAndererBetrag, resources.GetString("mCheckBoxAndererBetrag.ToolTip"));
            mCheckBoxAndererBetrag.CheckedChanged += new EventHandler(mCheckBoxAndererBetrag_CheckedChanged);
            // 
            // mTextBoxMenge
            // 
            mTextBoxMenge.DataBindings.Add(new Binding("Value", mBindingSourceSpeseneintrag, "_Menge", true));
            mTextBoxMenge.FormatString = "#,###,##0.00";
            resources.ApplyResources(mTextBoxMenge, "mTextBoxMenge");
            mTextBoxMenge.MaskInput = "{LOC}n,nnn,nnn.nn";
            mTextBoxMenge.MinValue = 0d;
            mTextBoxMenge.Name = "mTextBoxMenge";
            mTextBoxMenge.Nullable = true;
            mTextBoxMenge.NumericType = NumericType.Double;
            mTextBoxMenge.PromptChar = ' ';
            mTextBoxMenge.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            mToolTip.SetToolTip(mTextBoxMenge, resources.GetString("mTextBoxMenge.ToolTip"));
            mTextBoxMenge.Validated += new EventHandler(mText_Validated);
            // 
            // mButtonLöscheMWSTSchlüssel
            // 
            resources.ApplyResources(mButtonLöscheMWSTSchlüssel, "mButtonLöscheMWSTSchlüssel");
            mButtonLöscheMWSTSchlüssel.BackColor = Color.Transparent;
            mButtonLöscheMWSTSchlüssel.Cursor = Cursors.Hand;
            mButtonLöscheMWSTSchlüssel.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            mButtonLöscheMWSTSchlüssel.Name = "mButtonLöscheMWSTSchlüssel";
            mButtonLöscheMWSTSchlüssel.TabStop = false;
            mToolTip.SetToolTip(mButtonLöscheMWSTSchlüssel, resources.GetString("mButtonLöscheMWSTSchlüssel.ToolTip"));
            mButtonLöscheMWSTSchlüssel.Click += new EventHandler(mButtonLöscheMWSTSchlüssel_Click);
            // 
            // mUltraGroupBox
            // 
            appearance1.BackColor = Color.AliceBlue;
            mUltraGroupBox.Appearance = appearance1;
            mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            mUltraGroupBox.Controls.Add(mPictureBoxProjektWarnhinweis);
            mUltraGroupBox.Controls.Add(mLabelErtragskonto);
            mUltraGroupBox.Controls.Add(mComboMehrwertsteuerSchlüssel);
            mUltraGroupBox.Controls.Add(mButtonLöscheMWSTSchlüssel);
            mUltraGroupBox.Controls.Add(mComboErtragskonto);
            mUltraGroupBox.Controls.Add(mLabelMwStSchlüssel);
            mUltraGroupBox.Controls.Add(mTextBoxAndererBetrag);
            mUltraGroupBox.Controls.Add(mTextBoxBetrag);
            mUltraGroupBox.Controls.Add(mTextBoxExtKosten);
            mUltraGroupBox.Controls.Add(mTextBoxIntKosten);
            mUltraGroupBox.Controls.Add(mComboBoxWährung);
            mUltraGroupBox.Controls.Add(label11);
            mUltraGroupBox.Controls.Add(label12);
            mUltraGroupBox.Controls.Add(label13);
            mUltraGroupBox.Controls.Add(mCheckBoxAndererBetrag);
            mUltraGroupBox.Controls.Add(mComboBoxMitarbeiter);
            mUltraGroupBox.Controls.Add(mDateTimePickerDatum);
            mUltraGroupBox.Controls.Add(mLabelMitarbeiter);
            mUltraGroupBox.Controls.Add(label21);
            mUltraGroupBox.Controls.Add(mTextBoxMenge);
            mUltraGroupBox.Controls.Add(mComboBoxSpesenart);
            mUltraGroupBox.Controls.Add(label3);
            mUltraGroupBox.Controls.Add(label14);
            mUltraGroupBox.Controls.Add(mTextBoxProjekt);
            mUltraGroupBox.Controls.Add(mLabelProjekt);
            mUltraGroupBox.Controls.Add(mTextBoxKunde);
            mUltraGroupBox.Controls.Add(mLabelKunde);
            mUltraGroupBox.Controls.Add(mLinkLabelInternerText);
            mUltraGroupBox.Controls.Add(mTextBoxText);
            mUltraGroupBox.Controls.Add(mTextBoxInternerText);
            mUltraGroupBox.Controls.Add(mLabelAnzeigeVerrechnungsart);
            mUltraGroupBox.Controls.Add(mLinkLabelText);
            resources.ApplyResources(mUltraGroupBox, "mUltraGroupBox");
            mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mLabelErtragskonto
            // 
            resources.ApplyResources(mLabelErtragskonto, "mLabelErtragskonto");
            mLabelErtragskonto.BackColor = Color.Transparent;
            mLabelErtragskonto.Name = "mLabelErtragskonto";
            // 
            // mComboMehrwertsteuerSchlüssel
            // 
            mComboMehrwertsteuerSchlüssel._ErlaubeFreienWert = true;
            mComboMehrwertsteuerSchlüssel._ErlaubeNullWert = true;
            resources.ApplyResources(mComboMehrwertsteuerSchlüssel, "mComboMehrwertsteuerSchlüssel");
            mComboMehrwertsteuerSchlüssel.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            mComboMehrwertsteuerSchlüssel.AutoCompleteMode = AutoCompleteMode.Append;
            mComboMehrwertsteuerSchlüssel.AutoCompleteSource = AutoCompleteSource.ListItems;
            mComboMehrwertsteuerSchlüssel.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            mComboMehrwertsteuerSchlüssel.DataBindings.Add(new Binding("Value", mBindingSourceSpeseneintrag, "TMasterTaxKey", true));
            mComboMehrwertsteuerSchlüssel.DataSource = mBindungMWSTSchlüssel;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 8;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 11;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn14.MinWidth = 320;
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 13;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 14;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 15;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 16;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 17;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 18;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 19;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 4;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 20;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 21;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 22;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 23;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 24;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 25;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 26;
            ultraGridColumn30.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
                ultraGridColumn4, ultraGridColumn5, ultraGridColumn6, ultraGridColumn7, ultraGridColumn8, ultraGridColumn9,
                ultraGridColumn10, ultraGridColumn11, ultraGridColumn12, ultraGridColumn13, ultraGridColumn14, ultraGridColumn15,
                ultraGridColumn16, ultraGridColumn17, ultraGridColumn18, ultraGridColumn19, ultraGridColumn20, ultraGridColumn21,
                ultraGridColumn22, ultraGridColumn23, ultraGridColumn24, ultraGridColumn25, ultraGridColumn26, ultraGridColumn27,
                ultraGridColumn28, ultraGridColumn29, ultraGridColumn30 });
            ultraGridColumn31.Header.VisiblePosition = 0;
            ultraGridColumn32.Header.VisiblePosition = 1;
            ultraGridBand3.Columns.AddRange(new object[] { ultraGridColumn31, ultraGridColumn32 });
            ultraGridColumn33.Header.VisiblePosition = 0;
            ultraGridColumn34.Header.VisiblePosition = 1;
            ultraGridBand4.Columns.AddRange(new object[] { ultraGridColumn33, ultraGridColumn34 });
            ultraGridColumn35.Header.VisiblePosition = 0;
            ultraGridColumn36.Header.VisiblePosition = 1;
            ultraGridBand5.Columns.AddRange(new object[] { ultraGridColumn35, ultraGridColumn36 });
            ultraGridColumn37.Header.VisiblePosition = 0;
            ultraGridColumn38.Header.VisiblePosition = 1;
            ultraGridBand6.Columns.AddRange(new object[] { ultraGridColumn37, ultraGridColumn38 });
            ultraGridColumn39.Header.VisiblePosition = 0;
            ultraGridColumn40.Header.VisiblePosition = 1;
            ultraGridBand7.Columns.AddRange(new object[] { ultraGridColumn39, ultraGridColumn40 });
            ultraGridColumn41.Header.VisiblePosition = 0;
            ultraGridColumn42.Header.VisiblePosition = 1;
            ultraGridBand8.Columns.AddRange(new object[] { ultraGridColumn41, ultraGridColumn42 });
            ultraGridColumn43.Header.VisiblePosition = 0;
            ultraGridColumn44.Header.VisiblePosition = 1;
            ultraGridBand9.Columns.AddRange(new object[] { ultraGridColumn43, ultraGridColumn44 });
            ultraGridColumn45.Header.VisiblePosition = 0;
            ultraGridColumn46.Header.VisiblePosition = 1;
            ultraGridBand10.Columns.AddRange(new object[] { ultraGridColumn45, ultraGridColumn46 });
            ultraGridColumn47.Header.VisiblePosition = 0;
            ultraGridColumn48.Header.VisiblePosition = 1;
            ultraGridBand11.Columns.AddRange(new object[] { ultraGridColumn47, ultraGridColumn48 });
            ultraGridColumn49.Header.VisiblePosition = 0;
            ultraGridColumn50.Header.VisiblePosition = 1;
            ultraGridBand12.Columns.AddRange(new object[] { ultraGridColumn49, ultraGridColumn50 });
            ultraGridColumn51.Header.VisiblePosition = 0;
            ultraGridColumn52.Header.VisiblePosition = 1;
            ultraGridBand13.Columns.AddRange(new object[] { ultraGridColumn51, ultraGridColumn52 });
            ultraGridColumn53.Header.VisiblePosition = 0;
            ultraGridColumn54.Header.VisiblePosition = 1;
            ultraGridBand14.Columns.AddRange(new object[] { ultraGridColumn53, ultraGridColumn54 });
            ultraGridColumn55.Header.VisiblePosition = 0;
            ultraGridColumn56.Header.VisiblePosition = 1;
            ultraGridBand15.Columns.AddRange(new object[] { ultraGridColumn55, ultraGridColumn56 });
            mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            mComboMehrwertsteuerSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            mComboMehrwertsteuerSchlüssel.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            mComboMehrwertsteuerSchlüssel.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            mComboMehrwertsteuerSchlüssel.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            mComboMehrwertsteuerSchlüssel.DisplayMember = "StrDesignation";
            mComboMehrwertsteuerSchlüssel.DropDownStyle = ComboBoxStyle.DropDown;
            mComboMehrwertsteuerSchlüssel.DroppedDown = false;
            mComboMehrwertsteuerSchlüssel.FormattingEnabled = false;
            mComboMehrwertsteuerSchlüssel.Name = "mComboMehrwertsteuerSchlüssel";
            mComboMehrwertsteuerSchlüssel.NullText = "<kein MWST-Schlüssel definiert>";
            mComboMehrwertsteuerSchlüssel.SelectedIndex = -1;
            mComboMehrwertsteuerSchlüssel.SelectedItem = null;
            mComboMehrwertsteuerSchlüssel.SelectedValue = null;
            mComboMehrwertsteuerSchlüssel.ValueMember = "Instanz";
            // 
            // mBindungMWSTSchlüssel
            // 
            mBindungMWSTSchlüssel.DataSource = typeof(Daten.TMasterTaxKey);
            // 
            // mComboErtragskonto
            // 
            resources.ApplyResources(mComboErtragskonto, "mComboErtragskonto");
            mComboErtragskonto.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            mComboErtragskonto.AutoCompleteMode = AutoCompleteMode.Append;
            mComboErtragskonto.AutoCompleteSource = AutoCompleteSource.ListItems;
            mComboErtragskonto.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            mComboErtragskonto.DataBindings.Add(new Binding("Value", mBindingSourceSpeseneintrag, "TMasterAccount", true));
            mComboErtragskonto.DataSource = mBindungErtragskonten;
            ultraGridBand16.ColHeadersVisible = false;
            ultraGridColumn57.Header.VisiblePosition = 11;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 6;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 12;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 3;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 9;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 10;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 7;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 8;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 4;
            ultraGridColumn65.MinWidth = 320;
            ultraGridColumn66.Header.VisiblePosition = 0;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 1;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 2;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 5;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 13;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 14;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 15;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 16;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 17;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 18;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 19;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 20;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 21;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 22;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 23;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 24;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 25;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 26;
            ultraGridColumn83.Hidden = true;
            ultraGridBand16.Columns.AddRange(new object[] {
                ultraGridColumn57, ultraGridColumn58, ultraGridColumn59, ultraGridColumn60, ultraGridColumn61, ultraGridColumn62,
                ultraGridColumn63, ultraGridColumn64, ultraGridColumn65, ultraGridColumn66, ultraGridColumn67, ultraGridColumn68,
                ultraGridColumn69, ultraGridColumn70, ultraGridColumn71, ultraGridColumn72, ultraGridColumn73, ultraGridColumn74,
                ultraGridColumn75, ultraGridColumn76, ultraGridColumn77, ultraGridColumn78, ultraGridColumn79, ultraGridColumn80,
                ultraGridColumn81, ultraGridColumn82, ultraGridColumn83 });
            ultraGridColumn84.Header.VisiblePosition = 0;
            ultraGridColumn85.Header.VisiblePosition = 1;
            ultraGridBand17.Columns.AddRange(new object[] { ultraGridColumn84, ultraGridColumn85 });
            ultraGridColumn86.Header.VisiblePosition = 0;
            ultraGridColumn87.Header.VisiblePosition = 1;
            ultraGridBand18.Columns.AddRange(new object[] { ultraGridColumn86, ultraGridColumn87 });
            ultraGridColumn88.Header.VisiblePosition = 0;
            ultraGridColumn89.Header.VisiblePosition = 1;
            ultraGridBand19.Columns.AddRange(new object[] { ultraGridColumn88, ultraGridColumn89 });
            ultraGridColumn90.Header.VisiblePosition = 0;
            ultraGridColumn91.Header.VisiblePosition = 1;
            ultraGridBand20.Columns.AddRange(new object[] { ultraGridColumn90, ultraGridColumn91 });
            ultraGridColumn92.Header.VisiblePosition = 0;
            ultraGridColumn93.Header.VisiblePosition = 1;
            ultraGridBand21.Columns.AddRange(new object[] { ultraGridColumn92, ultraGridColumn93 });
            ultraGridColumn94.Header.VisiblePosition = 0;
            ultraGridColumn95.Header.VisiblePosition = 1;
            ultraGridBand22.Columns.AddRange(new object[] { ultraGridColumn94, ultraGridColumn95 });
            ultraGridColumn96.Header.VisiblePosition = 0;
            ultraGridColumn97.Header.VisiblePosition = 1;
            ultraGridBand23.Columns.AddRange(new object[] { ultraGridColumn96, ultraGridColumn97 });
            ultraGridColumn98.Header.VisiblePosition = 0;
            ultraGridColumn99.Header.VisiblePosition = 1;
            ultraGridBand24.Columns.AddRange(new object[] { ultraGridColumn98, ultraGridColumn99 });
            ultraGridColumn100.Header.VisiblePosition = 0;
            ultraGridColumn101.Header.VisiblePosition = 1;
            ultraGridBand25.Columns.AddRange(new object[] { ultraGridColumn100, ultraGridColumn101 });
            ultraGridColumn102.Header.VisiblePosition = 0;
            ultraGridColumn103.Header.VisiblePosition = 1;
            ultraGridBand26.Columns.AddRange(new object[] { ultraGridColumn102, ultraGridColumn103 });
            ultraGridColumn104.Header.VisiblePosition = 0;
            ultraGridColumn105.Header.VisiblePosition = 1;
            ultraGridBand27.Columns.AddRange(new object[] { ultraGridColumn104, ultraGridColumn105 });
            ultraGridColumn106.Header.VisiblePosition = 0;
            ultraGridColumn107.Header.VisiblePosition = 1;
            ultraGridBand28.Columns.AddRange(new object[] { ultraGridColumn106, ultraGridColumn107 });
            ultraGridColumn108.Header.VisiblePosition = 0;
            ultraGridColumn109.Header.VisiblePosition = 1;
            ultraGridBand29.Columns.AddRange(new object[] { ultraGridColumn108, ultraGridColumn109 });
            ultraGridColumn110.Header.VisiblePosition = 0;
            ultraGridColumn111.Header.VisiblePosition = 1;
            ultraGridBand30.Columns.AddRange(new object[] { ultraGridColumn110, ultraGridColumn111 });
            mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
            mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand30);
            mComboErtragskonto.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            mComboErtragskonto.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            mComboErtragskonto.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            mComboErtragskonto.DisplayMember = "_KontoNrBezeichnung";
            mComboErtragskonto.DropDownStyle = ComboBoxStyle.DropDown;
            mComboErtragskonto.DroppedDown = false;
            mComboErtragskonto.FormattingEnabled = false;
            mComboErtragskonto.LimitToList = true;
            mComboErtragskonto.Name = "mComboErtragskonto";
            mComboErtragskonto.SelectedIndex = -1;
            mComboErtragskonto.SelectedItem = null;
            mComboErtragskonto.SelectedValue = null;
            mComboErtragskonto.ValueMember = "Instanz";
            // 
            // mBindungErtragskonten
            // 
            mBindungErtragskonten.DataSource = typeof(Daten.TMasterAccount);
            // 
            // mLabelMwStSchlüssel
            // 
            resources.ApplyResources(mLabelMwStSchlüssel, "mLabelMwStSchlüssel");
            mLabelMwStSchlüssel.BackColor = Color.Transparent;
            mLabelMwStSchlüssel.Name = "mLabelMwStSchlüssel";
            // 
            // mComboBoxWährung
            // 
            mComboBoxWährung._Daten = typeof(Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(mComboBoxWährung, "mComboBoxWährung");
            mComboBoxWährung.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            mComboBoxWährung.AutoCompleteMode = AutoCompleteMode.Append;
            mComboBoxWährung.AutoCompleteSource = AutoCompleteSource.ListItems;
            mComboBoxWährung.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            mComboBoxWährung.DataBindings.Add(new Binding("SelectedValue", mBindingSourceSpeseneintrag, "TMasterCurrency", true));
            ultraGridBand31.ColHeadersVisible = false;
            ultraGridColumn112.Header.VisiblePosition = 0;
            ultraGridColumn112.Hidden = true;
            ultraGridColumn113.Header.VisiblePosition = 1;
            ultraGridColumn113.MinWidth = 53;
            ultraGridColumn113.Width = 53;
            ultraGridColumn114.Header.VisiblePosition = 2;
            ultraGridColumn114.Hidden = true;
            ultraGridBand31.Columns.AddRange(new object[] { ultraGridColumn112, ultraGridColumn113, ultraGridColumn114 });
            mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand31);
            mComboBoxWährung.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            mComboBoxWährung.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            mComboBoxWährung.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            mComboBoxWährung.DisplayMember = "DisplayMember";
            mComboBoxWährung.DropDownStyle = ComboBoxStyle.DropDown;
            mComboBoxWährung.DroppedDown = false;
            mComboBoxWährung.FormattingEnabled = false;
            mComboBoxWährung.LimitToList = true;
            mComboBoxWährung.Name = "mComboBoxWährung";
            mComboBoxWährung.SelectedIndex = -1;
            mComboBoxWährung.SelectedItem = null;
            mComboBoxWährung.SelectedValue = null;
            mComboBoxWährung.ValueMember = "Instanz";
            mComboBoxWährung.SelectedIndexChanged += new EventHandler(mComboBoxWährung_SelectedIndexChanged);
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.BackColor = Color.Transparent;
            label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.BackColor = Color.Transparent;
            label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.BackColor = Color.Transparent;
            label13.Name = "label13";
            // 
            // mComboBoxMitarbeiter
            // 
            mComboBoxMitarbeiter._Daten = typeof(Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(mComboBoxMitarbeiter, "mComboBoxMitarbeiter");
            mComboBoxMitarbeiter.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            mComboBoxMitarbeiter.AutoCompleteMode = AutoCompleteMode.Append;
            mComboBoxMitarbeiter.AutoCompleteSource = AutoCompleteSource.ListItems;
            mComboBoxMitarbeiter.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            mComboBoxMitarbeiter.DataBindings.Add(new Binding("SelectedValue", mBindingSourceSpeseneintrag, "TEmployee", true));
            ultraGridBand32.ColHeadersVisible = false;
            ultraGridColumn115.Header.VisiblePosition = 0;
            ultraGridColumn115.Hidden = true;
            ultraGridColumn116.Header.VisiblePosition = 1;
            ultraGridColumn116.MinWidth = 286;
            ultraGridColumn117.Header.VisiblePosition = 2;
            ultraGridColumn117.Hidden = true;
            ultraGridBand32.Columns.AddRange(new object[] { ultraGridColumn115, ultraGridColumn116, ultraGridColumn117 });
            mComboBoxMitarbeiter.DisplayLayout.BandsSerializer.Add(ultraGridBand32);
            mComboBoxMitarbeiter.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            mComboBoxMitarbeiter.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            mComboBoxMitarbeiter.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            mComboBoxMitarbeiter.DisplayMember = "DisplayMember";
            mComboBoxMitarbeiter.DropDownStyle = ComboBoxStyle.DropDown;
            mComboBoxMitarbeiter.DroppedDown = false;
            mComboBoxMitarbeiter.FormattingEnabled = false;
            mComboBoxMitarbeiter.LimitToList = true;
            mComboBoxMitarbeiter.Name = "mComboBoxMitarbeiter";
            mComboBoxMitarbeiter.SelectedIndex = -1;
            mComboBoxMitarbeiter.SelectedItem = null;
            mComboBoxMitarbeiter.SelectedValue = null;
            mComboBoxMitarbeiter.ValueMember = "Instanz";
            mComboBoxMitarbeiter.ValueChanged += new EventHandler(mComboBoxMitarbeiter_ValueChanged);
            // 
            // mDateTimePickerDatum
            // 
            mDateTimePickerDatum.DataBindings.Add(new Binding("Value", mBindingSourceSpeseneintrag, "DtDate", true));
            mDateTimePickerDatum.FormatString = "ddd, dd.MM.yyyy";
            resources.ApplyResources(mDateTimePickerDatum, "mDateTimePickerDatum");
            mDateTimePickerDatum.Name = "mDateTimePickerDatum";
            // 
            // mLabelMitarbeiter
            // 
            resources.ApplyResources(mLabelMitarbeiter, "mLabelMitarbeiter");
            mLabelMitarbeiter.BackColor = Color.Transparent;
            mLabelMitarbeiter.Name = "mLabelMitarbeiter";
            // 
            // label21
            // 
            resources.ApplyResources(label21, "label21");
            label21.BackColor = Color.Transparent;
            label21.Name = "label21";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.BackColor = Color.Transparent;
            label3.Name = "label3";
            // 
            // label14
            // 
            resources.ApplyResources(label14, "label14");
            label14.BackColor = Color.Transparent;
            label14.Name = "label14";
            // 
            // mTextBoxProjekt
            // 
            resources.ApplyResources(appearance2, "appearance2");
            mTextBoxProjekt.Appearance = appearance2;
            mTextBoxProjekt.DataBindings.Add(new Binding("Text", mBindingSourceSpeseneintrag, "_ProjektbezeichnungMitNummerMitGruppen", true));
            resources.ApplyResources(mTextBoxProjekt, "mTextBoxProjekt");
            mTextBoxProjekt.Name = "mTextBoxProjekt";
            mTextBoxProjekt.TabStop = false;
            mTextBoxProjekt.TextAlign = HorizontalAlignment.Left;
            // 
            // mLabelProjekt
            // 
            resources.ApplyResources(mLabelProjekt, "mLabelProjekt");
            mLabelProjekt.BackColor = Color.Transparent;
            mLabelProjekt.Name = "mLabelProjekt";
            // 
            // mTextBoxKunde
            // 
            resources.ApplyResources(appearance3, "appearance3");
            mTextBoxKunde.Appearance = appearance3;
            mTextBoxKunde.DataBindings.Add(new Binding("Text", mBindingSourceSpeseneintrag, "_KundenName", true));
            resources.ApplyResources(mTextBoxKunde, "mTextBoxKunde");
            mTextBoxKunde.Name = "mTextBoxKunde";
            mTextBoxKunde.TabStop = false;
            mTextBoxKunde.TextAlign = HorizontalAlignment.Left;
            // 
            // mLabelKunde
            // 
            resources.ApplyResources(mLabelKunde, "mLabelKunde");
            mLabelKunde.BackColor = Color.Transparent;
            mLabelKunde.Name = "mLabelKunde";
            // 
            // mErrorProvider
            // 
            mErrorProvider.ContainerControl = this;
            // 
            // mPictureBoxProjektWarnhinweis
            // 
            mPictureBoxProjektWarnhinweis.BackColor = Color.Transparent;
            mPictureBoxProjektWarnhinweis.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.warning_16;
            resources.ApplyResources(mPictureBoxProjektWarnhinweis, "mPictureBoxProjektWarnhinweis");
            mPictureBoxProjektWarnhinweis.Name = "mPictureBoxProjektWarnhinweis";
            mPictureBoxProjektWarnhinweis.TabStop = false;
            // 
            // SpeseneintragDetail
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(mUltraGroupBox);
            Name = "SpeseneintragDetail";
            ((ISupportInitialize)mTextBoxInternerText).EndInit();
            ((ISupportInitialize)mBindingSourceSpeseneintrag).EndInit();
            ((ISupportInitialize)mTextBoxText).EndInit();
            ((ISupportInitialize)mTextBoxIntKosten).EndInit();
            ((ISupportInitialize)mComboBoxSpesenart).EndInit();
            ((ISupportInitialize)mTextBoxAndererBetrag).EndInit();
            ((ISupportInitialize)mTextBoxBetrag).EndInit();
            ((ISupportInitialize)mTextBoxExtKosten).EndInit();
            ((ISupportInitialize)mCheckBoxAndererBetrag).EndInit();
            ((ISupportInitialize)mTextBoxMenge).EndInit();
            ((ISupportInitialize)mButtonLöscheMWSTSchlüssel).EndInit();
            ((ISupportInitialize)mUltraGroupBox).EndInit();
            mUltraGroupBox.ResumeLayout(false);
            mUltraGroupBox.PerformLayout();
            ((ISupportInitialize)mComboMehrwertsteuerSchlüssel).EndInit();
            ((ISupportInitialize)mBindungMWSTSchlüssel).EndInit();
            ((ISupportInitialize)mComboErtragskonto).EndInit();
            ((ISupportInitialize)mBindungErtragskonten).EndInit();
            ((ISupportInitialize)mComboBoxWährung).EndInit();
            ((ISupportInitialize)mComboBoxMitarbeiter).EndInit();
            ((ISupportInitialize)mDateTimePickerDatum).EndInit();
            ((ISupportInitialize)mTextBoxProjekt).EndInit();
            ((ISupportInitialize)mTextBoxKunde).EndInit();
            ((ISupportInitialize)mErrorProvider).EndInit();
            ((ISupportInitialize)mPictureBoxProjektWarnhinweis).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
