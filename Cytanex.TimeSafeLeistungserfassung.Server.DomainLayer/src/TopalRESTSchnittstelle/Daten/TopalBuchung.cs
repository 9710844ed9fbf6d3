/*
 * Represents one posting line for the Topal REST interface, with each property bound to a
 * camelCase JSON key by Newtonsoft.Json. The properties fall into two regions: those callers may
 * set, and get-only ones that expose party and invoice details. Every settable numeric field
 * except AccountFID is nullable. An unset amount, account, VAT or index value therefore stays null
 * in C# and is distinguishable from zero.
 */
using Newtonsoft.Json;
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten
{
    public class TopalBuchung
    {
        #region Felder die gesetzt werden können

        [JsonProperty("id")] public Guid Id { get; set; }

        /// <summary>
        /// TransactionFID and InvoiceFID are strings here, while TopalZahlungDetail holds its
        /// InvoiceFID as a Guid.
        /// </summary>
        [JsonProperty("transactionFID")] public string TransactionFID { get; set; }

        [JsonProperty("invoiceFID")] public string InvoiceFID { get; set; }

        [JsonProperty("accountFID")] public int AccountFID { get; set; }

        [JsonProperty("contraAccountFID")] public int? ContraAccountFID { get; set; }

        [JsonProperty("vatFID")] public int? VatFID { get; set; }

        [JsonProperty("vatAccountFID")] public int? VatAccountFID { get; set; }

        [JsonProperty("costCenterFID")] public int? CostCenterFID { get; set; }

        [JsonProperty("postingTypeFID")] public int? PostingTypeFID { get; set; }

        [JsonProperty("amount")] public decimal? Amount { get; set; }

        [JsonProperty("fcAmount")] public decimal? FcAmount { get; set; }

        [JsonProperty("exchangeRate")] public decimal? ExchangeRate { get; set; }

        [JsonProperty("vatAmount")] public decimal? VatAmount { get; set; }

        [JsonProperty("vatFcAmount")] public decimal? VatFcAmount { get; set; }

        [JsonProperty("vatPercent")] public decimal? VatPercent { get; set; }

        [JsonProperty("vatQuote")] public decimal? VatQuote { get; set; }

        [JsonProperty("text")] public string Text { get; set; }

        [JsonProperty("freeCode")] public string FreeCode { get; set; }

        [JsonProperty("isDebit")] public bool? IsDebit { get; set; }

        [JsonProperty("isInclusive")] public bool? IsInclusive { get; set; }

        [JsonProperty("isInvisible")] public bool? IsInvisible { get; set; }

        [JsonProperty("postingIndex")] public int? PostingIndex { get; set; }

        #endregion

        #region Felder die nicht gesetzt werden können

        /// <summary>
        /// These are get-only, and nothing in this class assigns them, so C# callers can only read
        /// them.
        /// </summary>
        [JsonProperty("partyNum")] public int? PartyNum { get; }

        /// <summary>
        /// The JSON key is spelled freepartyNum with a lower-case p, unlike freePartyNum in the
        /// other classes.
        /// </summary>
        [JsonProperty("freepartyNum")] public string FreepartyNum { get; }

        [JsonProperty("partyName")] public string PartyName { get; }

        [JsonProperty("invoiceNum")] public int? InvoiceNum { get; }

        [JsonProperty("freeInvoiceNum")] public string FreeInvoiceNum { get; }

        [JsonProperty("invoiceDate")] public DateTime InvoiceDate { get; }

        #endregion
    }
}
