/*
 * Maps one document number range from the Topal REST interface. Every property is non-nullable, so
 * missing numeric keys become 0 and a missing isDefault becomes false. A JSON null on any
 * value-typed property makes Newtonsoft.Json throw.
 */
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten;

/// <summary>
/// Die Beleg-Nummernkreise.
/// keys of id, code, name, fiscalYearFID, startNum, currNum
///  </summary>
public class TopalTransaktionBelegNummernkreis
{

    #region Public properties

    [JsonProperty("id")]
    public int Id { get; set; }

    [JsonProperty("code")]
    public string Code { get; set; }

    [JsonProperty("name")]
    public string Name { get; set; }

    [JsonProperty("fiscalYearFID")]
    public int FiscalYearFID { get; set; }

    [JsonProperty("startNum")]
    public int StartNum { get; set; }

    /// <summary>
    /// CurrNum is stored as received; nothing here increments it or checks it against StartNum.
    /// </summary>
    [JsonProperty("currNum")]
    public int CurrNum { get; set; }

    /// <summary>
    /// Oberste Transaktion hat den Parameter IsDefault nicht gesetzt
    /// </summary>
    [JsonProperty("isDefault")]
    public bool IsDefault { get; set; }

    #endregion Public properties

    #region Constructors and Destructors

    public TopalTransaktionBelegNummernkreis()
    {
    }

    #endregion Constructors and Destructors

}
