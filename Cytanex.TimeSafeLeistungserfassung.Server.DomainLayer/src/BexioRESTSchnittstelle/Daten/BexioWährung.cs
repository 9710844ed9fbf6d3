/*
 * Bexio currency. Name is compared with a record's currency symbol to find its ID.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BexioRESTSchnittstelle.Daten
{
	using Newtonsoft.Json;

	public class BexioWährung
	{
		[JsonProperty("id")]
		public int ID { get; set; }

		[JsonProperty("name")]
		public string Name { get; set; }
	}
}
