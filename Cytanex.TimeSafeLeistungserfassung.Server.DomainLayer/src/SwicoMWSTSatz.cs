namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// MWST-Satz mit optionalem Nettobetrag, formatiert als Prozentsatz bzw. Prozentsatz:Nettobetrag.
    /// </summary>
    public class SwicoMWSTSatz 
    {
        public SwicoMWSTSatz(decimal pProzentsatz)
            :this(pProzentsatz, null)
        { }
        
        public SwicoMWSTSatz(decimal pProzentsatz, decimal pNettoBetrag)
            :this(pProzentsatz, (decimal?)pNettoBetrag)
        { }

        private SwicoMWSTSatz(decimal pProzentsatz, decimal? pNettoBetrag)
        {
            Prozentsatz = pProzentsatz;
            NettoBetrag = pNettoBetrag;
        }

        public decimal Prozentsatz { get; private set; }
        public decimal? NettoBetrag { get; private set; }

        public override string ToString()
        {
            string result = string.Empty;
            if (NettoBetrag.HasValue)
            {
                // One decimal for the rate and two for the amount, e.g. 7.7 and 1000 give
                // "7.7:1000.00", always using a period as the decimal separator.
                result = Prozentsatz.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture) + ":" + NettoBetrag.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                result = Prozentsatz.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture);
            }
            return result;
        }
    }
}
