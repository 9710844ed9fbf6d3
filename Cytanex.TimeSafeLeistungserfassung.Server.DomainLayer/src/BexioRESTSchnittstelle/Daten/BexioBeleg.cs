/*
 * Manual accounting entry as exchanged with Bexio, holding its type, date, reference number and
 * booking lines.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BexioRESTSchnittstelle.Daten
{
	using System;
	using System.Collections.Generic;

	using Newtonsoft.Json;

	public class BexioBeleg
	{
		[JsonProperty("id")]
		public int ID { get; set; }

		[JsonIgnore]
		public ManualEntryType TypWert
		{
			// Parses Typ by enum member name, so Typ must spell a ManualEntryType member exactly.
			// A null or unknown value throws.
			get => (ManualEntryType)Enum.Parse(typeof(ManualEntryType), Typ);
			set => Typ = value.ToString();
		}

		[JsonProperty("type")]
		public string Typ { get; set; }

		[JsonProperty("date")]
		public DateTime Buchungsdatum { get; set; }
		
		[JsonProperty("reference_nr")]
		public string BelegNrAlsText { get; set; }

		[JsonIgnore]
		public int BelegNr => int.Parse(BelegNrAlsText);

		[JsonProperty("entries")]
		public List<BexioBuchung> Buchungen { get; set; }

		public enum ManualEntryType
		{
			manual_single_entry, 
			manual_compound_entry,
			manual_group_entry
		}
	}
}
