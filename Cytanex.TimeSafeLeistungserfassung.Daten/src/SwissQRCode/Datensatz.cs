/*
 * Holds the groups of a QR bill and turns them into the QR Code text. The constructor calls
 * Zurücksetzen, so no group is null afterwards; Zurücksetzen swaps in new group objects, so
 * references to the old groups no longer affect the output. ToString reads the groups in a fixed
 * order, writes each address as seven lines and joins all lines with LF.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.SwissQRCode
{
    /// <summary>
    /// Die Daten einer QR-Rechnung; <see cref="ToString"/> liefert den Inhalt des Swiss QR Codes
    /// (Version 0200, Codierung 1 = UTF-8, Zeilen durch LF getrennt).
    /// </summary>
    public class Datensatz
    {
        public Datensatz()
        {
            // Without this, ToString would fail on null groups.
            Zurücksetzen();
        }

        public Zahlbetragsinformation Zahlbetragsinformation { get; private set; }

        public ZahlungsempfängerInformation ZahlungsempfängerInformation { get; private set; }

        public Zahlungsempfänger Zahlungsempfänger { get; private set; }

        public EndgültigerZahlungspflichtiger EndgültigerZahlungspflichtiger { get; set; }

        public Zahlungsreferenz Zahlungsreferenz { get; private set; }

        public ZusätzlicheInformationen ZusätzlicheInformationen { get; private set; }

        public AlternativeVerfahren AlternativeVerfahren { get; private set; }

        /// <summary>
        /// Leert alle Gruppen.
        /// </summary>
        public void Zurücksetzen()
        {
            Zahlbetragsinformation = new Zahlbetragsinformation();
            ZahlungsempfängerInformation = new ZahlungsempfängerInformation();
            Zahlungsempfänger = new Zahlungsempfänger();
            EndgültigerZahlungspflichtiger = new EndgültigerZahlungspflichtiger();
            Zahlungsreferenz = new Zahlungsreferenz();
            ZusätzlicheInformationen = new ZusätzlicheInformationen();
            AlternativeVerfahren = new AlternativeVerfahren();
        }

        /// <summary>
        /// Der Inhalt des QR Codes: Header, Konto, Zahlungsempfänger, (leerer) endgültiger
        /// Zahlungsempfänger, Betrag, Währung, Zahlungspflichtiger, Referenz, Mitteilung, "EPD",
        /// danach die Rechnungsinformationen und höchstens zwei alternative Verfahren, sofern vorhanden.
        /// </summary>
        public override string ToString()
        {
            List<string> lZeilen = new List<string> { "SPC", "0200", "1" };
            lZeilen.Add(ZahlungsempfängerInformation.IBAN.WertAlsText.Replace(" ", string.Empty));
            // LiefereQRZeilen returns seven entries even for an address without a name, which
            // keeps every later field at its fixed line position.
            lZeilen.AddRange(Zahlungsempfänger.LiefereQRZeilen());
            // These seven empty lines take the place of the endgültiger Zahlungsempfänger, which
            // is never filled here.
            lZeilen.AddRange(new string[7]);
            lZeilen.Add(Zahlbetragsinformation.Betrag.WertAlsText.Trim());
            lZeilen.Add(Zahlbetragsinformation.Währung.WertAlsText.Trim());
            // This property has a public setter and may be null; seven empty lines then keep the
            // positions.
            lZeilen.AddRange(EndgültigerZahlungspflichtiger != null ? EndgültigerZahlungspflichtiger.LiefereQRZeilen() : new string[7]);
            lZeilen.Add(Zahlungsreferenz.Code);
            lZeilen.Add(Zahlungsreferenz.Referenz.WertAlsText.Replace(" ", string.Empty));
            lZeilen.Add(ZusätzlicheInformationen.UnstrukturierteMitteilung.WertAlsText.Trim());
            lZeilen.Add("EPD");

            string lRechnungsinformationen = ZusätzlicheInformationen.Rechnungsinformationen.WertAlsText.Trim();
            List<string> lVerfahren = AlternativeVerfahren.AlleElemente.Where(x => x.Wert != null).Select(x => x.WertAlsText.Trim()).Take(2).ToList();
            // The Rechnungsinformationen line is written, even when empty, whenever anything
            // follows it. For example, with no Rechnungsinformationen but one procedure, the text
            // ends "EPD", "", procedure; with neither, it ends at "EPD".
            if (lRechnungsinformationen.Length > 0 || lVerfahren.Count > 0)
                lZeilen.Add(lRechnungsinformationen);
            lZeilen.AddRange(lVerfahren);

            // Null entries from empty addresses become empty lines, and no LF follows the last
            // line.
            return string.Join("\n", lZeilen.Select(x => x ?? string.Empty));
        }
    }
}
