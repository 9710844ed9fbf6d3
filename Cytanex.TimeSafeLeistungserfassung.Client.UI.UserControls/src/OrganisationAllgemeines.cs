/*
 * Edits one organisation record through mBindingSourceOrganisation and reports user actions to the
 * owning view as action requests instead of handling them itself. SetzeDatenquelle loads the
 * e-invoice definitions, postcodes, places and country codes and binds the first list item, with
 * mEreignisseUnterdrücken set so the handlers stay quiet during loading. Afterwards, each change
 * to the bound item asks the owner to handle the data change. The postcode and place combos fill
 * each other in. mComboBoxOrt_Enter records whether a postcode already existed, and
 * mComboBoxOrt_TextChanged uses that to decide whether to write one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex4.Common.Exceptions;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class OrganisationAllgemeines : BasisControl
    {
        public OrganisationAllgemeines()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after InitializeComponent, so these MaxLength values replace the designer's. For
        /// example, the organisation name goes from 100 to 250 and e-mail from 100 to 250. The link
        /// labels are then tied to the owner view.
        /// </summary>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            mTextBoxKundenNr.MaxLength = 50;
            mTextBoxOrganisation.MaxLength = 250;
            mTextBoxAdresse1.MaxLength = 250;
            mTextBoxAdresse2.MaxLength = 250;
            mComboBoxPostleitzahl.MaxLength = 10;
            mComboBoxOrt.MaxLength = 100;
            mComboBoxRechnungsstellerISOLändercode.MaxLength = 20;
            mTextBoxLand.MaxLength = 100;
            mTextBoxTelefon.MaxLength = 50;
            mTextBoxFax.MaxLength = 50;
            mTextBoxHomepage.MaxLength = 100;
            mTextBoxEMail.MaxLength = 250;
            mTextBoxERechnungsempfängerTeilnehmerNr.MaxLength = 250;
            mTextBoxERechnungsstellerKundenidentifikation.MaxLength = 250;

            mLabelTelefon.Aktivieren(pBesitzer);
            mLabelWebseite.Aktivieren(pBesitzer);
            mLabelEMail.Aktivieren(pBesitzer);
        }

        /// <summary>
        /// The link labels are released before the base deactivation, the reverse of the order used
        /// in Aktivieren.
        /// </summary>
        public override void DeAktivieren()
        {
            mLabelTelefon.Deaktivieren();
            mLabelWebseite.Deaktivieren();
            mLabelEMail.Deaktivieren();
            base.DeAktivieren();
        }

        /// <summary>
        /// ResetCurrentItem makes every bound control read its value from the current TOrganization
        /// again.
        /// </summary>
        public override void Aktualisiere()
        {
            base.Aktualisiere();
            mBindingSourceOrganisation.ResetCurrentItem();
        }

        public override void SetzeFokus()
        {
            UIHilfsfunktionen.FokussiereControl(mTextBoxKundenNr);
        }

        /// <summary>
        /// Only pDaten[0] is bound, so the list must hold at least one item. The flag makes
        /// mBindingSourceOrganisation_CurrentItemChanged and both combo TextChanged handlers return
        /// early while the data source and lists are swapped in.
        /// </summary>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            mEreignisseUnterdrücken = true;
            base.SetzeDatenquelle<T>(pDaten);

            List<ERechnungsdefinition> eRechnungsdefinitionen = BcERechnungsdefinition.Liefere(mKontext);
            eRechnungsdefinitionen = BcERechnungsdefinition.Sortiere(eRechnungsdefinitionen);
            mComboBoxERechungsdefinition._Daten = eRechnungsdefinitionen;

            // The binding source holds the single object, and the TextChanged handlers read it
            // back through DataSource as a TOrganization.
            mBindingSourceOrganisation.DataSource = pDaten[0];

            mPostleitzahlen = BcAdressen.LieferePostleitzahlen(mKontext);
            mComboBoxPostleitzahl._Daten = mPostleitzahlen;
            mComboBoxOrt._Daten = mPostleitzahlen.Orte;
            mComboBoxRechnungsstellerISOLändercode._Daten = ISOLändercodes.Instanz;
            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// The whole group box follows the Editieren action, and the delete button has its own
        /// action. The import ID settings come after the group-wide toggle so that field stays
        /// read-only and out of the tab order either way.
        /// </summary>
        public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            bool editierbar = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
            UIHilfsfunktionen.AktivierenDeaktivieren(mUltraGroupBox, editierbar, true);
            mButtonLöscheERechnungsdefinition.Enabled = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.LöscheZuweisungERechnungsdefinition);

            mTextBoxImportID.ReadOnly = true;
            mTextBoxImportID.TabStop = false;
        }

        /// <summary>
        /// Old error markers are cleared, then pending control edits are committed to the bound
        /// organisation.
        /// </summary>
        public override void BeendeBearbeiten()
        {
            mErrorProvider.Clear();
            mBindingSourceOrganisation.EndEdit();
        }

        /// <summary>
        /// Exceptions other than OrganisationException go to the general display. For the two
        /// field-specific details, the error icon is set on the matching text box and focus moves
        /// there if possible. Both the focus path and the break path end the method.
        /// </summary>
        public override void ZeigeFehlermeldung(ExceptionBasis pException)
        {
            OrganisationException organisationException = pException as OrganisationException;
            if (organisationException == null)
            {
                ExceptionBehandlung.Anzeigen(pException);
                return;
            }

            switch (organisationException.Detail)
            {
                case OrganisationException.ExDetail.KundenNrBereitsVorhanden:
                    mErrorProvider.SetError(mTextBoxKundenNr, organisationException.Meldung);
                    if (mTextBoxKundenNr.CanFocus)
                    {
                        mTextBoxKundenNr.Focus();
                        return;
                    }
                    break;

                case OrganisationException.ExDetail.OrganisationnameEinzugeben:
                    mErrorProvider.SetError(mTextBoxOrganisation, organisationException.Meldung);
                    if (mTextBoxOrganisation.CanFocus)
                    {
                        mTextBoxOrganisation.Focus();
                        return;
                    }
                    break;

                case OrganisationException.ExDetail.Allgemein:
                    Meldungen.ZeigeBusExceptionMeldung(this, organisationException, mTextBoxOrganisation, mErrorProvider);
                    return;

                default:
                    Meldungen.ZeigeBusExceptionMeldung(this, organisationException);
                    break;
            }
        }

        /// <summary>
        /// Suppressed while SetzeDatenquelle is loading. Otherwise any change to the bound item
        /// asks the owner to handle the data change.
        /// </summary>
        private void mBindingSourceOrganisation_CurrentItemChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung));
        }

        /// <summary>
        /// While the control is being disposed, no request is sent.
        /// </summary>
        private void mComboBoxERechungsdefinition_Validated(object sender, EventArgs e)
        {
            if (Disposing)
            {
                return;
            }
            OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ERechnungsdefinitionÄndert));
        }

        private void mButtonLöscheERechnungsdefinition_Click(object sender, EventArgs e)
        {
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.LöscheZuweisungERechnungsdefinition));
        }

        /// <summary>
        /// The Focused check limits this to user input, so binding or programmatic text changes are
        /// ignored. Example: typing "80" with nothing selected picks the first postcode whose
        /// Bezeichnung starts with "80" (case-insensitive) and stores it in StrZipCode. If that
        /// postcode has places, the place list narrows to them and the first place is chosen.
        /// Otherwise the full place list returns and StrResidence is cleared.
        /// </summary>
        private void mComboBoxPostleitzahl_TextChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken || !((Control)sender).Focused)
            {
                return;
            }

            Cursor = Cursors.WaitCursor;

            Postleitzahl postleitzahl = mComboBoxPostleitzahl._SelektierteInstanz as Postleitzahl;
            TOrganization organisation = mBindingSourceOrganisation.DataSource as TOrganization;

            if (postleitzahl == null && !string.IsNullOrWhiteSpace(mComboBoxPostleitzahl.Text))
            {
                // The cast assumes the postcode combo's _Daten is a List<Postleitzahl>, as set in
                // SetzeDatenquelle.
                postleitzahl = ((List<Postleitzahl>)mComboBoxPostleitzahl._Daten).FirstOrDefault(
                    x => x.Bezeichnung.ToLower().StartsWith(mComboBoxPostleitzahl.Text.ToLower()));
                if (postleitzahl != null)
                {
                    organisation.StrZipCode = postleitzahl.Bezeichnung;
                }
            }

            if (postleitzahl != null && postleitzahl.Orte.Count > 0)
            {
                mComboBoxOrt._Daten = postleitzahl.Orte;
                mComboBoxOrt._SelektierteInstanz = postleitzahl.Orte[0];
                organisation.StrResidence = postleitzahl.Orte[0].Bezeichnung;
            }
            else
            {
                // With no usable postcode, the place combo offers all places again and the
                // residence is reset.
                mComboBoxOrt._Daten = mPostleitzahlen.Orte;
                mComboBoxOrt._SelektierteInstanz = null;
                organisation.StrResidence = null;
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// A postcode is found in one of three ways. With no place selected, it is looked up from
        /// the bound StrResidence. For a place without its own postcode, it is looked up by the
        /// place's name. Otherwise the place's own postcode is used.
        /// </summary>
        private void mComboBoxOrt_TextChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken || !((Control)sender).Focused)
            {
                return;
            }

            Cursor = Cursors.WaitCursor;

            Postleitzahl postleitzahl = null;
            Ort ort = mComboBoxOrt._SelektierteInstanz as Ort;
            TOrganization organisation = mBindingSourceOrganisation.DataSource as TOrganization;

            if (ort == null)
            {
                postleitzahl = mPostleitzahlen.Liefere(organisation.StrResidence);
            }
            else if (ort.Postleitzahl == null)
            {
                postleitzahl = mPostleitzahlen.Liefere(ort.Bezeichnung);
            }
            else
            {
                postleitzahl = ort.Postleitzahl;
            }

            // The postcode is only written if it was empty when the place combo was entered, so an
            // existing postcode is never overwritten. The handler is detached meanwhile so the
            // postcode handler cannot rebuild the place list during the write.
            if (postleitzahl != null && !mWarPostleitzahlDefiniert)
            {
                mComboBoxPostleitzahl.TextChanged -= mComboBoxPostleitzahl_TextChanged;
                mComboBoxPostleitzahl._SelektierteInstanz = postleitzahl;
                organisation.StrZipCode = postleitzahl.Bezeichnung;
                mComboBoxPostleitzahl.TextChanged += mComboBoxPostleitzahl_TextChanged;
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Records whether the organisation already had a postcode, for mComboBoxOrt_TextChanged.
        /// </summary>
        private void mComboBoxOrt_Enter(object sender, EventArgs e)
        {
            if (Disposing)
            {
                return;
            }

            TOrganization organisation = mBindingSourceOrganisation.DataSource as TOrganization;
            mWarPostleitzahlDefiniert = !string.IsNullOrWhiteSpace(organisation.StrZipCode);

            Postleitzahl postleitzahl = mComboBoxPostleitzahl._SelektierteInstanz as Postleitzahl;
            // The list drops open only when the chosen postcode has several places and the place
            // list has been narrowed. Example: a postcode with 3 places while the combo holds just
            // those 3 rather than all places. The check assumes _Daten holds an Orte.
            if (postleitzahl != null
                && postleitzahl.Orte.Count > 1
                && (mComboBoxOrt._Daten as Orte).Count != mPostleitzahlen.Orte.Count)
            {
                mComboBoxOrt.Aufklappen();
            }
        }

        /// <summary>
        /// Asks the owner to show the selection of the debtor personal account number.
        /// </summary>
        private void mButtonPersonenkontoNr_Click(object sender, EventArgs e)
        {
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(this, ViewAktionAngefordertEventArgs.AktionWert.ZeigeFibuDebitorenPersonenkontoNrSelektion));
        }
    }
}
