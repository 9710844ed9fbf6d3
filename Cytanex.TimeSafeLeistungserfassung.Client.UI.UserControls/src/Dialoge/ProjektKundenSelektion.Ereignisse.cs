using System;
using System.Linq;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    /// <summary>
    /// The event handlers and helpers of the customer wizard that its designer wires or its code calls:
    /// binding the chosen/new customer, the "no customer" and "new
    /// contact" links, the contact person choice on the organisation's contacts page, postcode/city and
    /// salutation helpers of the address pages, and Fertigstellen.
    /// </summary>
    public partial class ProjektKundenSelektion
    {
        /// <summary>
        /// Binds the organisation or the contact person pages to the given customer (null: the pages are emptied
        /// but keep their columns).
        /// </summary>
        private void AktualisiereBindingSource(object pKunde, KundenTyp pKundenTyp)
        {
            bool lUnterdrückt = mEreignisseUnterdrücken;
            mEreignisseUnterdrücken = true;
            if (pKundenTyp == KundenTyp.Organisation)
            {
                mBindingSourceOrganisation.DataSource = pKunde ?? typeof(TOrganization);
                mBindingSourceOrganisation.ResetBindings(false);
            }
            else
            {
                mBindingSourceKontaktperson.DataSource = pKunde ?? typeof(TContact);
                mBindingSourceKontaktperson.ResetBindings(false);
            }
            mEreignisseUnterdrücken = lUnterdrückt;
        }

        /// <summary>The project gets no customer: straight to the summary (the null customer).</summary>
        private void mLinkLabelKeinKunde_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            mOrganisation = null;
            mKontaktperson = null;
            GeheZuSeite(mUltraTabPageControlEnde.Tab);
            AktualisiereAnzeigeKundeUndKontaktperson();
        }

        /// <summary>A new contact person (private customer) is entered on its own page.</summary>
        private void mLinkLabelNeuerKundeKontakt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Mauszeiger = Cursors.WaitCursor;
            mOrganisation = null;
            mKontaktperson = BcKontakt.Erzeuge(mKontext);
            AktualisiereBindingSource(mKontaktperson, mKontaktperson.KundenTyp);
            GeheZuSeite(mUltraTabPageControlNeuerKundeKontakt.Tab);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Looks the customer search's term up on search.ch (setting SearchCH_API_Url); the chosen hit becomes the new
        /// organisation or contact person on its page, as with the "new customer" links.
        /// </summary>
        private void mLinkLabelNeuerKundeSearchCH_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Filterkriterien lKriterien = mKundenGridMitHeader.Filter.LiefereFilterKriterien();
            string lSuchbegriff = lKriterien.ContainsKey(FilterkriteriumArt.Suchbegriff) ? lKriterien[FilterkriteriumArt.Suchbegriff].Text : string.Empty;
            search_chDatensatz lTreffer = null;
            using (SucheDialog lDialog = new SucheDialog { NurAnzeigeSearchCH = true })
            {
                lDialog.Aktivieren(this);
                lDialog.Suche(lSuchbegriff, Konstanten.Suchbereich.Alles);
                if (lDialog.ShowDialog(this) == DialogResult.OK)
                {
                    lTreffer = lDialog.LiefereSelektiertenEintrag<search_chDatensatz>();
                }
                lDialog.DeAktivieren();
            }
            if (lTreffer == null || lTreffer.SuchresultatTyp == SuchresultatTyp.Neu || lTreffer.SuchresultatTyp == SuchresultatTyp.Undefiniert)
            {
                return;
            }
            if (lTreffer.SuchresultatTyp == SuchresultatTyp.Organisation)
            {
                mLinkLabelNeuerKundeOrganisation_LinkClicked(sender, e);
                lTreffer.ÜbernehmeDaten(mOrganisation);
                AktualisiereBindingSource(mOrganisation, mOrganisation.KundenTyp);
            }
            else
            {
                mLinkLabelNeuerKundeKontakt_LinkClicked(sender, e);
                lTreffer.ÜbernehmeDaten(mKontaktperson);
                AktualisiereBindingSource(mKontaktperson, mKontaktperson.KundenTyp);
            }
        }

        /// <summary>Reads the organisation's contacts again.</summary>
        private void mPictureBoxAktualisieren_Click(object sender, EventArgs e)
        {
            if (mKontakteGridMitHeaderAktiviert)
            {
                mKontakteGridMitHeader.Aktualisiere();
            }
        }

        /// <summary>
        /// "Kontaktperson selektieren" enables the contacts list; "keine Kontaktperson" leaves the organisation alone
        /// as the customer.
        /// </summary>
        private void mRadioButtonKontaktpersonSelektieren_CheckedChanged(object sender, EventArgs e)
        {
            bool lSelektieren = mRadioButtonKontaktpersonSelektieren.Checked;
            mKontakteGridMitHeader.Enabled = lSelektieren;
            mPictureBoxAktualisieren.Enabled = lSelektieren;
            AktualisiereKontaktpersonZuOrganisation(lSelektieren ? mKontakteGridMitHeader.LiefereSelektiertenEintrag<TContact>() : null);
        }

        /// <summary>The letter salutations offered follow the chosen salutation.</summary>
        private void mComboBoxAnrede_TextChanged(object sender, EventArgs e)
        {
            SetzeBriefanreden(mComboBoxAnrede, mComboBoxBriefanrede);
        }

        private void mComboBoxKontaktAnrede_TextChanged(object sender, EventArgs e)
        {
            SetzeBriefanreden(mComboBoxKontaktAnrede, mComboBoxKontaktBriefanrede);
        }

        /// <summary>A known postcode offers its places (one place is taken over directly).</summary>
        private void mComboBoxPostleitzahl_TextChanged(object sender, EventArgs e)
        {
            BehandlePostleitzahl(mComboBoxPostleitzahl, mComboBoxOrt);
        }

        private void mComboBoxKontaktPostleitzahl_TextChanged(object sender, EventArgs e)
        {
            BehandlePostleitzahl(mComboBoxKontaktPostleitzahl, mComboBoxKontaktOrt);
        }

        /// <summary>Without a known postcode the city list offers all places again.</summary>
        private void mComboBoxOrt_Enter(object sender, EventArgs e)
        {
            if (!mWarPostleitzahlDefiniert)
            {
                mComboBoxOrt._Daten = mPostleitzahlen.Orte;
            }
        }

        private void mComboBoxKontaktOrt_Enter(object sender, EventArgs e)
        {
            if (!mWarPostleitzahlDefiniert)
            {
                mComboBoxKontaktOrt._Daten = mPostleitzahlen.Orte;
            }
        }

        /// <summary>A place typed without postcode brings its postcode when the place has exactly one.</summary>
        private void mComboBoxOrt_TextChanged(object sender, EventArgs e)
        {
            BehandleOrt(mComboBoxOrt, mComboBoxPostleitzahl);
        }

        private void mComboBoxKontaktOrt_TextChanged(object sender, EventArgs e)
        {
            BehandleOrt(mComboBoxKontaktOrt, mComboBoxKontaktPostleitzahl);
        }

        /// <summary>Ends the wizard with OK; the caller reads the customer with LiefereSelektiertenEintrag.</summary>
        private void mButtonFertigstellen_Click(object sender, EventArgs e)
        {
            BeendeBearbeiten();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void GeheZuSeite(Infragistics.Win.UltraWinTabControl.UltraTab pSeite)
        {
            mUltraTabControl.SelectedTab = pSeite;
            mAngwählteTabs.Add(pSeite);
            AktualisiereMöglicheBefehle();
        }

        private void SetzeBriefanreden(ComboBoxListenObjekt pAnrede, ComboBoxListenObjekt pBriefanrede)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }
            Anrede lAnrede = pAnrede._SelektierteInstanz as Anrede;
            pBriefanrede._Daten = lAnrede == null ? new AnredenBrief() : lAnrede.AnredenBrief;
        }

        private void BehandlePostleitzahl(ComboBoxListenObjekt pPostleitzahl, ComboBoxListenObjekt pOrt)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }
            string lText = (pPostleitzahl.Text ?? string.Empty).Trim();
            Postleitzahl lPostleitzahl = mPostleitzahlen.FirstOrDefault(x => x.Bezeichnung == lText);
            mWarPostleitzahlDefiniert = lPostleitzahl != null;
            if (lPostleitzahl == null)
            {
                return;
            }
            pOrt._Daten = lPostleitzahl.Orte;
            if (lPostleitzahl.Orte.Count == 1)
            {
                pOrt.Text = lPostleitzahl.Orte[0].Bezeichnung;
            }
        }

        private void BehandleOrt(ComboBoxListenObjekt pOrt, ComboBoxListenObjekt pPostleitzahl)
        {
            if (mEreignisseUnterdrücken || !string.IsNullOrWhiteSpace(pPostleitzahl.Text))
            {
                return;
            }
            string lText = (pOrt.Text ?? string.Empty).Trim();
            var lOrte = mPostleitzahlen.Orte.Where(x => x.Postleitzahl != null && string.Equals(x.Bezeichnung, lText, StringComparison.CurrentCultureIgnoreCase)).ToList();
            if (lOrte.Count == 1)
            {
                pPostleitzahl.Text = lOrte[0].Postleitzahl.Bezeichnung;
            }
        }
    }
}
