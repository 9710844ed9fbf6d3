
/*
 * Declares the handler for invoice-creation events, whose source is an IBerichtVorschau, and the
 * licence enums that ILizenzInformation uses.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces
{
    public delegate void RechnungErstellenEventHandler(IBerichtVorschau pQuelle, RechnungErstellenEventArgs pArgumente);

    public enum TKaufVariante
    {
        Kauf = 1,
        Miete = 2,
        Demoversion = 3,
        Vertriebspartner = 4,
    }

    /// <summary>
    /// With no explicit values, the members are 0, 1 and 2. An unset status is therefore
    /// UngültigFehlerhaft.
    /// </summary>
    public enum TLizenzStatus
    {
        UngültigFehlerhaft,
        UngültigAbgelaufen,
        Gültig,
    }

    public enum TProduktVariante
    {
        KEIN = 0,
        TimeSafeLeistungserfassungStandard = 3000,
        TimeSafeLeistungserfassungLight = 3005,
        TimeSafeLeistungserfassungProfessional = 3010,
        TimeSafeLeistungserfassungVertriebsPartner = 3099,
    }
}
