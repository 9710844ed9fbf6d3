/*
 * Holds the subject and body of the mail that sends e-invoices and turns them into the text for
 * one invoice. Each placeholder is the prefix, an enum member name and the suffix.
 * ErsetzePlatzhalter runs Ersetze on the subject and on the body; Ersetze finds each placeholder
 * in the text and asks LiefereWert for that invoice's value. A null or empty template yields empty
 * text rather than an exception.
 */
using System;
using System.Globalization;

using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Betreff und Inhalt der E-Mail, mit der E-Rechnungen versandt werden. Platzhalter in der Form
    /// {Name} (siehe <see cref="PlatzhalteWerte"/>) werden je Rechnung durch ihre Werte ersetzt.
    /// Wird als Teil der E-Rechnungs-Konfiguration als XML gespeichert.
    /// </summary>
    [Serializable]
    public class Mailvorlage
    {
        /// <summary>
        /// The prefix and suffix are joined with an enum member name, so Rechnungsnummer becomes
        /// {Rechnungsnummer}. Renaming a PlatzhalteWerte member therefore changes the text that
        /// existing templates must contain.
        /// </summary>
        public static readonly string mPlatzhalterPräfix = "{";
        public static readonly string mPlatzhalterSuffix = "}";

        /// <summary>
        /// The member names are the placeholder texts, and their value order is the order in which
        /// Ersetze replaces them.
        /// </summary>
        public enum PlatzhalteWerte
        {
            Rechnungsnummer,
            Rechnungsdatum,
            Rechnungsbetrag,
            Währung,
            ZahlbarBis,
            Kunde,
            KundenidentifikationESRRefNR
        }

        /// <summary>
        /// Leaves Betreff and Inhalt null; the methods below read null as empty text.
        /// </summary>
        public Mailvorlage()
        {
        }

        /// <summary>
        /// Neue Vorlage mit Standardtexten für den Versand von E-Rechnungen, als HTML oder Text.
        /// </summary>
        public Mailvorlage(bool pIstHtmlNachricht)
        {
            // The line break depends on the message format, so the default body breaks lines in
            // both HTML and plain text.
            string lUmbruch = pIstHtmlNachricht ? "<br/>" : Environment.NewLine;
            Betreff = "Rechnung " + mPlatzhalterPräfix + PlatzhalteWerte.Rechnungsnummer + mPlatzhalterSuffix;
            Inhalt = "Guten Tag" + lUmbruch + lUmbruch
                + "Im Anhang erhalten Sie die Rechnung " + mPlatzhalterPräfix + PlatzhalteWerte.Rechnungsnummer + mPlatzhalterSuffix
                + " vom " + mPlatzhalterPräfix + PlatzhalteWerte.Rechnungsdatum + mPlatzhalterSuffix
                + " über " + mPlatzhalterPräfix + PlatzhalteWerte.Währung + mPlatzhalterSuffix + " " + mPlatzhalterPräfix + PlatzhalteWerte.Rechnungsbetrag + mPlatzhalterSuffix + "." + lUmbruch + lUmbruch
                + "Freundliche Grüsse";
        }

        public string Betreff { get; set; }

        public string Inhalt { get; set; }

        /// <summary>
        /// True, wenn Betreff oder Inhalt den Platzhalter enthalten.
        /// </summary>
        public bool EnthältPlatzhalter(PlatzhalteWerte pPlatzhalter)
        {
            string lPlatzhalter = mPlatzhalterPräfix + pPlatzhalter + mPlatzhalterSuffix;
            // A null subject or body counts as empty. The test is an exact, case-sensitive
            // substring match, so {rechnungsnummer} is not found.
            return (Betreff ?? string.Empty).Contains(lPlatzhalter) || (Inhalt ?? string.Empty).Contains(lPlatzhalter);
        }

        /// <summary>
        /// Liefert Betreff und Inhalt mit den Werten der Rechnung an Stelle der Platzhalter.
        /// </summary>
        public void ErsetzePlatzhalter(TInvoice pRechnung, ERechnungsdefinition pERechnungsdefinition, out string pBetreff, out string pInhalt)
        {
            // Subject and body are replaced separately with the same invoice and definition; the
            // stored templates stay unchanged.
            pBetreff = Ersetze(Betreff, pRechnung, pERechnungsdefinition);
            pInhalt = Ersetze(Inhalt, pRechnung, pERechnungsdefinition);
        }

        private static string Ersetze(string pText, TInvoice pRechnung, ERechnungsdefinition pERechnungsdefinition)
        {
            // Empty text comes back unchanged and null becomes empty text, so callers never
            // receive null.
            if (string.IsNullOrEmpty(pText))
            {
                return pText ?? string.Empty;
            }

            string lErgebnis = pText;
            // Enum.GetValues returns the members in value order, which here matches their declared
            // order.
            foreach (PlatzhalteWerte lPlatzhalter in Enum.GetValues(typeof(PlatzhalteWerte)))
            {
                string lName = mPlatzhalterPräfix + lPlatzhalter + mPlatzhalterSuffix;
                // LiefereWert, including building the ESR reference, runs only for placeholders
                // the text actually contains.
                if (lErgebnis.Contains(lName))
                {
                    // Replace swaps every occurrence, so a placeholder used twice gets the same
                    // value both times.
                    lErgebnis = lErgebnis.Replace(lName, LiefereWert(lPlatzhalter, pRechnung, pERechnungsdefinition));
                }
            }
            return lErgebnis;
        }

        private static string LiefereWert(PlatzhalteWerte pPlatzhalter, TInvoice pRechnung, ERechnungsdefinition pERechnungsdefinition)
        {
            switch (pPlatzhalter)
            {
                case PlatzhalteWerte.Rechnungsnummer:
                    return pRechnung.LInvoiceNo.ToString(CultureInfo.InvariantCulture);
                case PlatzhalteWerte.Rechnungsdatum:
                    return pRechnung.DtInvoiceDate.ToString("dd.MM.yyyy");
                // Uses the current culture's group and decimal separators; 1234.5 becomes 1,234.50
                // under a culture with comma grouping and a point decimal.
                case PlatzhalteWerte.Rechnungsbetrag:
                    return pRechnung.DecAmount.ToString("#,##0.00");
                case PlatzhalteWerte.Währung:
                    // A missing currency or customer gives empty text instead of a
                    // NullReferenceException.
                    return pRechnung.TMasterCurrency?.StrCurrency ?? string.Empty;
                case PlatzhalteWerte.ZahlbarBis:
                    // The due date is the invoice date plus LTermOfPayment days; a term of 30 puts
                    // it 30 days after the invoice date.
                    return pRechnung.DtInvoiceDate.AddDays(pRechnung.LTermOfPayment).ToString("dd.MM.yyyy");
                case PlatzhalteWerte.Kunde:
                    return pRechnung.Kunde?.KundenName ?? string.Empty;
                case PlatzhalteWerte.KundenidentifikationESRRefNR:
                    // Builds the reference from the definition's bank account number and the
                    // invoice number in invariant digits. The account number becomes empty text
                    // when the definition or the number is null.
                    return ESRDaten.ErzeugeReferenzNummer(pERechnungsdefinition?.ZahlungKundenidentifikationBankkontoNr ?? string.Empty, pRechnung.LInvoiceNo.ToString(CultureInfo.InvariantCulture));
                default:
                    // Any member without its own case is replaced by empty text.
                    return string.Empty;
            }
        }
    }
}
