/*
 * Describes a payment term with a code, description and due days, plus detail rows that each pair
 * a number of days with a discount.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten
{
    public class TopalZahlungskonditionDetail
    {
        [JsonProperty("id")] public int Id { get; set; }

        [JsonProperty("payTermFID")] public int PayTermFID { get; set; }

        [JsonProperty("withinDays")] public int WithinDays { get; set; }

        [JsonProperty("discount")] public decimal Discount { get; set; }
    }

    public class TopalZahlungskondition
    {
        /// <summary>
        /// Id -1 marks a term built in code as not set, and Details starts as an empty list ready
        /// to be filled.
        /// </summary>
        public TopalZahlungskondition()
        {
            Id = -1;
            Details = new List<TopalZahlungskonditionDetail>();
        }

        [JsonProperty("id")] public int Id { get; set; }

        [JsonProperty("code")] public string Code { get; set; }

        [JsonProperty("description")] public string Description { get; set; }

        [JsonProperty("dueDays")] public int DueDays { get; set; }

        [JsonProperty("details")] public IList<TopalZahlungskonditionDetail> Details { get; set; }
    }
}
