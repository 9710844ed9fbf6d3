/*
 * Holds one country as id, code and name, mapped to JSON by Newtonsoft.Json; the empty constructor
 * leaves Id at 0.
 */
using Newtonsoft.Json;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten
{
    public class TopalLand
    {
        public TopalLand()
        {
        }

        [JsonProperty("id")] public int Id { get; set; }

        [JsonProperty("code")] public string Code { get; set; }

        [JsonProperty("name")] public string Name { get; set; }
    }
}
