/*
 * Sends e-invoices as e-mails through an SMTP server that the configuration names. The constructor
 * reads the XML configuration. Initialisiere then writes the e-invoice definition, the logged-in
 * user and the edit flag into that configuration object, which is later handed to the mail sender.
 * Erzeuge only wraps each invoice; the subject, body and attachments are built per invoice in
 * Einreichen. Initialisiere must run before VerarbeitungBeendetLogEintrag, which reads the
 * definition stored there.
 */
using System;
using System.Net.Http;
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
    #region ERechnungAnbieterEMailSMTPBasicAuth

    /// <summary>
    /// Same flow as the OAuth provider, but sends over an SMTP server with the sender set in the
    /// configuration.
    /// </summary>
    public class ERechnungAnbieterEMailSMTPBasicAuth : IERechnungAnbieter
    {
        private ERechnungKonfigurationEMail mKonfiguration;
        private ERechnungsdefinition mERechnungsdefinition;
        private IKontext mKontext;

        public ERechnungAnbieterEMailSMTPBasicAuth(IKontext pKontext, string pXMLKonfiguration)
        {
            mKontext = pKontext;
            // Runtime fields of the configuration stay empty until Initialisiere is called.
            mKonfiguration = ERechnungKonfigurationEMail.Lesen(pXMLKonfiguration);
        }
        public ERechnungEinlieferformat.Konstanten Einlieferformat => ERechnungEinlieferformat.Konstanten.EMail;
        public ERechnungKommunikationskanal.Konstanten Kommunikationskanal => ERechnungKommunikationskanal.Konstanten.EMail;

        /// <summary>
        /// The setter's cast throws InvalidCastException for any other configuration type.
        /// Initialisiere writes its runtime fields into the object held here, so a configuration
        /// assigned afterwards lacks them until Initialisiere runs again.
        /// </summary>
        public IERechnungKonfiguration Konfiguration { get => mKonfiguration; set => mKonfiguration = (ERechnungKonfigurationEMail)value; }

        public string TransaktionsIDBezeichnung => null;

        public void Initialisiere(ERechnungsdefinition pERechnungsdefinition, bool pWirdBearbeitet)
        {
            mERechnungsdefinition = pERechnungsdefinition;
            mKonfiguration.ERechnungsdefinition = pERechnungsdefinition;

            mKonfiguration.AngemeldeterBenutzer = mKontext.AngemeldeterBenutzer;
            mKonfiguration.WirdBearbeitet = pWirdBearbeitet;
        }

        /// <summary>
        /// Returns the single created e-invoice, or null if the list overload gives anything else.
        /// </summary>
        public IERechnung Erzeuge(TInvoice pRechnung)
        {
            List<TInvoice> lRechnungen = new List<TInvoice>();
            lRechnungen.Add(pRechnung);
            var lERechnungen = Erzeuge(lRechnungen);
            // With one invoice in, the list overload yields one entry, so that entry is returned.
            if (lERechnungen != null && lERechnungen.Count == 1)
            {
                return lERechnungen[0];
            }

            return null;
        }

        public List<IERechnung> Erzeuge(List<TInvoice> pRechnungen)
        {
            List<IERechnung> lERechnungen = new List<IERechnung>();

            foreach (TInvoice lRechnung in pRechnungen)
            {
                // Only the invoice is wrapped here; nothing is sent or rendered yet.
                EMailERechnung lERechnung = new EMailERechnung(lRechnung);
                lERechnungen.Add(lERechnung);
            }

            return lERechnungen;
        }

        /// <summary>
        /// Wraps the single e-invoice in a list so that it takes the same path and error gathering
        /// as a batch.
        /// </summary>
        public void Einreichen(IERechnung pERechnung)
        {
            List<IERechnung> lListe = new List<IERechnung>();
            lListe.Add(pERechnung);
            Einreichen(lListe);
        }

        /// <summary>
        /// Errors of type ERechnungException are gathered per invoice and thrown together after all
        /// were tried; any other exception ends the run immediately.
        /// </summary>
        public void Einreichen(List<IERechnung> pERechnungen)
        {
            StringBuilder lExBuilder = new StringBuilder();

            foreach (IERechnung lEMailRechnung in pERechnungen)
            {
                try
                {
                    // The recipient is resolved from the invoice, and its own e-invoice definition
                    // feeds the placeholder replacement.
                    ERechnungsempfänger lEMailEmpfänger = new ERechnungsempfänger(lEMailRechnung.Rechnung);
                    string lBetreff, lInhalt;
                    mKonfiguration.Vorlage.ErsetzePlatzhalter(lEMailRechnung.Rechnung, lEMailEmpfänger.ERechnungsdefinition, out lBetreff, out lInhalt);

                    // Reload invoice and document so placeholders and attachments reflect stored
                    // data.
                    mKontext.Speicher.Aktualisiere(lEMailRechnung.Rechnung);
                    mKontext.Speicher.Aktualisiere(lEMailRechnung.Rechnung.Dokument);

                    List<string> lListeAnhänge = BcRechnung.LiefereAnhänge(lEMailRechnung.Rechnung, mKontext);
                    // One mail is sent per invoice, addressed to every address in the recipient's
                    // list and carrying all attachments found for that invoice.
                    BcMail.VersendeEinEMailViaSMTP(mKonfiguration, lEMailEmpfänger.NameKontakt, lEMailEmpfänger.EMailAdressenListe, lBetreff, lInhalt, lListeAnhänge.ToArray());
                }
                catch (ERechnungException lEx)
                {
                    // Each failure's UntersteException text is appended directly after the
                    // previous one. The loop then continues with the next invoice.
                    lExBuilder.Append(lEx.UntersteException);
                }
            }

            if (lExBuilder.Length > 0)
            {
                // The gathered texts are thrown once, as a single plain Exception, after every
                // invoice has been tried.
                throw new Exception(lExBuilder.ToString());
            }
        }

        public string LiefereZusatzInfoFallsEinreichenOK(IERechnung pERechnung)
        {
            ERechnungsempfänger lEMailEmpfänger = new ERechnungsempfänger(pERechnung.Rechnung);
            // Builds the extra text shown after a successful submission, naming the recipient
            // addresses of that invoice.
            return "Rechnungsempfänger: " + lEMailEmpfänger.EMailAdressen;
        }

		public FIBUVerbuchungProtokoll.Eintrag VerarbeitungBeendetLogEintrag
		{
			get
			{
				ERechnungKonfigurationEMail lKonfiguration = Konfiguration as ERechnungKonfigurationEMail;
				// The setter's cast means any held configuration is of this type, so null occurs
				// only when no configuration is set.
				if (lKonfiguration == null)
				{
					return null;
				}

				// The log names definition, sender address and SMTP server.
				string lLogText = String.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ERechnungenErfolgreichVerarbeitetSMTP, mERechnungsdefinition.Bezeichnung, lKonfiguration.AbsenderEMailAdresse, lKonfiguration.SMTPServer);
				// The entry is of kind Information and is flagged SehrWichtig.
				return new FIBUVerbuchungProtokoll.Eintrag(lLogText, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information) { SehrWichtig = true };
			}
		}
	}

    #endregion
}
