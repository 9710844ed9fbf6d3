/*
 * Sends an e-mail through one of two channels: classic SMTP with settings from an
 * ERechnungKonfigurationEMail, or the Microsoft Graph API with OAuth 2.0 delegated sign-in
 * configured by ERechnungKonfigurationEMailMSGraphOAuth. Each channel builds its own recipient
 * list and attachments before sending. The Graph path turns the parts into Graph models, picks
 * scopes, and then runs an async sender synchronously that signs in with a login hint and posts
 * either as the signed-in user or as the configured sender. Failures surface as
 * ERechnungException. A separate helper builds an HTML link into the desktop program from the
 * global context's database connection.
 */
using Azure.Core;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Microsoft.Graph;
using Microsoft.Graph.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Security.Policy;
using System.Text;
using System.Threading.Tasks;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public static class BcMail
    {
        /// <summary>
        /// Every failure is rethrown as one ERechnungException detail with the cause kept as the
        /// inner exception. This covers a bad sender address, an unreadable attachment path, a
        /// missing or invalid recipient address, and SMTP errors alike.
        /// </summary>
        public static void VersendeEinEMailViaSMTP(ERechnungKonfigurationEMail pMaileinstellungen,
           string pEmpfängerName, string[] pEmpfängerEMailAdressen, string pBetreff, string pText, params string[] pAnhänge)
        {
            try
            {
                // Disposing the MailMessage also disposes its attachments, which releases the file
                // handles opened for them.
                using (MailMessage tMail = new MailMessage())
                {
                    using (SmtpClient tClient = new SmtpClient(pMaileinstellungen.SMTPServer))
                    {
                        tMail.From = new MailAddress(pMaileinstellungen.AbsenderEMailAdresse, pMaileinstellungen.AbsenderName, Encoding.UTF8);
                        FügeEmpfängerHinzu(tMail, pEmpfängerName, pEmpfängerEMailAdressen);
                        tMail.Subject = pBetreff;
                        tMail.Body = pText;
                        tMail.IsBodyHtml = pMaileinstellungen.IstHtmlNachricht;
                        tMail.BodyEncoding = Encoding.UTF8;

                        for (int i = 0; i < pAnhänge.Length; i++)
                        {
                            // The Attachment constructor opens the file at the given path, so a
                            // missing file fails here, before any connection is made.
                            tMail.Attachments.Add(new System.Net.Mail.Attachment(pAnhänge[i]));
                        }

                        tClient.EnableSsl = pMaileinstellungen.TlsVerwenden;
                        tClient.Timeout = pMaileinstellungen.TimeoutInMillisekunden;

                        // UseDefaultCredentials is set before Credentials because setting it
                        // replaces the Credentials value. The explicit NetworkCredential therefore
                        // has to be assigned afterwards to take effect.
                        if (pMaileinstellungen.AngemeldenBenutzerVerwenden)
                        {
                            tClient.UseDefaultCredentials = true;
                        }
                        else
                        {
                            tClient.UseDefaultCredentials = false;
                            tClient.Credentials = new NetworkCredential(pMaileinstellungen.SMTPServerBenutzername, pMaileinstellungen.SMTPServerPasswort);
                        }

                        tClient.Port = pMaileinstellungen.SMTPServerPort;

                        tClient.Send(tMail);
                    }
                }
            }
            catch (Exception tEx)
            {
                throw new ERechnungException(ERechnungException.ExDetail.ERechnung_Erzeugen_E_Mail_Versendung_Fehler, tEx);
            }
        }

        /// <summary>
        /// Only the first address gets the given display name; each further address uses itself as
        /// its display name. With an empty array no To recipient is added, and Send then fails.
        /// </summary>
        private static void FügeEmpfängerHinzu(MailMessage pMail, string pErsterEmfpängerName, string[] pEmpfängerEMailAdressen)
        {
            int tAnzahl = pEmpfängerEMailAdressen.Length;

            if (tAnzahl == 0)
            {
                return;
            }

            pMail.To.Add(new MailAddress(pEmpfängerEMailAdressen[0], pErsterEmfpängerName));

            for (int i = 1; i < tAnzahl; i++)
            {
                pMail.To.Add(new MailAddress(pEmpfängerEMailAdressen[i], pEmpfängerEMailAdressen[i]));
            }
        }

        /// <summary>
        /// Sends through Microsoft Graph. The Graph call runs on a thread-pool task and this method
        /// blocks until it finishes. Only a Graph ServiceException is wrapped here. Other errors
        /// propagate unchanged, such as a file read failing in BildeMailAnhänge, or a failed send
        /// as the ERechnungException of the task.
        /// </summary>
        public static void VersendeEinEMailViaOAuth20(IBenutzer pAngemeldeterBenutzer, ERechnungKonfigurationEMailMSGraphOAuth pMaileinstellungen,
           string pEmpfängerName, string[] pEmpfängerEMailAdressen, string pMailBetreff, string pMailInhalt, params string[] pAnhänge)
        {
            try
            {
                // Attachments are read fully into memory here, before sign-in, so an unreadable
                // file stops the send without any Graph call.
                List<Microsoft.Graph.Models.Attachment> tAnhänge = BildeMailAnhänge(pAnhänge);
                // Unlike the SMTP path, blank addresses are skipped and every recipient gets the
                // same display name.
                List<Recipient> tEmpfängerListe = BildeEmpfängerListe(pEmpfängerEMailAdressen, pEmpfängerName);
                BodyType tInhaltsTyp = pMaileinstellungen.IstHtmlNachricht ? BodyType.Html : BodyType.Text;
                string tInhalt = pMailInhalt;

                if (pMaileinstellungen.IstHtmlNachricht)
                {
                    // Only "\n" is replaced. For example, "A\nB" becomes "A<br/>B", while "A\r\nB"
                    // becomes "A\r<br/>B", which HTML renders the same way.
                    tInhalt = tInhalt.Replace("\n", "<br/>");
                }

                Microsoft.Graph.Models.Message tMail = new Microsoft.Graph.Models.Message
                {
                    Subject = pMailBetreff,
                    Body = new ItemBody
                    {
                        ContentType = tInhaltsTyp,
                        Content = tInhalt
                    },
                    ToRecipients = tEmpfängerListe,
                    Attachments = tAnhänge
                };
                // The Shared scope is requested only when mail goes out from the configured sender
                // mailbox rather than from the signed-in user's own mailbox.
                string[] tGeforderteScopes = LiefereScopesFürMailversand(!pMaileinstellungen.BeiEntraAngemeldeterBenutzerVerwenden);

                // GetAwaiter().GetResult() rethrows the task's exception itself rather than an
                // AggregateException, so an ERechnungException from the sender reaches the caller
                // as is.
                Task.Run(async () => await VersendeMailViaOAuth20MitInteraktiverAnmeldung(pAngemeldeterBenutzer, pMaileinstellungen, tMail, tGeforderteScopes)).GetAwaiter().GetResult();
            }
            catch (Microsoft.Graph.ServiceException tEx)
            {
                throw new ERechnungException(ERechnungException.ExDetail.ERechnung_Erzeugen_E_Mail_Versendung_Fehler, tEx);
            }
        }

        private static List<Microsoft.Graph.Models.Attachment> BildeMailAnhänge(string[] pAnhänge)
        {
            List<Microsoft.Graph.Models.Attachment> tAnhänge = new List<Microsoft.Graph.Models.Attachment>();

            // Each path becomes a FileAttachment that carries only the file name, with the bytes
            // read at once. A missing path throws directly to the caller.
            foreach (string t in pAnhänge)
            {
                tAnhänge.Add(new Microsoft.Graph.Models.FileAttachment
                {
                    Name = System.IO.Path.GetFileName(t),
                    ContentBytes = System.IO.File.ReadAllBytes(t)
                });
            }

            return tAnhänge;
        }

        public static List<Recipient> BildeEmpfängerListe(string[] pEmpfängerAdressen, string pEmpfängerName)
        {
            List<Recipient> tEmpfängerListe = new List<Recipient>();

            foreach (string tEmpfängerAdresse in pEmpfängerAdressen)
            {
                // Blank or whitespace entries are dropped, so an array holding only blanks yields
                // an empty list. Addresses and the shared name are trimmed, and a null name stays
                // null.
                if (string.IsNullOrWhiteSpace(tEmpfängerAdresse))
                {
                    continue;
                }

                Recipient tEmpfänger = new Recipient
                {
                    EmailAddress = new EmailAddress
                    {
                        Address = tEmpfängerAdresse.Trim(),
                        Name = pEmpfängerName?.Trim()
                    }
                };

                tEmpfängerListe.Add(tEmpfänger);
            }

            return tEmpfängerListe;
        }

        private static string[] LiefereScopesFürMailversand(bool pVersandImNamenEinesAnderenBenutzers)
        {
            // Benötigte Scopes
            List<string> tScopes = new List<string> { "Mail.Send", "openid", "profile", "offline_access" };

            // im Namen eines anderen Nutzers
            if (pVersandImNamenEinesAnderenBenutzers)
            {
                tScopes.Add("Mail.Send.Shared");
            }

            return tScopes.ToArray();
        }

        /// <summary>
        /// Versendet eine Mail via OAuth20 Verbindung an einen Graph-Endpunkt.
        /// Die Mail wird im Namen von pAngemeldeterBenutzer versandt. Bei der Anwendungsregistrierung bei Entra müssen die benötigte Berechtigung wie 
        /// Mail.Send und ggf. Mail.Send.Shared bzw. Mail.Send.Shared.WriteBody als Delegated Permissions zugewiesen werden.
        /// </summary>
        private static async Task<bool> VersendeMailViaOAuth20MitInteraktiverAnmeldung(IBenutzer pAngemeldeterBenutzer, ERechnungKonfigurationEMailMSGraphOAuth pMaileinstellungen,
            Microsoft.Graph.Models.Message pMail, string[] pScopes)
        {
            try
            {
                // The hint pre-selects the account at sign-in: the signed-in user's address when
                // their own mailbox is used, otherwise the configured sender address.
                string tLoginHint = pMaileinstellungen.BeiEntraAngemeldeterBenutzerVerwenden ? pAngemeldeterBenutzer.EMailAdresse : pMaileinstellungen.AbsenderEMailAdresse;
                GraphServiceClient tGraphClient = EntraIDGraphServiceClient.ErzeugeGraphServiceClient(
                    EntraIDAppRegistrierungDaten.Erzeuge(pMaileinstellungen.AnwendungsID.ToString(), pMaileinstellungen.VerzeichnisID.ToString()),
                    pScopes,
                    tLoginHint);

                // The Me endpoint sends from the mailbox of whoever signed in. The Users endpoint
                // sends from the configured sender mailbox, which relies on the Mail.Send.Shared
                // scope added for that case.
                if (pMaileinstellungen.BeiEntraAngemeldeterBenutzerVerwenden)
                {
                    await tGraphClient.Me.SendMail.PostAsync(new Microsoft.Graph.Me.SendMail.SendMailPostRequestBody
                    {
                        Message = pMail,
                        SaveToSentItems = true
                    });
                }
                else
                {
                    await tGraphClient.Users[pMaileinstellungen.AbsenderEMailAdresse].SendMail.PostAsync(new Microsoft.Graph.Users.Item.SendMail.SendMailPostRequestBody
                    {
                        Message = pMail,
                        SaveToSentItems = true
                    });
                }

                // True is the only value returned; any failure leaves through the catch instead.
                return true;
            }
            catch (Exception tEx)
            {
                // Every failure here, Graph service errors included, becomes an
                // ERechnungException, so callers see one exception type for the OAuth path.
                throw new ERechnungException(ERechnungException.ExDetail.ERechnung_Erzeugen_E_Mail_Versendung_Fehler, tEx);
            }
        }

        /// <summary>
        /// Erzeugt den Hyperlink, der einen Menüpunkt in Tsl.exe öffnen soll.
        /// </summary>
        public static string ErzeugeTSLLinkHtmlHyperlink(IMailLinkObjekt pMailLinkObjekt)
        {
            // A null object gives a null link rather than an exception.
            if (pMailLinkObjekt == null)
            {
                return null;
            }

            // The database identity comes from the global context data, not from the object, so
            // the link always points at the database this server is connected to.
            return BcMail.ErzeugeTSLLink(pMailLinkObjekt.IDalsText, pMailLinkObjekt.TypAlsText, pMailLinkObjekt.AnzuzeigenderText, Programm.Global.KontextDaten)?.ErzeugeHtmlHyperlink();
        }

        private static TSLLink ErzeugeTSLLink(string pIDalsText, string pTyp, string pBezeichnung, IKontextParameter pKontextParameter)
        {
            // The connection string is parsed only to take the server and database names, which
            // are copied into the link.
            DatenbankverbindungParameter tDatenbankverbindungParameter = new DatenbankverbindungParameter(pKontextParameter.ConnectionString);

            return new TSLLink
            {
                IDalsText = pIDalsText,
                Typ = pTyp,
                Bezeichnung = pBezeichnung,
                DbServerName = tDatenbankverbindungParameter.ServerName,
                DbName = tDatenbankverbindungParameter.DatenbankName
            };
        }
    }
}
