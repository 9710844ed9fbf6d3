/*
 * Bexio calendar year with its VAT accounting method and type, which the read-only properties
 * translate into the program's own terms.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BexioRESTSchnittstelle.Daten
{
	using System;

	using Konstanten = Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;

	using Newtonsoft.Json;

	public class BexioKalenderjahr
	{
		[JsonProperty("start")]
		public DateTime Start { get; set; }

		[JsonProperty("vat_accounting_method")]
		public string VatAccountingMethod { get; set; }

		[JsonProperty("vat_accounting_type")]
		public string VatAccountingType { get; set; }

		/// <summary>
		/// True only for the exact method text "net_tax".
		/// </summary>
		[JsonIgnore]
		public bool NachSaldobesteuerung => VatAccountingMethod == "net_tax";

		[JsonIgnore]
		public Konstanten.Mehrwertsteuerverrechnung Mehrwertsteuerverrechnung
		{
			get
			{
				// Only "agreed" and "collected" are mapped. Any other value, null included, throws
				// NotSupportedException when the property is read.
				switch (VatAccountingType)
				{
					case "agreed":
						return Konstanten.Mehrwertsteuerverrechnung.Vereinbart;
					case "collected":
						return Konstanten.Mehrwertsteuerverrechnung.Vereinnahmt;
					default:
						throw new NotSupportedException();
				}
			}
		}
	}
}
