/*
 * Picks and builds the eInvoice provider for a pair of transmission channel and delivery format.
 * The context and the XML configuration string go straight to the chosen provider's constructor.
 * Callers may pass either the enum constants or the wrapping objects; the constant overload wraps
 * them and delegates to the object overload.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class ERechnungAnbieterFactory
    {
        public static IERechnungAnbieter Liefere(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, ERechnungEinlieferformat.Konstanten pEinlieferformat, ERechnungKommunikationskanal.Konstanten pKommunikationskanal,  string pXMLKonfiguration)
        {
            // Wraps both constants in their objects so that the dispatch below, which reads ID and
            // Bezeichnung, has only one form of input to handle.
            return Liefere(pKontext, new ERechnungEinlieferformat(pEinlieferformat), new ERechnungKommunikationskanal(pKommunikationskanal), pXMLKonfiguration);
        }

        public static IERechnungAnbieter Liefere(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, ERechnungEinlieferformat pEinlieferformat, ERechnungKommunikationskanal pKommunikationskanal, string pXMLKonfiguration)
        {
            // Dispatch has two levels: the channel picks the group, then the format ID picks the
            // class. Each format is accepted under only one channel, so for example EMail with
            // PostFinance_ybInvoiceV20 reaches the inner default and throws.
            switch (pKommunikationskanal.ID)
            {
                case (int)ERechnungKommunikationskanal.Konstanten.WebService:
                    switch (pEinlieferformat.ID)
                    {
                        case (int)ERechnungEinlieferformat.Konstanten.PostFinance_ybInvoiceV20:
                            return new ERechnungAnbieterPostFinance_ybInvoiceV20WebService(pKontext, pXMLKonfiguration);

                        case (int)ERechnungEinlieferformat.Konstanten.SixPaynet_FSCM_INVOICE_2013A:
                            return new ERechnungAnbieterSixPaynetFSCM_INVOICE_2013AWebService(pKontext, pXMLKonfiguration);

                        default:
                            throw new NotImplementedException(string.Format("Der Anbieter für das Einlieferformat '{0}' ist nicht implementiert!", pEinlieferformat.Bezeichnung));
                    }

                case (int)ERechnungKommunikationskanal.Konstanten.EMail:
                    switch (pEinlieferformat.ID)
                    {
                        case (int)ERechnungEinlieferformat.Konstanten.PEPPOL_BIS_Billing_30:
                            return new ERechnungAnbieterEMailSMTPBasicAuth(pKontext, pXMLKonfiguration);

                        case (int)ERechnungEinlieferformat.Konstanten.PEPPOL_BIS_Billing_30_MSGraphOAuth:
                            return new ERechnungAnbieterEMailMSGraphOAuth(pKontext, pXMLKonfiguration);

                        default:
                            throw new NotImplementedException(string.Format("Der Anbieter für das Einlieferformat '{0}' ist nicht implementiert!", pEinlieferformat.Bezeichnung));
                    }

                default:
                    // An unknown channel throws before the format is looked at, so this message
                    // names the channel rather than the format.
                    throw new NotImplementedException(string.Format("Der Anbieter für den Kommunikationskanal '{0}' ist nicht implementiert!", pKommunikationskanal.Bezeichnung));
            }
        }
    }
}
