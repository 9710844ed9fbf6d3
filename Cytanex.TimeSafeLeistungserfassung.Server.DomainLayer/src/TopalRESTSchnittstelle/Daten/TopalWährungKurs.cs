/*
 * Holds one exchange-rate entry with its own id, a CurrencyFID, a rate and a DateFrom date;
 * TopalWährung keeps these in its DailyRates list.
 */
using Newtonsoft.Json;
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten
{
    public class TopalWährungKurs
    {
        [JsonProperty("id")] public int Id { get; set; }

        [JsonProperty("currencyFID")] public int CurrencyFID { get; set; }

        [JsonProperty("rate")] public decimal Rate { get; set; }

        [JsonProperty("dateFrom")] public DateTime DateFrom { get; set; }
    }
}
