/*
 * Status kinds for a Swiss QR code data element, with 0 meaning undefined.
 */
namespace Cytanex.TimeSafeLeistungserfassung.SwissQRCode
{
    public enum DatenelementStatus
    {
        Undefiniert = 0,
        Wahlweise = 1,
        Abhängig = 2,
        Leer = 3,
        Verpflichtend = 4,
        Optional = 5,
    }
}
