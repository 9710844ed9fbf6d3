using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer
{
    /// <summary>
    /// Gemeinsame Übermittlung von E-Rechnungen an einen Webservice: jede E-Rechnung wird als
    /// XML mit HTTP POST an die Upload-URL der Konfiguration gesandt (Basic-Authentifizierung mit
    /// Benutzername und Passwort, falls angegeben). Liefert die abgelehnten Rechnungen mit Grund.
    /// </summary>
    internal static class ERechnungWebServiceÜbermittlung
    {
        internal static Dictionary<string, string> Übermittle(IWebServiceKonfiguration pKonfiguration, List<IERechnung> pERechnungen)
        {
            var lFehler = new Dictionary<string, string>();
            foreach (IERechnung lERechnung in pERechnungen)
            {
                string lSchlüssel = !string.IsNullOrEmpty(lERechnung.TransaktionsID)
                    ? lERechnung.TransaktionsID
                    : lERechnung.Rechnung.LInvoiceNo.ToString();
                try
                {
                    using (var lClient = new WebClient())
                    {
                        lClient.Encoding = Encoding.UTF8;
                        lClient.Headers[HttpRequestHeader.ContentType] = "application/xml; charset=utf-8";
                        if (!string.IsNullOrEmpty(pKonfiguration.Benutzername))
                        {
                            string lZugang = Convert.ToBase64String(Encoding.UTF8.GetBytes(pKonfiguration.Benutzername + ":" + pKonfiguration.Passwort));
                            lClient.Headers[HttpRequestHeader.Authorization] = "Basic " + lZugang;
                        }
                        lClient.UploadString(pKonfiguration.UploadURL, "POST", lERechnung.Daten.OuterXml);
                    }
                }
                catch (WebException lEx)
                {
                    lFehler[lSchlüssel] = lEx.Message;
                }
            }
            return lFehler;
        }
    }
}

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.SixPayNet
{
    /// <summary>
    /// Client des SIX Paynet Document Web Service (DWS) für das Einreichen von E-Rechnungen.
    /// </summary>
    public class DocumentWebServiceClient
    {
        private readonly IWebServiceKonfiguration mKonfiguration;

        public DocumentWebServiceClient(IWebServiceKonfiguration pKonfiguration)
        {
            mKonfiguration = pKonfiguration;
        }

        /// <summary>
        /// Reicht die E-Rechnungen ein; liefert je abgelehnter Rechnung Schlüssel und Grund.
        /// </summary>
        public Dictionary<string, string> Übermittle(List<IERechnung> pERechnungen)
        {
            return ERechnungWebServiceÜbermittlung.Übermittle(mKonfiguration, pERechnungen);
        }
    }
}

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.PostFinance
{
    /// <summary>
    /// Eine von PostFinance nicht verarbeitete Rechnung.
    /// </summary>
    public class NotProcessedInvoice
    {
        public string TransactionID { get; set; }
        public string Reason { get; set; }
    }

    /// <summary>
    /// Client des PostFinance-Webservice (yellowbill) für das Einreichen von E-Rechnungen.
    /// </summary>
    public class WebServiceExtensionClient
    {
        private readonly IWebServiceKonfiguration mKonfiguration;

        public WebServiceExtensionClient(IWebServiceKonfiguration pKonfiguration)
        {
            mKonfiguration = pKonfiguration;
        }

        /// <summary>
        /// Reicht die E-Rechnungen ein; liefert die nicht verarbeiteten Rechnungen.
        /// </summary>
        public NotProcessedInvoice[] Übermittle(List<IERechnung> pERechnungen)
        {
            var lFehler = ERechnungWebServiceÜbermittlung.Übermittle(mKonfiguration, pERechnungen);
            var lErgebnis = new List<NotProcessedInvoice>();
            foreach (var lEintrag in lFehler)
            {
                lErgebnis.Add(new NotProcessedInvoice { TransactionID = lEintrag.Key, Reason = lEintrag.Value });
            }
            return lErgebnis.ToArray();
        }
    }
}
