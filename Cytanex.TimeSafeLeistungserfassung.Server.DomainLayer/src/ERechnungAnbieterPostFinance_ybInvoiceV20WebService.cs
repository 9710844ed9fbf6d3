/*
 * Builds ybInvoiceV20 XML documents from invoices and submits them in one batch through
 * WebServiceExtensionClient, turning rejected invoices into a single exception. The constructor
 * parses the XML configuration, and Konfiguration and KonfigurationWebService both expose that
 * same object. Initialisiere stores the invoice definition that the completion log entry later
 * reads, so it must run before VerarbeitungBeendetLogEintrag. The single-item Erzeuge and
 * Einreichen overloads wrap their argument in a one-element list and call the list versions, so
 * all work runs through those.
 */
using System.Collections.Generic;
using System.Web;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.PostFinance;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using static Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.FIBUVerbuchungProtokoll;
using System.Text;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Der ERechnungAnbieter_ybInvoiceV20_PostFinance übernimmt das Erstellen (Serialisierung) und Einreichen  im Format 'PostFinance_ybInvoiceV20' über den Webservice UploadInvoice.asmx von PostFinance.
    /// </summary>
    public class ERechnungAnbieterPostFinance_ybInvoiceV20WebService : IERechnungAnbieter
    {
        /// <summary>
        /// Kept as the concrete type so the log entry can read UriBusinessInterface; it also serves
        /// as the web-service configuration.
        /// </summary>
        private ERechnungKonfigurationPostFinance_ybInvoiceV20WebService mKonfiguration;
        /// <summary>
        /// Set only by Initialisiere and null until then.
        /// </summary>
        private ERechnungsdefinition mERechnungsdefinition;
        private Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext mKontext;

        /// <summary>
        /// Übernimmt das Initialisieren der Web Service Konfiguration
        /// </summary>
        public ERechnungAnbieterPostFinance_ybInvoiceV20WebService(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, string pXMLKonfiguration)
        {
            mKontext = pKontext;
            mKonfiguration = ERechnungKonfigurationPostFinance_ybInvoiceV20WebService.Lesen(pXMLKonfiguration);
        }

        #region Interface Members

        public ERechnungEinlieferformat.Konstanten Einlieferformat { get { return ERechnungEinlieferformat.Konstanten.PostFinance_ybInvoiceV20; } }

        public ERechnungKommunikationskanal.Konstanten Kommunikationskanal { get { return ERechnungKommunikationskanal.Konstanten.WebService; } }

        public IERechnungKonfiguration Konfiguration
        {
            get { return mKonfiguration; }
            // The setter casts to the concrete configuration type, so assigning any other
            // IERechnungKonfiguration implementation throws InvalidCastException; null passes
            // through.
            set { mKonfiguration = (ERechnungKonfigurationPostFinance_ybInvoiceV20WebService)value; }
        }

        public IWebServiceKonfiguration KonfigurationWebService { get { return mKonfiguration; } }

        public string TransaktionsIDBezeichnung { get { return null; } /* PostFinance stellt keine Transaktions-ID bereit */ }

        public void Initialisiere(ERechnungsdefinition pERechnungsdefinition, bool pWirdBearbeitet)
        {
            mERechnungsdefinition = pERechnungsdefinition;
        }

        public IERechnung Erzeuge(TInvoice pRechnung)
        {
            List<TInvoice> rechnungen = new List<TInvoice>();
            rechnungen.Add(pRechnung);

            List<IERechnung> erRechnungen = Erzeuge(rechnungen);
            // The list version adds one document per input, so for one invoice this returns that
            // document.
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
                // Each invoice gets its own document. The archived PDF and the attachment are
                // added before it is collected, and an invoice without either still yields a
                // document.
                ybInvoiceV20XmlDokument tmpInvoice = new ybInvoiceV20XmlDokument(mKontext, rechnung);
                if (BcRechnung.ExistiertPdfArchivdatei(mKontext, rechnung))
                {
                    // vorhandene archivierte PDF-Rechnung wird in die eRechnung Datei eingefügt.
                    byte[] pdfDaten = BcRechnung.LieferePdfArchivdatei(mKontext, rechnung);
                    tmpInvoice.FügeRechnungAlsPdfEin(pdfDaten);
                }
                if (rechnung.DokumentERechnungAnhang != null)
                {
                    // Anhang zur eRechnung wird eingefügt.
                    string mimeType = BestimmeAnhangMimeType(rechnung.DokumentERechnungAnhangDateiName, "x-Application/Appendix");
                    byte[] plainDaten = BcDokument.LiefereDaten(rechnung.DokumentERechnungAnhang);
                    tmpInvoice.FügeAnhangHinzu(plainDaten, mimeType);
                }
                erechnungen.Add(tmpInvoice);
            }

            return erechnungen;
        }

        /// <summary>
        /// GetMimeMapping maps by file extension and returns application/octet-stream for unknown
        /// extensions, so the default applies only when the call throws, as for a null file name.
        /// Without a default, the exception is rethrown unchanged.
        /// </summary>
        private static string BestimmeAnhangMimeType(string pDateiname, string pDefaultWert = null)
        {
            try
            {
                string mimeType = MimeMapping.GetMimeMapping(pDateiname);
                return mimeType;
            }
            catch (System.Exception)
            {
                if (pDefaultWert != null)
                {
                    return pDefaultWert;
                }
                else
                {
                    throw;
                }
            }
        }

        public void Einreichen(IERechnung pERechnung)
        {
            List<IERechnung> erRechnungen = new List<IERechnung>();
            erRechnungen.Add(pERechnung);

            Einreichen(erRechnungen);
        }

        public void Einreichen(List<IERechnung> pERechnungen)
        {
            // An empty list skips creating the client, so nothing is sent and nothing is thrown.
            if (pERechnungen.Count > 0)
            {
                WebServiceExtensionClient webServiceExtension = new WebServiceExtensionClient(KonfigurationWebService);
                // All documents go in one call. The returned array holds the rejected entries, and
                // the code treats a null or empty result as success.
                NotProcessedInvoice[] fehlerEinreichen = webServiceExtension.Übermittle(pERechnungen);

                if (fehlerEinreichen != null && fehlerEinreichen.Length > 0)
                {
                    StringBuilder fehlerRückgabe = new StringBuilder();
                    for (int i = 0; i <= fehlerEinreichen.Length - 1; i++)
                    {
                        // Each rejected entry adds one tab-prefixed text built from the resource
                        // string and its TransactionID. For two rejections the message holds two
                        // such entries, and the single exception thrown afterwards reports them
                        // together.
                        fehlerRückgabe.AppendFormat("\t" + Strings.ERechnungFehlerEinreichenPFyellowbillWebservice, fehlerEinreichen[i].TransactionID);
                    }

                    throw new System.Exception(fehlerRückgabe.ToString());
                }
            }
        }

        public string LiefereZusatzInfoFallsEinreichenOK(IERechnung pERechnung)
        {
            return string.Empty;
        }

        /// <summary>
        /// BusinessInterface, sofern ein URL hinterlegt ist
        /// </summary>
        public Eintrag VerarbeitungBeendetLogEintrag
        {
            get
            {
                // The setter admits only the concrete type, so this is null only when no
                // configuration is set.
                ERechnungKonfigurationPostFinance_ybInvoiceV20WebService konfiguration = Konfiguration as ERechnungKonfigurationPostFinance_ybInvoiceV20WebService;
                if (konfiguration == null)
                {
                    return null;
                }

                Eintrag answer;
                string textEintrag = string.Format(Strings.ERechnungenErfolgreichVerarbeitetPostFinance, mERechnungsdefinition.Bezeichnung);


                // With a null, empty or whitespace business-interface URI, the entry is plain
                // text. Otherwise a link labelled with the resource text and pointing at that URI
                // is attached.
                if (string.IsNullOrWhiteSpace(konfiguration.UriBusinessInterface))
                {
                    answer = new Eintrag(textEintrag, Eintrag.EintragsArt.Information);
                }
                else
                {
                    EintragZusatz loginPostFinance = new EintragZusatz(Strings.ERechnungPostFinanceBusinessInterfaceAnzeigen,
                                                                                   konfiguration.UriBusinessInterface,
                                                                                   EintragZusatz.Typ.Link);
                    answer = new Eintrag(textEintrag, Eintrag.EintragsArt.Information, loginPostFinance);
                }

                // Spezielle Meldungsart wird unter "Wichtige Meldungen" im Leistungsabschluss-Protokoll ausgegeben.
                answer.SehrWichtig = true;
                return answer;
            }
        }
        #endregion

    }
}
