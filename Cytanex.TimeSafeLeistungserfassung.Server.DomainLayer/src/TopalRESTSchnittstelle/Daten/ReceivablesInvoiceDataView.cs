/*
 * Holds one receivable invoice as a flat record with the same members as PayablesInvoiceDataView,
 * except that it adds lastReminderDate and lacks authorizerName. There is no behavior and no
 * attribute mapping, and the camelCase property names are used as they stand. Value-type members
 * start at their type defaults when not assigned, so an unset DateTime member holds
 * DateTime.MinValue and a reader cannot tell it apart from that value.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten
{
    public class ReceivablesInvoiceDataView
    {
        public Guid invoiceID { get; set; }
        public int personRoleFID { get; set; }
        public int inPaymentRunNum { get; set; }
        public int reminderLevel { get; set; }
        public string payslipCode { get; set; }
        public bool noReminders { get; set; }
        public bool isAuthorized { get; set; }
        public int currencyFID { get; set; }
        public decimal notConfirmedBalance { get; set; }
        public decimal notConfirmedBalanceFC { get; set; }
        public int currentReminder { get; set; }
        public string bankName { get; set; }
        public string bankAccountName { get; set; }
        public bool isOpen { get; set; }
        public int invoiceNum { get; set; }
        public string freeInvoiceNum { get; set; }
        public string partyShortName { get; set; }
        public int partyNum { get; set; }
        public DateTime invoiceDate { get; set; }
        public DateTime dueDate { get; set; }
        public string payTermCode { get; set; }
        public string accountCode { get; set; }
        public string text { get; set; }
        public decimal totalAmount { get; set; }
        public decimal balance { get; set; }
        public string currencyCode { get; set; }
        public decimal totalAmountFC { get; set; }
        public decimal balanceFC { get; set; }
        public decimal exchangeRate { get; set; }
        public DateTime modifyDate { get; set; }
        public string userName { get; set; }
        public int docNum { get; set; }
        public int partyFID { get; set; }
        public string freePartyNum { get; set; }
        public string barCode { get; set; }
        public string partyName { get; set; }
        /// <summary>
        /// Only this view carries a last reminder date; the payables view has authorizerName in its
        /// place.
        /// </summary>
        public DateTime lastReminderDate { get; set; }
        public bool isDeleted { get; set; }
        public string partyCity { get; set; }
        public DateTime inPaymentDate { get; set; }
        public bool hasDocument { get; set; }
    }
}
