// Stand-in for the Bexio REST API (api.bexio.com) as BexioRESTClient / FIBUExportAnbieterBexioFibuREST call it:
// GET 2.0/accounts, 3.0/taxes, 3.0/currencies, 3.0/accounting/business_years, 3.0/accounting/calendar_years,
// 3.0/accounting/manual_entries/next_ref_nr; POST and DELETE 3.0/accounting/manual_entries. Accounts, taxes,
// currencies and years come from the data file; booked manual entries are kept (and written to the Ablage).
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Dienste
{
	/// <summary>
	/// Lokaler Bexio-REST-Dienst.
	/// </summary>
	public class BexioDienst : HttpDienst
	{
		public const string PfadBelege = "3.0/accounting/manual_entries";
		private const string mPfadKonten = "2.0/accounts";
		private const string mPfadMWSTSchlüssel = "3.0/taxes";
		private const string mPfadWährungen = "3.0/currencies";

		private readonly JsonRessourcenSpeicher mSpeicher;
		private readonly string mToken;
		private readonly int mErsteBelegNr;
		private readonly Ablage mAblage;

		/// <summary>
		/// Erstellt den Dienst aus den Daten { "Token": ..., "ErsteBelegNr": n, "Sammlungen": { Pfad: [...] } }.
		/// </summary>
		public BexioDienst(JObject pDaten, Ablage pAblage = null)
		{
			mToken = (string)pDaten["Token"];
			mErsteBelegNr = (int?)pDaten["ErsteBelegNr"] ?? 1;
			mSpeicher = new JsonRessourcenSpeicher((JObject)pDaten["Sammlungen"]);
			mSpeicher.LiefereOderErstelleSammlung(PfadBelege);
			mAblage = pAblage;
		}

		public override string Name { get { return "Bexio"; } }

		/// <summary>
		/// Die gebuchten Belege (manual_entries).
		/// </summary>
		public JArray Belege { get { return mSpeicher.LiefereSammlung(PfadBelege); } }

		protected override Antwort Beantworte(Anfrage pAnfrage)
		{
			// When the data file gives no token, every request is answered without looking at
			// Authorization. Bexio itself answers 401 to any request that lacks a valid bearer
			// token.
			if (!string.IsNullOrEmpty(mToken) && pAnfrage.BearerToken != mToken)
			{
				return Fehler(401, "The provided access token is invalid.", null);
			}

			switch (pAnfrage.Methode)
			{
				case "GET":
					if (pAnfrage.Pfad == PfadBelege + "/next_ref_nr")
					{
						return Antwort.Json(200, new JObject { ["next_ref_nr"] = NächsteBelegNr().ToString() });
					}
					JToken lErgebnis = mSpeicher.Lese(pAnfrage.Pfad);
					return lErgebnis == null ? Fehler(404, "Not found", null) : Antwort.Json(200, lErgebnis);

				case "POST":
					if (pAnfrage.Pfad != PfadBelege)
					{
						return Fehler(404, "Not found", null);
					}
					var lBeleg = (JObject)JsonRessourcenSpeicher.Parse(pAnfrage.Inhalt);
					// Only the accounts, taxes and currencies an entry refers to are checked here,
					// for existence and is_active. Bexio also rejects entries that lack required
					// fields such as the date or the amount.
					JObject lFehler = PrüfeBeleg(lBeleg);
					if (lFehler.Count > 0)
					{
						return Fehler(422, "The given data was invalid.", lFehler);
					}
					if (string.IsNullOrEmpty((string)lBeleg["reference_nr"]))
					{
						lBeleg["reference_nr"] = NächsteBelegNr().ToString();
					}
					mSpeicher.Erstelle(PfadBelege, lBeleg);
					mAblage?.Schreibe("bexio-manual_entries.json", Belege);
					return Antwort.Json(201, lBeleg);

				case "DELETE":
					if (!mSpeicher.Lösche(pAnfrage.Pfad))
					{
						return Fehler(404, "Not found", null);
					}
					mAblage?.Schreibe("bexio-manual_entries.json", Belege);
					return Antwort.Json(200, new JObject { ["success"] = true });
			}
			return Fehler(405, "Method not allowed", null);
		}

		/// <summary>
		/// Nächste freie Belegnummer: grösste gebuchte Nummer + 1, sonst die erste aus den Daten.
		/// </summary>
		private int NächsteBelegNr()
		{
			int lMax = mErsteBelegNr - 1;
			foreach (JObject lBeleg in Belege.OfType<JObject>())
			{
				int lNr;
				if (int.TryParse((string)lBeleg["reference_nr"], out lNr) && lNr > lMax)
				{
					lMax = lNr;
				}
			}
			return lMax + 1;
		}

		/// <summary>
		/// Prüft, ob Konten, MWST-Schlüssel und Währungen der Buchungen bekannt und aktiv sind.
		/// </summary>
		private JObject PrüfeBeleg(JObject pBeleg)
		{
			var lFehler = new JObject();
			var lBuchungen = pBeleg["entries"] as JArray;
			if (lBuchungen == null || lBuchungen.Count == 0)
			{
				lFehler["entries"] = new JObject { ["type"] = "required", ["message"] = "The entries field is required." };
				return lFehler;
			}
			int lIndex = 0;
			foreach (JObject lBuchung in lBuchungen.OfType<JObject>())
			{
				PrüfeVerweis(lFehler, lBuchung, lIndex, "debit_account_id", mPfadKonten);
				PrüfeVerweis(lFehler, lBuchung, lIndex, "credit_account_id", mPfadKonten);
				PrüfeVerweis(lFehler, lBuchung, lIndex, "tax_account_id", mPfadKonten);
				PrüfeVerweis(lFehler, lBuchung, lIndex, "tax_id", mPfadMWSTSchlüssel);
				PrüfeVerweis(lFehler, lBuchung, lIndex, "currency_id", mPfadWährungen);
				lIndex++;
			}
			return lFehler;
		}

		private void PrüfeVerweis(JObject pFehler, JObject pBuchung, int pIndex, string pFeld, string pSammlung)
		{
			JToken lWert = pBuchung[pFeld];
			if (lWert == null || lWert.Type == JTokenType.Null)
			{
				return;
			}
			JObject lZiel = (mSpeicher.LiefereSammlung(pSammlung) ?? new JArray()).OfType<JObject>().FirstOrDefault(x => (string)x["id"] == lWert.ToString());
			if (lZiel == null || (lZiel["is_active"] != null && !(bool)lZiel["is_active"]))
			{
				pFehler[$"entries.{pIndex}.{pFeld}"] = new JObject { ["type"] = "exists", ["message"] = $"The selected {pFeld} {lWert} is invalid." };
			}
		}

		private static Antwort Fehler(int pStatus, string pMeldung, JObject pFehler)
		{
			var lInhalt = new JObject { ["error_code"] = pStatus, ["message"] = pMeldung };
			if (pFehler != null)
			{
				lInhalt["errors"] = pFehler;
			}
			return Antwort.Json(pStatus, lInhalt);
		}
	}
}
