/*
 * Wraps the Bexio REST calls for accounts, tax keys, currencies, fiscal and calendar years, and
 * manual entries. Each method builds a relative path from the constants nested in BexioRESTClient
 * and hands it to the client's generic GET, POST or DELETE method, which returns the deserialized
 * result. Accounts are read through API version 2.0 and everything else through 3.0, with
 * accounting resources placed under the accounting segment. The client must be initialised before
 * any call, and all calls share its cancellation source. A static list of tax types tells callers
 * which tax keys count as net tax rate keys.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BexioRESTSchnittstelle
{
	using System;
	using System.Collections.Generic;
	using System.Threading.Tasks;

	using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BexioRESTSchnittstelle.Daten;

	public class BexioFibuRESTRessourcenLogik
	{
		private static Lazy<List<string>> mSaldosteuerMWSTTypen;

		public static async Task<List<BexioKonto>> LiefereBexioKonten(BexioRESTClient pBexioRESTClient)
		{
			// Builds "2.0/accounts". This is the only path here that uses version 2.0.
			string lURLRessource = BexioRESTClient.APIVersionen.V2 + '/' + BexioRESTClient.Ressourcen.Konten;
			var lBexioKonten = await pBexioRESTClient.LiefereRessource<List<BexioKonto>>(lURLRessource);

			return lBexioKonten;
		}

		public static async Task<List<BexioMWSTSchlüssel>> LiefereBexioMWSTSchlüssel(BexioRESTClient pBexioRESTClient)
		{
			string lURLRessource = $"{BexioRESTClient.APIVersionen.V3}/{BexioRESTClient.Ressourcen.MWSTSchlüssel}";
			var lMWSTSchlüssel = await pBexioRESTClient.LiefereRessource<List<BexioMWSTSchlüssel>>(lURLRessource);

			return lMWSTSchlüssel;
		}

		public static async Task<List<BexioWährung>> LiefereBexioWährungen(BexioRESTClient pBexioRESTClient)
		{
			string lURLRessource = $"{BexioRESTClient.APIVersionen.V3}/{BexioRESTClient.Ressourcen.Währungen}";
			var lWährung = await pBexioRESTClient.LiefereRessource<List<BexioWährung>>(lURLRessource);

			return lWährung;
		}

		public static async Task<List<BexioGeschäftsjahr>> LiefereBexioGeschäftsjahre(BexioRESTClient pBexioRESTClient)
		{
			// Resolves to "3.0/accounting/business_years". The calendar-year path below differs
			// only in its last segment.
			string lURLRessource = $"{BexioRESTClient.APIVersionen.V3}/{BexioRESTClient.Themen.Rechnungswesen}/{BexioRESTClient.Ressourcen.Geschäftsjahre}";
			var lGeschäftsjahr = await pBexioRESTClient.LiefereRessource<List<BexioGeschäftsjahr>>(lURLRessource);

			return lGeschäftsjahr;
		}

		public static async Task<List<BexioKalenderjahr>> LiefereBexioKalenderjahre(BexioRESTClient pBexioRESTClient)
		{
			string lURLRessource = $"{BexioRESTClient.APIVersionen.V3}/{BexioRESTClient.Themen.Rechnungswesen}/{BexioRESTClient.Ressourcen.Kalenderjahre}";
			var lGeschäftsjahr = await pBexioRESTClient.LiefereRessource<List<BexioKalenderjahr>>(lURLRessource);

			return lGeschäftsjahr;
		}

		public static async Task<BexioBelegNr> LiefereNächsteBelegNr(BexioRESTClient pBexioRESTClient)
		{
			// Resolves to "3.0/accounting/manual_entries/next_ref_nr". The number comes back as
			// text in BexioBelegNr.BelegNr.
			string lURLRessource = $"{BexioRESTClient.APIVersionen.V3}/{BexioRESTClient.Themen.Rechnungswesen}/{BexioRESTClient.Ressourcen.Belege}/{BexioRESTClient.Ressourcen.NächsteBelegNr}";
			var lBexioBelegNr = await pBexioRESTClient.LiefereRessource<BexioBelegNr>(lURLRessource);

			return lBexioBelegNr;
		}

		public static async Task<BexioBeleg> ErstelleBexioBeleg(BexioBeleg pBexioBeleg, BexioRESTClient pBexioRESTClient)
		{
			string lURLRessource = $"{BexioRESTClient.APIVersionen.V3}/{BexioRESTClient.Themen.Rechnungswesen}/{BexioRESTClient.Ressourcen.Belege}";
			// The result is read from the response, so fields set by the server, such as ID and
			// reference number, come from it rather than from pBexioBeleg.
			var lNeuerBeleg = await pBexioRESTClient.ErstelleRessource<BexioBeleg>(lURLRessource, pBexioBeleg);

			return lNeuerBeleg;
		}

		public static async Task LöscheBexioBeleg(int pBexioBelegID, BexioRESTClient pBexioRESTClient)
		{
			// The entry's ID is appended as the last path segment. Only OK is passed as an
			// accepted status, and nothing is returned.
			string lURLRessource = $"{BexioRESTClient.APIVersionen.V3}/{BexioRESTClient.Themen.Rechnungswesen}/{BexioRESTClient.Ressourcen.Belege}/{pBexioBelegID}";
			await pBexioRESTClient.LöscheRessource(lURLRessource);
		}

		public static List<string> SaldosteuerMWSTTypen
		{
			get
			{
				// The Lazy is created on first access and cached. Every later read returns the
				// same list instance, so a caller that modifies it changes what IstSaldoSteuersatz
				// sees.
				if (mSaldosteuerMWSTTypen == null)
				{
					mSaldosteuerMWSTTypen =
						new Lazy<List<string>>
						(
							() => new List<string> {"pre_regards_tax_investment", "pre_regards_tax_material",
								"non_consideration_sales_tax", "not_taxable_turnover", "net_tax", "opted_net_tax" }
						);
				}

				return mSaldosteuerMWSTTypen.Value;
			}
		}

		public static bool IstSaldoSteuersatz(BexioMWSTSchlüssel pMWSTSchlüssel)
		{
			// Compares the key's Typ with the list by exact, case-sensitive match. A null Typ
			// gives false, and a null key throws NullReferenceException.
			return SaldosteuerMWSTTypen.Contains(pMWSTSchlüssel.Typ);
		}
	}
}
