/*
 * Runs a tabbed wizard in which the user picks an existing customer and, optionally, one of its
 * active contact persons, or enters a new organisation or contact; the choice is then shown on a
 * final tab. Aktivieren loads lookup data into the combo boxes and activates the customer grid.
 * The Next button and grid double clicks lead into BehandleWeiterKlick, which picks the next tab
 * from the current one and records it in mAngwählteTabs so Back can retrace the same path.
 * mOrganisation and mKontaktperson hold the current choice, which the binding sources, the summary
 * display and LiefereSelektiertenEintrag all share.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    public partial class ProjektKundenSelektion : BasisDialog
    {
        /// <summary>
        /// Postal codes, replaced in Aktivieren by the stored list; the same object feeds both
        /// postal code combo boxes and, through its Orte, both place combo boxes.
        /// </summary>
        private Postleitzahlen mPostleitzahlen = new Postleitzahlen();
        /// <summary>
        /// The chosen or newly created organisation; null until a customer is chosen or created,
        /// and reset to null each time Next is pressed on the existing-customer tab.
        /// </summary>
        private TOrganization mOrganisation;
        /// <summary>
        /// The chosen or newly created contact person; it can be set together with mOrganisation
        /// when a contact of that organisation is picked or a new organisation is created, and
        /// LiefereSelektiertenEintrag may clear it.
        /// </summary>
        private TContact mKontaktperson;
        /// <summary>
        /// Path of visited tabs, with the first tab first. Next appends the new tab and Back
        /// removes the current one and returns to the last entry, so the count also decides whether
        /// Back is enabled.
        /// </summary>
        private List<UltraTab> mAngwählteTabs = new List<UltraTab>();
        /// <summary>
        /// Set to true for the whole of Aktivieren and back to false at its end.
        /// </summary>
        private bool mEreignisseUnterdrücken;
        private bool mWarPostleitzahlDefiniert;

        /// <summary>
        /// Whether the contact grid has been activated. FülleKontakpersonenAb activates it on first
        /// use and only refreshes it afterwards.
        /// </summary>
        private bool mKontakteGridMitHeaderAktiviert;

        #region -------------------------------------------- Auto Generated
        private System.ComponentModel.IContainer components;
        private UltraButton mButtonAbbrechen;
        private UltraButton mButtonWeiter;
        private ToolTip mToolTip;
        private UltraGroupBox mUltraGroupBoxVorlageWählen;
        private UltraGroupBox mUltraGroupBoxAktionen;
        private UltraGroupBox mUltraGroupBoxKopf;
        public UltraLabel mLabelUntertitel;
        public UltraLabel mLabelTitel;
        private UltraTabControl mUltraTabControl;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraButton mButtonZurück;
        private UltraTabPageControl mUltraTabPageControlNeuerKundeOrganisation;
        private ComboBoxListenObjekt mComboBoxOrt;
        private ComboBoxListenObjekt mComboBoxPostleitzahl;
        private ComboBoxListenObjekt mComboBoxRechnungsstellerISOLändercode;
        private TextFeld mTextBoxLand;
        private TextFeld mTextBoxAdresse2;
        private TextFeld mTextBoxAdresse1;
        private System.Windows.Forms.Label mLabelLand;
        private System.Windows.Forms.Label mLabelPLZ;
        private System.Windows.Forms.Label mLabelAdresse2;
        private System.Windows.Forms.Label mLabelAdresse1;
        private TextFeld mTextBoxOrganisation;
        private System.Windows.Forms.Label mLabelOrganisation;
        private TextFeld mTextBoxKundenNr;
        private System.Windows.Forms.Label mLabelKundenNr;
        private ComboBoxListenObjekt mComboBoxAnrede;
        private ComboBoxListenObjekt mComboBoxBriefanrede;
        private TextFeld mTextBoxVorname;
        private TextFeld mTextBoxName;
        private System.Windows.Forms.Label mLabelAnrede;
        private System.Windows.Forms.Label mLabelVorname;
        private System.Windows.Forms.Label mLabelName;
        private TextFeld mTextBoxFax;
        private TextFeld mTextBoxTelefon;
        private System.Windows.Forms.Label mLabelFax;
        private System.Windows.Forms.Label mLabelTelefon;
        private System.Windows.Forms.Label mLabelWebseite;
        private TextFeld mTextBoxHomepage;
        private System.Windows.Forms.Label mLabelEMailGeschäft;
        private TextFeld mTextBoxEMailGeschäft;
        private UltraTabPageControl mUltraTabPageControlBestehenderKunde;
        public UltraLabel ultraLabel2;
        public UltraLabel ultraLabel3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private UltraTabPageControl mUltraTabPageControlKontaktperson;
        private System.Windows.Forms.PictureBox pictureBox2;
        public UltraLabel ultraLabel4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private UltraTabPageControl mUltraTabPageControlEnde;
        private System.Windows.Forms.PictureBox pictureBox4;
        public UltraLabel ultraLabel5;
        public UltraLabel mUltraLabelKontaktpersonTitel;
        public UltraLabel mUltraLabelKundeTitel;
        private System.Windows.Forms.PictureBox mPictureBoxKunde;
        private System.Windows.Forms.PictureBox mPictureBoxKontaktperson;
        private UltraGroupBox mUltraGroupBoxKunde;
        private UltraLabel mLabelAdresseKunde;
        private UltraLabel mLabelNameKunde;
        private UltraGroupBox mUltraGroupBoxKontaktperson;
        private UltraLabel mLabelAdresseAnsprechperson;
        private UltraLabel mLabelNameAnsprechperson;
        private KundenGridMitHeader mKundenGridMitHeader;
        private UltraTabPageControl mUltraTabPageControlNeuerKundeKontakt;
        private System.Windows.Forms.PictureBox pictureBox7;
        public UltraLabel ultraLabel6;
        private System.Windows.Forms.Label label3;
        private TextFeld mTextBoxKontaktEMailGeschäft;
        private System.Windows.Forms.Label label4;
        private TextFeld mTextBoxKontaktWebseite;
        private TextFeld mTextBoxKontaktFax;
        private TextFeld mTextBoxKontaktTelefon;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private ComboBoxListenObjekt mComboBoxKontaktAnrede;
        private ComboBoxListenObjekt mComboBoxKontaktBriefanrede;
        private TextFeld mTextBoxKontaktVorname;
        private TextFeld mTextBoxKontaktName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private ComboBoxListenObjekt mComboBoxKontaktOrt;
        private ComboBoxListenObjekt mComboBoxKontaktPostleitzahl;
        private ComboBoxListenObjekt mComboBoxKontaktRechnungsstellerISOLändercode;
        private TextFeld mTextBoxKontaktLand;
        private TextFeld mTextBoxKontaktAdresse2;
        private TextFeld mTextBoxKontaktAdresse1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private TextFeld mTextBoxKontaktKundenNr;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label mLabelKontaktpersonTitel;
        private HorizontaleLinie mHorizontaleLinieFIBU;
        private UltraButton mButtonFertigstellen;
        private System.Windows.Forms.LinkLabel mLinkLabelNeuerKundeKontakt;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.LinkLabel mLinkLabelNeuerKundeOrganisation;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.LinkLabel mLinkLabelNeuerKundeSearchCH;
        private System.Windows.Forms.PictureBox pictureBox8;
        /// <summary>
        /// Binding sources behind the organisation and contact edit fields; BeendeBearbeiten ends
        /// their pending edits so typed values reach the objects before they are validated.
        /// </summary>
        private System.Windows.Forms.BindingSource mBindingSourceOrganisation;
        private System.Windows.Forms.BindingSource mBindingSourceKontaktperson;
        private TextFeld mTextBoxKontaktpersonTelefon;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.LinkLabel mLinkLabelKeinKunde;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.RadioButton mRadioButtonKontaktpersonSelektieren;
        private System.Windows.Forms.RadioButton mRadioButtonKeineKontaktperson;
        private KontakteGridMitHeader mKontakteGridMitHeader;
        private System.Windows.Forms.PictureBox mPictureBoxAktualisieren;

        /// <summary>
        /// Initialisiert die Komponente
        /// </summary>
        public ProjektKundenSelektion()
        {
            InitializeComponent();
        }

        #endregion

        #region -------------------------------------------- BasisDialog
        /// <summary>
        /// Prepares the wizard on the first tab. The customer grid gets a customer-type filter and
        /// is activated. The contact grid only gets its filter and handler and stays disabled here;
        /// it is activated later by FülleKontakpersonenAb.
        /// </summary>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            mEreignisseUnterdrücken = true;
            base.Aktivieren(pKontext, pBesitzer);
            // The first tab is both selected and stored as the first history entry, so the count
            // is 1 and AktualisiereMöglicheBefehle keeps Back disabled.
            mUltraTabControl.SelectedTab = mUltraTabControl.Tabs[0];
            mAngwählteTabs.Add(mUltraTabControl.Tabs[0]);

            mKundenGridMitHeader.Filter.FügeFilterkriteriumHinzu(FilterkriteriumArt.ZeigeNurEinenBestimmtenKundenTyp, new Filterkriterium(true));
            mKundenGridMitHeader.FordertAktionAn += mKundenGridMitHeader_FordertAktionAn;
            mKundenGridMitHeader.Aktivieren(pKontext, this);

            mKontakteGridMitHeader.Filter.FügeFilterkriteriumHinzu(FilterkriteriumArt.ZeigeNurEinenBestimmtenKundenTyp, new Filterkriterium(true));
            mKontakteGridMitHeader.FordertAktionAn += mKontakteGridMitHeader_FordertAktionAn;
            mKontakteGridMitHeader.Enabled = false;
            mPictureBoxAktualisieren.Enabled = false;

            // Runs after the first tab is selected, so Next is enabled while Finish and Back are
            // disabled.
            AktualisiereMöglicheBefehle();

            // Salutations are fetched once and shared by the organisation and contact salutation
            // combo boxes.
            Anreden lAnreden = BcAdressen.LiefereAnreden(mKontext);
            mComboBoxAnrede._Daten = lAnreden;
            mComboBoxKontaktAnrede._Daten = lAnreden;

            mPostleitzahlen = BcAdressen.LieferePostleitzahlen(mKontext);
            mComboBoxPostleitzahl._Daten = mPostleitzahlen;
            mComboBoxKontaktPostleitzahl._Daten = mPostleitzahlen;

            mComboBoxOrt._Daten = mPostleitzahlen.Orte;
            mComboBoxKontaktOrt._Daten = mPostleitzahlen.Orte;

            // The country code list instance is shared by both country combo boxes.
            mComboBoxRechnungsstellerISOLändercode._Daten = ISOLändercodes.Instanz;
            mComboBoxKontaktRechnungsstellerISOLändercode._Daten = ISOLändercodes.Instanz;
            // The links that create a new customer are enabled only when the logged-in user has
            // the right to create addresses.
            mLinkLabelNeuerKundeKontakt.Enabled = mLinkLabelNeuerKundeOrganisation.Enabled = mLinkLabelNeuerKundeSearchCH.Enabled = mLinkLabelNeuerKundeKontakt.Enabled = pKontext.AngemeldeterBenutzer.ZugriffAdressen.Neu;

            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Behandelt den Event FordertAktionAn des <see cref="mKontakteGridMitHeader"/>
        /// </summary>
        /// <param name="pQuelle">View, welche die Aktion auslöst.</param>
        /// <param name="pParameter">Aktionsart.</param>
        private void mKontakteGridMitHeader_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
            // Every action from the contact grid updates the chosen contact. It takes the selected
            // grid entry, or null when the no-contact radio button is checked, which leaves the
            // organisation alone as the result.
            TContact lKontaktperson = null;
            if (!mRadioButtonKeineKontaktperson.Checked)
            {
                lKontaktperson = mKontakteGridMitHeader.LiefereSelektiertenEintrag<TContact>();
            }
            AktualisiereKontaktpersonZuOrganisation(lKontaktperson);
            // A double click also advances, which from the contact tab leads to the end tab.
            if (pParameter.Aktion == ViewAktionAngefordertEventArgs.AktionWert.BehandleDoppelklick)
            {
                BehandleWeiterKlick();
            }
        }

        /// <summary>
        /// Detaches the customer grid handler and deactivates both grids before the base dialog is
        /// deactivated.
        /// </summary>
        public override void DeAktivieren()
        {
            mKundenGridMitHeader.FordertAktionAn -= mKundenGridMitHeader_FordertAktionAn;
            mKundenGridMitHeader.DeAktivieren();
            mKontakteGridMitHeader.DeAktivieren();
            base.DeAktivieren();
        }

        /// <summary>
        /// Behandelt den Event FordertAktionAn des <see cref="mKundenGridMitHeader"/>
        /// </summary>
        /// <param name="pQuelle">View, welche die Aktion auslöst.</param>
        /// <param name="pParameter">Aktionsart.</param>
        private void mKundenGridMitHeader_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
            // Only a double click with a selected customer advances; other actions, and double
            // clicks without a selection, are ignored.
            if (pParameter.Aktion == ViewAktionAngefordertEventArgs.AktionWert.BehandleDoppelklick)
            {
                if (mKundenGridMitHeader.LiefereSelektiertenEintrag<IKunde>() != null)
                {
                    BehandleWeiterKlick();
                }
            }
        }
        #endregion

        #region -------------------------------------------- eigene Funktionen
        /// <summary>
        /// Liefert den selektierten Kunden
        /// </summary>
        private IKunde LiefereSelektiertenKunden()
        {
            // With neither an organisation nor a contact chosen, the shared null object is
            // returned instead of null, so AktualisiereAnzeigeKundeUndKontaktperson can read
            // KundenInstanz without a null check.
            if (mOrganisation == null && mKontaktperson == null)
                return KundeNullobjekt.SingletonInstanz;

            // The organisation is the answer when no contact is set, or when the contact is still
            // new in the store and has no last name, as with the blank contact created together
            // with a new organisation; otherwise the contact wins. Unlike
            // LiefereSelektiertenEintrag, this only reads and leaves the blank contact in place.
            bool lIstAlternativOrganisationWasSelektiert = false || (mKontaktperson == null);
            if ((mKontext.Speicher.IstNeu(mKontaktperson) && string.IsNullOrWhiteSpace(mKontaktperson.StrLastName)))
                lIstAlternativOrganisationWasSelektiert = true;

            if (lIstAlternativOrganisationWasSelektiert)
                return mOrganisation;
            else
                return mKontaktperson;
        }
        /// <summary>
        /// Makes the same choice as LiefereSelektiertenKunden, with a side effect: a new contact
        /// without a last name is removed from mKontext.Speicher and mKontaktperson is cleared, so
        /// this call discards the empty contact for good. Results are cast with as, so an
        /// incompatible T yields null.
        /// </summary>
        public override T LiefereSelektiertenEintrag<T>()
        {
            bool lIstAlternativOrganisationWasSelektiert = false || (mKontaktperson == null);
            // Die neu erfasste Kontaktperson wurde nicht ausgefüllt
            if ((mKontext.Speicher.IstNeu(mKontaktperson) && string.IsNullOrWhiteSpace(mKontaktperson.StrLastName)))
            {
                lIstAlternativOrganisationWasSelektiert = true;
                mKontext.Speicher.Entferne(mKontaktperson);
                mKontaktperson = null;
            }
                
            // Example: an organisation plus a contact picked from the grid gives the contact; an
            // organisation with no contact gives the organisation; nothing chosen gives
            // KundeNullobjekt.SingletonInstanz.
            if (!lIstAlternativOrganisationWasSelektiert)
                return mKontaktperson as T;
            else if (mOrganisation == null)
                return KundeNullobjekt.SingletonInstanz as T;
            else
                return mOrganisation as T;
        }
        /// <summary>
        /// Aktualisiert die möglichen Befehle
        /// </summary>
        private void AktualisiereMöglicheBefehle()
        {
            // Back needs a previous history entry; Next and Finish exclude each other, and only
            // the end tab allows Finish.
            mButtonZurück.Enabled = mAngwählteTabs.Count > 1;
            mButtonWeiter.Enabled = !(mUltraTabControl.SelectedTab.Equals(mUltraTabPageControlEnde.Tab));
            mButtonFertigstellen.Enabled = mUltraTabControl.SelectedTab.Equals(mUltraTabPageControlEnde.Tab);
        }
        private void mButtonWeiter_Click(object sender, EventArgs e)
        {
            BehandleWeiterKlick();
        }

        public override void BeendeBearbeiten()
        {
            // Both binding sources are committed before the base class runs, so pending text box
            // input is written into mOrganisation and mKontaktperson.
            mBindingSourceOrganisation.EndEdit();
            mBindingSourceKontaktperson.EndEdit();
            base.BeendeBearbeiten();
        }

        /// <summary>
        /// Chooses the next tab from the currently selected one. The tab is switched only at the
        /// end, so all the following blocks test the same tab and at most one of them does any
        /// work. When a step fails or is declined, lNeuerSelektierterTab stays null and the wizard
        /// stays where it is.
        /// </summary>
        private void BehandleWeiterKlick()
        {
            UltraTab lNeuerSelektierterTab = null;
            Cursor = Cursors.WaitCursor;
            if (mUltraTabControl.SelectedTab.Equals(mUltraTabPageControlBestehenderKunde.Tab))
            {
                // Any earlier choice is dropped, so picking another customer after going Back does
                // not keep the old organisation or contact.
                mOrganisation = null;
                mKontaktperson = null;
                IKunde lKunde = mKundenGridMitHeader.LiefereSelektiertenEintrag<IKunde>();
                if (lKunde == null)
                {
                    Meldungen.ZeigeInfoMeldung(this, "Selektieren Sie bitte einen Kunden!");
                }
                else
                {
                    if (lKunde.KundenTyp == KundenTyp.Organisation)
                    {
                        mOrganisation = (TOrganization)lKunde;
                        AktualisiereBindingSource(mOrganisation, mOrganisation.KundenTyp);

                        // Only active contacts count. An organisation with at least one goes to
                        // the contact tab with its contacts loaded; otherwise it goes straight to
                        // the end tab.
                        if (mOrganisation.Kontakte.Where(x => x.Aktiv).ToList().Count > 0)
                        {
                            lNeuerSelektierterTab = mUltraTabPageControlKontaktperson.Tab;
                            FülleKontakpersonenAb(mOrganisation.ID);
                        }
                        else
                        {
                            lNeuerSelektierterTab = mUltraTabPageControlEnde.Tab;
                        }
                    }
                    else
                    {
                        // Any customer that is not an organisation is cast to TContact and becomes
                        // the result on its own.
                        mKontaktperson = (TContact)lKunde;
                        AktualisiereBindingSource(mKontaktperson, mKontaktperson.KundenTyp);
                        lNeuerSelektierterTab = mUltraTabPageControlEnde.Tab;
                    }
                }
            }
            // From the contact tab the choice is already stored by the contact grid handler, so
            // only the target tab is set.
            if (mUltraTabControl.SelectedTab.Equals(mUltraTabPageControlKontaktperson.Tab))
            {
                lNeuerSelektierterTab = mUltraTabPageControlEnde.Tab;
            }

            // New organisation: the link handler creates both mOrganisation and mKontaktperson
            // before selecting this tab. Edits are committed and the organisation is validated,
            // then the user confirms a non-unique customer number and any possible duplicates.
            // Answering No resets the cursor and returns without moving.
            if (mUltraTabControl.SelectedTab.Equals(mUltraTabPageControlNeuerKundeOrganisation.Tab))
            {
                try
                {
                    BeendeBearbeiten();
                    new BcOrganisation(mKontext).PrüfeRegelnSpeichern(mOrganisation);

                    if (!BcAdressen.IstKundenNrEindeutig(mKontext, mOrganisation))
                    {
                        if (Meldungen.ZeigeJaNeinMeldung(this, Strings.ExOrganisationKundenNrNichtEindeutig + "\r\n\r" + Strings.MeldungTrotzdemWeiterfahren) == MsgBoxJaNeinAntwort.Nein)
                        {
                            Cursor = Cursors.Default;
                            return;
                        }
                    }
                        

                    List<TOrganization> lOrganisationen = BcOrganisation.LiefereMöglicheDuplikate(mKontext, mOrganisation);
                    if (lOrganisationen.Count > 0)
                    {
                        // Joins the duplicates' comma-separated addresses into message lines; for
                        // example, two addresses A and B give " - A", a line break, then " - B".
                        string lAdressen = lOrganisationen.Select(e => e.AdresseKommaGetrennt).Aggregate((c, n) => " - " + c + "\r\n - " + n);
                        if (Meldungen.ZeigeJaNeinMeldung(this, Strings.ExOrganisationMöglichesDuplikat + "\r\n" + lAdressen + "\r\n\r" + Strings.MeldungTrotzdemWeiterfahren) == MsgBoxJaNeinAntwort.Nein)
                        {
                            Cursor = Cursors.Default;
                            return;
                        }
                    }
                    // The blank contact created with the organisation is used only if the user
                    // typed a first or last name. In that case ÜbernehmeAdressdaten is called with
                    // the organisation and that contact, the contact is rebound and the edits are
                    // committed again.
                    if (!string.IsNullOrWhiteSpace(mKontaktperson.StrLastName) || !string.IsNullOrWhiteSpace(mKontaktperson.StrFirstName))
                    {
                        BcOrganisation.ÜbernehmeAdressdaten(mOrganisation, mKontaktperson);
                        AktualisiereBindingSource(mKontaktperson, mKontaktperson.KundenTyp);
                        BeendeBearbeiten();
                    }

                    lNeuerSelektierterTab = mUltraTabPageControlEnde.Tab;
                }
                catch (OrganisationException lException)
                {
                    // A business-rule violation is shown with the dedicated message, and any other
                    // exception shows just its text; in both cases the wizard stays on this tab.
                    Meldungen.ZeigeBusExceptionMeldung(this, lException);
                }
                catch (Exception lException)
                {
                    Meldungen.ZeigeInfoMeldung(this, lException.Message);
                }
            }

            // New contact: the same sequence of commit, rule check and customer number
            // confirmation as for an organisation, plus a required last name. Without it, the name
            // box gets the focus and the tab stays.
            if (mUltraTabControl.SelectedTab.Equals(mUltraTabPageControlNeuerKundeKontakt.Tab))
            {
                BeendeBearbeiten();
                try
                {
                    BeendeBearbeiten();
                    new BcKontakt(mKontext).PrüfeRegelnSpeichern(mKontaktperson);

                    if (!BcAdressen.IstKundenNrEindeutig(mKontext, mKontaktperson))
                    {
                        if (Meldungen.ZeigeJaNeinMeldung(this, Strings.ExOrganisationKundenNrNichtEindeutig + "\r\n\r" + Strings.MeldungTrotzdemWeiterfahren) == MsgBoxJaNeinAntwort.Nein)
                        {
                            Cursor = Cursors.Default;
                            return;
                        }
                    }
                    if (string.IsNullOrWhiteSpace(mKontaktperson.StrLastName))
                    {
                        Meldungen.ZeigeInfoMeldung(this, "Geben Sie bitte einen Nachnamen ein!");
                        mTextBoxKontaktName.Focus();
                    }
                    else
                    {
                        lNeuerSelektierterTab = mUltraTabPageControlEnde.Tab;
                    }
                }
                catch (KontaktException lException)
                {
                    Meldungen.ZeigeBusExceptionMeldung(this, lException);
                }
                catch (Exception lException)
                {
                    Meldungen.ZeigeInfoMeldung(this, lException.Message);
                }
            }
            // Only a successful step switches the tab, records it for Back, updates the buttons
            // and refreshes the summary shown on the end tab.
            if (lNeuerSelektierterTab != null)
            {
                mUltraTabControl.SelectedTab = lNeuerSelektierterTab;
                mAngwählteTabs.Add(lNeuerSelektierterTab);
                AktualisiereMöglicheBefehle();
                AktualisiereAnzeigeKundeUndKontaktperson();
            }
            Cursor = Cursors.Default;
        }

        private void mButtonZurück_Click(object sender, EventArgs e)
        {
            // Back drops the current tab from the history and shows the previous entry; the chosen
            // organisation and contact are kept. The button is enabled only with more than one
            // entry, so at least one entry remains.
            mAngwählteTabs.Remove(mUltraTabControl.SelectedTab);
            mUltraTabControl.SelectedTab = mAngwählteTabs[mAngwählteTabs.Count - 1];
            AktualisiereMöglicheBefehle();
        }
        private void FülleKontakpersonenAb(int pOrganisationID)
        {
            // Clears any previously chosen contact first, then restricts the contact grid to the
            // given organisation's contacts.
            AktualisiereKontaktpersonZuOrganisation(null);

            mKontakteGridMitHeader.Filter.FügeFilterkriteriumHinzu(FilterkriteriumArt.ZeigeNurKontakteEinerBestimmtenOrganisation, new Filterkriterium(pOrganisationID));
            // The grid is activated only the first time; later calls just refresh it with the new
            // filter.
            if (mKontakteGridMitHeaderAktiviert)
            {
                mKontakteGridMitHeader.Aktualisiere();
            }                
            else
            {
                mKontakteGridMitHeader.Aktivieren(mKontext, this);
                mKontakteGridMitHeaderAktiviert = true;
            }
        }

        private void AktualisiereKontaktpersonZuOrganisation(TContact pKontaktperson)
        {
            // Sets the contact and rebinds the contact source, also with null when no contact is
            // chosen.
            mKontaktperson = pKontaktperson;
            AktualisiereBindingSource(mKontaktperson, KundenTyp.Kontakt);
        }

        private void AktualisiereAnzeigeKundeUndKontaktperson()
        {
            // Everything is hidden first, then the customer box is filled and shown for whatever
            // LiefereSelektiertenKunden returns.
            mUltraGroupBoxKunde.Visible = false;
            mUltraGroupBoxKontaktperson.Visible = false;
            mUltraLabelKontaktpersonTitel.Visible = false;
            mPictureBoxKontaktperson.Visible = false;

            IKunde lKunde = LiefereSelektiertenKunden();
            mUltraGroupBoxKunde.Visible = true;
            mLabelNameKunde.Text = lKunde.KundenInstanz.KundenName;
            mLabelAdresseKunde.Text = lKunde.KundenInstanz.AdresseOhneKundenName;

            // When the selected customer's KundenInstanz is a different object than the customer
            // itself, the contact person title, picture and box are shown as well.
            if (!lKunde.KundenInstanz.Equals(lKunde))
            {
                mUltraLabelKontaktpersonTitel.Visible = true;
                mPictureBoxKontaktperson.Visible = true;
                mUltraGroupBoxKontaktperson.Visible = true;
            }
        }

        private void mLinkLabelNeuerKundeOrganisation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Creates a new organisation and a blank contact already linked to it, binds both to
            // their edit fields, and opens the new-organisation tab, appending it to the history.
            // LiefereSelektiertenEintrag later drops the blank contact if no last name was
            // entered.
            Mauszeiger = Cursors.WaitCursor;

            mOrganisation = BcOrganisation.Erzeuge(mKontext);
            AktualisiereBindingSource(mOrganisation, mOrganisation.KundenTyp);

            mKontaktperson = BcKontakt.Erzeuge(mKontext);
            mKontaktperson.TOrganization = mOrganisation;
            AktualisiereBindingSource(mKontaktperson, mKontaktperson.KundenTyp);

            mUltraTabControl.SelectedTab = mUltraTabPageControlNeuerKundeOrganisation.Tab;
            mAngwählteTabs.Add(mUltraTabControl.SelectedTab);
            AktualisiereMöglicheBefehle();
            Cursor = Cursors.Default;
        }
        #endregion

    }
}
