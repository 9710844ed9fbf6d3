/*
 * Models a payment for the Topal REST interface. TopalZahlung is the payment itself, and
 * TopalZahlungDetail is one line tied to an invoice by InvoiceFID, with pay amount, discount,
 * write-off and rate. The constructor marks the account, party and currency ids as not set with -1
 * and starts an empty detail list. It also sets the payment transaction type to Manual and
 * attaches a transaction with type 4. The nested enum names the values stored as a plain int in
 * PaymentTransactionTypeFID.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten
{
    public class TopalZahlungDetail
    {
        /// <summary>
        /// Typed as Guid, like TopalRechnung.Id.
        /// </summary>
        [JsonProperty("invoiceFID")] public Guid InvoiceFID { get; set; }

        [JsonProperty("text")] public string Text { get; set; }
        [JsonProperty("payAmount")] public decimal PayAmount { get; set; }

        [JsonProperty("payAmountFC")] public decimal PayAmountFC { get; set; }

        [JsonProperty("discount")] public decimal Discount { get; set; }

        [JsonProperty("writeOff")] public decimal WriteOff { get; set; }

        [JsonProperty("paymentRate")] public decimal PaymentRate { get; set; }
    }

    public class TopalZahlung
    {
        public TopalZahlung()
        {
            AccountFID = -1;
            PartyFID = -1;
            CurrencyFID = -1;
            PaymentDetails = new List<TopalZahlungDetail>();
            // The cast stores the enum as an int, here 1 for Manual. PersonRoleFID gets no default
            // and starts at 0.
            PaymentTransactionTypeFID = (int)PaymentTransactionType.Manual;
            Transaction = new TopalTransaktion
            {
                TransactionTypeFID = 4
            };
        }

        [JsonProperty("id")] public Guid Id { get; set; }

        [JsonProperty("accountFID")] public int AccountFID { get; set; }

        [JsonProperty("partyFID")] public int PartyFID { get; set; }

        [JsonProperty("personRoleFID")] public int PersonRoleFID { get; set; }

        [JsonProperty("text")] public string Text { get; set; }

        [JsonProperty("paymentTransactionTypeFID")]
        public int PaymentTransactionTypeFID { get; set; }

        [JsonProperty("amount")] public decimal Amount { get; set; }

        [JsonProperty("amountFC")] public decimal AmountFC { get; set; }

        [JsonProperty("paymentRate")] public decimal PaymentRate { get; set; }

        [JsonProperty("paymentNum")] public int PaymentNum { get; set; }

        [JsonProperty("accountCode")] public string AccountCode { get; set; }

        [JsonProperty("accountName")] public string AccountName { get; set; }

        [JsonProperty("currencyCode")] public string CurrencyCode { get; set; }

        [JsonProperty("currencyFID")] public int CurrencyFID { get; set; }

        [JsonProperty("partyNum")] public int PartyNum { get; set; }

        [JsonProperty("partyName")] public string PartyName { get; set; }

        [JsonProperty("partyShortName")] public string PartyShortName { get; set; }

        [JsonProperty("freePartyNum")] public string FreePartyNum { get; set; }

        [JsonProperty("invoiceCount")] public int InvoiceCount { get; set; }

        [JsonProperty("paymentDetails")] public List<TopalZahlungDetail> PaymentDetails { get; set; }

        [JsonProperty("transaction")] public TopalTransaktion Transaction { get; set; }

        /// <summary>
        /// None is -1 and All is 0, so an int field left unassigned reads as All, not None; the
        /// constructor avoids that by setting Manual.
        /// </summary>
        public enum PaymentTransactionType
        {
            None = -1,
            All = 0,
            Manual = 1,
            ESR = 2,
            PaymentRun = 3
        }
    }
}
