/*
 * Describes the creditor side of a Topal party, which TopalAdresseParty nests under the creditor
 * key; Newtonsoft.Json attributes bind it to JSON. The constructor marks its four foreign-key
 * integers as not set with -1. It starts PayMethods as an empty list, so payment methods can be
 * appended without a null check.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten
{
    public class TopalAdresseKreditor
    {
        public TopalAdresseKreditor()
        {
            PartyFID = -1;
            AccountFID = -1;
            PayMethodFID = -1;
            PayTermFID = -1;
            PayMethods = new List<TopalZahlungsmethode>();
        }

        [JsonProperty("partyFID")] public int PartyFID { get; set; }

        [JsonProperty("accountFID")] public int AccountFID { get; set; }

        [JsonProperty("payMethodFID")] public int PayMethodFID { get; set; }

        [JsonProperty("payTermFID")] public int PayTermFID { get; set; }

        [JsonProperty("freeCode")] public string FreeCode { get; set; }

        [JsonProperty("ourCustomerNum")] public string OurCustomerNum { get; set; }

        [JsonProperty("isInactiv")] public bool IsInactiv { get; set; }

        [JsonProperty("creditLine")] public decimal CreditLine { get; set; }

        [JsonProperty("billerID")] public string BillerID { get; set; }

        [JsonProperty("vatNumber")] public string VatNumber { get; set; }

        [JsonProperty("noDefaultVAT")] public bool NoDefaultVAT { get; set; }

        [JsonProperty("person")] public TopalAdressePerson Person { get; set; }

        /// <summary>
        /// Typed as IList, so any list implementation can be assigned; the constructor supplies a
        /// List.
        /// </summary>
        [JsonProperty("payMethods")] public IList<TopalZahlungsmethode> PayMethods { get; set; }
    }
}
