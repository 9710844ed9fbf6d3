/*
 * Supplies fixed license information for the case where no usable key is stored.
 * BcLizenzKey.LiefereLizenzInformation returns it when the stored key record is missing, its
 * string is empty, or it equals one specific key string. Every getter returns a constant, so it
 * reports a valid Professional license with every module on, five users and no expiry date.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	public class BcLeererDemoLizenzKey : ILizenzInformation
	{
		public TLizenzStatus LizenzStatus { get { return TLizenzStatus.Gültig; } }
		public string KundenName { get { return "DEMOVERSION"; } }
		public int ProdukteNr { get { return (int)TProduktVariante.TimeSafeLeistungserfassungProfessional; } }
		public bool UnlimitiertGültig { get { return true; } }
		public DateTime GültigBis { get { return DateTime.MaxValue; } }
		public int AnzahlUser { get { return 5; } }
		public TProduktVariante ProduktVariante { get { return TProduktVariante.TimeSafeLeistungserfassungProfessional; } }
		/// <summary>
		/// Apart from KundenName and the limit of 100 Leistungen, this is what marks the license as
		/// a demo. LizenzStatus and UnlimitiertGültig still report a valid, unlimited license.
		/// </summary>
		public TKaufVariante KaufVariante { get { return TKaufVariante.Demoversion; } }
		public bool ModulOfflineClient { get { return true; } }
		public bool ModulWebClient { get { return true; } }
		public bool ModulPersonaleinsatzplanung { get { return true; } }
		public bool ModulAktivitäten { get { return true; } }
		public bool ModulArbeitsübersicht { get { return true; } }
		public bool ModulRechnungswesen { get { return true; } }
		public bool ModulERechnung { get { return true; } }
		public bool ModulBudgetierungNachkalkulation { get { return true; } }
		public bool ModulZeitkontrolle { get { return true; } }
		public bool ModulFIBUSchnittstelle { get { return true; } }
		public string Key { get { return string.Empty; } }
		/// <summary>
		/// Ist die max. Anz. der Leistungen, die mit einer Demo-Lizenz erfasst werden können. Andere Werten siehe Dokumentation.
		/// </summary>
		public int? MaximaleAnzahlLeistungen {get {return 100; } }
	}
}
