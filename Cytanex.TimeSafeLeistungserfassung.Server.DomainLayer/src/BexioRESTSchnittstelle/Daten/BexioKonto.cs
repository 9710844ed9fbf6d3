/*
 * Bexio account with its internal ID, its account number as text and an active flag. Lookups match
 * on KontoNr.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BexioRESTSchnittstelle.Daten
{
	using Newtonsoft.Json;

	public class BexioKonto
	{
		[JsonProperty("id")]
		public int ID { get; set; }

		[JsonProperty("account_no")]
		public string KontoNr { get; set; }

		[JsonProperty("is_active")]
		public bool IstAktiv { get; set; }
	}
}
