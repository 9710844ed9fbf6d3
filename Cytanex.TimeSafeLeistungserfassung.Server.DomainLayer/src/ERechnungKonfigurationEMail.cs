/*
 * Holds the SMTP settings, sender identity and mail template used to send e-invoices by e-mail,
 * and shows them with localized labels for editing in a property grid. Lesen builds an instance
 * from an XML string or with defaults, and Prüfe checks that the settings are complete before mail
 * is sent. A flag switches between a fixed sender account and the logged-in user. Turning it on
 * clears the account fields and locks them in the grid by rewriting their ReadOnly attributes. The
 * template property is edited through MailvorlageEditor, whose dialog can send a test mail. For
 * that send it clears WirdBearbeitet so the sender getters fall back to the user's address and
 * name, runs Prüfe, fills placeholders from an optional invoice, passes the configuration to the
 * SMTP sender and then sets WirdBearbeitet back to true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Klasse, die für die Einstellungen in den Anwendungseinstellungen für den Mailversand der E-Rechnung verwendet wird.
    /// </summary>
    public class ERechnungKonfigurationEMail : IERechnungKonfiguration
    {
        /// <summary>
        /// Default Port für den SMTP-Server
        /// </summary>
        private static readonly int SMTPServerPortStandardwert = 25;

        #region Member
        #region private member

        /// <summary>
        /// Invoice definition that Prüfe uses to check the bank account number when the template
        /// shows the invoice amount. A test mail also passes it to placeholder replacement. It is
        /// set from outside through the internal property and is neither serialized nor shown in
        /// the grid.
        /// </summary>
        [NonSerialized()]
        [Browsable(false)]
        private ERechnungsdefinition mERechnungsdefinition;

        /// <summary>
        /// Logged-in user whose address and name stand in for the sender when
        /// AngemeldenBenutzerVerwenden is on; Prüfe reads this user's address in that mode.
        /// </summary>
        [NonSerialized()]
        [Browsable(false)]
        private IBenutzer mAngemeldeterBenutzer;

        private bool mAngemeldenBenutzerVerwenden;

        private bool mTlsVerwenden;

        private bool mIstHtmlNachricht;

        /// <summary>
        /// Starts as true, meaning the object is being edited. While it is true the sender getters
        /// return only the stored values, so the grid shows what was typed rather than the user's
        /// data. The test-send handler sets it to false for the duration of a send.
        /// </summary>
        [NonSerialized()]
        [Browsable(false)]
        private bool mWirdBearbeitet = true;
        
        /// <summary>
        /// Name des SMTP-Server
        /// </summary>
        private string mSMTPServer = String.Empty;

        /// <summary>
        /// Port mit dem der SMTP-Server arbeitet.
        /// </summary>
        private int mSMTPServerPort = SMTPServerPortStandardwert;

        /// <summary>
        /// Benutzername für den Account auf dem SMTP-Server
        /// </summary>
        private string mSMTPServerBenutzername = String.Empty;

        /// <summary>
        /// Passwort für den Account auf dem SMTP-Server
        /// </summary>
        private string mSMTPServerPasswort = String.Empty;

        /// <summary>
        /// E-Mail Adresse, die als Absender-Adresse verwendet wird.
        /// </summary>
        private string mAbsenderEMailAdresse = String.Empty;

        /// <summary>
        /// Der Name des Objektes als Absender-Name verwendet wird.
        /// </summary>
        private string mAbsenderName = String.Empty;

        /// <summary>
        /// Falls der Mailversand in dieser vorgegebenen Zeit nicht erledigt werden kann, wird ein Fehler ausgelöst.
        /// </summary>
        private int mTimeoutInMillisekunden = 30000;

        #endregion

        #region internal, protected member
        internal bool WirdBearbeitet
        {
            get
            {
                return mWirdBearbeitet;
            }
            set
            {
                mWirdBearbeitet = value;
            }
        }

        internal ERechnungsdefinition ERechnungsdefinition
        {
            get { return mERechnungsdefinition; }
            set { mERechnungsdefinition = value; }
        }

        internal IBenutzer AngemeldeterBenutzer
        {
            get { return mAngemeldeterBenutzer; }
            set { mAngemeldeterBenutzer = value; }
        }
        #endregion
        #endregion

        /// <summary>
        /// Throws an ERechnungException at the first missing or invalid setting, in this order:
        /// server name; sender address (the user's address in user mode, otherwise the configured
        /// one); subject; and, only when the template contains the invoice amount placeholder, a
        /// non-empty and valid bank account number from the invoice definition. Returns normally
        /// when every check passes.
        /// </summary>
        public void Prüfe()
        {
            if (String.IsNullOrWhiteSpace(SMTPServer))
            {
                throw new ERechnungException(ERechnungException.ExDetail.ERechnungKonfigurationNichtKomplett_Mailserver);
            }

            // In user mode the configured sender address is not checked, because the setter
            // cleared it; the logged-in user's address must be present instead.
            if (AngemeldenBenutzerVerwenden)
            {
                if (String.IsNullOrWhiteSpace(AngemeldeterBenutzer.EMailAdresse))
                {
                    throw new ERechnungException(ERechnungException.ExDetail.ERechnungKonfigurationNichtKomplett_EMailAdresseABenutzerExistiertNicht);
                }
            }
            else
            {
                if (String.IsNullOrWhiteSpace(AbsenderEMailAdresse))
                {
                    throw new ERechnungException(ERechnungException.ExDetail.ERechnungKonfigurationNichtKomplett_Absenderadresse);
                }
            }

            // Only the subject is required; an empty message body passes.
            if (String.IsNullOrWhiteSpace(Vorlage.Betreff))
            {
                throw new ERechnungException(ERechnungException.ExDetail.ERechnungKonfigurationNichtKomplett_Betreff);
            }

            // Both amount checks apply only when the template uses the amount placeholder. A
            // template without it passes whatever the bank account number is.
            if (Vorlage.EnthältPlatzhalter(Mailvorlage.PlatzhalteWerte.Rechnungsbetrag) &&
                String.IsNullOrWhiteSpace(ERechnungsdefinition.ZahlungKundenidentifikationBankkontoNr))
            {
                throw new ERechnungException(ERechnungException.ExDetail.ERechnungKonfigurationNichtKomplett_KundenidentifikationBankKtoNr);
            }

            if (Vorlage.EnthältPlatzhalter(Mailvorlage.PlatzhalteWerte.Rechnungsbetrag) &&
                !ESRDaten.IstGültigeKundenidentifikationBankkontoNr(ERechnungsdefinition.ZahlungKundenidentifikationBankkontoNr))
            {
                throw new ERechnungException(ERechnungException.ExDetail.ERechnungKonfigurationNichtKomplett_KundenidentifikationBankKtoNrUngültig);
            }
        }

        /// <summary>
        /// Null, empty or whitespace input yields a fresh instance with defaults: port 25, timeout
        /// 30000 ms, empty strings, both flags false and no template. Any other text is
        /// deserialized into a new instance by the DeSerialisiere extension.
        /// </summary>
        public static ERechnungKonfigurationEMail Lesen(string pXMLKonfiguration = null)
        {
            if (String.IsNullOrWhiteSpace(pXMLKonfiguration))
            {
                return new ERechnungKonfigurationEMail();
            }
            else
            {
                return pXMLKonfiguration.DeSerialisiere<ERechnungKonfigurationEMail>();
            }
        }

        #region Public Member
        #region SMTP-Server
        /// <summary>
        /// Liefert oder setzt den Namen des SMTP-Server.
        /// </summary>
        [LokalisiertesDescriptionAttribute(nameof(Strings.DescriptionAttributeMailserver), "Die E-Mails werden über diesen SMTP-Server versendet.")]
        [LokalisiertesDisplayNameAttribute(nameof(Strings.DisplayNameAttributeMailserver), "P01 Mailserver")]
        public string SMTPServer
        {
            get
            {
                return mSMTPServer;
            }
            set
            {
                mSMTPServer = value;
            }
        }

        /// <summary>
        /// Defaults to 25. The TLS option's description names 587 as the usual port with TLS, but
        /// this value is not changed when TLS is toggled.
        /// </summary>
        [LokalisiertesDescriptionAttribute(nameof(Strings.DescriptionAttributeMailserverPort), "Auf diesem Port nimmt der SMTP-Server Verbindungen entgegen.")]
        [LokalisiertesDisplayNameAttribute(nameof(Strings.DisplayNameAttributeMailserverPort), "P02 Mailserver Port")]
        public int SMTPServerPort
        {
            get { return mSMTPServerPort; }
            set { mSMTPServerPort = value; }
        }
        #endregion

        #region Absender
        /// <summary>
        /// Liefert oder setzt, ob für den Mailversand der Windows Account des angemeldeten Benutzers verwendet werden soll.
        /// </summary>
        [LokalisiertesDescriptionAttribute(nameof(Strings.DescriptionAttributeMailkontoAngemeldenBenutzer), "Definiert, ob für den Mailversand der Windows Account und das E-Mail Postfach des angemeldeten Benutzers verwendet werden sollen. ACHTUNG: In der TimeSafe Leistungserfassung muss die E-Mail Adresse für den angemeldeten Benutzer definiert sein!")]
        [LokalisiertesDisplayNameAttribute(nameof(Strings.DisplayNameAttributeMailkontoAngemeldenBenutzer), "P03 Angemeldeten Benutzer verwenden")]
        [ReadOnly(false)]
        [RefreshProperties(RefreshProperties.All)]
        public bool AngemeldenBenutzerVerwenden
        {
            get
            {
                return mAngemeldenBenutzerVerwenden;
            }
            // Switching on clears the stored user name, password and sender address, then marks
            // those three properties read-only in the grid. Switching off only unlocks them; the
            // cleared values stay empty. RefreshProperties.All makes the grid reread attributes,
            // so the lock shows at once.
            set
            {
                mAngemeldenBenutzerVerwenden = value;
                if (value)
                {
                    SMTPServerBenutzername = String.Empty;
                    SMTPServerPasswort = String.Empty;
                    AbsenderEMailAdresse = String.Empty;
                }

                // Any exception while finding or changing an attribute is swallowed, so the flag
                // value above is stored even when the grid lock cannot be applied.
                try
                {
                    SetzeReadOnlyAttribut(MembersOf<ERechnungKonfigurationEMail>.GetName(x => x.SMTPServerBenutzername), value);
                    SetzeReadOnlyAttribut(MembersOf<ERechnungKonfigurationEMail>.GetName(x => x.SMTPServerPasswort), value);
                    SetzeReadOnlyAttribut(MembersOf<ERechnungKonfigurationEMail>.GetName(x => x.AbsenderEMailAdresse), value);
                }
                catch
                {
                    // Fehler ignorieren
                }
            }
        }

        /// <summary>
        /// Looks up the property descriptor by name through TypeDescriptor, takes its
        /// ReadOnlyAttribute and writes that attribute's private isReadOnly field by reflection,
        /// because ReadOnlyAttribute has no public setter. Each of the three target properties
        /// declares [ReadOnly(false)] so the lookup finds an attribute to change.
        /// </summary>
        private void SetzeReadOnlyAttribut(string pFeldName,
            bool pReadOnly)
        {
            ReadOnlyAttribute lAttribut = (ReadOnlyAttribute)TypeDescriptor.GetProperties(this.GetType())[pFeldName].Attributes[typeof(ReadOnlyAttribute)];
            lAttribut.GetType().GetField("isReadOnly", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(lAttribut, pReadOnly);
        }

        /// <summary>
        /// Name des Benutzers für den Account auf dem SMTP-Server
        /// </summary>
        [LokalisiertesDescriptionAttribute(nameof(Strings.DescriptionAttributeMailserverBenutzername), "Benutzername für den SMTP-Server")]
        [LokalisiertesDisplayNameAttribute(nameof(Strings.DisplayNameAttributeMailserverBenutzername), "P04 Benutzername")]
        [ReadOnly(false)]
        public string SMTPServerBenutzername
        {
            get
            {
                return mSMTPServerBenutzername;
            }
            set
            {
                mSMTPServerBenutzername = value;
            }
        }

        /// <summary>
        /// Marked as password text so the grid masks the value. It is one of the three fields
        /// cleared and locked when the logged-in user is used.
        /// </summary>
        [LokalisiertesDescriptionAttribute(nameof(Strings.DescriptionAttributeMailserverPasswort), "Passwort zu Benutzername für den SMTP-Server")]
        [LokalisiertesDisplayNameAttribute(nameof(Strings.DisplayNameAttributeMailserverPasswort), "P05 Passwort")]
        [PasswordPropertyText(true)]
        [ReadOnly(false)]
        public string SMTPServerPasswort
        {
            get
            {
                return mSMTPServerPasswort;
            }
            set
            {
                mSMTPServerPasswort = value;
            }
        }

        [LokalisiertesDescriptionAttribute(nameof(Strings.DescriptionAttributeTlsVerwenden), "Soll Transport Layer Security (TLS) für den Zugriff auf den SMTP-Server verwendet werden (Standard Mailserver Port: 587)")]
        [LokalisiertesDisplayNameAttribute(nameof(Strings.DisplayNameAttributeTlsVerwenden), "P06 TLS-Verschlüsselung")]
        public bool TlsVerwenden
        {
            get { return mTlsVerwenden; }
            set { mTlsVerwenden = value; }
        }

        /// <summary>
        /// E-Mail Adresse, die als Absender verwendet wird.
        /// </summary>
        [LokalisiertesDescriptionAttribute(nameof(Strings.DescriptionAttributeMailserverAbsenderAdresse), "Diese E-Mail Adresse wird als Absender der E-Mails verwendet.")]
        [LokalisiertesDisplayNameAttribute(nameof(Strings.DisplayNameAttributeMailserverAbsenderAdresse), "P07 Absender-Adresse")]
        [ReadOnly(false)]
        public string AbsenderEMailAdresse
        {
            // Falls back to the logged-in user's address only when all four hold: user mode is on,
            // the stored address is blank, the object is not being edited, and a user is set.
            // Example: user mode on, stored address empty, WirdBearbeitet false during a test
            // send, user present, so the user's address is returned. With WirdBearbeitet true, the
            // same call returns the empty stored value.
            get
            {
                if (mAngemeldenBenutzerVerwenden &&
                    String.IsNullOrWhiteSpace(mAbsenderEMailAdresse) &&
                    !mWirdBearbeitet &&
                    mAngemeldeterBenutzer != null)
                {
                    return mAngemeldeterBenutzer.EMailAdresse;
                }

                return mAbsenderEMailAdresse;
            }

            set
            {
                mAbsenderEMailAdresse = value;
            }
        }

        /// <summary>
        /// Der Name des Objektes als Absender Name verwendet wird.
        /// </summary>
        [LokalisiertesDescriptionAttribute(nameof(Strings.DescriptionAttributeMailserverAbsenderName), "Dieser Name wird als Absender der E-Mails verwendet.")]
        [LokalisiertesDisplayNameAttribute(nameof(Strings.DisplayNameAttributeMailserverAbsenderName), "P08 Absender-Name")]
        public string AbsenderName
        {
            // Same fallback rule as the sender address, but it yields the user's full name. Unlike
            // the address, this value is not cleared when user mode is switched on, so a typed
            // name overrides the user's name.
            get
            {
                if (mAngemeldenBenutzerVerwenden &&
                    String.IsNullOrWhiteSpace(mAbsenderName) &&
                    !mWirdBearbeitet &&
                    mAngemeldeterBenutzer != null)
                {
                    return mAngemeldeterBenutzer.GanzerName;
                }

                return mAbsenderName;
            }
            set
            {
                mAbsenderName = value;
            }
        }

        [LokalisiertesDescriptionAttribute(nameof(Strings.DescriptionAttributeHtmlNachricht), "Definiert, ob HTML Steuerelemente für die Formatierung des Texts zugelassen sind.")]
        [LokalisiertesDisplayNameAttribute(nameof(Strings.DisplayNameAttributeHtmlNachricht), "P09 HTML Nachricht")]
        public bool IstHtmlNachricht 
        {
            get { return mIstHtmlNachricht; }
            set { mIstHtmlNachricht = value; }
        }


        /// <summary>
        /// Has no default, so Lesen without XML leaves it null until the editor creates one. It is
        /// edited with the modal MailvorlageEditor.
        /// </summary>
        [LokalisiertesDescriptionAttribute(nameof(Strings.DescriptionAttributeMailvorlage), "Mit Hilfe von Platzhaltern kann der Betreff und der Inhalt der E-Mail konfiguriert werden")]
        [LokalisiertesDisplayNameAttribute(nameof(Strings.DisplayNameAttributeMailvorlage), "P10 Mailvorlage für Betreff und Inhalt")]
        [Editor(typeof(MailvorlageEditor), typeof(UITypeEditor))]
        public Mailvorlage Vorlage { get; set; }
        #endregion


        /// <summary>
        /// Falls der Mailversand in dieser vorgegebenen Zeit nicht erledigt werden kann, wird ein Fehler ausgelöst.
        /// </summary>
        [LokalisiertesDescriptionAttribute(nameof(Strings.DescriptionTimeoutInMillisekunden), "Falls der Mailversand in dieser vorgegebenen Zeit nicht erledigt werden kann, wird ein Fehler ausgelöst.")]
        [LokalisiertesDisplayNameAttribute(nameof(Strings.DisplayNameTimeoutInMillisekunden), "P11 Timeout in Millisekunden")]
        public int TimeoutInMillisekunden
        {
            // Time allowed for sending, in milliseconds; 30000 by default.
            get { return mTimeoutInMillisekunden; }
            set { mTimeoutInMillisekunden = value; }
        }
        #endregion
    }

    /// <summary>
    /// Property grid editor for Vorlage. It opens MailvorlageDialog modally and lets the user send
    /// a test mail from the dialog with the current configuration.
    /// </summary>
    public class MailvorlageEditor : UITypeEditor
    {
        /// <summary>
        /// Configuration being edited. EditValue takes it from the grid context so the test-send
        /// handler can read and validate it.
        /// </summary>
        private ERechnungKonfigurationEMail mKonfiguration;

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// context.Instance is expected to be the configuration object. If the current template is
        /// null, a new one is created with the configuration's HTML setting and stored on the
        /// configuration before the dialog opens.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            mKonfiguration = context.Instance as ERechnungKonfigurationEMail;

            MailvorlageDialog lDialog = new MailvorlageDialog();

            Mailvorlage lErzeugeEMailvorlage = value as Mailvorlage;
            if (lErzeugeEMailvorlage == null)
            {
                lErzeugeEMailvorlage = new Mailvorlage(mKonfiguration.IstHtmlNachricht);
                mKonfiguration.Vorlage = lErzeugeEMailvorlage;
            }

            // Subscribed before the dialog is shown and removed on both outcomes, so the dialog's
            // test-send request reaches lDialog_VersendeEMail only while this edit is open.
            lDialog.VersendeEMail +=new MailvorlageDialog.VersendeEMailEventHandler(lDialog_VersendeEMail);
            
            lDialog.Aktivieren(lErzeugeEMailvorlage);
            
            if (lDialog.ShowDialog() == DialogResult.OK)
            {
                lDialog.VersendeEMail -= new MailvorlageDialog.VersendeEMailEventHandler(lDialog_VersendeEMail);
                // Reset to true after the dialog closes so the sender getters again show only
                // stored values.
                mKonfiguration.WirdBearbeitet = true;
                return lDialog.Vorlage;
            }
            else
            {
                lDialog.VersendeEMail -= new MailvorlageDialog.VersendeEMailEventHandler(lDialog_VersendeEMail);
                mKonfiguration.WirdBearbeitet = true;
                // On cancel the base editor returns the value passed in, so the property keeps the
                // template it had before, or the one just created above.
                return  base.EditValue(context, provider, value);
            }
        }

        /// <summary>
        /// Runs when the dialog asks for a test mail. Without recipients it only shows a message.
        /// Otherwise it validates the configuration and builds subject and body, either from an
        /// invoice with placeholders replaced or from the raw template after a yes/no prompt. It
        /// then sends through BcMail with the configuration and reports success. Exceptions from
        /// validation or sending reach the caller.
        /// </summary>
        private void lDialog_VersendeEMail(MailvorlageDialog pQuelle,
            MailvorlageDialog.VersendeEMailEventArgs pArgumente)
        {
            if (String.IsNullOrWhiteSpace(pQuelle.EmpfängerEMailAdressen))
            {
                MessageBox.Show(Strings.ERechnungKonfigurationMailTestEMailKeinEmpfänger,
                    string.Format(Strings.MessageBoxTitel, Konstanten.ProduktName),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            // Cleared before Prüfe so that in user mode the sender getters return the logged-in
            // user's data during validation and sending.
            mKonfiguration.WirdBearbeitet = false;
            try
            {
                mKonfiguration.Prüfe();
            }
            catch (Exception)
            {
                // Restored before rethrowing, so a failed check leaves the object in editing
                // state.
                mKonfiguration.WirdBearbeitet = true;
                throw;
            }

            // A data context is opened only for this test and disposed at the end of the block. It
            // serves the invoice lookup and the attachments.
            using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten))
            {
                // The wait cursor is reset before each return below and in the finally block.
                pQuelle.Cursor = Cursors.WaitCursor;

                string lBetreff;
                string lNachricht;

                // Stays null when no invoice number was entered; even then it is passed to
                // LiefereAnhänge.
                TInvoice lRechnung = null;

                if (pQuelle.RechnungsNr.HasValue)
                {
                    lRechnung = BcRechnung.LiefereRechnungÜberRechnungsNr(lKontext, pQuelle.RechnungsNr.Value);
                    if (lRechnung == null)
                    {
                        MessageBox.Show(string.Format(Strings.ERechnungKonfigurationMailKeineRechnungMitDieserNummer, pQuelle.RechnungsNr), 
                            string.Format(Strings.MessageBoxTitel, Konstanten.ProduktName),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        pQuelle.Cursor = Cursors.Default;
                        mKonfiguration.WirdBearbeitet = true;
                        return;
                    }

                    BcRechnung lBcRechnung = new BcRechnung(lKontext, lRechnung);
                    // The invoice must exist and be readable by the current user. Each failure
                    // shows a message, restores the cursor and editing state, and stops.
                    if (!lBcRechnung.Lesen)
                    {
                        MessageBox.Show(Strings.ExKeinZugriffObjekt,
                        string.Format(Strings.MessageBoxTitel, Konstanten.ProduktName),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                        pQuelle.Cursor = Cursors.Default;
                        mKonfiguration.WirdBearbeitet = true;
                        return;
                    }

                    // Placeholders in subject and body are filled from the invoice and the invoice
                    // definition.
                    pQuelle.Vorlage.ErsetzePlatzhalter(lRechnung, mKonfiguration.ERechnungsdefinition, out lBetreff, out lNachricht);
                }
                else
                {
                    DialogResult lAntwort = MessageBox.Show(Strings.ERechnungKonfigurationMailKeineRechnungTrotzdemSenden,
                        string.Format(Strings.MessageBoxTitel, Konstanten.ProduktName),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Information);
                    // Without an invoice, the subject and body are sent exactly as written,
                    // placeholders included, and only if the user answers Yes.
                    if(lAntwort == DialogResult.Yes)
                    {
                        lBetreff = pQuelle.Vorlage.Betreff;
                        lNachricht = pQuelle.Vorlage.Inhalt;
                    }
                    else
                    {
                        pQuelle.Cursor = Cursors.Default;
                        return;
                    }
                }

                try
                {
                    List<string> lAnhänge = BcRechnung.LiefereAnhänge(lRechnung, lKontext);                  

                    // The raw recipient string is split into a list, and both the string and the
                    // list are passed to the sender.
                    string[] lEmpfängerListe = ERechnungsempfänger.BildeEMailAdressenListe(pQuelle.EmpfängerEMailAdressen);

                    // The configuration supplies server, port, credentials, TLS, sender and
                    // timeout. Because WirdBearbeitet is false here, user mode yields the
                    // logged-in user's address and name as sender.
                    BcMail.VersendeEinEMailViaSMTP(mKonfiguration, pQuelle.EmpfängerEMailAdressen,
                        lEmpfängerListe, lBetreff, lNachricht, lAnhänge.ToArray());

                    MessageBox.Show(Strings.ERechnungKonfigurationMailTestEMailErfolgreich,
                        string.Format(Strings.MessageBoxTitel, Konstanten.ProduktName),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    // Runs after success and after failure alike, so editing state and cursor are
                    // restored once the send attempt ends.
                    mKonfiguration.WirdBearbeitet = true;
                    pQuelle.Cursor = Cursors.Default;
                }
            }
        }
    }
}
