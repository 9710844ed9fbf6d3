/*
 * Bexio tax key with its code, type and percentage, plus an optional validity range given as start
 * and end year and month. Code is matched against booking records, and Typ against
 * SaldosteuerMWSTTypen.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BexioRESTSchnittstelle.Daten
{
	using Newtonsoft.Json;

	public class BexioMWSTSchlüssel
	{
		[JsonProperty("id")]
		public int ID { get; set; }

		[JsonProperty("code")]
		public string Code { get; set; }

		[JsonProperty("type")]
		public string Typ { get; set; }

		[JsonProperty("value")]
		public double Prozentsatz { get; set; }

		[JsonProperty("start_year")]
		public int? StartJahr { get; set; }

		[JsonProperty("end_year")]
		public int? EndeJahr { get; set; }

		[JsonProperty("is_active")]
		public bool IstAktiv { get; set; }

		[JsonProperty("start_month")]
		public int? StartMonat { get; set; }

		[JsonProperty("end_month")]
		public int? EndeMonat { get; set; }
	}
}
