/*
 * Wraps a single string property, content, with no further logic.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten
{
    public class QrBill
    {
        public string content { get; set; }
    }
}
