/*
 * Holds one transaction from the Topal REST interface together with its postings, filled by
 * Newtonsoft.Json through the JsonProperty names. The constructor sets FiscalYearFID and Buchungen
 * before deserialization runs, so those values remain when the JSON lacks those keys. The nested
 * TransactionType enum lists the named transaction kinds with their numeric values.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten;

/// <summary>
/// Transaktionen
/// GET srv/{FiscalYearFID}/transactions/{id}  oder GET srv/transactions/{id} : Given transactionId
/// with docDate and postings in array
/// </summary>
public class TopalTransaktion
{

    #region Public properties

    /// <summary>
    /// Art der Transaktion.
    /// </summary>
    public enum TransactionType 
    {
        /// <summary>
        /// Transaktionsart unbestimmt.
        /// </summary>
        None = 0,
        /// <summary>
        /// Einfache Transaktion.
        /// </summary>
        Simple = 1,
        /// <summary>
        /// Zusammengsetzte Transaktion.
        /// </summary>
        Compound = 2,
        /// <summary>
        /// Faktura.
        /// </summary>
        Invoice = 3,
        /// <summary>
        /// Zahlung.
        /// </summary>
        Payment = 4
    }


    /// <summary>
    /// The id must be a Guid string; Newtonsoft.Json throws on a value it cannot parse as a Guid.
    /// </summary>
    [JsonProperty("id")]
    public Guid Id { get; set; }

    [JsonProperty("fiscalYearFID")]
    public int FiscalYearFID { get; set; }

    [JsonProperty("userFID")]
    public int? UserFID { get; set; }

    [JsonProperty("transactionTypeFID")]
    public int? TransactionTypeFID { get; set; }

    [JsonProperty("docType")]
    public string DocType { get; set; }

    [JsonProperty("docNum")]
    public int DocNum { get; set; }

    [JsonProperty("docDate")]
    public DateTime? DocDate { get; set; }

    [JsonProperty("modifyDate")]
    public DateTime? ModifyDate { get; set; }

    [JsonProperty("isConfirmed")]
    public bool? IsConfirmed { get; set; }

    [JsonProperty("numRangeFID")]
    public int? NumRangeFID { get; set; }

    [JsonProperty("hasDocument")]
    public bool? HasDocument { get; set; }

    [JsonProperty("postings")]
    public List<TopalBuchung> Buchungen { get; set; }

    #endregion Public properties

    #region Constructors and Destructors

    public TopalTransaktion()
    {
        // A response without fiscalYearFID leaves -1 here instead of the int default 0.
        FiscalYearFID = -1;
        // With default settings, Newtonsoft.Json adds the postings into this existing list. If the
        // key is missing, the list stays empty instead of null.
        Buchungen     = new List<TopalBuchung>();
    }

    #endregion Constructors and Destructors

}
