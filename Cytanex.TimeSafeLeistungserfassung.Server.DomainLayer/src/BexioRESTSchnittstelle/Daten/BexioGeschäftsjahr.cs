/*
 * Bexio fiscal year with its start, end and status. IstOffen is true only when the status text is
 * exactly "open".
 */
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BexioRESTSchnittstelle.Daten
{
	using System;

	using Newtonsoft.Json;

	public class BexioGeschäftsjahr
	{
		[JsonProperty("start")]
		public DateTime Start { get; set; }

		[JsonProperty("end")]
		public DateTime End { get; set; }

		[JsonProperty("status")]
		public string Status { get; set; }

		[JsonIgnore]
		public bool IstOffen => Status == "open";
	}
}
