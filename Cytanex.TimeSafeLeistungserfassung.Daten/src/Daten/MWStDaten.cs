using System;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// MWSt-Daten einer Rechnung zu einem Prozentsatz: Ertrag (netto) und MWSt-Betrag.
    /// </summary>
    public class MWStDaten
    {
        public MWStDaten(decimal? pProzentSatz, decimal pErtrag, decimal pMWStBetrag)
        {
            ProzentSatz = pProzentSatz;
            Ertrag = pErtrag;
            MWStBetrag = pMWStBetrag;
        }

        /// <summary>
        /// Der MWSt-Satz in Prozent; null, wenn keine MWSt anfällt.
        /// </summary>
        public decimal? ProzentSatz { get; set; }

        /// <summary>
        /// Der Ertrag (Nettobetrag) zum Prozentsatz.
        /// </summary>
        public decimal Ertrag { get; set; }

        /// <summary>
        /// Der MWSt-Betrag zum Prozentsatz.
        /// </summary>
        public decimal MWStBetrag { get; set; }

        /// <summary>
        /// Der MWSt-Schlüssel der Leistungen.
        /// </summary>
        public TMasterTaxKey MWSTSchlüssel { get; set; }
    }

    /// <summary>
    /// MWSt-Daten einer Rechnung je MWSt-Schlüssel, Prozentsatz und Ertragskonto.
    /// </summary>
    public class MWStDatenMitErtragskonto : MWStDaten
    {
        public MWStDatenMitErtragskonto(TMasterTaxKey pMWSTSchlüssel, decimal? pProzentSatz, TMasterAccount pErtragskonto, decimal pErtrag)
            : this(pMWSTSchlüssel, pProzentSatz, pErtragskonto, pErtrag, 0m)
        {
        }

        public MWStDatenMitErtragskonto(TMasterTaxKey pMWSTSchlüssel, decimal? pProzentSatz, TMasterAccount pErtragskonto, decimal pErtrag, decimal pMWStBetrag)
            : base(pProzentSatz, pErtrag, pMWStBetrag)
        {
            MWSTSchlüssel = pMWSTSchlüssel;
            Ertragskonto = pErtragskonto;
        }

        /// <summary>
        /// Das Ertragskonto der Leistungen.
        /// </summary>
        public TMasterAccount Ertragskonto { get; set; }
    }
}
