/*
 * Models an invoice for the Topal REST interface, with a list of payment postings and a nested
 * transaction, and binds each property to JSON through Newtonsoft.Json. The constructor fills in
 * defaults so that a new invoice only needs completing: an empty posting list, a transaction with
 * type 3, -1 for ids not yet set, PersonRoleFID 2 and IsAuthorized true. DataAnnotations mark the
 * fields a caller must supply and limit the person role to the range 1 to 3. The members in the
 * read-only region have public setters like the rest.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten
{
    public class TopalRechnung
    {
        public TopalRechnung()
        {
            PaymentPostings = new List<TopalBuchung>();
            Transaction = new TopalTransaktion
            {
                TransactionTypeFID = 3
            };
            AuthorizerFID = -1;
            PartyFID = -1;
            PayMethodFID = -1;
            VatFID = -1;
            // 2 lies inside the [Range(1, 3)] on PersonRoleFID, so a new invoice passes that check
            // without being changed.
            PersonRoleFID = 2;
            InvoiceNum = -1;
            IsAuthorized = true;
        }

        [JsonProperty("id")] public Guid Id { get; set; }

        [JsonProperty("authorizerFID")] public int AuthorizerFID { get; set; }

        /// <summary>
        /// Required is always met by a non-nullable int, so the -1 from the constructor is what
        /// marks PartyFID and PayMethodFID as not set. PayTermFID has no such default and starts at
        /// 0.
        /// </summary>
        [Required]
        [JsonProperty("partyFID")] public int PartyFID { get; set; }

        [Required]
        [JsonProperty("payMethodFID")] public int PayMethodFID { get; set; }

        [Required]
        [JsonProperty("payTermFID")] public int PayTermFID { get; set; }

        [JsonProperty("vatFID")] public int VatFID { get; set; }

        [Required]
        [Range(1, 3)]
        [JsonProperty("personRoleFID")] public int PersonRoleFID { get; set; }

        [Required] [JsonProperty("invoiceDate")]
        public DateTime InvoiceDate { get; set; }

        [Required] [JsonProperty("dueDate")]
        public DateTime DueDate { get; set; }

        [JsonProperty("modifyDate")] public DateTime ModifyDate { get; set; }

        [Required] [JsonProperty("invoiceNum")]
        public int InvoiceNum { get; set; }

        [JsonProperty("reminderLevel")] public int ReminderLevel { get; set; }

        [JsonProperty("freeInvoiceNum")] public string FreeInvoiceNum { get; set; }

        [JsonProperty("text")] public string Text { get; set; }

        /// <summary>
        /// This key, IsAuthorized and Remarks begin with a capital letter, so that exact spelling
        /// is the key written when serializing.
        /// </summary>
        [JsonProperty("PayslipCode")] public string PayslipCode { get; set; }

        [Required]
        [JsonProperty("totalAmount")]
        public decimal TotalAmount { get; set; }

        [Required]
        [JsonProperty("totalAmountFC")]
        public decimal TotalAmountFC { get; set; }

        [JsonProperty("exchangeRate")] public decimal ExchangeRate { get; set; }

        [JsonProperty("IsAuthorized")] public bool IsAuthorized { get; set; }

        [JsonProperty("noReminders")] public bool NoReminders { get; set; }

        [JsonProperty("Remarks")] public string Remarks { get; set; }

        #region READONLY Properties

        [JsonProperty("partyNum")] public int PartyNum { get; set; }

        [JsonProperty("partyName")] public string PartyName { get; set; }

        [JsonProperty("partyShortName")] public string PartyShortName { get; set; }

        [JsonProperty("payTermCode")] public string PayTermCode { get; set; }

        [JsonProperty("accountCode")] public string AccountCode { get; set; }

        [JsonProperty("currencyCode")] public string CurrencyCode { get; set; }

        [JsonProperty("balance")] public decimal Balance { get; set; }

        [JsonProperty("balanceFC")] public decimal BalanceFC { get; set; }

        [JsonProperty("barCode")] public string BarCode { get; set; }

        [JsonProperty("currentReminderLevel")] public int CurrentReminderLevel { get; set; }

        [JsonProperty("hasDocument")] public int HasDocument { get; set; }

        [JsonProperty("currentReminderDate")] public DateTime CurrentReminderDate { get; set; }

        #endregion

        [JsonProperty("paymentPostings")] public List<TopalBuchung> PaymentPostings { get; set; }

        [JsonProperty("transaction")] public TopalTransaktion Transaction { get; set; }
    }
}
