/*
 * Builds FSCM_INVOICE_2013A XML documents from invoices, embedding an archived PDF where one
 * exists. It submits them in one batch through DocumentWebServiceClient and raises one exception
 * that lists every rejected invoice. The parsed XML configuration serves as both the provider
 * configuration and the web-service configuration. Initialisiere stores the invoice definition
 * that the completion log entry reads, so it has to come before VerarbeitungBeendetLogEintrag. The
 * single-item Erzeuge and Einreichen wrap their argument in a one-element list and delegate to the
 * list versions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.SixPayNet;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using static Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.FIBUVerbuchungProtokoll;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Der FSCM_INVOICE_2013A übernimmt das Erstellen (Serialisierung) und Einreichen von eRechnungen im Format 'SixPaynet_FSCM_INVOICE_2013A' über den Webservice Document_v6_6.asmx von SIX PaynetService.
    /// </summary>
    public class ERechnungAnbieterSixPaynetFSCM_INVOICE_2013AWebService : IERechnungAnbieter
    {
        #region Felder

        /// <summary>
        /// Kept as the concrete type so the log entry can read UriPaynetKundenportal; the setter
        /// below enforces that type.
        /// </summary>
        private ERechnungKonfigurationSixPaynetFSCM_INVOICE_2013AWebService mKonfiguration;
        private ERechnungsdefinition mERechnungsdefinition;
        private Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext mKontext;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Übernimmt das Initialisieren der Web Service Konfiguration
        /// </summary>
        public ERechnungAnbieterSixPaynetFSCM_INVOICE_2013AWebService(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, string pXMLKonfiguration)
        {
            mKontext = pKontext;
            mKonfiguration = ERechnungKonfigurationSixPaynetFSCM_INVOICE_2013AWebService.Lesen(pXMLKonfiguration);
        }

        #endregion

        #region IERechnungsAnbieter Members

        public ERechnungEinlieferformat.Konstanten Einlieferformat { get { return ERechnungEinlieferformat.Konstanten.SixPaynet_FSCM_INVOICE_2013A; } }

        public ERechnungKommunikationskanal.Konstanten Kommunikationskanal { get { return ERechnungKommunikationskanal.Konstanten.WebService; } }

        public IERechnungKonfiguration Konfiguration
        {
            get { return mKonfiguration; }
            // Casting to the concrete type makes any other configuration implementation throw
            // InvalidCastException, which keeps mKonfiguration usable as the web-service
            // configuration.
            set { mKonfiguration = (ERechnungKonfigurationSixPaynetFSCM_INVOICE_2013AWebService)value; }
        }

        public IWebServiceKonfiguration KonfigurationWebService { get { return mKonfiguration; } }

        /// <summary>
        /// A fixed label for the transaction ID. The ybInvoiceV20 provider returns null here
        /// instead.
        /// </summary>
        public string TransaktionsIDBezeichnung { get { return "Shipment-ID"; } }

        public void Initialisiere(ERechnungsdefinition pERechnungsdefinition, bool pWirdBearbeitet)
        {
            mERechnungsdefinition = pERechnungsdefinition;
        }

        public IERechnung Erzeuge(TInvoice pRechnung)
        {
            List<TInvoice> rechnungen = new List<TInvoice>();
            rechnungen.Add(pRechnung);

            List<IERechnung> erRechnungen = Erzeuge(rechnungen);
            // One invoice in means one document out, so this returns that document.
            if (erRechnungen != null && erRechnungen.Count == 1)
            {
                return erRechnungen[0];
            }
            return null;
        }

        public List<IERechnung> Erzeuge(List<TInvoice> pRechnungen)
        {
            List<IERechnung> erechnungen = new List<IERechnung>();

            // PDF-Rechnung ggf. vom Archiv holen
            foreach (var rechnung in pRechnungen)
            {
                // Only the archived PDF is embedded. Unlike the ybInvoiceV20 provider, no separate
                // attachment is added, so DokumentERechnungAnhang is not read here.
                FSCM_INVOICE_2013AXmlDokument tmpInvoice = new FSCM_INVOICE_2013AXmlDokument(mKontext, rechnung);
                if (BcRechnung.ExistiertPdfArchivdatei(mKontext, rechnung))
                {
                    byte[] pdfDaten = BcRechnung.LieferePdfArchivdatei(mKontext, rechnung);
                    tmpInvoice.FügeRechnungAlsPdfEin(pdfDaten);
                }
                erechnungen.Add(tmpInvoice);
            }

            return erechnungen;
        }

        public void Einreichen(IERechnung pERechnung)
        {
            List<IERechnung> erRechnungen = new List<IERechnung>();
            erRechnungen.Add(pERechnung);

            Einreichen(erRechnungen);
        }

        public void Einreichen(List<IERechnung> pERechnungen)
        {
            // With an empty list, no client is created and nothing is sent.
            if (pERechnungen.Count > 0)
            {
                DocumentWebServiceClient documentWebService = new DocumentWebServiceClient(KonfigurationWebService);
                // Only the keys of the result are used in the message; null or an empty dictionary
                // counts as success.
                Dictionary<string, string> fehlerEinreichen = documentWebService.Übermittle(pERechnungen);

                if (fehlerEinreichen != null && fehlerEinreichen.Count > 0)
                {
                    StringBuilder fehlerRückgabe = new StringBuilder();
                    foreach (string fehlerKey in fehlerEinreichen.Keys)
                    {
                        // Adds one tab-prefixed entry per rejected key, built from the resource
                        // text. All entries go into a single exception, so the caller sees one
                        // exception for the batch however many invoices failed.
                        fehlerRückgabe.AppendFormat("\t" + Strings.ERechnungFehlerEinreichenSixFSCM_INVOICE2013AWebservice, fehlerKey);
                    }
                    throw new Exception(fehlerRückgabe.ToString());
                }
            }
        }

        public string LiefereZusatzInfoFallsEinreichenOK(IERechnung pERechnung)
        {
            // Callers get an empty string rather than null after a successful submission.
            return string.Empty;
        }

        /// <summary>
        /// BusinessInterface, sofern ein Kundenportal-URL hinterlegt ist
        /// </summary>
        public Eintrag VerarbeitungBeendetLogEintrag
        {
            get
            {
                // Null only when no configuration is set, since the setter admits only this type.
                ERechnungKonfigurationSixPaynetFSCM_INVOICE_2013AWebService konfiguration = Konfiguration as ERechnungKonfigurationSixPaynetFSCM_INVOICE_2013AWebService;
                if (konfiguration == null)
                {
                    return null;
                }

                Eintrag answer;
                // Reads mERechnungsdefinition.Bezeichnung, so calling this getter before
                // Initialisiere throws NullReferenceException.
                string textEintrag = string.Format(Strings.ERechnungenErfolgreichVerarbeitetSixPaynet, mERechnungsdefinition.Bezeichnung);

                // A null, empty or whitespace portal URI gives a plain information entry;
                // otherwise a link to that URI is attached.
                if (string.IsNullOrWhiteSpace(konfiguration.UriPaynetKundenportal))
                {
                    answer = new Eintrag(textEintrag, Eintrag.EintragsArt.Information);
                }
                else
                {
                    EintragZusatz loginKundenportal = new EintragZusatz(Strings.ERechnungSixKundenportalAnzeigen,
                                                                                    konfiguration.UriPaynetKundenportal,
                                                                                    EintragZusatz.Typ.Link);
                    answer = new Eintrag(textEintrag, Eintrag.EintragsArt.Information, loginKundenportal);
                }

                // Spezielle Meldungsart wird unter "Wichtige Meldungen" im Leistungsabschluss-Protokoll ausgegeben.
                answer.SehrWichtig = true;
                return answer;
            }
        }

        #endregion
    }
}
