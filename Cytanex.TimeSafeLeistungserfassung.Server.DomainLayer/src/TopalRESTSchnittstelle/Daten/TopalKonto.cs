/*
 * Holds one account record from the Topal REST account list, filled by Newtonsoft.Json through the
 * JsonProperty key names. Only Id is a non-nullable value. Every other number, flag and amount is
 * nullable, so a response that omits a key leaves that property null instead of a default that
 * looks like real data. The type has no behavior of its own; it only has settable properties for
 * the serializer.
 */
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten;

/// <summary>
/// Konten
/// GET srv/{FiscalYearFID}/accounts : Konten liste des Topal-Mandanten
/// </summary>
public class TopalKonto
{

    #region Public properties

    /// <summary>
    /// A missing id key leaves 0, while a JSON null here makes Newtonsoft.Json throw, because int
    /// cannot hold null.
    /// </summary>
    [JsonProperty("id")]
    public int Id { get; set; }

    [JsonProperty("accTypeFID")]
    public int? AccTypeFID { get; set; }

    [JsonProperty("currencyFID")]
    public int? CurrencyFID { get; set; }

    [JsonProperty("vatFID")]
    public int? VatFID { get; set; }

    [JsonProperty("costCenterFID")]
    public int? CostCenterFID { get; set; }

    [JsonProperty("code")]
    public string Code { get; set; }

    [JsonProperty("name")]
    public string Name { get; set; }

    [JsonProperty("isMoneyAcc")]
    public bool? IsMoneyAcc { get; set; }

    [JsonProperty("isCcRequired")]
    public bool? IsCcRequired { get; set; }

    [JsonProperty("noDirectPosting")]
    public bool? NoDirectPosting { get; set; }

    [JsonProperty("noAccDetails")]
    public bool? NoAccDetails { get; set; }

    [JsonProperty("inclInValuation")]
    public bool? InclInValuation { get; set; }

    /// <summary>
    /// The key "isInactiv" is matched literally; a key spelled any other way in the response leaves
    /// this null without an error.
    /// </summary>
    [JsonProperty("isInactiv")]
    public bool? IsInactiv { get; set; }

    /// <summary>
    /// The amounts are decimal?, so JSON numbers convert without binary floating-point rounding.
    /// </summary>
    [JsonProperty("balance")]
    public decimal? Balance { get; set; }

    [JsonProperty("balanceFC")]
    public decimal? BalanceFC { get; set; }

    [JsonProperty("balanceCF")]
    public decimal? BalanceCF { get; set; }

    [JsonProperty("balanceCFFC")]
    public decimal? BalanceCFFC { get; set; }

    [JsonProperty("accountTypeName")]
    public string AccountTypeName { get; set; }

    [JsonProperty("creditAmount")]
    public decimal? CreditAmount { get; set; }

    [JsonProperty("creditPostingsCount")]
    public int? CreditPostingsCount { get; set; }

    [JsonProperty("debitAmount")]
    public decimal? DebitAmount { get; set; }

    [JsonProperty("debitPostingsCount")]
    public int? DebitPostingsCount { get; set; }

    [JsonProperty("startingBalance")]
    public decimal? StartingBalance { get; set; }

    [JsonProperty("startingBalanceFC")]
    public decimal? StartingBalanceFC { get; set; }

    #endregion Public properties

    #region Constructors and Destructors

    public TopalKonto()
    {
    }

    #endregion Constructors and Destructors

}
