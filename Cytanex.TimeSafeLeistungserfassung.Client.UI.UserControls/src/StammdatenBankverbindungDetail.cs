using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.SwissQRCode;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// View um eine Bankverbindung zu bearbeiten
    /// </summary>
    public partial class StammdatenBankverbindungDetail : BasisControl
    {
        // enthält den Wert, ob dieser Bankverbindung bearbeitet werden darfs
        private bool mDarfEditieren = true;


        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public StammdatenBankverbindungDetail()
        {
            InitializeComponent();
        }




        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            // The designer leaves MaxLength at 0, which means no limit. The real limits are set
            // only here, on activation.
            mTextBoxBezeichnung.MaxLength = 250;
            mTextBoxZahlungsempfängerName.MaxLength = 70;
            mTextBoxZahlungsempfängerStrassePostfach.MaxLength = 70;
            mTextBoxZahlungsempfängerPLZ.MaxLength = 16; // gem. DemoAppQR, keine näheren Angaben in Dokumentationen gefunden
            mTextBoxZahlungsempfängerOrt.MaxLength = 35; // gem. DemoAppQR, keine näheren Angaben in Dokumentationen gefunden
            mComboBoxZahlungsempfängerISOLändercode.MaxLength = 2;
            mTextBoxQRZahlungsempfängerQRIBANIBAN.MaxLength = 100;  // gem. DemoAppQR, keine näheren Angaben in Dokumentationen gefunden
            mTextBoxQR_Referenz_ID.MaxLength = 100;  // gem. DemoAppQR, keine näheren Angaben in Dokumentationen gefunden
            mTextBoxESRTeilnehmernummer.MaxLength = 250;  // gem. DemoAppQR, keine näheren Angaben in Dokumentationen gefunden
            mTextBoxESRKundenidentfikation.MaxLength = 250;  // gem. DemoAppQR, keine näheren Angaben in Dokumentationen gefunden

            // Unterdruecken des Fokus-Rahmens in den Selektorleisten von TabControls
            mUltraTabControlQRRechnungESR.DrawFilter = new NoFocusRect();
            mUltraTabControlAusgabeAufBericht.DrawFilter = new NoFocusRect();
        }


        public override void Aktualisiere()
        {
            base.Aktualisiere();

            mBindingSourceBankverbindung.ResetCurrentItem();
        }


        public override void SetzeFokus()
        {
            UIHilfsfunktionen.FokussiereControl(mTextBoxBezeichnung);
        }


        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            base.SetzeDatenquelle(pDaten);

            // Rebinding fires CurrentItemChanged and ValueChanged. The flag keeps these handlers
            // from treating the load as a user edit.
            mEreignisseUnterdrücken = true;

            // This expects at least one element. If it is not a Bankverbindung, null is passed on
            // as the preset account.
            var vBankverbindung = pDaten[0] as Bankverbindung;


            // 2 STANDARD AKTIVKONTO
            var vAktivkonten = BcKonto.Liefere(mKontext, Kontotyp.Konstanten.Aktiv, true, vBankverbindung?.StandardAktivkonto); // hier wird das status Attribut inkl des gesetzten Standard Aktivkonto in den Zurückgegebenen DAU's gesetzt
            vAktivkonten = BcKonto.Sortiere(vAktivkonten);
            // The account list is bound before the Bankverbindung, so the StandardAktivkonto value
            // has its list to match against.
            mBindungAktivkonten.DataSource = vAktivkonten;

            mBindingSourceBankverbindung.DataSource = pDaten[0];
            mComboQRRechnungReferenztyp.DataSource = Zahlungsreferenzen.Instanz; // manueller-Binding   (sonst erscheint Warning in View)
            mComboBoxZahlungsempfängerISOLändercode._Daten = ISOLändercodes.Instanz; // manueller-Binding  

            mEreignisseUnterdrücken = false;
        }


        public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            mDarfEditieren = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
            UIHilfsfunktionen.AktivierenDeaktivieren(mUltraGroupHauptContainer, mDarfEditieren, true);
            // Enabling the whole container would make the ID field editable whatever the reference
            // type is. It is narrowed again right after.
            AktiviereDeaktiviereQR_Referenz_ID();
        }


        public override void BeendeBearbeiten()
        {
            // Old error marks are cleared before the commit, so they do not stay next to fields
            // that are now valid.
            mErrorProvider.Clear();
            mBindingSourceBankverbindung.EndEdit();
        }


        public override void ZeigeFehlermeldung(Cytanex4.Common.Exceptions.ExceptionBasis pException)
        {
            var vFehler = pException as BankverbindungException;
            if (vFehler == null)
            {
                ExceptionBehandlung.Anzeigen(pException);
                return;
            }

            switch (vFehler.Detail)
            {
                // A duplicate entry is a clash on the name, so the error mark is placed on the
                // Bezeichnung box.
                case BankverbindungException.ExDetail.EintragExistiert_Bankverbindung:

                    Meldungen.ZeigeBusExceptionMeldung(this, vFehler, mTextBoxBezeichnung, mErrorProvider);
                    break;

                default:
                    Meldungen.ZeigeBusExceptionMeldung(this, vFehler);
                    break;
            }
        }



        private void mBindingSourceTextvorlage_CurrentItemChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken)
                return;

            // Every change to the bound item, except during a load, asks the owner to handle the
            // data change.
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung));
        }


        private void mPictureboxInfoESR_Click(object sender, EventArgs e)
        {
            HilfsFunktionen.StarteProgrammZuDatei(HilfsFunktionen.BildeURLKnowledgeBaseARtikel("ESR"), null);
        }


        private void mPictureboxInfoQRRechnung_Click(object sender, EventArgs e)
        {
            HilfsFunktionen.StarteProgrammZuDatei(HilfsFunktionen.BildeURLKnowledgeBaseARtikel("QR-Rechnung"), null);
        }


        private void mComboQRRechnungReferenztyp_ValueChanged(object sender, EventArgs e)
        {

            if (mEreignisseUnterdrücken)
                return;


            // NUR wenn das Control den Focus hat, auslösen
            // ansonsten wird bei GridNeuladen, die Combo aktualisiert mit den Standardwert = MitQRIBAN
            var vCombo = sender as Control;
            // Reloading the grid also writes into this combo, so a change only counts as the
            // user's when the combo has focus.
            if (!vCombo.Focused)
                return;


            // Schicken den geänderten Typ an den Server
            this.BeendeBearbeiten();

            // Reflesh manueller Binding
            mLabelHilfeKeinEditieren.DataBindings[0].ReadValue();
            // These controls are bound to values that depend on the reference type. They are read
            // again here after the commit so they show the values for the newly chosen type.
            mLabelQRIBANIBAN.DataBindings[0].ReadValue();
            mTextBoxQR_Referenz_ID.DataBindings[0].ReadValue();

            AktiviereDeaktiviereQR_Referenz_ID();
        }


        private void AktiviereDeaktiviereQR_Referenz_ID()
        {
            var vBankverbindung = LiefereSelektiertenEintrag<Bankverbindung>();
            // The reference ID can be edited only when editing is allowed and the chosen reference
            // type carries an ID. When it is read-only it is also dropped from the tab order. This
            // expects a selected Bankverbindung.
            var vAktiv = mDarfEditieren && vBankverbindung.QR_Zahlungsreferenz.Mit_QR_Referenz_ID;
            mTextBoxQR_Referenz_ID.ReadOnly = !vAktiv;
            mTextBoxQR_Referenz_ID.TabStop = vAktiv;
        }

    }


}
