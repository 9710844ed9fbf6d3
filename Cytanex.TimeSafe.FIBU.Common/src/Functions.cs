using System;
using Cytanex.TimeSafe.FIBU.Common.DataSets;

namespace Cytanex.TimeSafe.FIBU.Common
{
    /// <summary>
    /// Funktionen
    /// </summary>	
    public class Functions
    {

        #region fünf Rappen Rundung

        /// <summary>
        /// Aufrunden auf fünf Rappen
        /// </summary>
        public static decimal RundeAufFünfRappen(decimal pBetrag)
        {
            decimal intRappenKorrektur;

            // The correction takes the sign of the amount, so negative amounts move away from
            // zero.
            if (pBetrag < 0)
                intRappenKorrektur = new decimal(-2.5 / 100);
            else
                intRappenKorrektur = new decimal(2.5 / 100);

            // Adding half of five Rappen and cutting off the rest gives the nearest five Rappen,
            // halves away from zero. Example: 1.03 + 0.025 = 1.055, times 20 = 21.1, giving
            // 21 / 20 = 1.05; an amount of 1.00 stays 1.00.
            return decimal.Truncate((pBetrag + intRappenKorrektur) * 20) / 20;
        }

        #endregion
        #region FakturenMitZahlungen

        /// <summary>
        /// Fakturabeträge aus Buchungssätzen berechnen
        /// </summary>
        public static void BerechneFakturaBeträgeAusBuchungssätzen(
            Common.DataSets.DsFakturenZahlungen.tInvoicesRow pFaktura,
            out decimal pBetragNetto,
            out decimal pBetragMWSt)
        {
            pBetragNetto = 0;
            pBetragMWSt = 0;

            foreach (Common.DataSets.DsFakturenZahlungen.tBuchungssätzeRow aBuchungssatz in pFaktura.GettBuchungssätzeRows())
            {
                pBetragNetto += aBuchungssatz.decBetrag;
                // Booking entries with no VAT amount add nothing to the VAT total.
                if (!aBuchungssatz.IsdecMehrwertsteuerbetragNull())
                    pBetragMWSt += aBuchungssatz.decMehrwertsteuerbetrag;
            }
        }

        #endregion


    }

    /// <summary>
    /// Globale Daten, auf die Plugins zugreifen können
    /// </summary>
    public static class GlobaleDaten
    {
        public static DsStammdaten Stammdaten = new DsStammdaten();
        /// <summary>
        /// Settings are read on first access to this class. If reading fails, the error surfaces as
        /// a TypeInitializationException.
        /// </summary>
        public static ApplikationsEinstellungen Einstellungen = ApplikationsEinstellungen.Lesen();

    }



}
