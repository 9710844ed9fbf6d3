/*
 * Response body carrying the next free entry reference number, kept as text.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BexioRESTSchnittstelle.Daten
{
	using Newtonsoft.Json;

	public class BexioBelegNr
	{
		[JsonProperty("next_ref_nr")]
		public string BelegNr { get; set; }
	}
}
