namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Art der Bezahlung einer Leistung (Filterkriterium Bezahlung, P5032): Zeitleistungen sind Arbeit.
    /// </summary>
    public enum emServicePayment
    {
        Work = 1,
    }
}
