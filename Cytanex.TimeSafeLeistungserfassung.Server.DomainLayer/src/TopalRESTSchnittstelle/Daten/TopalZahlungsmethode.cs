/*
 * Holds one payment method of a party, with links to account, bank account, bank and pay type; it
 * is the element type of TopalAdresseKreditor.PayMethods.
 */
using Newtonsoft.Json;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten
{
    public class TopalZahlungsmethode
    {
        /// <summary>
        /// All six integer links start at -1 to mark them as not set. PersonRoleFID is not among
        /// them and starts at 0.
        /// </summary>
        public TopalZahlungsmethode()
        {
            Id = -1;
            PartyFID = -1;
            AccountFID = -1;
            BankAccountFID = -1;
            BankFID = -1;
            PayTypeFID = -1;
        }

        [JsonProperty("id")] public int Id { get; set; }

        [JsonProperty("partyFID")] public int PartyFID { get; set; }

        [JsonProperty("accountFID")] public int AccountFID { get; set; }

        [JsonProperty("bankAccountFID")] public int BankAccountFID { get; set; }

        [JsonProperty("bankFID")] public int BankFID { get; set; }

        [JsonProperty("payTypeFID")] public int PayTypeFID { get; set; }

        [JsonProperty("accountNum")] public string AccountNum { get; set; }

        [JsonProperty("name")] public string Name { get; set; }

        [JsonProperty("payslipCode")] public string PaySlipCode { get; set; }

        [JsonProperty("personRoleFID")] public int PersonRoleFID { get; set; }
    }
}
