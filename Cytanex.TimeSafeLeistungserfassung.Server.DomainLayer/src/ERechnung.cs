/*
 * Sends e-invoices as e-mails through an OAuth 2.0 mail path (`BcMail.VersendeEinEMailViaOAuth20`)
 * and lets users edit and test the settings for that path in a property grid. The provider reads
 * its configuration from XML when it is built. `Initialisiere` copies the e-invoice definition,
 * the signed-in user and the edit flag onto that configuration. On submission, each invoice's
 * subject and body are filled from the configuration's mail template, the invoice and its document
 * are passed to the store, and the mail is sent with the invoice's attachments. The configuration
 * is checked by `Prüfe`. Its template is edited in a modal dialog whose test-send event runs the
 * same send call against a separately created context. The configuration's `WirdBearbeitet` flag
 * is the state shared between the editor and the configuration: a test send clears it and sets it
 * back on its exit paths.
 */
using System;
using System.Net.Http;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Net.Mail;
using System.Net.Mime;

using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex4.Common.Exceptions;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    #region ERechnungAnbieterEMailMSGraphOAuth

    /// <summary>
    /// Provider for the e-mail/OAuth channel. It turns invoices into `EMailERechnung` wrappers and
    /// sends them one mail per invoice.
    /// </summary>
    public class ERechnungAnbieterEMailMSGraphOAuth : IERechnungAnbieter
    {
        /// <summary>
        /// Parsed from XML in the constructor; the `Konfiguration` setter can replace it later.
        /// </summary>
        private ERechnungKonfigurationEMailMSGraphOAuth mKonfiguration;
        /// <summary>
        /// Set only by `Initialisiere`; `VerarbeitungBeendetLogEintrag` reads its `Bezeichnung`, so
        /// that property needs `Initialisiere` to have run first.
        /// </summary>
        private ERechnungsdefinition mERechnungsdefinition;
        private IKontext mKontext;

        public ERechnungAnbieterEMailMSGraphOAuth(IKontext pKontext, string pXMLKonfiguration)
        {
            mKontext = pKontext;
            // `Lesen` returns a default configuration for null or whitespace XML, so a missing
            // setting still gives an object here.
            mKonfiguration = ERechnungKonfigurationEMailMSGraphOAuth.Lesen(pXMLKonfiguration);
        }
        public ERechnungEinlieferformat.Konstanten Einlieferformat => ERechnungEinlieferformat.Konstanten.EMailOAuth20;

        public ERechnungKommunikationskanal.Konstanten Kommunikationskanal => ERechnungKommunikationskanal.Konstanten.EMail;

        public IERechnungKonfiguration Konfiguration
        {
            get => mKonfiguration;
            // A direct cast: assigning a configuration of any other type throws
            // `InvalidCastException`, while null is stored as is.
            set => mKonfiguration = (ERechnungKonfigurationEMailMSGraphOAuth)value;
        }

        public string TransaktionsIDBezeichnung => null;

        /// <summary>
        /// Besides keeping the definition, this pushes the definition, user and edit flag onto the
        /// configuration, where `Prüfe` and the test-send handler read them.
        /// </summary>
        public void Initialisiere(ERechnungsdefinition pERechnungsdefinition, bool pWirdBearbeitet)
        {
            mERechnungsdefinition = pERechnungsdefinition;
            mKonfiguration.ERechnungsdefinition = pERechnungsdefinition;

            mKonfiguration.AngemeldeterBenutzer = mKontext.AngemeldeterBenutzer;
            mKonfiguration.WirdBearbeitet = pWirdBearbeitet;
        }

        /// <summary>
        /// Wraps the single invoice in a list and reuses the batch overload, returning null unless
        /// exactly one result comes back.
        /// </summary>
        public IERechnung Erzeuge(TInvoice pRechnung)
        {
            List<TInvoice> lRechnungen = new List<TInvoice>();
            lRechnungen.Add(pRechnung);
            var lERechnungen = Erzeuge(lRechnungen);
            if (lERechnungen == null || lERechnungen.Count != 1)
            {
                return null;
            }

            return lERechnungen[0];
        }

        /// <summary>
        /// Builds one wrapper per input invoice, in input order, and sends nothing. An empty list
        /// gives an empty result.
        /// </summary>
        public List<IERechnung> Erzeuge(List<TInvoice> pRechnungen)
        {
            List<IERechnung> lERechnungen = new List<IERechnung>();

            foreach (TInvoice lRechnung in pRechnungen)
            {
                EMailERechnung lERechnung = new EMailERechnung(lRechnung);
                lERechnungen.Add(lERechnung);
            }

            return lERechnungen;
        }

        public void Einreichen(IERechnung pERechnung)
        {
            List<IERechnung> lListe = new List<IERechnung>();
            lListe.Add(pERechnung);
            Einreichen(lListe);
        }

        /// <summary>
        /// Errors of type `ERechnungException` are collected so the remaining invoices are still
        /// sent. Any other exception leaves the loop at once and skips the rest. Example: with
        /// three invoices, if the second throws an `ERechnungException`, the first and third are
        /// still sent and a single `Exception` carrying the second's message is thrown at the end.
        /// </summary>
        public void Einreichen(List<IERechnung> pERechnungen)
        {
            StringBuilder lExBuilder = new StringBuilder();

            foreach (IERechnung lEMailRechnung in pERechnungen)
            {
                try
                {
                    // The recipient is derived from the invoice itself, and its own
                    // `ERechnungsdefinition` is used for placeholder replacement, not the one
                    // passed to `Initialisiere`.
                    ERechnungsempfänger lEMailEmpfänger = new ERechnungsempfänger(lEMailRechnung.Rechnung);
                    string lBetreff, lInhalt;
                    mKonfiguration.Vorlage.ErsetzePlatzhalter(lEMailRechnung.Rechnung, lEMailEmpfänger.ERechnungsdefinition, out lBetreff, out lInhalt);

                    mKontext.Speicher.Aktualisiere(lEMailRechnung.Rechnung);
                    mKontext.Speicher.Aktualisiere(lEMailRechnung.Rechnung.Dokument);

                    // Attachments are collected only after both store calls, so a failure there
                    // happens after the invoice and document were already handed to the store.
                    List<string> lListeAnhänge = BcRechnung.LiefereAnhänge(lEMailRechnung.Rechnung, mKontext);
                    BcMail.VersendeEinEMailViaOAuth20(mKontext.AngemeldeterBenutzer, mKonfiguration, lEMailEmpfänger.NameKontakt, lEMailEmpfänger.EMailAdressenListe, lBetreff, lInhalt, lListeAnhänge.ToArray());
                }
                catch (ERechnungException lEx)
                {
                    // Messages are appended with no separator, so several failures run together in
                    // one text.
                    lExBuilder.Append(lEx.UntersteException);
                }
            }

            if (lExBuilder.Length > 0)
            {
                // Thrown as a plain `Exception`, so callers catching `ERechnungException` will not
                // see the aggregated failure.
                throw new Exception(lExBuilder.ToString());
            }
        }

        /// <summary>
        /// Gives the resolved recipient addresses as a status text after a successful submission.
        /// </summary>
        public string LiefereZusatzInfoFallsEinreichenOK(IERechnung pERechnung)
        {
            ERechnungsempfänger lEMailEmpfänger = new ERechnungsempfänger(pERechnung.Rechnung);
            return "Rechnungsempfänger: " + lEMailEmpfänger.EMailAdressen;
        }

		/// <summary>
		/// Builds the important information entry written when processing ends. The null return
		/// covers only a null configuration, because the setter rejects other types.
		/// </summary>
		public FIBUVerbuchungProtokoll.Eintrag VerarbeitungBeendetLogEintrag
		{
			get
			{
				ERechnungKonfigurationEMailMSGraphOAuth lKonfiguration = Konfiguration as ERechnungKonfigurationEMailMSGraphOAuth;
				if (lKonfiguration == null)
				{
					return null;
				}

				// Two message variants: with the signed-in-user mode only the definition name and
				// directory ID are shown; otherwise the sender address is inserted between them.
				string lLogText = lKonfiguration.BeiEntraAngemeldeterBenutzerVerwenden ?
					String.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ERechnungenErfolgreichVerarbeitetOAuthEigenerBenutzer, mERechnungsdefinition.Bezeichnung, lKonfiguration.VerzeichnisID) :
					String.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ERechnungenErfolgreichVerarbeitetOAuth, mERechnungsdefinition.Bezeichnung, lKonfiguration.AbsenderEMailAdresse, lKonfiguration.VerzeichnisID);

				return new FIBUVerbuchungProtokoll.Eintrag(lLogText, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information) { SehrWichtig = true };
			}
		}
	}

    #endregion

    #region ERechnungKonfigurationEMailMSGraphOAuth
    /// <summary>
    /// Settings for the OAuth mail channel, shown in a property grid and stored as XML. The P01–P07
    /// prefixes in the display names set the order in which the grid lists them.
    /// </summary>
    public class ERechnungKonfigurationEMailMSGraphOAuth : IERechnungKonfiguration
    {
        /// <summary>
        /// Runtime-only fields, marked non-serialized and hidden from the grid; they are filled by
        /// `Initialisiere` or by the editor.
        /// </summary>
        [NonSerialized, Browsable(false)]
        ERechnungsdefinition mERechnungsdefinition;

        [NonSerialized, Browsable(false)]
        IBenutzer mAngemeldeterBenutzer;

        /// <summary>
        /// Starts as true; the test-send handler sets it to false only while a test mail is
        /// running.
        /// </summary>
        [NonSerialized, Browsable(false)]
        private bool mWirdBearbeitet = true;

        /// <summary>
        /// `Guid.Empty` stands for "not entered"; `Prüfe` rejects it for both IDs.
        /// </summary>
        private Guid mAnwendungsID = Guid.Empty;
        private Guid mVerzeichnisID = Guid.Empty;
        private bool mBeiEntraAngemeldeterBenutzerVerwenden = false;
        private string mAbsenderEMailAdresse = string.Empty;
        /// <summary>
        /// Default of 30000 ms, i.e. 30 seconds, handed to the mail call inside the configuration.
        /// </summary>
        private int mTimeoutInMillisekunden = 30000;

        private bool mIstHtmlNachricht = false;

        public ERechnungKonfigurationEMailMSGraphOAuth()
        {
        }

        internal bool WirdBearbeitet
        {
            get => mWirdBearbeitet;
            set => mWirdBearbeitet = value;
        }

        internal ERechnungsdefinition ERechnungsdefinition
        {
            get => mERechnungsdefinition;
            set => mERechnungsdefinition = value;
        }

        internal IBenutzer AngemeldeterBenutzer
        {
            get => mAngemeldeterBenutzer;
            set => mAngemeldeterBenutzer = value;
        }

        /// <summary>
        /// Checks run in order and the first failure is thrown as an `ERechnungException`.
        /// `Vorlage` must be set, and `ERechnungsdefinition` must be set whenever the template uses
        /// the ESR customer-ID placeholder.
        /// </summary>
        public void Prüfe()
        {
            if (AnwendungsID == Guid.Empty)
            {
                throw new ERechnungException(ERechnungException.ExDetail.EMailMSGraphOAuthAnwendungsIDKeineID, null);
            }

            if (VerzeichnisID == Guid.Empty)
            {
                throw new ERechnungException(ERechnungException.ExDetail.EMailMSGraphOAuthVerzeichnisIDKeineID, null);
            }

            // A sender address is required only when the signed-in user's mailbox is not used.
            if (!BeiEntraAngemeldeterBenutzerVerwenden &&
                string.IsNullOrWhiteSpace(AbsenderEMailAdresse))
            {
                throw new ERechnungException(ERechnungException.ExDetail.KonfigurationMailAbsenderEMailAdresseNichtDefiniert, null);
            }

            if (string.IsNullOrWhiteSpace(Vorlage.Betreff))
            {
                throw new ERechnungException(ERechnungException.ExDetail.EMailBetreffFehlt, null);
            }

            // When the template uses the ESR customer-ID placeholder, the definition's account
            // number must first be present and then pass
            // `ESRDaten.IstGültigeKundenidentifikationBankkontoNr`.
            if (Vorlage.EnthältPlatzhalter(Mailvorlage.PlatzhalteWerte.KundenidentifikationESRRefNR) && string.IsNullOrWhiteSpace(ERechnungsdefinition.ZahlungKundenidentifikationBankkontoNr))
            {
                throw new ERechnungException(ERechnungException.ExDetail.EMailPlatzhalterKundenidentifikationESRRefNRVerwendetAberNichtDefiniert, null);
            }

            if (Vorlage.EnthältPlatzhalter(Mailvorlage.PlatzhalteWerte.KundenidentifikationESRRefNR) && !ESRDaten.IstGültigeKundenidentifikationBankkontoNr(ERechnungsdefinition.ZahlungKundenidentifikationBankkontoNr))
            {
                throw new ERechnungException(ERechnungException.ExDetail.EMailKundenidentifikationESRRefNRMussModulo10Gesichert, null);
            }
        }

        /// <summary>
        /// Whitespace or null XML yields a fresh default configuration instead of a deserialization
        /// attempt.
        /// </summary>
        public static ERechnungKonfigurationEMailMSGraphOAuth Lesen(String pXMLKonfiguration = null)
        {
            if (String.IsNullOrWhiteSpace(pXMLKonfiguration))
            {
                return new ERechnungKonfigurationEMailMSGraphOAuth();
            }
            else
            {
                return pXMLKonfiguration.DeSerialisiere<ERechnungKonfigurationEMailMSGraphOAuth>();
            }
        }

        [LokalisiertesDescriptionAttribute("DescriptionAttributeMailserverAnwendungsID", "Anwendungs-ID (Client) der App-Registrierung im Azure-Portal.")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeMailserverAnwendungsID", "P01 Anwendungs-ID (Client)")]
        public System.Guid AnwendungsID
        {
            get { return mAnwendungsID; }
            set { mAnwendungsID = value; }
        }

        [LokalisiertesDescriptionAttribute("DescriptionAttributeMailserverVerzeichnisID", "Verzeichnis-ID (Mandant) der App-Registrierung im Azure-Portal.")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeMailserverVerzeichnisID", "P02 Verzeichnis-ID (Mandant)")]
        public System.Guid VerzeichnisID
        {
            get { return mVerzeichnisID; }
            set { mVerzeichnisID = value; }
        }

        /// <summary>
        /// `RefreshProperties.All` makes the grid re-read all properties after a change, so the
        /// read-only state set below becomes visible.
        /// </summary>
        [LokalisiertesDescriptionAttribute("DescriptionAttributeMailkontoAngemeldenBenutzerMSGraphOAuth", "Definiert, ob für den Mailversand der Windows Account und das E-Mail Postfach des angemeldeten Benutzers verwendet werden sollen. ACHTUNG: In der TimeSafe Leistungserfassung muss die E-Mail Adresse für den angemeldeten Benutzer definiert sein!")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeMailkontoAngemeldenBenutzer", "P03 Angemeldeten Benutzer verwenden")]
        [RefreshPropertiesAttribute(RefreshProperties.All), ReadOnly(false)]
        public bool BeiEntraAngemeldeterBenutzerVerwenden
        {
            get => mBeiEntraAngemeldeterBenutzerVerwenden;
            set
            {
                mBeiEntraAngemeldeterBenutzerVerwenden = value;

                // Switching to the signed-in user clears the sender address. Switching back does
                // not restore it.
                if (value)
                {
                    AbsenderEMailAdresse = String.Empty;
                }

                // Failures while flipping the read-only flag are swallowed, so the option itself
                // is always stored.
                try
                {
                    SetzeReadOnlyAttribut(MembersOf<ERechnungKonfigurationEMailMSGraphOAuth>.GetName(x => x.AbsenderEMailAdresse), value);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Looks up the `ReadOnlyAttribute` that `TypeDescriptor` reports for the named property
        /// and writes its private `isReadOnly` field through reflection. The change therefore acts
        /// on that attribute object rather than on a per-instance value.
        /// </summary>
        private void SetzeReadOnlyAttribut(string pFeldName, bool pReadOnly)
        {
            ReadOnlyAttribute lReadOnly = (ReadOnlyAttribute)TypeDescriptor.GetProperties(GetType())[pFeldName].Attributes[typeof(ReadOnlyAttribute)];
            lReadOnly.GetType().GetField("isReadOnly", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(lReadOnly, pReadOnly);
        }

        [LokalisiertesDescriptionAttribute("DescriptionAttributeMailserverAbsenderAdresse", "Diese E-Mail Adresse wird als Absender der E-Mails verwendet.")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeMailserverAbsenderAdressMSGraphOAuth", "P04 Absender-Adresse")]
        [ReadOnly(false)]
        public string AbsenderEMailAdresse
        {
            get { return mAbsenderEMailAdresse; }
            set { mAbsenderEMailAdresse = value; }
        }

        [LokalisiertesDescriptionAttribute("DescriptionAttributeHtmlNachricht", "Definiert, ob HTML Steuerelemente für die Formatierung des Texts zugelassen sind.")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeHtmlNachrichtMSGraphOAuth", "P05 HTML Nachricht")]
        public bool IstHtmlNachricht
        {
            get { return mIstHtmlNachricht; }
            set { mIstHtmlNachricht = value; }
        }

        [LokalisiertesDescriptionAttribute("DescriptionAttributeMailvorlage", "Mit Hilfe von Platzhaltern kann der Betreff und der Inhalt der E-Mail konfiguriert werden")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeMailvorlageMSGraphOAuth", "P06 Mailvorlage für Betreff und Inhalt")]
        [Editor(typeof(MailvorlageEditorMSGraphOAuth), typeof(System.Drawing.Design.UITypeEditor))]
        public Mailvorlage Vorlage { get; set; }

        [LokalisiertesDescriptionAttribute("DescriptionTimeoutInMillisekunden", "Falls der Mailversand in dieser vorgegebenen Zeit nicht erledigt werden kann, wird ein Fehler ausgelöst.")]
        [LokalisiertesDisplayNameAttribute("DisplayNameTimeoutInMillisekundenMSGraphOAuth", "P07 Timeout in Millisekunden")]
        public int TimeoutInMillisekunden
        {
            get { return mTimeoutInMillisekunden; }
            set { mTimeoutInMillisekunden = value; }
        }
    }
    #endregion

    #region MailvorlageEditorMSGraphOAuth
    /// <summary>
    /// Modal property-grid editor for `Vorlage`; it also handles the dialog's test-send request.
    /// </summary>
    public class MailvorlageEditorMSGraphOAuth : System.Drawing.Design.UITypeEditor
    {
        /// <summary>
        /// Remembered from the edit context so the test-send handler can reach the configuration
        /// being edited.
        /// </summary>
        private ERechnungKonfigurationEMailMSGraphOAuth mKonfiguration;

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Only works when the grid's selected object is this configuration type; otherwise
            // `mKonfiguration` is null and the next access throws.
            mKonfiguration = context.Instance as ERechnungKonfigurationEMailMSGraphOAuth;
            MailvorlageDialog lDialog = new MailvorlageDialog();
            Mailvorlage lVorlage = value as Mailvorlage;
            // A missing template is created with the current HTML setting and stored on the
            // configuration at once, so it stays set even if the dialog is cancelled.
            if (lVorlage == null)
            {
                lVorlage = new Mailvorlage(mKonfiguration.IstHtmlNachricht);
                mKonfiguration.Vorlage = lVorlage;
            }

            // The handler is attached only while the dialog is open and removed on both exits.
            // Removing it through a new delegate works because delegates compare equal by target
            // and method.
            lDialog.VersendeEMail += new MailvorlageDialog.VersendeEMailEventHandler(lDialog_VersendeEMail);
            lDialog.Aktivieren(lVorlage);
            // OK returns the dialog's template; cancel defers to the base editor, which returns
            // the value passed in.
            if (lDialog.ShowDialog() == DialogResult.OK)
            {
                lDialog.VersendeEMail -= new MailvorlageDialog.VersendeEMailEventHandler(lDialog_VersendeEMail);
                mKonfiguration.WirdBearbeitet = true;
                return lDialog.Vorlage;
            }

            lDialog.VersendeEMail -= new MailvorlageDialog.VersendeEMailEventHandler(lDialog_VersendeEMail);
            mKonfiguration.WirdBearbeitet = true;
            return base.EditValue(context, provider, value);
        }

        /// <summary>
        /// Sends a test mail from the open dialog. It warns and stops if no recipient is entered,
        /// otherwise checks the configuration and sends.
        /// </summary>
        private void lDialog_VersendeEMail(MailvorlageDialog pQuelle, MailvorlageDialog.VersendeEMailEventArgs pArgumente)
        {
            if (string.IsNullOrWhiteSpace(pQuelle.EmpfängerEMailAdressen))
            {
                MessageBox.Show(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ERechnungKonfigurationMailTestEMailKeinEmpfänger, String.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.MessageBoxTitel, Konstanten.ProduktName), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The flag is cleared before `Prüfe`. If the check fails, it is set back to true and
            // the exception is rethrown to the dialog.
            mKonfiguration.WirdBearbeitet = false;

            try
            {
                mKonfiguration.Prüfe();
            }
            catch (Exception)
            {
                mKonfiguration.WirdBearbeitet = true;
                throw;
            }

            // A fresh context from the global context data, disposed when the test ends and
            // separate from any provider's context.
            using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten))
            {
                pQuelle.Cursor = Cursors.WaitCursor;

                string lBetreff, lInhalt;
                TInvoice lRechnung = null;
                // With an invoice number, the invoice must exist and pass the read-permission
                // check before placeholders are filled using the configuration's definition. Each
                // failure shows a message, restores the cursor and flag, and returns.
                if (pQuelle.RechnungsNr.HasValue)
                {
                    lRechnung = BcRechnung.LiefereRechnungÜberRechnungsNr(lKontext, pQuelle.RechnungsNr.Value);
                    if (lRechnung == null)
                    {
                        MessageBox.Show(String.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ERechnungKonfigurationMailKeineRechnungMitDieserNummer, pQuelle.RechnungsNr), String.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.MessageBoxTitel, Konstanten.ProduktName), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        pQuelle.Cursor = Cursors.Default;
                        mKonfiguration.WirdBearbeitet = true;
                        return;
                    }
                    else
                    {
                        BcRechnung lBcRechnung = new BcRechnung(lKontext, lRechnung);
                        if (!lBcRechnung.Lesen)
                        {
                            MessageBox.Show(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ExKeinZugriffObjekt, String.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.MessageBoxTitel, Konstanten.ProduktName), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            pQuelle.Cursor = Cursors.Default;
                            mKonfiguration.WirdBearbeitet = true;
                            return;
                        }
                    }
                    pQuelle.Vorlage.ErsetzePlatzhalter(lRechnung, mKonfiguration.ERechnungsdefinition, out lBetreff, out lInhalt);
                }
                else if (MessageBox.Show(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ERechnungKonfigurationMailKeineRechnungTrotzdemSenden, string.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.MessageBoxTitel, Konstanten.ProduktName), MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    lBetreff = pQuelle.Vorlage.Betreff;
                    lInhalt = pQuelle.Vorlage.Inhalt;
                }
                else
                {
                    pQuelle.Cursor = Cursors.Default;
                    return;
                }

                try
                {
                    // In the no-invoice path `lRechnung` is still null here and is passed on as
                    // null.
                    List<string> lListeAnhänge = BcRechnung.LiefereAnhänge(lRechnung, lKontext);
                    // The typed recipient text is split into an address list, and the raw text is
                    // also passed in the contact-name position of the send call.
                    string[] lEMailVersand = ERechnungsempfänger.BildeEMailAdressenListe(pQuelle.EmpfängerEMailAdressen);
                    BcMail.VersendeEinEMailViaOAuth20(lKontext.AngemeldeterBenutzer, mKonfiguration, pQuelle.EmpfängerEMailAdressen, lEMailVersand, lBetreff, lInhalt, lListeAnhänge.ToArray());
                    MessageBox.Show(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ERechnungKonfigurationMailTestEMailErfolgreich, string.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.MessageBoxTitel, Konstanten.ProduktName), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    // Runs after success or failure, so the flag and cursor are restored while any
                    // send exception still reaches the dialog.
                    mKonfiguration.WirdBearbeitet = true;
                    pQuelle.Cursor = Cursors.Default;
                }
            }
        }
    }
    #endregion
}
