/*
 * Prefills one time entry from call data (customer, project, duration or start and end, an
 * optional billable-duration override, phone number), lets the user complete it, and saves it
 * through GuiControllerZeiteinträge. SetzeDaten builds the entry, registers it with the base view
 * and binds it to mBindingSourceZeiteintrag, then loads the project choices. Picking a project
 * loads its activities and recomputes the permitted actions, which SetzeGültigeAktionen turns into
 * read-only, visible and enabled states of the controls. The flag mEreignisseUnterdrücken is
 * shared by nearly all handlers: code that changes controls itself sets it, so change handlers
 * return early instead of reacting. Closing is decided in BasisDialog_FormClosing, which lets a
 * successful save pass and otherwise asks whether to save, discard or stay.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.AttributKlasse;
using Entität = Cytanex.TimeSafeLeistungserfassung.Daten.AttributKlasse.Entität;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex4.Common.Exceptions;
using Infragistics.Win.UltraWinGrid;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class P5039_ZeiteintragDetailDialog : BasisDialog, ITextvorlagenSelektion
    {
        /// <summary>
        /// Signature of EintragGespeichert; the dialog passes itself as the source and
        /// EventArgs.Empty as the arguments.
        /// </summary>
        public delegate void EintragGespeichertEventHandler(P5039_ZeiteintragDetailDialog pQuelle, EventArgs pArgumente);
        /// <summary>
        /// Raised only from SpeichereSchliesse, after lGui.Speichern returned without an exception
        /// and before the dialog closes.
        /// </summary>
        public event EintragGespeichertEventHandler EintragGespeichert;

        /// <summary>
        /// True while code sets control values itself; the Validated, ValueChanged, CheckedChanged,
        /// TextChanged and AfterExitEditMode handlers then return at once. SetzeDaten,
        /// SetzeGültigeAktionen and SpeichereSchliesse reset it to false, while DeAktivieren and
        /// EntferneDatenquelle leave it true.
        /// </summary>
        private bool mEreignisseUnterdrücken = false;
        /// <summary>
        /// Value passed to SetzeDaten; mComboBoxTätigkeit_ValueChanged uses it again to restore the
        /// checkbox when a new activity makes a non-billable entry billable.
        /// </summary>
        private bool mAndereDauerVerr = false;
        /// <summary>
        /// Billable seconds passed to SetzeDaten; only stored when pAndereDauerVerr is true, so it
        /// stays 0 otherwise.
        /// </summary>
        private int mDauerVerrInSek = 0;
        /// <summary>
        /// Set only after a successful save, so that the closing handler neither prompts nor saves
        /// a second time.
        /// </summary>
        private bool mSpeichernSchliessenErfolgreich = false;


        /// <summary>
        /// Only builds the controls; the entry itself arrives later through SetzeDaten.
        /// </summary>
        public P5039_ZeiteintragDetailDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        protected virtual void OnEintragGespeichert()
        {
            if (this.EintragGespeichert != null)
            {
                this.EintragGespeichert(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// After base activation, both remark boxes get the entity code Zeitleistung, the same code
        /// EntitätsCodeTextvorlage reports, and each gets the spell-checker context menu.
        /// </summary>
        public override void Aktivieren(IView pBesitzer)
        {
            base.Aktivieren(pBesitzer);

            this.mTextBoxText._EntitätsCode = EntitätsCode.Zeitleistung;
            this.mTextBoxInternerText._EntitätsCode = EntitätsCode.Zeitleistung;
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextBoxText);
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextBoxInternerText);
        }

        /// <summary>
        /// Builds a fresh entry from the call data. The logged-in employee's preferred work mode
        /// decides whether pZeitdauerInSek fills _Dauer or whether pEndZeitpunkt and
        /// pStartZeitpunkt fill DtTo and _Von; both times always go into the internal remark.
        /// </summary>
        public void SetzeDaten(int? pKundeID, Entität? pKundenTyp, int? pProjektID, int pZeitdauerInSek, bool pAndereDauerVerr, int pDauerVerrInSek,
                               DateTime pStartZeitpunkt, DateTime pEndZeitpunkt, string pTelefonNr)
        {
            // Filling combos and the entry below must not trigger the change handlers; the flag is
            // cleared again at the end of this method.
            mEreignisseUnterdrücken = true;

            // Active employees relative to the logged-in user's employee data, narrowed by that
            // user's own filter, then sorted into the employee combo.
            List<TEmployee> lMitarbeiterListe = BcMitarbeiter.Liefere(mKontext, MitarbeiterStatus.Konstanten.Aktiv, mKontext.AngemeldeterBenutzer.MitarbeiterDaten);
            lMitarbeiterListe = mKontext.AngemeldeterBenutzer.FiltereMitarbeiterListe(lMitarbeiterListe, mKontext.AngemeldeterBenutzer.MitarbeiterDaten);
            this.mComboBoxMitarbeiter._Daten = BcMitarbeiter.Sortiere(lMitarbeiterListe);

            // Text suggestions start with the logged-in user's employee;
            // mComboBoxMitarbeiter_ValueChanged reloads them when the user picks another employee.
            this.mTextBoxText.LadeTexte(mKontext.Parameter, mKontext.AngemeldeterBenutzer, mKontext.AngemeldeterBenutzer.MitarbeiterDaten);

            TTimeService lZeiteintrag = BcZeiteintrag.Erzeuge(mKontext);
            Arbeitsmodus lArbeitsmodus = (Arbeitsmodus)mKontext.AngemeldeterBenutzer.MitarbeiterDaten.TinPrefWorkMode;
            // Only Arbeitsmodus.Dauer takes this branch; every other mode, VonBis included, takes
            // the else branch.
            if (lArbeitsmodus == Arbeitsmodus.Dauer)
            {
                // Example: in Dauer mode a 900-second call is turned into a duration string by
                // SekundenToString and stored in _Dauer, which the Dauer box is bound to.
                string lDauer = KonvertierFunktionen.SekundenToString(pZeitdauerInSek);
                lZeiteintrag._Dauer = lDauer;
            }
            else
            {
                // DtTo receives the full end timestamp, while _Von receives only the start as a
                // minutes-of-day string built from pStartZeitpunkt.
                lZeiteintrag.DtTo = pEndZeitpunkt;
                lZeiteintrag._Von = KonvertierFunktionen.MinutenVonDatumToString(pStartZeitpunkt);
            }

            this.mAndereDauerVerr = pAndereDauerVerr;
            if (pAndereDauerVerr)
            {
                this.mDauerVerrInSek = pDauerVerrInSek;
                // Because events are suppressed, checking the box here does not run
                // mCheckBoxAndereDauer_CheckedChanged, so the flag and the billable duration are
                // written to the entry directly below.
                this.mCheckBoxAndereDauer.Checked = true;
                lZeiteintrag._AndereDauerVerrechnen = true;
                lZeiteintrag._DauerVerrechenbar = KonvertierFunktionen.SekundenToString(pDauerVerrInSek);
            }

            // The phone number and times end up only in the internal remark, which the internal
            // text box is bound to through StrIntRemarks.
            lZeiteintrag.StrIntRemarks = BildeInternenText(pZeitdauerInSek, pStartZeitpunkt, pEndZeitpunkt, pTelefonNr);

            // The same instance is registered with the base view as a one-element list and bound
            // to the controls, so edits in the controls and reads through
            // LiefereSelektiertenEintrag work on one object.
            this.SetzeDatenquelle(new List<TTimeService>() { lZeiteintrag });
            this.mBindingSourceZeiteintrag.DataSource = lZeiteintrag;

            // Tab order follows the preferred work mode; entering Von, Bis or Dauer later switches
            // it again.
            SetzeTabReihenfolge(lArbeitsmodus);

            //Projektauswahl

            IKunde lKunde = null;
            // A customer is looked up only when both its ID and its type are given; otherwise
            // lKunde stays null.
            if(pKundeID != null && pKundenTyp != null)
            {
                lKunde = BcKunde.Liefere(mKontext, pKundeID.Value, pKundenTyp.Value);
            }

            TProject lProjekt = null;
            if(pProjektID != null)
            {
                lProjekt = BcProjekt.Liefere(mKontext, pProjektID.Value);
            }

            // Without a known project the loader gets the customer name, which is null when no
            // customer was found; with a project it gets the project object and no name. Both
            // calls use the statuses active, administrative and offer.
            if(lProjekt == null)
            {
                string lKundenname = lKunde?.KundenName;
                List<ProjektStatus> lStatusliste = new List<ProjektStatus>(){new ProjektStatus(ProjektStatus.Konstanten.Aktiv), new ProjektStatus(ProjektStatus.Konstanten.Administrativ), new ProjektStatus(ProjektStatus.Konstanten.Angebot)};
                mProjektselektion.LadeProjekte(mKontext.Parameter, mKontext.AngemeldeterBenutzer, lStatusliste, null, false, true, null, lKundenname);
            }
            else
            {
                List<ProjektStatus> lStatusliste = new List<ProjektStatus>(){new ProjektStatus(ProjektStatus.Konstanten.Aktiv), new ProjektStatus(ProjektStatus.Konstanten.Administrativ), new ProjektStatus(ProjektStatus.Konstanten.Angebot)};
                mProjektselektion.LadeProjekte(mKontext.Parameter, mKontext.AngemeldeterBenutzer, lStatusliste, null, false, true, lProjekt, null);
            }

            // Controls are filled; user changes are handled again from here on.
            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Applies a list of permitted actions to the controls. It is called after a project is
        /// selected, after an activity changes and after the override checkbox is toggled, each
        /// time with a list from LiefereGültigeAktionen.
        /// </summary>
        public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            // The employee can only be changed with MitarbeiterZeiteintragÄndern.
            if (pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.MitarbeiterZeiteintragÄndern))
            {
                this.mComboBoxMitarbeiter.ReadOnly = false;
            }
            else
            {
                this.mComboBoxMitarbeiter.ReadOnly = true;
            }

            // The internal remark and its template link are editable together or locked together.
            if (pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.InterneDatenÄndern))
            {
                this.mTextBoxInternerText.ReadOnly = false;
                this.mLinkLabelInternerText.Enabled = true;
            }
            else
            {
                this.mTextBoxInternerText.ReadOnly = true;
                this.mLinkLabelInternerText.Enabled = false;
            }

            // When the override box is hidden, the billing-type label moves next to the duration
            // box instead. Example: Dauer box at Left 100 and Width 60 puts the label at 168.
            if (pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.ZeiteintragVerrechenbarDauerAnzeigen))
            {
                this.mCheckBoxAndereDauer.Visible = this.mTextBoxAndereDauer.Visible = true;
                this.mLabelAnzeigeVerrechnungsart.Left = this.mTextBoxAndereDauer.Left + this.mTextBoxAndereDauer.Width + 8;
            }
            else
            {
                this.mCheckBoxAndereDauer.Visible = this.mTextBoxAndereDauer.Visible = false;
                this.mLabelAnzeigeVerrechnungsart.Left = this.mTextBoxDauer.Left + this.mTextBoxDauer.Width + 8;
            }

            // Setting Checked below must not run mCheckBoxAndereDauer_CheckedChanged, which itself
            // calls this method.
            mEreignisseUnterdrücken = true;
            // AndereDauerErfassen only checks the box; the override text is editable only when
            // ZeiteintragVerrechenbarDauerÄndern is also present.
            if (pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.AndereDauerErfassen))
            {
                this.mCheckBoxAndereDauer.Checked = true;

                if (pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.ZeiteintragVerrechenbarDauerÄndern))
                {
                    this.mTextBoxAndereDauer.ReadOnly = false;
                }
                else
                {
                    this.mTextBoxAndereDauer.ReadOnly = true;
                }
            }
            else
            {
                this.mCheckBoxAndereDauer.Checked = false;
                this.mTextBoxAndereDauer.ReadOnly = true;
            }

            // The checkbox is enabled by the right to change the billable duration alone,
            // independent of whether it is checked.
            if (pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.ZeiteintragVerrechenbarDauerÄndern))
            {
                this.mCheckBoxAndereDauer.Enabled = true;
            }
            else
            {
                this.mCheckBoxAndereDauer.Enabled = false;
            }

            // A read-only override box is skipped when tabbing.
            this.mTextBoxAndereDauer.TabStop = !this.mTextBoxAndereDauer.ReadOnly;
            mEreignisseUnterdrücken = false;
        }

        private void mButtonOK_Click(object sender, EventArgs e)
        {
            // Ends edits, saves and closes; on a save error the dialog stays open.
            this.SpeichereSchliesse();
        }

        private void mButtonAbbrechen_Click(object sender, EventArgs e)
        {
            // Calls Schliesse without ending edits or saving first.
            Schliesse();
        }

        /// <summary>
        /// Commits pending edits, saves the selected entry and closes. Errors of type
        /// ExceptionBasis are shown by ZeigeFehlermeldung, leave mSpeichernSchliessenErfolgreich
        /// false and keep the dialog open; other exceptions propagate unchanged.
        /// </summary>
        private void SpeichereSchliesse()
        {
            // EndEdit writes control values into the entry, which must not make the change
            // handlers react in the middle of the save.
            mEreignisseUnterdrücken = true;
            this.BeendeBearbeiten();
            mEreignisseUnterdrücken = false;

            try
            {
                // The controller is disposed as soon as the save returns or throws.
                using (GuiControllerZeiteinträge lGui = new GuiControllerZeiteinträge(mKontext))
                {
                    TTimeService lZeiteintrag = this.LiefereSelektiertenEintrag<TTimeService>();

                    // The dialog is passed to the controller along with the entry.
                    lGui.Speichern(lZeiteintrag, this);
                }

                // Must be set before Schliesse so the closing handler lets the close pass without
                // asking again.
                mSpeichernSchliessenErfolgreich = true;
                OnEintragGespeichert();
                this.Schliesse();
            }
            catch (Cytanex4.Common.Exceptions.ExceptionBasis lException)
            {
                this.ZeigeFehlermeldung(lException);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs on every close attempt. After a successful save it only deactivates; otherwise the
        /// user chooses between saving, discarding and staying.
        /// </summary>
        public override void BasisDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (mSpeichernSchliessenErfolgreich)
            {
                DeAktivieren();
                return;
            }

            MsgBoxJaNeinAbbrechenAntwort lAntwort = Meldungen.ZeigeJaNeinAbbrechenMeldung(this, Strings.ÄnderungenSpeichern);

            // fragt den User ob gespeichert oder verworfen werden soll
            switch (lAntwort)
            {

                #region Ja

                case MsgBoxJaNeinAbbrechenAntwort.Ja:
                    {
                        // This close is cancelled; SpeichereSchliesse either closes again with the
                        // success flag set, so this prompt does not reappear, or shows the error
                        // and leaves the dialog open.
                        e.Cancel = true;
                        SpeichereSchliesse();
                        break;
                    }

                #endregion

                #region Nein

                case MsgBoxJaNeinAbbrechenAntwort.Nein:
                    {
                        // Pending changes in the context's store are discarded before
                        // deactivating, and the close goes ahead.
                        mKontext.Speicher.VerwerfeÄnderungen();
                        DeAktivieren();
                        break;
                    }

                #endregion

                #region Abbrechen

                case MsgBoxJaNeinAbbrechenAntwort.Abbrechen:
                    {
                        // The close is cancelled and the dialog stays open with its edits.
                        e.Cancel = true;
                        break;
                    }

                #endregion

                #region Default

                // Any answer other than yes, no or cancel throws.
                default:
                    {
                        // nicht erlaubter Fall
                        throw new Exception(Strings.UngültigeDialogAntwort);
                    }

                    #endregion
            }
        }

        /// <summary>
        /// Builds the internal remark recorded for the call. Labels are English only for
        /// TLanguage.SprachenDB.English and German for every other language. Example in English: "Call
        /// Tracking", "Phone number: …", "Date: …", "From/To: 09:00 - 09:15", "Duration: …", one
        /// per line. Date and times use the current culture's short formats. A null phone number
        /// concatenates as empty text.
        /// </summary>
        private string BildeInternenText(int pZeitdauerInSek, DateTime pStartZeitpunkt, DateTime pEndZeitpunkt, string pTelefonNr)
        {
            const string cTitel = "Telefon-Erfassung";
            const string cDauer = "Dauer";
            const string cTelefonNr = "Telefonnummer";
            const string cDatum = "Datum";
            const string cVonBis = "Von/Bis";

            // The logged-in user's culture language chooses between the German defaults above and
            // the English labels below.
            TLanguage.SprachenDB lSprache = (TLanguage.SprachenDB)mKontext.AngemeldeterBenutzer.KulturSprache;

            string lTitel = cTitel;
            string lTelefonNr = cTelefonNr;
            string lDatum = cDatum;
            string lVonBis = cVonBis;
            string lDauer = cDauer;

            if (lSprache == TLanguage.SprachenDB.English)
            {
                lTitel = "Call Tracking";
                lTelefonNr = "Phone number";
                lDatum = "Date";
                lVonBis = "From/To";
                lDauer = "Duration";
            }

            string lText = lTitel + Environment.NewLine;
            lText += lTelefonNr + ": " + pTelefonNr + Environment.NewLine;
            lText += lDatum + ": " + pStartZeitpunkt.Date.ToShortDateString() + Environment.NewLine;
            lText += lVonBis + ": " + pStartZeitpunkt.ToShortTimeString() + " - " + pEndZeitpunkt.ToShortTimeString() + Environment.NewLine;
            // The duration line uses SekundenToString, the same conversion SetzeDaten uses to fill
            // _Dauer in Dauer mode.
            lText += lDauer + ": " + KonvertierFunktionen.SekundenToString(pZeitdauerInSek);
            return lText;
        }


        /// <summary>
        /// Both link labels leave the tab chain. Start and end fields come right after the date in
        /// VonBis mode, and the duration box is placed after OK; in Dauer mode this is reversed.
        /// Project, activity, employee and date always take indices 0 to 3, and Cancel is always
        /// 12.
        /// </summary>
        private void SetzeTabReihenfolge(Arbeitsmodus pArbeitsmodus)
        {
            this.mLinkLabelText.TabStop = false;
            this.mLinkLabelInternerText.TabStop = false;

            if (pArbeitsmodus == Arbeitsmodus.VonBis)
            {
                mProjektselektion.TabIndex = 0;
                mComboBoxTätigkeit.TabIndex = 1;
                mComboBoxMitarbeiter.TabIndex = 2;
                mDateTimePickerDatum.TabIndex = 3;
                mTextBoxVon.TabIndex = 4;
                mTextBoxBis.TabIndex = 5;
                mCheckBoxAndereDauer.TabIndex = 6;
                mTextBoxAndereDauer.TabIndex = 7;
                mTextBoxText.TabIndex = 8;
                mTextBoxInternerText.TabIndex = 9;
                mButtonOK.TabIndex = 10;
                mTextBoxDauer.TabIndex = 11;
                mButtonAbbrechen.TabIndex = 12;
            }
            else
            {
                mProjektselektion.TabIndex = 0;
                mComboBoxTätigkeit.TabIndex = 1;
                mComboBoxMitarbeiter.TabIndex = 2;
                mDateTimePickerDatum.TabIndex = 3;
                mTextBoxDauer.TabIndex = 4;
                mCheckBoxAndereDauer.TabIndex = 5;
                mTextBoxAndereDauer.TabIndex = 6;
                mTextBoxText.TabIndex = 7;
                mTextBoxInternerText.TabIndex = 8;
                mButtonOK.TabIndex = 9;
                mTextBoxVon.TabIndex = 10;
                mTextBoxBis.TabIndex = 11;
                mButtonAbbrechen.TabIndex = 12;
            }
        }

        /// <summary>
        /// Null when nothing is selected or the selection is not a TEmployee.
        /// </summary>
        private TEmployee LiefereAktuellenMitarbeiter()
        {
            return this.mComboBoxMitarbeiter._SelektierteInstanz as TEmployee;
        }

        /// <summary>
        /// Builds the permitted actions for the selected entry from the logged-in user's access
        /// controller and the entry's billing state.
        /// </summary>
        private List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen()
        {
            TTimeService lZeiteintrag = this.LiefereSelektiertenEintrag<TTimeService>();
            IZugriffsControllerLeistungen lZugriffsController = mKontext.AngemeldeterBenutzer.LiefereZugriffsController<IZugriffsControllerLeistungen>(lZeiteintrag);
            List<ViewAktionAngefordertEventArgs.AktionWert> lGültigeAktionen = new List<ViewAktionAngefordertEventArgs.AktionWert>();

            // Changing the employee needs the change right plus the right to record data for
            // others, either generally or within the user's own organisational unit.
            if (lZugriffsController.Ändern)
            {
                //Ist der Zugriff auf alle Zeiteinträge gewährt oder auf alle in der eigenen Hierarchie -> düfen alle geänderte werden
                if (lZugriffsController.ErfassenFremdeDaten || lZugriffsController.ErfassenFremdeDatenEigeneOE)
                {
                    lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.MitarbeiterZeiteintragÄndern);
                }
            }
            if (lZugriffsController.ÄndernInterneDaten)
            {
                lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.InterneDatenÄndern);
            }

            // Only the visibility of the override controls depends on this right.
            if (lZugriffsController.LesenLeistungenÜbersteuern)
            {
                lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeiteintragVerrechenbarDauerAnzeigen);
            }
            // For a billable entry, changing the override needs its own right, and the box counts
            // as checked when an override text exists or the override flag is set. For a
            // non-billable entry the box counts as checked only while LDurationInvoiced is 0, and
            // ZeiteintragVerrechenbarDauerÄndern is never added, so the checkbox ends up checked
            // but disabled.
            if (lZeiteintrag.BForInvoice)
            {
                if (lZugriffsController.ÄndernLeistungenÜbersteuern)
                {
                    lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeiteintragVerrechenbarDauerÄndern);
                }

                if (!String.IsNullOrEmpty(lZeiteintrag._DauerVerrechenbar) || lZeiteintrag._AndereDauerVerrechnen)
                {
                    lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.AndereDauerErfassen);
                }
            }
            else
            {
                //Schon abgerechneter Zeiteintrag kann nicht verändert werden wird auch vorher vom Kontroller verwehrt
                if (lZeiteintrag.LDurationInvoiced == 0)
                {
                    lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.AndereDauerErfassen);
                }
            }
            return lGültigeAktionen;
        }

        /// <summary>
        /// Reloads the selected project by its ID, shows its customer, fills the activity combo
        /// with its sorted active activities, switches both spell checkers to the project's
        /// language and shows the warning icon only when a warning text exists. Permitted actions
        /// are then recomputed, and focus moves to the opened activity combo.
        /// </summary>
        private void mProjektselektion__ProjektSelektiert(object sender, Projektselektion.ProjektSelektiertEventArgs e)
        {
            TProject lProjekt = BcProjekt.Liefere(mKontext, e.Projekt.ID);

            this.mUltraTextEditorKunde.Text = lProjekt.Kunde.KundenName;

            List<TStructure> lAktiveTätigkeiten = BcProjekt.LiefereAktiveTätigkeiten(mKontext, lProjekt, null);
            this.mComboBoxTätigkeit._Daten = BcProjekt.Sortiere(lAktiveTätigkeiten);

            mTextBoxText.SpellChecker = Rechtschreibungsprüfer.Instanz[lProjekt.TLanguage];
            mTextBoxInternerText.SpellChecker = Rechtschreibungsprüfer.Instanz[lProjekt.TLanguage];

            // The tooltip is updated only when the icon is shown; a hidden icon keeps its previous
            // tooltip.
            this.mPictureBoxProjektWarnhinweis.Visible = !string.IsNullOrWhiteSpace(lProjekt.Warnhinweis);
            if (this.mPictureBoxProjektWarnhinweis.Visible)
            {
                this.mToolTip.SetToolTip(this.mPictureBoxProjektWarnhinweis, lProjekt.Warnhinweis);
            }

            List<ViewAktionAngefordertEventArgs.AktionWert> lGültigeAktionen = LiefereGültigeAktionen();

            SetzeGültigeAktionen(this, lGültigeAktionen);

            this.mComboBoxTätigkeit.Focus();
            this.mComboBoxTätigkeit.Aufklappen();
        }


        /// <summary>
        /// Only the customer text is cleared; the activity list and the warning icon are left as
        /// they are.
        /// </summary>
        private void mProjektselektion__SelektionGelöscht(object sender, EventArgs e)
        {
            this.mUltraTextEditorKunde.Text = string.Empty;
        }

        /// <summary>
        /// Wired to Validated of the duration and override-duration boxes; all bound controls are
        /// reloaded from the entry so that values the entry derives from the new input appear.
        /// </summary>
        private void mText_Validated(object sender, EventArgs e)
        {
            if (this.Disposing || mEreignisseUnterdrücken)
            {
                return;
            }

            // ResetBindings, not ResetCurrentItem: under Mono ResetCurrentItem does not push the new values into the fields.
            // The fields do not write back meanwhile: Mono, unlike .NET, would write each pushed value back into the entry
            // (an emptied Von sets the duration just entered to 0).
            foreach (Binding lBinding in mBindingSourceZeiteintrag.CurrencyManager.Bindings) lBinding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            // The false argument reloads values only, not the schema of the bound properties.
            mBindingSourceZeiteintrag.ResetBindings(false);
            // Restores the update mode that every binding in the designer uses.
            foreach (Binding lBinding in mBindingSourceZeiteintrag.CurrencyManager.Bindings) lBinding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
        }

        /// <summary>
        /// Reacts only to a user change: the combo must have focus, events must not be suppressed
        /// and a structure must be selected.
        /// </summary>
        private void mComboBoxTätigkeit_ValueChanged(object sender, EventArgs e)
        {
            if (this.Disposing)
            {
                return;
            }

            Control lControl = sender as Control;
            if (mEreignisseUnterdrücken || !lControl.Focused)
            {
                return;
            }

            if (this.mComboBoxTätigkeit._SelektierteInstanz == null)
            {
                return;
            }

            TTimeService lZeiteintrag = this.LiefereSelektiertenEintrag<TTimeService>();
            // Captured before the new activity is assigned, because BForInvoice is read again
            // afterwards to detect a switch from non-billable to billable.
            bool lAndereDauerVorherNichtVerr = !lZeiteintrag.BForInvoice;

            TStructure lModul = this.mComboBoxTätigkeit._SelektierteInstanz as TStructure;
            // The entry takes the activity of the selected structure, not the structure itself.
            lZeiteintrag.TActivity = lModul.TActivity;

            // Commits pending control values before the billing-type text is derived from the
            // entry.
            this.BeendeBearbeiten();

            // The label shows the billing type derived from the entry with its new activity.
            this.mLabelAnzeigeVerrechnungsart.Text = UIHilfsfunktionen.Zeit.LiefereTextVerrechnungsart(lZeiteintrag);

            if (lZeiteintrag.BForInvoice)
            {
                //Die Daten sollten nur ersetzt werden wenn die angezeigte Dauer die Abrechnungsdauer ist
                if (lAndereDauerVorherNichtVerr)
                {
                    this.mCheckBoxAndereDauer.Checked = this.mAndereDauerVerr;

                    if (this.mAndereDauerVerr)
                    {
                        lZeiteintrag.LDurationInvoiced = this.mDauerVerrInSek;
                    }
                    else
                    {
                        lZeiteintrag.LDurationInvoiced = lZeiteintrag.LDuration;
                    }

                    //Damit die Anzeige der Abrechnungszeit angepasst wird die Gui muss gelesen werden da die alten Werte zwischengespeichert werden
                    this.mTextBoxAndereDauer.DataBindings[0].ReadValue();
                }
            }
            else
            {
                // A non-billable activity zeroes the invoiced duration.
                lZeiteintrag.LDurationInvoiced = 0;
                //Damit die Anzeige der Abrechnungszeit angepasst wird die Gui muss gelesen werden da die alten Werte zwischengespeichert werden
                this.mTextBoxAndereDauer.DataBindings[0].ReadValue();
            }

            // The billing state may have changed, so the controls' permissions are recomputed.
            List<ViewAktionAngefordertEventArgs.AktionWert> lGültigeAktionen = LiefereGültigeAktionen();

            SetzeGültigeAktionen(this, lGültigeAktionen);
        }

        /// <summary>
        /// Checking the box fills the override text with the one-to-one billable duration;
        /// unchecking empties it. The flag is written after the text, the permissions are
        /// recomputed, and a checked box moves the focus into the override field.
        /// </summary>
        private void mCheckBoxAndereDauer_CheckedChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }

            TTimeService lZeiteintrag = this.LiefereSelektiertenEintrag<TTimeService>();
            if (this.mCheckBoxAndereDauer.Checked)
            {
                lZeiteintrag._DauerVerrechenbar = lZeiteintrag._DauerVerrechenbarBerrechnet1zu1;
            }
            else
            {
                lZeiteintrag._DauerVerrechenbar = string.Empty;
            }
            //Damit die Anzeige der Abrechnungszeit angepasst wird die Gui muss gelesen werden da die alten Werte zwischengespeichert werden
            // ReadValue, not ResetCurrentItem: under Mono ResetCurrentItem does not push the new value into the field.
            this.mTextBoxAndereDauer.DataBindings[0].ReadValue();

            lZeiteintrag._AndereDauerVerrechnen = this.mCheckBoxAndereDauer.Checked;

            List<ViewAktionAngefordertEventArgs.AktionWert> lGültigeAktionen = LiefereGültigeAktionen();

            SetzeGültigeAktionen(this, lGültigeAktionen);

            if (this.mCheckBoxAndereDauer.Checked)
            {
                UIHilfsfunktionen.FokussiereControl(this.mTextBoxAndereDauer);
            }
        }


        /// <summary>
        /// Entering the start field switches tab order to the Von/Bis layout and selects the whole
        /// text, so typing replaces it; the Bis and Dauer handlers below do the same for their
        /// fields.
        /// </summary>
        private void mTextBoxVon_Enter(object sender, EventArgs e)
        {
            if(this.Disposing)
            {
                return;
            }

            SetzeTabReihenfolge(Arbeitsmodus.VonBis);
            UIHilfsfunktionen.SelektiereText(this.mTextBoxVon);
        }


        private void mTextBoxBis_Enter(object sender, EventArgs e)
        {
            if(this.Disposing)
            {
                return;
            }

            SetzeTabReihenfolge(Arbeitsmodus.VonBis);
            UIHilfsfunktionen.SelektiereText(this.mTextBoxBis);
        }

        private void mTextBoxDauer_Enter(object sender, EventArgs e)
        {
            if(this.Disposing)
            {
                return;
            }

            SetzeTabReihenfolge(Arbeitsmodus.Dauer);
            UIHilfsfunktionen.SelektiereText(this.mTextBoxDauer);
        }

        /// <summary>
        /// Auto-advance for typed times: once the helpers accept the text, it is written into the
        /// entry directly and focus jumps on, from start to end and from end, duration or override
        /// to the remark text.
        /// </summary>
        private void mTextBoxVon_TextChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken || !this.mTextBoxVon.Focused)
            {
                return;
            }

            if (UIHilfsfunktionen.IstZeitangabeVollständig(this.mTextBoxVon.Text, 2) && UIHilfsfunktionen.ZeitangabeEnthältNurGültigeZeichen(this.mTextBoxVon.Text))
            {
                // Writes to the bound object right away instead of waiting for the binding to push
                // the value.
                TTimeService lZeit = (TTimeService) this.mBindingSourceZeiteintrag.DataSource;
                lZeit._Von = this.mTextBoxVon.Text;
                this.mTextBoxBis.Select();
            }
        }

        private void mTextBoxBis_TextChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken || !this.mTextBoxBis.Focused)
            {
                return;
            }

            if (UIHilfsfunktionen.IstZeitangabeVollständig(this.mTextBoxBis.Text, 2) && UIHilfsfunktionen.ZeitangabeEnthältNurGültigeZeichen(this.mTextBoxBis.Text))
            {
                TTimeService lZeit = (TTimeService)this.mBindingSourceZeiteintrag.DataSource;
                lZeit._Bis = this.mTextBoxBis.Text;
                this.mTextBoxText.Select();
            }
        }

        private void mTextBoxAndereDauer_TextChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken || !this.mTextBoxAndereDauer.Focused)
            {
                return;
            }

            if (UIHilfsfunktionen.IstZeitangabeVollständig(this.mTextBoxAndereDauer.Text, 2) && UIHilfsfunktionen.ZeitangabeEnthältNurGültigeZeichen(this.mTextBoxAndereDauer.Text))
            {
                TTimeService lZeit = (TTimeService)this.mBindingSourceZeiteintrag.DataSource;
                lZeit._DauerVerrechenbar = this.mTextBoxAndereDauer.Text;
                this.mTextBoxText.Select();
            }
        }

        private void mTextBoxDauer_TextChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken || !this.mTextBoxDauer.Focused)
            {
                return;
            }

            if (UIHilfsfunktionen.IstZeitangabeVollständig(this.mTextBoxDauer.Text, 2) && UIHilfsfunktionen.ZeitangabeEnthältNurGültigeZeichen(this.mTextBoxDauer.Text))
            {
                TTimeService lZeit = (TTimeService)this.mBindingSourceZeiteintrag.DataSource;
                lZeit._Dauer = this.mTextBoxDauer.Text;
                this.mTextBoxText.Select();
            }
        }

        /// <summary>
        /// Wired to AfterExitEditMode of both the start and end fields. Without an override the
        /// billable duration text is emptied and the owner is asked to refresh it through
        /// AndereDauerAktualisieren.
        /// </summary>
        private void mTextBoxVonBis_AfterExitEditMode(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }

            TTimeService lZeit = this.LiefereSelektiertenEintrag<TTimeService>();
            if (!lZeit._AndereDauerVerrechnen)
            {
                this.LiefereSelektiertenEintrag<TTimeService>()._DauerVerrechenbar = string.Empty;
                this.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.AndereDauerAktualisieren));
            }
        }

        /// <summary>
        /// Reloads the text suggestions for the newly picked employee, showing a wait cursor while
        /// loading.
        /// </summary>
        private void mComboBoxMitarbeiter_ValueChanged(object sender, EventArgs e)
        {
            ComboBoxListenObjekt lControl = sender as ComboBoxListenObjekt;

            // Nur reagieren auf Mitarbeiterwechsel nach der Selektion eines Objekts
            if (mEreignisseUnterdrücken || !lControl.Focused || this.mComboBoxMitarbeiter.SelectedIndex == -1)
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            this.mTextBoxText.LadeTexte(mKontext.Parameter, mKontext.AngemeldeterBenutzer, LiefereAktuellenMitarbeiter());

            this.Cursor = Cursors.Default;
        }

        public override void SetzeFokus()
        {
            // The date picker receives the initial focus.
            UIHilfsfunktionen.FokussiereControl(this.mDateTimePickerDatum);
        }

        public override void Aktualisiere()
        {
            base.Aktualisiere();

            // Reloads the controls from the current entry after the base refresh.
            this.mBindingSourceZeiteintrag.ResetCurrentItem();
        }

        public override void DeAktivieren()
        {
            // Events stay suppressed after detaching, because the bound object is replaced and the
            // dialog is being shut down.
            mEreignisseUnterdrücken = true;
            this.EntferneDatenquelle();

            base.DeAktivieren();
        }

        public override void EntferneDatenquelle()
        {
            // Detaching changes bound values, which must not reach the change handlers.
            mEreignisseUnterdrücken = true;

            base.EntferneDatenquelle();

            //damit beim aufklappen der Combo in der noch Kein Kunde Gewählt ist nicht irgendwann eine Exception kommt 
            //Da überall auf typeof abgefragt wird, ist die Lösung nicht null sondern den Typen zu übergeben
            mBindingSourceZeiteintrag.DataSource = typeof(TTimeService);
        }

        /// <summary>
        /// Removes error markers from an earlier failed save before committing the control values
        /// into the entry.
        /// </summary>
        public override void BeendeBearbeiten()
        {
            this.mErrorProvider.Clear();
            this.mBindingSourceZeiteintrag.EndEdit();
        }

        /// <summary>
        /// Maps a ZeiteintragException to the control that receives the error marker; any other
        /// exception goes to the general handler. Unlisted details get a message without a marker.
        /// </summary>
        public override void ZeigeFehlermeldung(ExceptionBasis pException)
        {

            ZeiteintragException lException = pException as ZeiteintragException;

            if (lException == null)
            {
                ExceptionBehandlung.Anzeigen(pException);
                return;
            }


            switch (lException.Detail)
            {
                case ZeiteintragException.ExDetail.FehlerZeiteintragImportMitarbeiterNichtGefunden: //1
                    {
                        Meldungen.ZeigeBusExceptionMeldung(this, lException, this.mComboBoxMitarbeiter, mErrorProvider);
                        break;
                    }

                case ZeiteintragException.ExDetail.FehlerZeiteintragImportTätigkeitNichtGefunden://2
                case ZeiteintragException.ExDetail.FehlerZeiteintragTätigkeitLeer://24
                    {
                        Meldungen.ZeigeBusExceptionMeldung(this, lException, this.mComboBoxTätigkeit, mErrorProvider);
                        break;
                    }

                case ZeiteintragException.ExDetail.FehlerZeiteintragUngültigerBeginn://5
                case ZeiteintragException.ExDetail.FehlerZeiteintragUngültigesEnde://6
                    {
                        Meldungen.ZeigeBusExceptionMeldung(this, lException, this.mTextBoxVon, mErrorProvider);
                        break;
                    }

                case ZeiteintragException.ExDetail.FehlerEingabeMinuten://9
                case ZeiteintragException.ExDetail.FehlerZeiteintragDauerLeer://25
                    {
                        Meldungen.ZeigeBusExceptionMeldung(this, lException);
                        break;
                    }

                case ZeiteintragException.ExDetail.FehlerZeiteintragÜberschneidung://7
                    {
                        // Overlaps get a message built from the selected entry and are marked at
                        // the start field.
                        Meldungen.ZeigeExceptionMeldung(this, UIHilfsfunktionen.Zeit.BildeMeldungÜberschneidungen(this.LiefereSelektiertenEintrag<TTimeService>()), this.mTextBoxVon, mErrorProvider);
                        break;
                    }

                case ZeiteintragException.ExDetail.FehlerEingabeFalscher_Anfangszeitpunkt://12
                case ZeiteintragException.ExDetail.FehlerEingabeFalscher_Endezeitpunkt://13
                case ZeiteintragException.ExDetail.FehlerZeiteintragImportFehlerListe://15
                case ZeiteintragException.ExDetail.FehlerZeiteintragImportFormatUngültig://19
                case ZeiteintragException.ExDetail.FehlerZeiteintragImportWertUngültig://20
                    {
                        Meldungen.ZeigeBusExceptionMeldung(this, lException, this.mDateTimePickerDatum, mErrorProvider);
                        break;
                    }

                case ZeiteintragException.ExDetail.FehlerZeiteintragImportProjektNichtGefunden://22
                case ZeiteintragException.ExDetail.FehlerZeiteintragImportProjektVersprochenNichtAktiv://23
                    {
                        // These project details show no message at all.
                        break;
                    }

                default:
                    {
                        Meldungen.ZeigeBusExceptionMeldung(this, lException);
                        break;
                    }
            }
        }

        /// <summary>
        /// Opens the text template selection with this dialog as the receiver, since it implements
        /// ITextvorlagenSelektion, then focuses the text box linked to the clicked label when it is
        /// writable.
        /// </summary>
        private void LinkLabel_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (GuiControllerZeiteintragMehrfach lGui = new GuiControllerZeiteintragMehrfach(mKontext, null))
            {
                lGui.ZeigeTextvorlagenSelektion(this);
            }

            LinkLabelTextbox lLinkLabel = sender as LinkLabelTextbox;
            if (lLinkLabel?._TextBox == null)
            {
                return;
            }

            if (lLinkLabel._TextBox.ReadOnly)
            {
                return;
            }

            UIHilfsfunktionen.FokussiereControl(lLinkLabel._TextBox);
        }

        /// <summary>
        /// Writes the chosen template into a remark box. The target is the box of the active link
        /// label, and the main text box in every other case, including when the internal text box
        /// has focus.
        /// </summary>
        public void SetzeTextAusTextvorlage(TMasterTextTemplate pTextvorlage)
        {
            TextBoxTextvorlage lTextBoxTextvorlage = ErmittleTextBoxTextvorlage(ActiveControl);
            if(lTextBoxTextvorlage == null || lTextBoxTextvorlage.ReadOnly)
            {
                return;
            }

            TTimeService lZeiteintrag = this.LiefereSelektiertenEintrag<TTimeService>();
            // The language is derived from the logged-in user and the entry's project; a missing
            // entry passes a null project.
            TLanguage.SprachenDB lSprache = BcTextvorlage.ErmittleSprache(mKontext.AngemeldeterBenutzer, lZeiteintrag?.TProject);
            // Replaces the whole box content instead of inserting at the caret.
            lTextBoxTextvorlage.Text = BcTextvorlage.LiefereText(pTextvorlage, lSprache);
            // Commits the new text into the entry right away.
            this.mBindingSourceZeiteintrag.EndEdit();
            UIHilfsfunktionen.FokussiereControl(lTextBoxTextvorlage);
            // Places the caret at the end without a selection.
            lTextBoxTextvorlage.SelectionLength = 0;
            lTextBoxTextvorlage.SelectionStart = lTextBoxTextvorlage.Text.Length;
        }

        private TextBoxTextvorlage ErmittleTextBoxTextvorlage(Control pAktivesControl)
        {
            if (pAktivesControl is LinkLabelTextbox lLinkLabel)
            {
                return lLinkLabel._TextBox;
            }

            return this.mLinkLabelText._TextBox;
        }

        /// <summary>
        /// The entity code used when selecting templates, the same one set on both boxes in
        /// Aktivieren.
        /// </summary>
        public EntitätsCode EntitätsCodeTextvorlage => EntitätsCode.Zeitleistung;

        /// <summary>
        /// The selected entry's project; null when there is no entry or no project.
        /// </summary>
        public TProject Projekt => LiefereSelektiertenEintrag<TTimeService>()?.TProject;
    }
}
