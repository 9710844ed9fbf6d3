/*
 * One booking line of a manual entry, holding debit and credit accounts, an optional tax key and
 * tax account, text, amount, currency and currency factor under Bexio's JSON names. The ID fields
 * are nullable, so a line may leave an account or tax unset.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BexioRESTSchnittstelle.Daten
{
	using Newtonsoft.Json;

	public class BexioBuchung
	{
		[JsonProperty("debit_account_id")]
		public int? SollKontoID { get; set; }

		[JsonProperty("credit_account_id")]
		public int? HabenKontoID { get; set; }

		[JsonProperty("tax_id")]
		public int? MWSTSchlüsselID { get; set; }

		[JsonProperty("tax_account_id")]
		public int? MWSTKontoID { get; set; }

		[JsonProperty("description")]
		public string Buchungstext { get; set; }

		[JsonProperty("amount")]
		public decimal Betrag { get; set; }

		[JsonProperty("currency_id")]
		public int WährungsID { get; set; }

		[JsonProperty("currency_factor")]
		public decimal Währungsfaktor { get; set; }
	}
}
