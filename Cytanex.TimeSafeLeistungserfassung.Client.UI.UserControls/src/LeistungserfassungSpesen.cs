/*
 * Provides an input form for one expense entry: a TExpenseService held in mSpeseneintrag is bound
 * through mBindingSourceSpeseneintrag to the editors for employee, date, expense type, currency,
 * quantity, costs, override amount and text, while project and group come from the two selector
 * controls. Aktivieren has to run first, because it creates the entry, fills the lists and applies
 * the user's rights. The change handlers write into the entry and call VerarbeiteZustand, which
 * alone decides whether the save button is enabled. Saving raises DatenObjektSpeichern, and the
 * handlers of that event do the actual save; afterwards a fresh entry replaces the old one and
 * keeps employee, date and group. Project, date and employee changes made by the user go out
 * through _GemeinsameDatenGeändert and come back in through SynchronisiereGemeinsameDaten, while
 * mEreignisseUnterdrücken blocks the handlers during changes made by code.
 */
#region Using-Direktiven

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Common;
#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Eingabe von Spesenleistungen.
    /// </summary>
    public class LeistungserfassungSpesen : BasisControl, ITextvorlagenSelektion, ILeistungserfassung
    {
        #region Felder

        /// <summary>
        /// The entry being edited and the DataSource of mBindingSourceSpeseneintrag. It is null
        /// until Aktivieren and is replaced by a new instance after each successful save.
        /// </summary>
        private TExpenseService mSpeseneintrag;
        /// <summary>
        /// The result of the last VerarbeiteZustand run. Its default value 0 is Unvollständig, and
        /// Aktualisiere reloads its lists only in that state.
        /// </summary>
        private EnZustand mZustand;
        /// <summary>
        /// The chosen project, reloaded by ID in mKontext; null while no project is selected. It
        /// feeds the save condition, the spell-check language and the Projekt property.
        /// </summary>
        private TProject mSelektiertesProjekt;
        /// <summary>
        /// Holds the binding source, the error provider and the tooltip, which are all created with
        /// this container, so Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxSpesenfassung;
        private Projektselektion mProjektSelektion;
        private System.Windows.Forms.Label mLabelKundeTitel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimePickerTag;
        private System.Windows.Forms.Label mLabelProjektTitel;
        private System.Windows.Forms.Button mButtonSpeichern;
        private TextBoxTextvorlage mTextBoxText;
        private System.Windows.Forms.Label mLabelGruppeTitel;
        private System.Windows.Forms.Label label21;
        private TätigkeitsGruppenSelektion mTätigkeitsGruppenSelektion;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckBoxAndererBetrag;
        private System.Windows.Forms.Label mLabelAnzeigeVerrechnungsart;
        private LinkLabelTextbox mLinkLabelText;
        private ComboBoxListenObjekt mComboBoxMitarbeiter;
        private System.Windows.Forms.Label mLabelMitarbeiter;
        /// <summary>
        /// Code that changes mSpeseneintrag directly calls ResetCurrentItem so the bound editors
        /// show the new values; EndEdit is called before reading the entry or swapping it.
        /// </summary>
        private System.Windows.Forms.BindingSource mBindingSourceSpeseneintrag;
        /// <summary>
        /// Marks the control tied to a failed save; Speichern clears it at the start of each
        /// attempt.
        /// </summary>
        private System.Windows.Forms.ErrorProvider mErrorProvider;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mUltraTextEditorKunde;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label14;
        private ComboBoxListenObjekt mComboBoxSpesenart;
        private ComboBoxListenObjekt mComboBoxWährung;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor mTextBoxMenge;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor mTextBoxIntKosten;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor mTextBoxExtKosten;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor mTextBoxBetrag;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor mTextBoxAndererBetrag;
        /// <summary>
        /// Besides the designer tooltips, it also shows the warning text of the selected project on
        /// mPictureBoxProjektWarnhinweis.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button mButtonTextEditor;
        private System.Windows.Forms.LinkLabel mLinkLabelGruppe;
        private System.Windows.Forms.LinkLabel mLinkLabelProjekt;
        private System.Windows.Forms.LinkLabel mLinkLabelKunde;
        /// <summary>
        /// Visible only while the selected project has a warning that is not blank.
        /// </summary>
        private System.Windows.Forms.PictureBox mPictureBoxProjektWarnhinweis;

        /// <summary>
        /// Zustand der Eingabe.
        /// </summary>
        private enum EnZustand
        {
            /// <summary>
            /// Save button disabled: at least one required value is missing.
            /// </summary>
            Unvollständig = 0,
            /// <summary>
            /// Project, expense type, currency and quantity are set, so the save button is enabled.
            /// </summary>
            SpeichernMöglich = 1,
        }

        #endregion Felder

        #region Konstruktor

        /// <summary>
        /// Builds the controls only; there is no entry until Aktivieren, which is why
        /// _ErfassungsDatum and _Mitarbeiter check mSpeseneintrag for null.
        /// </summary>
        public LeistungserfassungSpesen()
        {
            InitializeComponent();
        }

        #endregion Konstruktor

        #region Ereignisse

        /// <summary>
        /// Argumente für ein Ereignis, bei dem ein DatenObjekt von einer DataView gespeichert wird.
        /// </summary>
        /// <param name="pQuelle">veranlassende View-Instanz</param>
        public delegate void DatenObjektSpeichernEventHandler(LeistungserfassungSpesen pQuelle);

        /// <summary>
        /// Ein DatenObjekt soll gespeichert werden.
        /// </summary>
        public event DatenObjektSpeichernEventHandler DatenObjektSpeichern;

        /// <summary>
        /// Löst das Ereignis <see cref="DatenObjektSpeichern"/> aus.
        /// </summary>  
        protected virtual void OnDatenObjektSpeichern()
        {
            // The delegate is copied to a local first, so a handler removed between the null check
            // and the call cannot cause a null invocation.
            DatenObjektSpeichernEventHandler lHandler = DatenObjektSpeichern;
            if (lHandler != null)
                lHandler(this);
        }

        /// <summary>
        /// Carries project, date and employee, the values that several capture screens share.
        /// </summary>
        public delegate void GemeinsameDatenGeändertEventHandler(TProject pProjekt, DateTime pDatum, TEmployee pMitarbeiter);

        /// <summary>
        /// Raised when the user changes the project, the date or the employee, unless events are
        /// suppressed.
        /// </summary>
        public event GemeinsameDatenGeändertEventHandler _GemeinsameDatenGeändert;

        /// <summary>
        /// Sends the current project, the date from the editor and the selected employee; the
        /// employee is null when the combo holds no TEmployee.
        /// </summary>
        protected virtual void OnGemeinsameDatenGeändert()
        {
			GemeinsameDatenGeändertEventHandler lHandler = _GemeinsameDatenGeändert;
			if (lHandler != null)
                lHandler(mSelektiertesProjekt, mDateTimePickerTag.DateTime, mComboBoxMitarbeiter._SelektierteInstanz as TEmployee);
        }

        #endregion Ereignisse

		#region Eigenschaften

		/// <summary>
		/// Liefert das Sprachprofil für die Sprache des Rechtschreibungsprüfers.
		/// </summary>
		/// <returns>Sprachprofil</returns>
		private Cytanex.TimeSafeLeistungserfassung.Daten.TLanguage.SprachenDB LiefereRechtschreibungsprüfungSprache()
		{
		    // Without a project the logged-in user's culture language is used for spell checking.
		    if (mSelektiertesProjekt == null)
		        return mKontext.AngemeldeterBenutzer.KulturSprache;

			// With a project selected, spell checking follows the project's language;
			// ZeigeTexteditor passes this to the dialog.
			return mSelektiertesProjekt.TLanguage.Sprache;
		}
		
		/// <summary>
		/// Liefert den Mitarbeiter, der im aktuelle Speseneintrag erfasst werden soll.
		/// </summary>
		/// <returns>Mitarbeiter</returns>
		public TEmployee LiefereAktuellenMitarbeiter()
		{
			// Read from the combo rather than from the entry; the as-cast gives null when nothing
			// is selected.
			return mComboBoxMitarbeiter._SelektierteInstanz as TEmployee;
		}
		
		/// <summary>
		/// Always Spesen, so the ILeistungserfassung callers can tell this screen apart from other
		/// capture types.
		/// </summary>
		public Leistungsart Art
		{
		    get { return Leistungsart.Spesen; }
		}
		#endregion Eigenschaften

		#region Methoden

		#region Ereignisbehandlungsmethoden

		private void mLinkLabelKunde_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
			ZeigeKunde();
		}

		/// <summary>
		/// Opens the detail view of the project's customer in a separate context taken from
		/// WinUI.KontextDaten, and only when the logged-in user may read that customer.
		/// </summary>
		private void ZeigeKunde()
        {
		    // No project or no customer means there is nothing to open, and the cursor is left as
		    // it was.
		    if (mSelektiertesProjekt == null || mSelektiertesProjekt.Kunde == null) {
		        return;
		    }

            // The wait cursor is set back to Default at the end, on both the allowed and the
            // denied path.
            Cursor = Cursors.WaitCursor;

			// The read right is checked on the customer instance that the screen's own context
			// holds.
			if (mKontext.AngemeldeterBenutzer.LiefereZugriffsController(mSelektiertesProjekt.Kunde).Lesen) {
				// The separate context is disposed at the end of the using block, together with
				// the customer loaded into it.
				using(IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten)) {
				    IKunde Kunde = null;
				    IGuiControllerKunde lGuiController = null;
					
				    // Only organisations and contacts have a detail view. For master customers,
				    // lGuiController stays null and nothing opens.
				    switch (mSelektiertesProjekt.Kunde.KundenTyp ) {
					    case KundenTyp.Organisation:
					        Kunde = BcOrganisation.Liefere(lKontext, mSelektiertesProjekt.Kunde.ID);
					        lGuiController = new GuiControllerOrganisationen(lKontext);
							break;
						case KundenTyp.Kontakt:
					        Kunde = BcKontakt.Liefere(lKontext, mSelektiertesProjekt.Kunde.ID);
					        lGuiController = new GuiControllerKontakte(lKontext);
							break;
	                    // Master customers load nothing, so lGuiController stays null.
	                    case KundenTyp.StammKunde:
							{
								break;
							}
					}
					// After ZeigeDetail the controller is deactivated and disposed, in that order.
					if (lGuiController != null) {
					    lGuiController.ZeigeDetail(Kunde, this, false, false);
                        lGuiController.DeAktivieren();
                        lGuiController.Dispose();
                    }
				}
			}
		    else
			    Meldungen.ZeigeInfoMeldung(this, Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ExKeinZugriffObjekt);

		    Cursor = Cursors.Default;
		}

		private void mLinkLabelProjekt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ZeigeProjekt();
		}
		
		/// <summary>
		/// Opens the project detail view in a new context. The project is reloaded there by ID, so
		/// both the right check and the view use that context's instance.
		/// </summary>
		private void ZeigeProjekt()
		{
            // No selected project means there is nothing to show.
            if (mSelektiertesProjekt == null) {
		        return;
		    }

            Cursor = Cursors.WaitCursor;
			
			using(IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten)) {
			    // Reloaded by ID so the object belongs to lKontext and not to mKontext.
			    TProject Projekt = BcProjekt.Liefere(lKontext, mSelektiertesProjekt.ID);
							
				if (lKontext.AngemeldeterBenutzer.LiefereZugriffsController(Projekt).Lesen) {
					// The using block disposes the controller after it has been deactivated.
					using(GuiControllerProjekte lGuiController = new GuiControllerProjekte(lKontext))	{
				 		lGuiController.ZeigeDetail(Projekt, this, false, false);
                        lGuiController.DeAktivieren();
					}
				}
				else
					Meldungen.ZeigeInfoMeldung(this, Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ExKeinZugriffObjekt);
			}

            Cursor = Cursors.Default;
		}

		private void mLinkLabelGruppe_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ZeigeGruppe();
		}
		
		/// <summary>
		/// Opens the detail of the entry's structure element, which is either the chosen group or
		/// the project root, in a new context and only with read access.
		/// </summary>
		private void ZeigeGruppe()
		{
            // No entry or no structure element means there is nothing to open.
            if (mSpeseneintrag == null || mSpeseneintrag.TStructure == null) {
		        return;
		    }
			
            Cursor = Cursors.WaitCursor;

			using(IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))	{
			    // The structure entry is reloaded by ID in the new context before its right is
			    // checked.
			    TStructure lStruktureintrag = BcProjekt.LiefereStruktureintrag(lKontext, mSpeseneintrag.TStructure.ID);
							
				if (lKontext.AngemeldeterBenutzer.LiefereZugriffsController(lStruktureintrag).Lesen)	{
					using(GuiControllerProjekte lGuiControllerProjekt = new GuiControllerProjekte(lKontext))	{
				 		lGuiControllerProjekt.ZeigeDetail(lStruktureintrag, this, false, false);
                        lGuiControllerProjekt.DeAktivieren();
					}
				}
				else
					Meldungen.ZeigeInfoMeldung(this, Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ExKeinZugriffObjekt);
			}

            Cursor = Cursors.Default;
		}

		/// <summary>
		/// Reacts to a project chosen in the selector: it reloads the project, updates customer,
		/// warning, billing type, group list, state and spell checker, and notifies listeners
		/// unless events are suppressed.
		/// </summary>
		private void mProjektSelektion_ProjektSelektiert(object sender, Projektselektion.ProjektSelektiertEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
            
            // The project is reloaded through mKontext by ID, so the screen works on the copy held
            // by its own context and not on the selector's instance.
            mSelektiertesProjekt = BcProjekt.Liefere(mKontext, e.Projekt.ID);

			// Shows the customer of the reloaded project on one line.
			mUltraTextEditorKunde.Text = mSelektiertesProjekt.Kunde.KundenNameInklOptionalerKundenNrOhneZeilenumbruch;
			
			// Master customers cannot be opened, so only the plain title is shown for them.
			if (mSelektiertesProjekt.Kunde.KundenTyp == KundenTyp.StammKunde)	{
				mLabelKundeTitel.Visible = true;
				mLinkLabelKunde.Visible = false;
			}
			else {
				mLabelKundeTitel.Visible = false;
				mLinkLabelKunde.Visible = true;
			}
			
			// With a project chosen, the plain title gives way to the link that opens it.
			mLabelProjektTitel.Visible = false;
			mLinkLabelProjekt.Visible = true;

			// A blank or whitespace-only warning hides the icon; otherwise the tooltip shows the
			// text.
			mPictureBoxProjektWarnhinweis.Visible = !String.IsNullOrWhiteSpace(mSelektiertesProjekt.Warnhinweis);
			if(mPictureBoxProjektWarnhinweis.Visible)
				toolTip1.SetToolTip(mPictureBoxProjektWarnhinweis, mSelektiertesProjekt.Warnhinweis);

			// Changing the project first resets the group to the project's root structure; a group
			// must be picked again from the reloaded list.
			mSpeseneintrag.TStructure = mSelektiertesProjekt.Struktur();
			// Switching projects drops any overridden billable amount, since the project can
			// change whether expenses are billable.
			mSpeseneintrag._BetragVerrechenbar = String.Empty;
            AktualisiereVerrechnungsart(mSpeseneintrag);

			// Only active groups of the new project are offered, sorted, and they replace the
			// previous list in the group selector.
			List<TStructure> lAktiveGruppen = BcProjekt.LiefereAktiveGruppen(mKontext, mSelektiertesProjekt);
			lAktiveGruppen = BcProjekt.Sortiere(lAktiveGruppen);
			mTätigkeitsGruppenSelektion.LadeStrukturliste(lAktiveGruppen);
			
			// A project is now set, so the save condition may have become true.
			VerarbeiteZustand();
			// Spell checking switches to the project's language.
			SetzeRechtschreibungsPrüfer(mSelektiertesProjekt.TLanguage.Sprache);

			// Focus moves on to the expense type as the next input.
			mComboBoxSpesenart.Focus();
			
			// While events are suppressed, the project was set from outside, for example by
			// synchronisation, so the change is not passed back to the listeners.
			if (!mEreignisseUnterdrücken)
		 		OnGemeinsameDatenGeändert();
			
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Reverses what project selection set up: title labels instead of links, no warning, no
		/// group list, and an entry stripped of group, expense type, costs and billing override
		/// state.
		/// </summary>
		private void mProjektSelektion__SelektionGelöscht(object sender, EventArgs e)
		{
			mUltraTextEditorKunde.Text = String.Empty;
			
			mLabelKundeTitel.Visible = true;
			mLinkLabelKunde.Visible = false;
			
			mLabelProjektTitel.Visible = true;
			mLinkLabelProjekt.Visible = false;

			mPictureBoxProjektWarnhinweis.Visible = false;

			mLabelGruppeTitel.Visible = true;
			mLinkLabelGruppe.Visible = false;

			// Cleared before the state check below, which depends on it.
			mSelektiertesProjekt = null;
			
			// VerarbeiteZustand is skipped when the state is already Unvollständig. That is enough
			// here because mSelektiertesProjekt has just been set to null, which can only give
			// Unvollständig.
			if (mZustand != EnZustand.Unvollständig)
			{
				mZustand = EnZustand.Unvollständig;
				VerarbeiteZustand();
			}
			
			// Without a project there are no groups to choose from.
			mTätigkeitsGruppenSelektion.LöscheStrukturliste();
			
			// The handler can run before Aktivieren, when there is no entry yet.
			if (mSpeseneintrag != null) {
				mSpeseneintrag.TStructure = null;
				mSpeseneintrag.TMasterExpense = null;
				mSpeseneintrag.DecInternallyCosts = null;
				mSpeseneintrag.DecExternallyCosts = null;
				// The quantity is set to 0 and not null, so a later VerarbeiteZustand still sees a
				// quantity once a project is selected again.
				mSpeseneintrag.DecQuantity = 0;
				AktualisiereVerrechnungsart(mSpeseneintrag);
			}
			
			// The bound editors pick up the values cleared on the entry.
			mBindingSourceSpeseneintrag.ResetCurrentItem();
		}

		/// <summary>
		/// Stores the chosen group on the entry, shows the group link and re-evaluates the save
		/// state.
		/// </summary>
		private void mTätigkeitsGruppenSelektion_StrukturelementSelektiert(object sender, TätigkeitsGruppenSelektion.StrukturElementSelektiertEventArgs e)
		{
			// The group replaces the project root that was set when the project was chosen.
			mSpeseneintrag.TStructure = e.Strukturelement;
			
			mLabelGruppeTitel.Visible = false;
			mLinkLabelGruppe.Visible = true;
			
			VerarbeiteZustand();
            
            // Moves focus forward from the group selector to the next control in tab order,
            // searching nested controls, including controls without a tab stop, and without
            // wrapping to the start.
            SelectNextControl(mTätigkeitsGruppenSelektion, true, false, true, false);
		}

		/// <summary>
		/// The project link and state are left as they are; only the group goes back to its
		/// default.
		/// </summary>
		private void mTätigkeitsGruppenSelektion__SelektionGelöscht(object sender, EventArgs e)
		{
			// Clearing the group falls back to the project root, or to null when there is no
			// project.
			mSpeseneintrag.TStructure = mSelektiertesProjekt == null ? null : mSelektiertesProjekt.Struktur();
			
			mLabelGruppeTitel.Visible = true;
			mLinkLabelGruppe.Visible = false;
		}

		/// <summary>
		/// Wired to the quantity and external-cost editors, so leaving them re-checks whether
		/// saving is possible.
		/// </summary>
		private void mText_Validated(object sender, EventArgs e)
		{
			// Validated can still fire while the control is being disposed; at that point
			// mSpeseneintrag and the buttons must not be touched.
			if (Disposing)
				return;			
			
			VerarbeiteZustand();
		}
		
		/// <summary>
		/// Without an entry the user's general service rights apply; otherwise the rights are
		/// checked for this specific entry.
		/// </summary>
		private IZugriffsControllerLeistungen LiefereZugriffsController(TExpenseService pSpeseneintrag)
		{
			if (pSpeseneintrag == null)
				return mKontext.AngemeldeterBenutzer.ZugriffLeistungen;
			else
				return new BcSpeseneintrag(mKontext, pSpeseneintrag);
		}

		/// <summary>
		/// Applies a user tick or untick on the override checkbox to the entry and the override
		/// editor, according to the entry's rights.
		/// </summary>
		private void mCheckBoxAndererBetrag_CheckedChanged(object sender, System.EventArgs e)
		{
			// Programmatic changes to the checkbox, for example from AktualisiereVerrechnungsart,
			// must not be treated as a user override.
			if (mEreignisseUnterdrücken)
				return;
				
			IZugriffsControllerLeistungen lZugriffsController = LiefereZugriffsController(mSpeseneintrag);
			// The helper receives the editor and the new checked value, and changes the entry's
			// override values as the rights allow.
			UIHilfsfunktionen.SpesenMaterial.BehandleÄnderungCheckBoxAndererBetragVerrechenbar(mSpeseneintrag, lZugriffsController, mTextBoxAndererBetrag, mCheckBoxAndererBetrag.Checked);
			// Refreshes the bound editors after the helper has changed the entry.
			mBindingSourceSpeseneintrag.ResetCurrentItem();
			
			// Ticking moves the cursor straight into the override amount; unticking leaves focus
			// where it is.
			if (mCheckBoxAndererBetrag.Checked)
				UIHilfsfunktionen.FokussiereControl(mTextBoxAndererBetrag);
		}

		/// <summary>
		/// F8 asks the owning view for the template selection and F9 opens the text editor; all
		/// other keys pass through unchanged.
		/// </summary>
		private void mTextBoxText_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) {
 				case Keys.F8:
	 				OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ZeigeTextvorlagenSelektion));
		 			break;
	 			case Keys.F9:
		 			ZeigeTexteditor();
		 			break;
			}
		}
		
		/// <summary>
		/// The result of Speichern is not used; after a successful save the binding already points
		/// at the new entry, and ResetCurrentItem redraws the editors.
		/// </summary>
		private void mButtonSpeichern_Click(object sender, System.EventArgs e)
		{
			Speichern();
			
			mBindingSourceSpeseneintrag.ResetCurrentItem();
		}
		
		/// <summary>
		/// A new expense type lets the helper recalculate quantity and costs on the entry and in
		/// the three editors.
		/// </summary>
		private void mComboBoxSpesenart_ValueChanged(object sender, System.EventArgs e)
		{
			// Only changes made by the user react here, which requires focus. Values set by
			// binding or by code would otherwise reset quantity and costs.
			if (mEreignisseUnterdrücken || !((Control)sender).Focused)
				return;
			
			UIHilfsfunktionen.SpesenMaterial.BehandleÄnderungSpesenart(mKontext, mSpeseneintrag, mComboBoxSpesenart._SelektierteInstanz as TMasterExpense, mTextBoxMenge, mTextBoxIntKosten, mTextBoxExtKosten);
			mBindingSourceSpeseneintrag.ResetCurrentItem();
			
			// The expense type is one of the save conditions, so the state is checked again.
			VerarbeiteZustand();

			// The editors are redrawn explicitly after ResetCurrentItem so that the recalculated
			// values appear at once.
			mTextBoxMenge.AktualisiereDarstellung();
			mTextBoxIntKosten.AktualisiereDarstellung();
			mTextBoxExtKosten.AktualisiereDarstellung();
			mTextBoxBetrag.AktualisiereDarstellung();
			mTextBoxAndererBetrag.AktualisiereDarstellung();
		}

		/// <summary>
		/// Only a currency chosen by the user reaches the helper, which updates the entry for the
		/// new currency.
		/// </summary>
		private void mComboBoxWährung_ValueChanged(object sender, EventArgs e)
		{
			if (mEreignisseUnterdrücken || !((Control)sender).Focused)
				return;

			// The combo's selection is passed on as TMasterCurrency; the as-cast gives null for
			// anything else.
			UIHilfsfunktionen.SpesenMaterial.BehandleWährungsÄnderung(mKontext, mSpeseneintrag, mComboBoxWährung._SelektierteInstanz as TMasterCurrency);
			mBindingSourceSpeseneintrag.ResetCurrentItem();
		}

		/// <summary>
		/// The binding writes the employee into the entry; this handler only tells the other
		/// screens.
		/// </summary>
		private void mComboBoxMitarbeiter_ValueChanged(object sender, System.EventArgs e)
		{
			if (mEreignisseUnterdrücken || !((Control)sender).Focused)
				return;

			// An index of -1 means the typed text matched no employee, so the listeners are not
			// told.
			if (mComboBoxMitarbeiter.SelectedIndex != -1) {
				this.Cursor = Cursors.WaitCursor;			
				// Listeners receive the newly selected employee together with the current project
				// and date.
				OnGemeinsameDatenGeändert();
				this.Cursor = Cursors.Default;
			}
		}
		
		/// <summary>
		/// Unlike the combo handlers there is no focus check here, so any date change made while
		/// events are not suppressed is passed on.
		/// </summary>
		private void mDateTimePickerTag_ValueChanged(object sender, System.EventArgs e)
		{
			// The editor's Value can be null while the user is typing; nothing is sent then.
			if (mEreignisseUnterdrücken || mDateTimePickerTag.Value == null)
				return;
			
			this.Cursor = Cursors.WaitCursor;
			
			OnGemeinsameDatenGeändert();
			
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Opens the same dialog as F9 in the text box.
		/// </summary>
		private void mButtonTextEditor_Click(object sender, System.EventArgs e)
		{
			ZeigeTexteditor();
		}

		#endregion Ereignisbehandlungsmethoden

		/// <summary>
   		/// Das Beobachtete Objekt - hier instanz des Kontext-Objekts - hat sich geändert.
 		/// Diese Methode muss vom Beobachter überschrieben werden.
 		/// </summary>
 		public override void Aktualisiere()
		{
            // The base class runs its own refresh first.
            base.Aktualisiere();
            
         	// The lists are only reloaded while nothing saveable has been entered. Otherwise a new
         	// data source could reset the user's selections.
         	if (mZustand != EnZustand.Unvollständig )
            	return;
            
            // Keeps the ValueChanged handlers quiet while the lists are replaced; the flag is
            // cleared at the end.
            mEreignisseUnterdrücken = true;

			// Projektselektion
            mProjektSelektion.LadeProjekte(WinUI.KontextDaten, mKontext.AngemeldeterBenutzer);
			
			
			// Mitarbeiter
			// merken, nachdem die Liste neu gelesen wird
			TEmployee lMitarbeiter = mComboBoxMitarbeiter._SelektierteInstanz as TEmployee;
            // The selected employee is reloaded by ID so that Contains below can compare it
            // against the freshly read list. If the employee is no longer current, the selection
            // is not restored.
            if (lMitarbeiter != null) {
                lMitarbeiter = BcMitarbeiter.Liefere(mKontext, lMitarbeiter.ID);
            }
			
			// Only current employees are loaded and sorted; unlike Aktivieren, this list does not
			// go through FiltereMitarbeiterListe.
			List<TEmployee> lMitarbeiterListe = BcMitarbeiter.Liefere(mKontext, MitarbeiterStatus.Konstanten.AktuelleMitarbeiter);
			lMitarbeiterListe = BcMitarbeiter.Sortiere(lMitarbeiterListe);
			// Replacing the data source drops the selection, which is restored below.
			mComboBoxMitarbeiter._Daten = lMitarbeiterListe;
			
			// nur setzen, wenn noch vorhanden
			if (lMitarbeiterListe.Contains(lMitarbeiter))
				mComboBoxMitarbeiter._SelektierteInstanz = lMitarbeiter;
						
			// Loads only active expense types.
			List<TMasterExpense> lStammdatenSpesenarten = BcSpesenart.Liefere(mKontext, Common.Konstanten.StammdatenStatus.Aktiv, null);
			// The expense types are refreshed in the context's store so that the cached instances
			// show the current master data.
			lStammdatenSpesenarten.ForEach(lSpesenart => mKontext.Speicher.Aktualisiere(lSpesenart));

			lStammdatenSpesenarten = BcSpesenart.Sortiere(lStammdatenSpesenarten);
			// The sorted, refreshed expense types become the combo's new items.
			mComboBoxSpesenart._Daten = lStammdatenSpesenarten;
			
			// The currency list comes straight from the context.
			mComboBoxWährung._Daten = mKontext.Währungen;
			
			mEreignisseUnterdrücken = false;
		}

 		/// <summary>
 		/// Takes over date and employee from a service filter into the entry. It needs an entry, so
 		/// it must run after Aktivieren.
 		/// </summary>
 		public void ÄndereEingaben(LeistungenFilter pLeistungenFilter)
 		{
 			mEreignisseUnterdrücken = true;

			// Set to true only when something is taken over, so the editors are refreshed only
			// then.
			bool lWurdeGeändert = false;
			
 			// The date is only taken over when the filter covers exactly one day. For a range
 			// there is no single day to preselect.
 			if (pLeistungenFilter.Von != null && pLeistungenFilter.Von == pLeistungenFilter.Bis) {
 				// Von is nullable, hence the cast. For example Von and Bis on the same day give
 				// that day; Von set with Bis null takes nothing.
 				mSpeseneintrag.DtDate = (DateTime)pLeistungenFilter.Von;
				lWurdeGeändert = true;
			}

			// Another employee is only taken over when the user may enter data for others, which
			// is when the combo is not read-only, and when the filter does not mean "all".
			if (!mComboBoxMitarbeiter.ReadOnly && pLeistungenFilter.Mitarbeiter != null && pLeistungenFilter.Mitarbeiter.ID != Common.Konstanten.AlleID) {
			    // The filter's employee is reloaded by ID so the entry holds mKontext's instance.
			    mSpeseneintrag.TEmployee = BcMitarbeiter.Liefere(mKontext, pLeistungenFilter.Mitarbeiter.ID);
				lWurdeGeändert = true;
			}
			
			if (lWurdeGeändert)
                mBindingSourceSpeseneintrag.ResetCurrentItem();
 			
 			mEreignisseUnterdrücken = false;
 		}

		/// <summary>
		/// Before Aktivieren the setter does nothing and the getter falls back to the date editor.
		/// </summary>
		public DateTime _ErfassungsDatum
		{
			get {
				// Before activation there is no entry yet, so the date shown in the editor is
				// returned.
				return mSpeseneintrag == null ? mDateTimePickerTag.DateTime : mSpeseneintrag.DtDate;
			}
			set
			{
				if (mSpeseneintrag != null) {
					mSpeseneintrag.DtDate = value;
					mBindingSourceSpeseneintrag.ResetCurrentItem();
				}
			}
		}

		/// <summary>
		/// Returns the entry's employee, which may differ from the combo selection returned by
		/// LiefereAktuellenMitarbeiter until the binding writes it.
		/// </summary>
		public TEmployee _Mitarbeiter
		{
			get
			{
				if (mSpeseneintrag == null)
					return null;
				return mSpeseneintrag.TEmployee;
			}
			set
			{
				// Without an entry the assignment is dropped.
				if (mSpeseneintrag != null) {
					mSpeseneintrag.TEmployee = value;
					mBindingSourceSpeseneintrag.ResetCurrentItem();
				}
			}
		}
		
		/// <summary>
		/// The setter stores the project as given, without reloading it by ID, and hands it to the
		/// selector.
		/// </summary>
		public TProject _Projekt
		{
			get { return mSelektiertesProjekt; }
			set
			{
				mSelektiertesProjekt = value;
				mProjektSelektion.SetzteProjektselektion(mSelektiertesProjekt);
			}
		}
		
		/// <summary>
		/// Hidden from the designer's property grid; the instance returned changes after every
		/// successful save.
		/// </summary>
		[Browsable(false)]
		public TExpenseService Speseneintrag
		{
			get { return mSpeseneintrag; }
		}
		
		#region Textvorlagen
		
		/// <summary>
		/// A template goes into the text box of the active link control; otherwise it goes into the
		/// main text box.
		/// </summary>
		private TextBoxTextvorlage ErmittleTextBoxTextvorlage(Control pAktivesControl)
		{
            // Any other control type, or null, falls through to the main text box.
            var lLinkControl = pAktivesControl as LinkLabelTextbox;
            if (lLinkControl != null)
		        return lLinkControl._TextBox;

		    // Per InitializeComponent this is mTextBoxText.
		    return mLinkLabelText._TextBox;
		}
		
		/// <summary>
		/// Set to Spesen in the designer; it tells the template selection which entity it is for.
		/// </summary>
		public EntitätsCode EntitätsCodeTextvorlage
		{
			get { return mTextBoxText._EntitätsCode; }
		}
		
		public TProject Projekt
		{
			// The entry's project takes precedence over the selection, because the entry carries
			// the group actually chosen.
			get { return mSpeseneintrag?.TProject ?? mSelektiertesProjekt; }
		}
		
		/// <summary>
		/// Requests the template selection and then focuses the linked text box if there is one and
		/// it is editable.
		/// </summary>
		private void mLinkLabelText_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            LinkLabelTextbox lLinkLabel = sender as LinkLabelTextbox;
			// The template selection is requested even when the text box is read-only; only the
			// focus is withheld in that case.
			OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ZeigeTextvorlagenSelektion));
	 		// Covers a sender that is not a LinkLabelTextbox as well as a link without a text box.
	 		if(lLinkLabel?._TextBox == null)
 				return;
	 		if(lLinkLabel._TextBox.ReadOnly)
 				return;

			UIHilfsfunktionen.FokussiereControl(lLinkLabel._TextBox);
		}

		/// <summary>
		/// Replaces the whole content of the target text box with the template text in the language
		/// for the user and project; read-only or missing boxes are left alone.
		/// </summary>
		public void SetzeTextAusTextvorlage(TMasterTextTemplate pTextvorlage)
		{
            TextBoxTextvorlage lTextBox = ErmittleTextBoxTextvorlage(ActiveControl);

			if (lTextBox == null || lTextBox.ReadOnly)
				return;

            // The language comes from the logged-in user and the Projekt property, that is, the
            // entry's project first.
            Cytanex.TimeSafeLeistungserfassung.Daten.TLanguage.SprachenDB lSpracheDB = BcTextvorlage.ErmittleSprache(mKontext.AngemeldeterBenutzer, Projekt);
            // The template text overwrites the box; it is not inserted at the caret.
            lTextBox.Text = BcTextvorlage.LiefereText(pTextvorlage, lSpracheDB);
	        // EndEdit writes the inserted text into the bound StrRemarks, since setting Text by
	        // code does not end the edit by itself.
	        mBindingSourceSpeseneintrag.EndEdit();

	        UIHilfsfunktionen.FokussiereControl(lTextBox);
 			// The caret is placed after the inserted text.
 			lTextBox.SelectionLength = 0;
            // For example, a 40-character text leaves the caret at position 40.
            lTextBox.SelectionStart = lTextBox.Text.Length;
		}
		
		#endregion Textvorlagen
		
		/// <summary>
		/// Synchronisiert die Werte der Projektselektion mit der übergebenen Instanz eines Baumknotens.
		/// </summary>
		/// <param name="pBaumknoten">Baumknoten, dessen Werte angezeigt werden sollen, kann auch null sein</param>
		public void SynchronisiereProjektselektion(IBaumknoten pBaumknoten)
		{
            // A null node leaves the selection unchanged.
            if (pBaumknoten == null)
		        return;
				
			// nur wenn es ein Projekt ist kann was angezeigt werden
			if (pBaumknoten.KnotenArt != BaumknotenArt.Projekt)
				return;

			// The finally block clears the flag on every way out, including the early return
			// below.
			try {
				mEreignisseUnterdrücken = true;
				// Pending editor values go into the entry before the project changes.
				mBindingSourceSpeseneintrag.EndEdit();
				
				// KnotenArt says Projekt, but the node may still not be a TProject instance; in
				// that case nothing is changed.
				TProject lProjekt = pBaumknoten as TProject;
				if (lProjekt == null)
					return;

				// The project is reloaded by ID in mKontext, like the other ways the project is
				// set.
				mSelektiertesProjekt = BcProjekt.Liefere(mKontext, lProjekt.ID);
				// If the selector raises _ProjektSelektiert from here, the handler skips
				// OnGemeinsameDatenGeändert because the flag is set.
				mProjektSelektion.SetzteProjektselektion(mSelektiertesProjekt);

				// Commits whatever the project change wrote to the bound entry.
				mBindingSourceSpeseneintrag.EndEdit();
			}
			catch (Exception) {
				throw;
			}
			finally {
				mEreignisseUnterdrücken = false;
			}
		}

        /// <summary>
        /// This receives date, employee and project from another capture screen. Events stay
        /// suppressed throughout so that the change is not sent back and does not loop.
        /// </summary>
        internal void SynchronisiereGemeinsameDaten(DateTime pErfassungsDatum, TEmployee pMitarbeiter, TProject pProjekt)
        {
            // Requires an entry, so it must only be called after Aktivieren.
            mEreignisseUnterdrücken = true;

            mSpeseneintrag.DtDate = pErfassungsDatum;
            // A null employee keeps the current one.
            if (pMitarbeiter != null)
                mSpeseneintrag.TEmployee = BcMitarbeiter.Liefere(mKontext, pMitarbeiter.ID);

            // Date and employee are shown before the project changes.
            mBindingSourceSpeseneintrag.ResetCurrentItem();

            // A null project keeps the current selection.
            if (pProjekt != null)
            {
                mSelektiertesProjekt = BcProjekt.Liefere(mKontext, pProjekt.ID);
                mProjektSelektion.SetzteProjektselektion(mSelektiertesProjekt);
            }

            // Commits the values set above to the entry before events resume.
            mBindingSourceSpeseneintrag.EndEdit();

            mEreignisseUnterdrücken = false;
        }

		#region private Methoden

		/// <summary>
		/// Aktiviert die View.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pBesitzer">Besitzerview der Instanz</param>
		public override void Aktivieren(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, Interfaces.IView pBesitzer)
		{
			// Event handlers stay suppressed until all lists and the binding are set up; otherwise
			// the ValueChanged handlers would run on a half-built screen.
			mEreignisseUnterdrücken = true;
			
			// The base call comes first; the steps below read mKontext.
			base.Aktivieren(pKontext, pBesitzer);

			// Mitarbeiter
			List<TEmployee> lMitarbeiterListe = BcMitarbeiter.Liefere(mKontext, MitarbeiterStatus.Konstanten.AktuelleMitarbeiter);
			// The employee list is narrowed to the people the logged-in user may record for. By
			// default the user's own employee is preselected.
			lMitarbeiterListe = mKontext.AngemeldeterBenutzer.FiltereMitarbeiterListe(lMitarbeiterListe, pKontext.AngemeldeterBenutzer.MitarbeiterDaten);
			// Sorted before being bound so the combo shows the filtered list in order.
			lMitarbeiterListe = BcMitarbeiter.Sortiere(lMitarbeiterListe);
			mComboBoxMitarbeiter._Daten = lMitarbeiterListe;
			// The logged-in user's own employee is preselected.
			mComboBoxMitarbeiter._SelektierteInstanz = mKontext.AngemeldeterBenutzer.MitarbeiterDaten;

			// Projektselektion
			mProjektSelektion.LadeProjekte(WinUI.KontextDaten, mKontext.AngemeldeterBenutzer);

            // Each link label sits exactly where its plain title label is, so switching between
            // them does not move the layout.
            mLinkLabelKunde.Left = mLabelKundeTitel.Left;
			mLinkLabelProjekt.Left = mLabelProjektTitel.Left;
            mLinkLabelGruppe.Left = mLabelGruppeTitel.Left;

			// Speseneintrag
			mSpeseneintrag = BcSpeseneintrag.Erzeuge(mKontext);
			// The entry has to be bound before the date is set, so that the date editor writes the
			// value into the new entry through the binding.
			mBindingSourceSpeseneintrag.DataSource = mSpeseneintrag;

		    // The default date is today, without a time part.
		    mDateTimePickerTag.DateTime = DateTime.Today.Date;

			// Sets the employee combo's read-only state, the override visibility and the billing
			// label position from the user's general rights.
			SetzeZugriffAufControls();

			// Anzeige Verrechnungsart
			AktualisiereVerrechnungsart(mSpeseneintrag);
			// The override field stays locked until the checkbox is ticked.
			mTextBoxAndererBetrag.ReadOnly = true;
			// Skipped by Tab until the checkbox unlocks it.
			mTextBoxAndererBetrag.TabStop = false;
			
			// Spesenart
			List<TMasterExpense> lAktiveSpesenarten = BcSpesenart.Liefere(mKontext, Common.Konstanten.StammdatenStatus.Aktiv, null);
			// Only active expense types, sorted.
			lAktiveSpesenarten = BcSpesenart.Sortiere(lAktiveSpesenarten);
			mComboBoxSpesenart._Daten = lAktiveSpesenarten;
			
			// Währung
			mComboBoxWährung._Daten = mKontext.Währungen;
			// The system's base currency is preselected.
			mComboBoxWährung._SelektierteInstanz = mKontext.SystemEinstellungen.Stammwährung;
			
			// Rechtschreibungsprüfer
			RechtschreibungsprüferKontextMenu.Erzeuge(mTextBoxText);
			// Until a project is chosen, the user's culture language is used.
			SetzeRechtschreibungsPrüfer(mKontext.AngemeldeterBenutzer.KulturSprache);
			
			// Commits the preselections to the entry before event handling resumes.
			mBindingSourceSpeseneintrag.EndEdit();

			mEreignisseUnterdrücken = false;
		}
		#endregion private Methoden

		#region private Methoden _Helfer

		/// <summary>
		/// Looks up the checker for the given language and attaches it to the main text box.
		/// </summary>
		private void SetzeRechtschreibungsPrüfer(TLanguage.SprachenDB pSpracheDB)
		{
			mTextBoxText.SpellChecker = Rechtschreibungsprüfer.Instanz[pSpracheDB];
		}
		
		/// <summary>
		/// Aktualisiert die Anzeige der Verrechnungsart.
		/// </summary>
		/// <param name="pSpeseneintrag">Spesenintrag, der angezeigt werden soll</param>
		private void AktualisiereVerrechnungsart(TExpenseService pSpeseneintrag)
		{
		    // Without a project there is no billing type to show, and the labels keep their
		    // previous state.
		    if (pSpeseneintrag.TProject == null) 
                return;

		    // The label text depends only on the project.
		    mLabelAnzeigeVerrechnungsart.Text = UIHilfsfunktionen.SpesenMaterial.LiefereTextVerrechnungsart(pSpeseneintrag.TProject);

			IZugriffsControllerLeistungen lZugriffsController = LiefereZugriffsController(pSpeseneintrag);
			// The helper sets the checkbox and override editor from the project's invoicible flag,
			// the entry's current override and the rights.
			UIHilfsfunktionen.SpesenMaterial.AktualisiereVerrechnungsart(pSpeseneintrag.TProject.BExpenseServicesInvoicible, pSpeseneintrag._BetragVerrechenbar, lZugriffsController, mCheckBoxAndererBetrag, mTextBoxAndererBetrag);

			// The old visibility is kept so the label is only moved when it actually changes.
			bool lCheckBoxWarSichtbar = mCheckBoxAndererBetrag.Visible;
			// The override controls are shown only to users who may read overridden services. When
			// their visibility changes, the billing label is moved so that it does not overlap
			// them.
			mCheckBoxAndererBetrag.Visible = mTextBoxAndererBetrag.Visible = lZugriffsController.LesenLeistungenÜbersteuern;
			if (lCheckBoxWarSichtbar != mCheckBoxAndererBetrag.Visible)
				mLabelAnzeigeVerrechnungsart.Left = LiefereAnzeigeVerrechnungsartLeft();
			
			// Refreshes the bindings and redraws the override editor with the values the helper
			// set.
			mBindingSourceSpeseneintrag.ResetCurrentItem();
			mTextBoxAndererBetrag.AktualisiereDarstellung();
		}

		/// <summary>
		/// Setzt die Zugriffsrechte auf die Controls.
		/// </summary>
		private void SetzeZugriffAufControls()
		{
			// Uses the user's general service rights, not those of a specific entry.
			IZugriffsControllerLeistungen lZugriffsController = mKontext.AngemeldeterBenutzer.ZugriffLeistungen;
			
			// The employee can only be changed with the right to record data for others, whether
			// for everyone or for the user's own unit.
			mComboBoxMitarbeiter.ReadOnly = !lZugriffsController.ErfassenFremdeDaten && !lZugriffsController.ErfassenFremdeDatenEigeneOE;
			
			mCheckBoxAndererBetrag.Visible = mTextBoxAndererBetrag.Visible = lZugriffsController.LesenLeistungenÜbersteuern;
			// Read rights show the override controls; only change rights enable the checkbox.
			mCheckBoxAndererBetrag.Enabled = lZugriffsController.ÄndernLeistungenÜbersteuern;
			
			// Places the billing label for the visibility just set.
			mLabelAnzeigeVerrechnungsart.Left = LiefereAnzeigeVerrechnungsartLeft();
		}

        /// <summary>
        /// Ermittelt die Left-Position der AnzeigeVerrechnungsart.
        /// </summary>
        /// <returns>Left</returns>
        private int LiefereAnzeigeVerrechnungsartLeft()
        {
            // The label sits 8 pixels to the right of the last visible amount field, for example
            // Left 300 + Width 100 gives 408.
            if (mTextBoxAndererBetrag.Visible)
                return mTextBoxAndererBetrag.Left + mTextBoxAndererBetrag.Width + 8;

            // With the override hidden, for example Left 200 + Width 90 gives 298.
            return mTextBoxBetrag.Left + mTextBoxBetrag.Width + 8;
        }

        /// <summary>
        /// The only place that enables or disables the save button. It needs an entry, so it must
        /// not run before Aktivieren.
        /// </summary>
        private void VerarbeiteZustand()
		{
			// Saving needs a selected project, an expense type, a currency and a quantity; the
			// group, the costs and the text are optional. A quantity of zero still counts as
			// entered, because only null is rejected here.
			if (mSelektiertesProjekt != null && mSpeseneintrag.TMasterExpense != null && mSpeseneintrag.TMasterCurrency != null && mSpeseneintrag._Menge != null)
				mZustand = EnZustand.SpeichernMöglich;
			else
				mZustand = EnZustand.Unvollständig;

			// Maps the state straight onto the save button.
			switch(mZustand) {
				case EnZustand.Unvollständig:
		 			mButtonSpeichern.Enabled = false;
		 			break;
				case EnZustand.SpeichernMöglich:
		 			mButtonSpeichern.Enabled = true;
		 			break;
			}
		}
	
		/// <summary>
		/// Methode zur Speicherung der Daten aus der View im Kontext.
		/// </summary>
		/// <returns>True, wenn der Eintrag gespeichert werden konnte, sonst False</returns>
		private bool Speichern()
		{
			try {
				// Removes error marks left by a previous failed attempt.
				mErrorProvider.Clear();

				// EndEdit pushes pending control values into the entry, so the handlers see the
				// user's latest input.
				mBindingSourceSpeseneintrag.EndEdit();
				// The save happens inside the handlers of this event. SpeseneintragException
				// thrown from there is shown next to the matching control and leaves the current
				// entry in place; any other detail is rethrown.
				OnDatenObjektSpeichern();

				// The group ID is read before mSpeseneintrag is replaced, because after the swap
				// the old group is no longer reachable.
				int? lAlteStruktureintragID = mSpeseneintrag?.TStructure?.ID;

				// After a successful save a fresh entry is created rather than the saved one being
				// cleared, so the handlers of DatenObjektSpeichern keep the instance they were
				// given. Employee, date, project structure and group are carried over so that the
				// next item can be entered quickly.
				mSpeseneintrag = BcSpeseneintrag.Erzeuge(mKontext);
				// The employee comes from the combo, not from the saved entry.
				mSpeseneintrag.TEmployee = mComboBoxMitarbeiter._SelektierteInstanz as TEmployee;
				// The date comes from the editor, so the next entry keeps the day just used.
				mSpeseneintrag.DtDate = (DateTime)mDateTimePickerTag.Value;
				mSpeseneintrag.TStructure = mSelektiertesProjekt == null ? null : mSelektiertesProjekt.Struktur();
				// When a group was chosen it overrides the project root set just above, and it is
				// reloaded by ID in mKontext.
				if (lAlteStruktureintragID != null)
				    mSpeseneintrag.TStructure = BcProjekt.LiefereStruktureintrag(mKontext, (int)lAlteStruktureintragID);
				// The currency is reset to the project's currency. This step relies on the new
				// entry having a TProject, which comes from the TStructure assigned above.
				mSpeseneintrag.TMasterCurrency = mSpeseneintrag.TProject.TMasterCurrency;
				
				// Shows the billing type for the new entry's project and refreshes the override
				// controls.
				AktualisiereVerrechnungsart(mSpeseneintrag);
				
				// From here on the editors are bound to the new entry.
				mBindingSourceSpeseneintrag.DataSource = mSpeseneintrag;
				
				// The state is recomputed for the new entry, which sets the save button
				// accordingly.
				VerarbeiteZustand();
				
				// Focus goes back to the project selector to begin the next entry.
				mProjektSelektion.Focus();
				return true;
			}
			catch(SpeseneintragException ex) {
				// Each known detail marks its own control. For example, both KeineMenge and
				// SpeseneintragMengeNegativ mark the quantity editor, and the method returns
				// false.
				switch(ex.Detail) {
					case SpeseneintragException.ExDetail.KeinMitarbeiter:
						Meldungen.ZeigeBusExceptionMeldung(this, ex, mComboBoxMitarbeiter, mErrorProvider);
						return false;
					case SpeseneintragException.ExDetail.KeinProjekt:
						Meldungen.ZeigeBusExceptionMeldung(this, ex, mProjektSelektion, mErrorProvider);
						return false;
					case SpeseneintragException.ExDetail.KeineSpesenart:
						Meldungen.ZeigeBusExceptionMeldung(this, ex, mComboBoxSpesenart, mErrorProvider);
						return false;
					case SpeseneintragException.ExDetail.KeineMenge:
					case SpeseneintragException.ExDetail.SpeseneintragMengeNegativ:
						Meldungen.ZeigeBusExceptionMeldung(this, ex, mTextBoxMenge, mErrorProvider);
						return false;
					case SpeseneintragException.ExDetail.SpeseneintragKeinTag:
					case SpeseneintragException.ExDetail.SpeseneintragTagGesperrt:
						Meldungen.ZeigeBusExceptionMeldung(this, ex, mDateTimePickerTag, mErrorProvider);
						return false;
				    // Any detail without a matching control is rethrown to the caller.
				    default:
                        throw;
				}
			}
			catch (Exception) {
				throw;
			}
			finally {
				// Only the cursor is restored here, whether the save succeeded or failed.
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Der Text Editor wird angezeigt
		/// </summary>
		private void ZeigeTexteditor()
		{
			// The wait cursor is set on the button, since the modal dialog takes over the form's
			// cursor.
			mButtonTextEditor.Cursor = Cursors.WaitCursor;

			// The using block disposes the dialog after it has been deactivated.
			using (LeistungenTextEditorDialog lTexteditorForm = new LeistungenTextEditorDialog())
			{
				// Without an entry the dialog starts with an empty internal text.
				if (mSpeseneintrag == null)
					lTexteditorForm.InternerText = String.Empty;
				else
					lTexteditorForm.InternerText = mSpeseneintrag.StrIntRemarks;
				// The external text is taken from the text box rather than the entry, because
				// edits there may not have been written back yet.
				lTexteditorForm.ExternerText = mTextBoxText.Text;
				
				// The dialog receives the context, this view, the selected employee and the
				// spell-check language.
				lTexteditorForm.Aktivieren(mKontext, this, LiefereAktuellenMitarbeiter(), this.LiefereRechtschreibungsprüfungSprache());
				// Shown modally, with the button as owner.
				lTexteditorForm.ShowDialog(mButtonTextEditor);
				// The dialog result is always taken over; there is no cancel path here.
				mTextBoxText.Text = lTexteditorForm.ExternerText;

				// The internal text can only be written back when an entry exists; the external
				// text goes back through the text box binding.
				if (mSpeseneintrag != null)
					mSpeseneintrag.StrIntRemarks = lTexteditorForm.InternerText;
								
				// Deactivated before the using block disposes it.
				lTexteditorForm.DeAktivieren();
			}
			
			// Focus returns to the main text box once the dialog has closed.
			UIHilfsfunktionen.FokussiereControl(mTextBoxText);
			mButtonTextEditor.Cursor = Cursors.Default;
		}		
		#endregion private Methoden _Helfer
		
		#endregion Methoden

		#region Designer

		/// <summary>
		/// Disposing the components container releases the binding source, the error provider and
		/// the tooltip.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and binds them to TExpenseService properties: _Menge,
		/// DecInternallyCosts, DecExternallyCosts, _BetragDezimal, _BetragVerrechenbar, DtDate,
		/// StrRemarks, and TEmployee, TMasterExpense and TMasterCurrency through SelectedValue on
		/// the Instanz column. The quantity editor has a minimum of 0, the amount editor is
		/// read-only, only the expense-type combo allows null, and all change handlers used above
		/// are connected here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeistungserfassungSpesen));
			this.mUltraGroupBoxSpesenfassung = new Infragistics.Win.Misc.UltraGroupBox();
			this.mLinkLabelGruppe = new System.Windows.Forms.LinkLabel();
			this.mLinkLabelProjekt = new System.Windows.Forms.LinkLabel();
			this.mLinkLabelKunde = new System.Windows.Forms.LinkLabel();
			this.mButtonTextEditor = new System.Windows.Forms.Button();
			this.mTextBoxAndererBetrag = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.mBindingSourceSpeseneintrag = new System.Windows.Forms.BindingSource(this.components);
			this.mTextBoxBetrag = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.mTextBoxExtKosten = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.mTextBoxIntKosten = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.mTextBoxMenge = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.mComboBoxWährung = new ComboBoxListenObjekt();
			this.mComboBoxSpesenart = new ComboBoxListenObjekt();
			this.label3 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.mUltraTextEditorKunde = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mComboBoxMitarbeiter = new ComboBoxListenObjekt();
			this.mDateTimePickerTag = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.mLabelMitarbeiter = new System.Windows.Forms.Label();
			this.mLabelProjektTitel = new System.Windows.Forms.Label();
			this.mLabelAnzeigeVerrechnungsart = new System.Windows.Forms.Label();
			this.mProjektSelektion = new Projektselektion();
			this.mLabelKundeTitel = new System.Windows.Forms.Label();
			this.mLinkLabelText = new LinkLabelTextbox();
			this.mTextBoxText = new TextBoxTextvorlage();
			this.mCheckBoxAndererBetrag = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.mTätigkeitsGruppenSelektion = new TätigkeitsGruppenSelektion();
			this.label21 = new System.Windows.Forms.Label();
			this.mButtonSpeichern = new System.Windows.Forms.Button();
			this.mLabelGruppeTitel = new System.Windows.Forms.Label();
			this.mErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.mPictureBoxProjektWarnhinweis = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxSpesenfassung)).BeginInit();
			this.mUltraGroupBoxSpesenfassung.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAndererBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceSpeseneintrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxExtKosten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntKosten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mComboBoxWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mComboBoxSpesenart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mComboBoxMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxAndererBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mPictureBoxProjektWarnhinweis)).BeginInit();
			this.SuspendLayout();
			// 
			// mUltraGroupBoxSpesenfassung
			// 
			this.mUltraGroupBoxSpesenfassung.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mPictureBoxProjektWarnhinweis);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mLinkLabelGruppe);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mLinkLabelProjekt);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mLinkLabelKunde);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mButtonTextEditor);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mTextBoxAndererBetrag);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mTextBoxBetrag);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mTextBoxExtKosten);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mTextBoxIntKosten);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mTextBoxMenge);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mComboBoxWährung);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mComboBoxSpesenart);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.label3);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.label14);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.label11);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.label12);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.label13);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mUltraTextEditorKunde);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mComboBoxMitarbeiter);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mDateTimePickerTag);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mLabelMitarbeiter);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mLabelProjektTitel);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mLabelAnzeigeVerrechnungsart);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mProjektSelektion);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mLabelKundeTitel);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mLinkLabelText);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mCheckBoxAndererBetrag);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mTätigkeitsGruppenSelektion);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.label21);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mButtonSpeichern);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mTextBoxText);
			this.mUltraGroupBoxSpesenfassung.Controls.Add(this.mLabelGruppeTitel);
			resources.ApplyResources(this.mUltraGroupBoxSpesenfassung, "mUltraGroupBoxSpesenfassung");
			this.mUltraGroupBoxSpesenfassung.Name = "mUltraGroupBoxSpesenfassung";
			// 
			// mLinkLabelGruppe
			// 
			this.mLinkLabelGruppe.ActiveLinkColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.mLinkLabelGruppe, "mLinkLabelGruppe");
			this.mLinkLabelGruppe.BackColor = System.Drawing.Color.Transparent;
			this.mLinkLabelGruppe.DisabledLinkColor = System.Drawing.Color.Black;
			this.mLinkLabelGruppe.Name = "mLinkLabelGruppe";
			this.mLinkLabelGruppe.TabStop = true;
			this.toolTip1.SetToolTip(this.mLinkLabelGruppe, resources.GetString("mLinkLabelGruppe.ToolTip"));
			this.mLinkLabelGruppe.VisitedLinkColor = System.Drawing.Color.Blue;
			this.mLinkLabelGruppe.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelGruppe_LinkClicked);
			// 
			// mLinkLabelProjekt
			// 
			this.mLinkLabelProjekt.ActiveLinkColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.mLinkLabelProjekt, "mLinkLabelProjekt");
			this.mLinkLabelProjekt.BackColor = System.Drawing.Color.Transparent;
			this.mLinkLabelProjekt.DisabledLinkColor = System.Drawing.Color.Black;
			this.mLinkLabelProjekt.Name = "mLinkLabelProjekt";
			this.mLinkLabelProjekt.TabStop = true;
			this.toolTip1.SetToolTip(this.mLinkLabelProjekt, resources.GetString("mLinkLabelProjekt.ToolTip"));
			this.mLinkLabelProjekt.VisitedLinkColor = System.Drawing.Color.Blue;
			this.mLinkLabelProjekt.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelProjekt_LinkClicked);
			// 
			// mLinkLabelKunde
			// 
			this.mLinkLabelKunde.ActiveLinkColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.mLinkLabelKunde, "mLinkLabelKunde");
			this.mLinkLabelKunde.BackColor = System.Drawing.Color.Transparent;
			this.mLinkLabelKunde.DisabledLinkColor = System.Drawing.Color.Black;
			this.mLinkLabelKunde.Name = "mLinkLabelKunde";
			this.mLinkLabelKunde.TabStop = true;
			this.toolTip1.SetToolTip(this.mLinkLabelKunde, resources.GetString("mLinkLabelKunde.ToolTip"));
			this.mLinkLabelKunde.VisitedLinkColor = System.Drawing.Color.Blue;
			this.mLinkLabelKunde.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelKunde_LinkClicked);
			// 
			// mButtonTextEditor
			// 
			this.mButtonTextEditor.BackColor = System.Drawing.Color.Transparent;
			this.mButtonTextEditor.BackgroundImage = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.ActualSizeHS;
			resources.ApplyResources(this.mButtonTextEditor, "mButtonTextEditor");
			this.mButtonTextEditor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.mButtonTextEditor.FlatAppearance.BorderSize = 0;
			this.mButtonTextEditor.Name = "mButtonTextEditor";
			this.mButtonTextEditor.TabStop = false;
			this.toolTip1.SetToolTip(this.mButtonTextEditor, resources.GetString("mButtonTextEditor.ToolTip"));
			this.mButtonTextEditor.UseVisualStyleBackColor = false;
			this.mButtonTextEditor.Click += new System.EventHandler(this.mButtonTextEditor_Click);
			// 
			// mTextBoxAndererBetrag
			// 
			this.mTextBoxAndererBetrag.AlwaysInEditMode = true;
			this.mTextBoxAndererBetrag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceSpeseneintrag, "_BetragVerrechenbar", true));
			resources.ApplyResources(this.mTextBoxAndererBetrag, "mTextBoxAndererBetrag");
			this.mTextBoxAndererBetrag.MaskInput = "{LOC}-n,nnn,nnn.nn";
			this.mTextBoxAndererBetrag.Name = "mTextBoxAndererBetrag";
			this.mTextBoxAndererBetrag.Nullable = true;
			this.mTextBoxAndererBetrag.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.mTextBoxAndererBetrag.PromptChar = ' ';
			this.mTextBoxAndererBetrag.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			this.toolTip1.SetToolTip(this.mTextBoxAndererBetrag, resources.GetString("mTextBoxAndererBetrag.ToolTip"));
			// 
			// mBindingSourceSpeseneintrag
			// 
			this.mBindingSourceSpeseneintrag.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TExpenseService);
			// 
			// mTextBoxBetrag
			// 
			this.mTextBoxBetrag.AlwaysInEditMode = true;
			this.mTextBoxBetrag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceSpeseneintrag, "_BetragDezimal", true));
			resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
			this.mTextBoxBetrag.MaskInput = "{LOC}-n,nnn,nnn.nn";
			this.mTextBoxBetrag.Name = "mTextBoxBetrag";
			this.mTextBoxBetrag.Nullable = true;
			this.mTextBoxBetrag.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.mTextBoxBetrag.PromptChar = ' ';
			this.mTextBoxBetrag.ReadOnly = true;
			this.mTextBoxBetrag.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			this.mTextBoxBetrag.TabStop = false;
			this.toolTip1.SetToolTip(this.mTextBoxBetrag, resources.GetString("mTextBoxBetrag.ToolTip"));
			// 
			// mTextBoxExtKosten
			// 
			this.mTextBoxExtKosten.AlwaysInEditMode = true;
			this.mTextBoxExtKosten.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceSpeseneintrag, "DecExternallyCosts", true));
			resources.ApplyResources(this.mTextBoxExtKosten, "mTextBoxExtKosten");
			this.mTextBoxExtKosten.MaskInput = "{LOC}-n,nnn,nnn.nn";
			this.mTextBoxExtKosten.Name = "mTextBoxExtKosten";
			this.mTextBoxExtKosten.Nullable = true;
			this.mTextBoxExtKosten.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.mTextBoxExtKosten.PromptChar = ' ';
			this.mTextBoxExtKosten.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			this.toolTip1.SetToolTip(this.mTextBoxExtKosten, resources.GetString("mTextBoxExtKosten.ToolTip"));
			this.mTextBoxExtKosten.Validated += new System.EventHandler(this.mText_Validated);
			// 
			// mTextBoxIntKosten
			// 
			this.mTextBoxIntKosten.AlwaysInEditMode = true;
			this.mTextBoxIntKosten.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceSpeseneintrag, "DecInternallyCosts", true));
			resources.ApplyResources(this.mTextBoxIntKosten, "mTextBoxIntKosten");
			this.mTextBoxIntKosten.MaskInput = "{LOC}-n,nnn,nnn.nn";
			this.mTextBoxIntKosten.Name = "mTextBoxIntKosten";
			this.mTextBoxIntKosten.Nullable = true;
			this.mTextBoxIntKosten.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.mTextBoxIntKosten.PromptChar = ' ';
			this.mTextBoxIntKosten.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			this.toolTip1.SetToolTip(this.mTextBoxIntKosten, resources.GetString("mTextBoxIntKosten.ToolTip"));
			// 
			// mTextBoxMenge
			// 
			this.mTextBoxMenge.AlwaysInEditMode = true;
			this.mTextBoxMenge.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceSpeseneintrag, "_Menge", true));
			resources.ApplyResources(this.mTextBoxMenge, "mTextBoxMenge");
			this.mTextBoxMenge.MaskInput = "{LOC}n,nnn,nnn.nn";
			this.mTextBoxMenge.MinValue = 0D;
			this.mTextBoxMenge.Name = "mTextBoxMenge";
			this.mTextBoxMenge.Nullable = true;
			this.mTextBoxMenge.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.mTextBoxMenge.PromptChar = ' ';
			this.mTextBoxMenge.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			this.toolTip1.SetToolTip(this.mTextBoxMenge, resources.GetString("mTextBoxMenge.ToolTip"));
			this.mTextBoxMenge.Validated += new System.EventHandler(this.mText_Validated);
			// 
			// mComboBoxWährung
			// 
			this.mComboBoxWährung._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			resources.ApplyResources(this.mComboBoxWährung, "mComboBoxWährung");
			this.mComboBoxWährung.AllowNull = Infragistics.Win.DefaultableBoolean.False;
			this.mComboBoxWährung.AlwaysInEditMode = true;
			this.mComboBoxWährung.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.mComboBoxWährung.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.mComboBoxWährung.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.mComboBoxWährung.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceSpeseneintrag, "TMasterCurrency", true));
			ultraGridBand1.ColHeadersVisible = false;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.MinWidth = 48;
			ultraGridColumn2.Width = 48;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
				ultraGridColumn1,
				ultraGridColumn2,
				ultraGridColumn3});
			this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.mComboBoxWährung.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.mComboBoxWährung.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mComboBoxWährung.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.mComboBoxWährung.DisplayMember = "DisplayMember";
			this.mComboBoxWährung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.mComboBoxWährung.DroppedDown = false;
			this.mComboBoxWährung.FormattingEnabled = false;
			this.mComboBoxWährung.LimitToList = true;
			this.mComboBoxWährung.Name = "mComboBoxWährung";
			this.mComboBoxWährung.SelectedIndex = -1;
			this.mComboBoxWährung.SelectedItem = null;
			this.mComboBoxWährung.SelectedValue = null;
			this.mComboBoxWährung.ValueMember = "Instanz";
			this.mComboBoxWährung.ValueChanged += new System.EventHandler(this.mComboBoxWährung_ValueChanged);
			// 
			// mComboBoxSpesenart
			// 
			this.mComboBoxSpesenart._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mComboBoxSpesenart._ErlaubeNullWert = true;
			resources.ApplyResources(this.mComboBoxSpesenart, "mComboBoxSpesenart");
			this.mComboBoxSpesenart.AllowNull = Infragistics.Win.DefaultableBoolean.True;
			this.mComboBoxSpesenart.AlwaysInEditMode = true;
			this.mComboBoxSpesenart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.mComboBoxSpesenart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.mComboBoxSpesenart.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.mComboBoxSpesenart.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceSpeseneintrag, "TMasterExpense", true));
			ultraGridBand2.ColHeadersVisible = false;
			ultraGridColumn4.Header.VisiblePosition = 0;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.Header.VisiblePosition = 1;
			ultraGridColumn5.MinWidth = 214;
			ultraGridColumn6.Header.VisiblePosition = 2;
			ultraGridColumn6.Hidden = true;
			ultraGridBand2.Columns.AddRange(new object[] {
				ultraGridColumn4,
				ultraGridColumn5,
				ultraGridColumn6});
			this.mComboBoxSpesenart.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.mComboBoxSpesenart.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.mComboBoxSpesenart.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mComboBoxSpesenart.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.mComboBoxSpesenart.DisplayMember = "DisplayMember";
			this.mComboBoxSpesenart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.mComboBoxSpesenart.DroppedDown = false;
			this.mComboBoxSpesenart.FormattingEnabled = false;
			this.mComboBoxSpesenart.LimitToList = true;
			this.mComboBoxSpesenart.Name = "mComboBoxSpesenart";
			this.mComboBoxSpesenart.SelectedIndex = -1;
			this.mComboBoxSpesenart.SelectedItem = null;
			this.mComboBoxSpesenart.SelectedValue = null;
			this.toolTip1.SetToolTip(this.mComboBoxSpesenart, resources.GetString("mComboBoxSpesenart.ToolTip"));
			this.mComboBoxSpesenart.ValueMember = "Instanz";
			this.mComboBoxSpesenart.ValueChanged += new System.EventHandler(this.mComboBoxSpesenart_ValueChanged);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Name = "label11";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Name = "label12";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Name = "label13";
			// 
			// mUltraTextEditorKunde
			// 
			appearance1.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance1.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
			appearance1.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance1.ForeColorDisabled = System.Drawing.Color.Black;
			this.mUltraTextEditorKunde.Appearance = appearance1;
			resources.ApplyResources(this.mUltraTextEditorKunde, "mUltraTextEditorKunde");
			this.mUltraTextEditorKunde.Name = "mUltraTextEditorKunde";
			appearance2.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
			this.mUltraTextEditorKunde.NullTextAppearance = appearance2;
			this.mUltraTextEditorKunde.ReadOnly = true;
			this.toolTip1.SetToolTip(this.mUltraTextEditorKunde, resources.GetString("mUltraTextEditorKunde.ToolTip"));
			// 
			// mComboBoxMitarbeiter
			// 
			this.mComboBoxMitarbeiter._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			resources.ApplyResources(this.mComboBoxMitarbeiter, "mComboBoxMitarbeiter");
			this.mComboBoxMitarbeiter.AllowNull = Infragistics.Win.DefaultableBoolean.False;
			this.mComboBoxMitarbeiter.AlwaysInEditMode = true;
			this.mComboBoxMitarbeiter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.mComboBoxMitarbeiter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.mComboBoxMitarbeiter.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.mComboBoxMitarbeiter.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceSpeseneintrag, "TEmployee", true));
			ultraGridBand3.ColHeadersVisible = false;
			ultraGridColumn7.Header.VisiblePosition = 0;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.Header.VisiblePosition = 1;
			ultraGridColumn8.MinWidth = 178;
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
			this.mComboBoxMitarbeiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.mComboBoxMitarbeiter.DroppedDown = false;
			this.mComboBoxMitarbeiter.FormattingEnabled = false;
			this.mComboBoxMitarbeiter.LimitToList = true;
			this.mComboBoxMitarbeiter.Name = "mComboBoxMitarbeiter";
			this.mComboBoxMitarbeiter.SelectedIndex = -1;
			this.mComboBoxMitarbeiter.SelectedItem = null;
			this.mComboBoxMitarbeiter.SelectedValue = null;
			this.mComboBoxMitarbeiter.ValueMember = "Instanz";
			this.mComboBoxMitarbeiter.ValueChanged += new System.EventHandler(this.mComboBoxMitarbeiter_ValueChanged);
			// 
			// mDateTimePickerTag
			// 
			this.mDateTimePickerTag.AlwaysInEditMode = true;
			this.mDateTimePickerTag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceSpeseneintrag, "DtDate", true));
			this.mDateTimePickerTag.FormatString = "ddd, dd.MM.yyyy";
			resources.ApplyResources(this.mDateTimePickerTag, "mDateTimePickerTag");
			this.mDateTimePickerTag.Name = "mDateTimePickerTag";
			this.mDateTimePickerTag.ValueChanged += new System.EventHandler(this.mDateTimePickerTag_ValueChanged);
			// 
			// mLabelMitarbeiter
			// 
			resources.ApplyResources(this.mLabelMitarbeiter, "mLabelMitarbeiter");
			this.mLabelMitarbeiter.BackColor = System.Drawing.Color.Transparent;
			this.mLabelMitarbeiter.Name = "mLabelMitarbeiter";
			// 
			// mLabelProjektTitel
			// 
			this.mLabelProjektTitel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.mLabelProjektTitel, "mLabelProjektTitel");
			this.mLabelProjektTitel.Name = "mLabelProjektTitel";
			// 
			// mLabelAnzeigeVerrechnungsart
			// 
			this.mLabelAnzeigeVerrechnungsart.BackColor = System.Drawing.Color.Transparent;
			this.mLabelAnzeigeVerrechnungsart.ForeColor = System.Drawing.Color.CornflowerBlue;
			resources.ApplyResources(this.mLabelAnzeigeVerrechnungsart, "mLabelAnzeigeVerrechnungsart");
			this.mLabelAnzeigeVerrechnungsart.Name = "mLabelAnzeigeVerrechnungsart";
			// 
			// mProjektSelektion
			// 
			this.mProjektSelektion._Breite = 298;
			this.mProjektSelektion._ReadOnly = false;
			this.mProjektSelektion.AktiveDetailView = null;
			this.mProjektSelektion.BackColor = System.Drawing.Color.Transparent;
			this.mProjektSelektion.Cursor = System.Windows.Forms.Cursors.Default;
			this.mProjektSelektion.Kontext = null;
			resources.ApplyResources(this.mProjektSelektion, "mProjektSelektion");
			this.mProjektSelektion.Mauszeiger = System.Windows.Forms.Cursors.Default;
			this.mProjektSelektion.Name = "mProjektSelektion";
			this.mProjektSelektion.OriginalObjekt = null;
			this.toolTip1.SetToolTip(this.mProjektSelektion, resources.GetString("mProjektSelektion.ToolTip"));
			this.mProjektSelektion.WurdeSkaliert = false;
			this.mProjektSelektion._ProjektSelektiert += new Projektselektion.ProjektSelektiertEventHandler(this.mProjektSelektion_ProjektSelektiert);
			this.mProjektSelektion._SelektionGelöscht += new System.EventHandler(this.mProjektSelektion__SelektionGelöscht);
			// 
			// mLabelKundeTitel
			// 
			this.mLabelKundeTitel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.mLabelKundeTitel, "mLabelKundeTitel");
			this.mLabelKundeTitel.Name = "mLabelKundeTitel";
			// 
			// mLinkLabelText
			// 
			this.mLinkLabelText._ShortCutKeys = System.Windows.Forms.Keys.F8;
			this.mLinkLabelText._TextBox = this.mTextBoxText;
			resources.ApplyResources(this.mLinkLabelText, "mLinkLabelText");
			this.mLinkLabelText.BackColor = System.Drawing.Color.Transparent;
			this.mLinkLabelText.Name = "mLinkLabelText";
			this.mLinkLabelText.TabStop = true;
			this.toolTip1.SetToolTip(this.mLinkLabelText, resources.GetString("mLinkLabelText.ToolTip"));
			this.mLinkLabelText.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelText_LinkClicked);
			// 
			// mTextBoxText
			// 
			this.mTextBoxText._EntitätsCode = Cytanex.TimeSafeLeistungserfassung.Daten.EntitätsCode.Spesen;
			this.mTextBoxText.AcceptsReturn = true;
			this.mTextBoxText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceSpeseneintrag, "StrRemarks", true));
			resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
			this.mTextBoxText.MaxLength = 0;
			this.mTextBoxText.Name = "mTextBoxText";
			this.mTextBoxText.Scrollbars = System.Windows.Forms.ScrollBars.Both;
			this.mTextBoxText.ShowOverflowIndicator = true;
			this.toolTip1.SetToolTip(this.mTextBoxText, resources.GetString("mTextBoxText.ToolTip"));
			this.mTextBoxText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mTextBoxText_KeyDown);
			// 
			// mCheckBoxAndererBetrag
			// 
			this.mCheckBoxAndererBetrag.BackColor = System.Drawing.Color.Transparent;
			this.mCheckBoxAndererBetrag.BackColorInternal = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.mCheckBoxAndererBetrag, "mCheckBoxAndererBetrag");
			this.mCheckBoxAndererBetrag.Name = "mCheckBoxAndererBetrag";
			this.toolTip1.SetToolTip(this.mCheckBoxAndererBetrag, resources.GetString("mCheckBoxAndererBetrag.ToolTip"));
			this.mCheckBoxAndererBetrag.CheckedChanged += new System.EventHandler(this.mCheckBoxAndererBetrag_CheckedChanged);
			// 
			// mTätigkeitsGruppenSelektion
			// 
			this.mTätigkeitsGruppenSelektion._ReadOnly = false;
			this.mTätigkeitsGruppenSelektion.BackColor = System.Drawing.Color.Transparent;
			this.mTätigkeitsGruppenSelektion.Breite = 298;
			resources.ApplyResources(this.mTätigkeitsGruppenSelektion, "mTätigkeitsGruppenSelektion");
			this.mTätigkeitsGruppenSelektion.Name = "mTätigkeitsGruppenSelektion";
			this.toolTip1.SetToolTip(this.mTätigkeitsGruppenSelektion, resources.GetString("mTätigkeitsGruppenSelektion.ToolTip"));
			this.mTätigkeitsGruppenSelektion._StrukturelementSelektiert += new TätigkeitsGruppenSelektion.StrukturelementSelektiertEventHandler(this.mTätigkeitsGruppenSelektion_StrukturelementSelektiert);
			this.mTätigkeitsGruppenSelektion._SelektionGelöscht += new System.EventHandler(this.mTätigkeitsGruppenSelektion__SelektionGelöscht);
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.label21.BackColor = System.Drawing.Color.Transparent;
			this.label21.Name = "label21";
			// 
			// mButtonSpeichern
			// 
			resources.ApplyResources(this.mButtonSpeichern, "mButtonSpeichern");
			this.mButtonSpeichern.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.speichern_16;
			this.mButtonSpeichern.Name = "mButtonSpeichern";
			this.mButtonSpeichern.UseVisualStyleBackColor = true;
			this.mButtonSpeichern.Click += new System.EventHandler(this.mButtonSpeichern_Click);
			// 
			// mLabelGruppeTitel
			// 
			this.mLabelGruppeTitel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.mLabelGruppeTitel, "mLabelGruppeTitel");
			this.mLabelGruppeTitel.Name = "mLabelGruppeTitel";
			// 
			// mErrorProvider
			// 
			this.mErrorProvider.ContainerControl = this;
			// 
			// mPictureBoxProjektWarnhinweis
			// 
			this.mPictureBoxProjektWarnhinweis.BackColor = System.Drawing.Color.Transparent;
			this.mPictureBoxProjektWarnhinweis.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.warning_16;
			resources.ApplyResources(this.mPictureBoxProjektWarnhinweis, "mPictureBoxProjektWarnhinweis");
			this.mPictureBoxProjektWarnhinweis.Name = "mPictureBoxProjektWarnhinweis";
			this.mPictureBoxProjektWarnhinweis.TabStop = false;
			// 
			// LeistungserfassungSpesen
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.mUltraGroupBoxSpesenfassung);
			this.Name = "LeistungserfassungSpesen";
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxSpesenfassung)).EndInit();
			this.mUltraGroupBoxSpesenfassung.ResumeLayout(false);
			this.mUltraGroupBoxSpesenfassung.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAndererBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceSpeseneintrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxExtKosten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntKosten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mComboBoxWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mComboBoxSpesenart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mComboBoxMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mDateTimePickerTag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxAndererBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mPictureBoxProjektWarnhinweis)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion Designer
	}
}
