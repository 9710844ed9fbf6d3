/*
 * Holds one currency with its ISO code, rate, unit, profit and loss accounts and a list of dated
 * rates, bound to JSON via Newtonsoft.Json.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten
{
    public class TopalWährung
    {
        /// <summary>
        /// Id and the two account ids start at -1 to mark them as not set. DailyRates starts empty,
        /// so rates can be added without a null check.
        /// </summary>
        public TopalWährung()
        {
            Id = -1;
            ProfitAccountFID = -1;
            LossAccountFID = -1;
            DailyRates = new List<TopalWährungKurs>();
        }

        [JsonProperty("id")] public int Id { get; set; }

        [JsonProperty("isoCode")] public string IsoCode { get; set; }

        [JsonProperty("name")] public string Name { get; set; }

        [JsonProperty("rate")] public decimal Rate { get; set; }

        [JsonProperty("unit")] public decimal Unit { get; set; }

        [JsonProperty("profitAccountFID")] public int ProfitAccountFID { get; set; }

        [JsonProperty("lossAccountFID")] public int LossAccountFID { get; set; }

        [JsonProperty("dailyRates")] public List<TopalWährungKurs> DailyRates { get; set; }
    }
}
