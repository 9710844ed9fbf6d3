using System;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Businesslogik rund um eBill mit Grundlage der Schweizer-Schnittstellen-Dokumentation des CSC Countinghouse:
    /// https://www.swisscom.ch/content/dam/assets/dokumente/b2b/customer/interfaces-apis/swisscom-directories-services-counting-house-zahlungsdienstleistung-konnektivitaet-e-rechnung-und-e-mahnung.pdf
    /// </summary>
    public static class eBill
    {
        public enum GeschäftsfallTyp
        {
            Rechnung = 0,
            Mahnung = 1
        };

        /// <summary>
        /// Erzeugt den String für eBill-Alternatives Verfahren
        /// </summary>
        /// <param name="pGeschäftsfallTyp">Rechnung oder Mahnung</param>
        /// <param name="pIdentifikationRechnungsempfänger">Identifikation des Rechnungsempfängers</param>
        /// <param name="pReferenzierteRechnungsNr">Bezug auf zugehörige Rechnung im Falle einer Mahnung, bei einer Rechnung optional</param>
        /// <param name="pKennzeichenAlternativesVerfahren">Kennzeichen Alternatives Verfahren</param>
        public static string ErzeugeAlternativesVerfahrenParameter(string pGeschäftsfallTyp, string pIdentifikationRechnungsempfänger,
            string pReferenzierteRechnungsNr = null, string pKennzeichenAlternativesVerfahren = "eBill")
        {
            // Parts are joined with "/", e.g. "eBill/B/41010560425610173" for an invoice without a
            // referenced invoice number.
            string alternativesVerfahrenParameter = pKennzeichenAlternativesVerfahren + "/" + pGeschäftsfallTyp + "/" +
                                                    pIdentifikationRechnungsempfänger;

            // Bei einer Rechnung optional, bei einer Mahnung eine Referenz auf die bereits versendete Ursprungsrechnung, falls diese vorliegt, unbedingt "mitgeben", also auch wenn leer!!!
            if (!(pReferenzierteRechnungsNr is null))
            {
                // Only null leaves the part out; an empty string still appends a trailing "/",
                // which keeps the field present for reminders.
                alternativesVerfahrenParameter += "/" + pReferenzierteRechnungsNr;
            }

            return alternativesVerfahrenParameter;
        }

        /// <summary>
        /// Liefert einen Vorschlag für die Identifikation des eBill-Rechnungsempfängers zum Projekt der Rechnung.
        /// </summary>
        public static string LiefereVorschlagIdentifikationRechnungsempfänger(TInvoice pRechnung)
        {
            return LiefereVorschlagIdentifikationRechnungsempfänger(pRechnung.TProject);
        }

        /// <summary>
        /// Liefert einen Vorschlag für die Identifikation des eBill-Rechnungsempfängers zum Projekt:
        /// zuerst die E-Rechnungs-Teilnehmernummer, danach die E-Mail-Adresse (geschäftlich oder privat).
        /// </summary>
        public static string LiefereVorschlagIdentifikationRechnungsempfänger(TProject pProjekt)
        {
            // Bei manueller Rechnungsadresse wird kein Vorschlag geliefert.
            if (pProjekt._ManuelleRechnungsadresse)
                return null;

            // Participant numbers are tried before e-mail addresses, and the separate invoice
            // address before the project contact and its organisation.
            if (!string.IsNullOrWhiteSpace(pProjekt.RechnungsadresseAndereAdresse?.ERechnungsempfängerTeilnehmerNr))
                return pProjekt.RechnungsadresseAndereAdresse.ERechnungsempfängerTeilnehmerNr;

            if (!string.IsNullOrWhiteSpace(pProjekt.TContact?.ERechnungsempfängerTeilnehmerNr))
                return pProjekt.TContact.ERechnungsempfängerTeilnehmerNr;

            if (!string.IsNullOrWhiteSpace(pProjekt.TContact?.TOrganization?.ERechnungsempfängerTeilnehmerNr))
                return pProjekt.TContact.TOrganization.ERechnungsempfängerTeilnehmerNr;

            if (!string.IsNullOrWhiteSpace(pProjekt.OrganisationKunde?.ERechnungsempfängerTeilnehmerNr))
                return pProjekt.OrganisationKunde.ERechnungsempfängerTeilnehmerNr;

            // Suche nach Email-Adresse benutzen (geschäftlich oder privat)

            if (!string.IsNullOrWhiteSpace((pProjekt.RechnungsadresseAndereAdresse as TContact)?.EMailAdresseGeschäft))
                return ((TContact)pProjekt.RechnungsadresseAndereAdresse).EMailAdresseGeschäft;

            // The invoice address only yields e-mail addresses when it is a TContact; other
            // address kinds skip to the project contact.
            if (!string.IsNullOrWhiteSpace((pProjekt.RechnungsadresseAndereAdresse as TContact)?.EMailAdressePrivat))
                return ((TContact)pProjekt.RechnungsadresseAndereAdresse).EMailAdressePrivat;


            if (!string.IsNullOrWhiteSpace(pProjekt.TContact?.EMailAdresseGeschäft))
                return pProjekt.TContact.EMailAdresseGeschäft;

            if (!string.IsNullOrWhiteSpace(pProjekt.TContact?.EMailAdressePrivat))
                return pProjekt.TContact.EMailAdressePrivat;


            // This is checked by the participant-number step above as well, so here it returns
            // either null or a blank value.
            return pProjekt.OrganisationKunde?.ERechnungsempfängerTeilnehmerNr;
        }

        /// <summary>
        /// Maps the case type to the code used in the alternative-procedure string: B for an
        /// invoice, R for a reminder.
        /// </summary>
        public static string LiefereGeschäftsfallTypCode(GeschäftsfallTyp pGeschäftsfallTyp)
        {
            switch (pGeschäftsfallTyp)
            {
                case GeschäftsfallTyp.Rechnung:
                    return "B";
                case GeschäftsfallTyp.Mahnung:
                    return "R";
                default:
                    var text =
                        string.Format(
                            "Der Geschäftsfall-Typ '{0} wird nicht unterstützt!",
                            pGeschäftsfallTyp);
                    throw new NotSupportedException(text);
            }
        }
    }
}
