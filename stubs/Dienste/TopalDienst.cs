// Stand-in for the Topal server-side REST API as TopalRESTClient / TopalManager / FIBUExportAnbieterTopalREST* call it:
// POST Token (password grant, form), then with the bearer token: clients, clients/{m}/fiscalYears/{j}/transactions,
// .../numranges, currencies, accounts, vats/bydate, clients/{m}/payterms, countries, costcenters, parties (bynumber,
// POST, {id}/debtor), receivables/invoices (POST, byinvoicenum, parties/{p}/invoices/byfreeinvoicenum, DELETE) and
// receivables/manualpayments. Master data come from the data file; booked transactions, invoices, payments and
// addresses are kept (and written to the Ablage).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using Newtonsoft.Json.Linq;

namespace Dienste
{
	/// <summary>
	/// Lokaler Topal-REST-Dienst.
	/// </summary>
	public class TopalDienst : HttpDienst
	{
		private readonly JsonRessourcenSpeicher mSpeicher;
		private readonly JObject mBenutzer;
		private readonly HashSet<string> mTokens = new HashSet<string>();
		private readonly Ablage mAblage;

		/// <summary>
		/// Erstellt den Dienst aus den Daten { "Benutzer": { Name: Passwort }, "Sammlungen": { Pfad: [...] } }.
		/// </summary>
		public TopalDienst(JObject pDaten, Ablage pAblage = null)
		{
			mBenutzer = (JObject)pDaten["Benutzer"] ?? new JObject();
			mSpeicher = new JsonRessourcenSpeicher((JObject)pDaten["Sammlungen"]);
			mSpeicher.DefiniereSuche("bynumber", "partyNum");
			mSpeicher.DefiniereSuche("byinvoicenum", "invoiceNum");
			mSpeicher.DefiniereSuche("byfreeinvoicenum", "freeInvoiceNum");
			mAblage = pAblage;
		}

		public override string Name { get { return "Topal"; } }

		/// <summary>
		/// Die Sammlung unter dem Pfad (z.B. "clients/1/fiscalYears/5/transactions"), null wenn keine.
		/// </summary>
		public JArray Sammlung(string pPfad)
		{
			return mSpeicher.LiefereSammlung(pPfad);
		}

		protected override Antwort Beantworte(Anfrage pAnfrage)
		{
			if (pAnfrage.Methode == "POST" && string.Equals(pAnfrage.Pfad, "Token", StringComparison.OrdinalIgnoreCase))
			{
				return ErzeugeToken(pAnfrage.Inhalt);
			}
			if (pAnfrage.BearerToken == null || !mTokens.Contains(pAnfrage.BearerToken))
			{
				return Fehler(401, "Authorization has been denied for this request.");
			}

			string lPfad = pAnfrage.Pfad;
			switch (pAnfrage.Methode)
			{
				case "GET":
					return Lese(lPfad, pAnfrage.Abfrage["date"]);

				case "POST":
					var lObjekt = (JObject)JsonRessourcenSpeicher.Parse(pAnfrage.Inhalt);
					Match lRechnungen = Regex.Match(lPfad, @"^clients/\d+/fiscalYears/(\d+)/receivables/invoices$", RegexOptions.IgnoreCase);
					if (lRechnungen.Success && (lObjekt["transaction"] == null || lObjekt["transaction"].Type == JTokenType.Null))
					{
						// Topal legt zu jeder Debitorenrechnung eine Transaktion im Geschäftsjahr an.
						lObjekt["transaction"] = new JObject { ["id"] = Guid.NewGuid().ToString(), ["fiscalYearFID"] = int.Parse(lRechnungen.Groups[1].Value), ["docType"] = "DR" };
					}
					Match lTransaktionen = Regex.Match(lPfad, @"^(clients/\d+/fiscalYears/\d+)/transactions$", RegexOptions.IgnoreCase);
					if (lTransaktionen.Success)
					{
						VergibBelegNr(lTransaktionen.Groups[1].Value, lObjekt);
					}
					if (Regex.IsMatch(lPfad, @"^clients/\d+/parties$", RegexOptions.IgnoreCase) && ((int?)lObjekt["partyNum"] ?? 0) <= 0)
					{
						// Eine neue Adresse (id und partyNum -1) erhält ihre Nummer von Topal.
						lObjekt["id"] = null;
						lObjekt["partyNum"] = (mSpeicher.LiefereSammlung(lPfad) ?? new JArray()).OfType<JObject>().Select(x => (int?)x["partyNum"] ?? 0).DefaultIfEmpty(0).Max() + 1;
					}
					JObject lErstellt = mSpeicher.Erstelle(lPfad, lObjekt);
					Match lDebitor = Regex.Match(lPfad, @"^(clients/\d+/parties/\d+)/debtor$", RegexOptions.IgnoreCase);
					if (lDebitor.Success)
					{
						((JObject)mSpeicher.Lese(lDebitor.Groups[1].Value))["isHaveDebtor"] = true;
					}
					mAblage?.Schreibe("topal.json", mSpeicher.AlsJson());
					return Antwort.Json(200, lErstellt);

				case "DELETE":
					if (!mSpeicher.Lösche(lPfad))
					{
						return Fehler(404, "NotFound");
					}
					mAblage?.Schreibe("topal.json", mSpeicher.AlsJson());
					return Antwort.Json(200, new JObject());
			}
			return Fehler(405, "Method not allowed");
		}

		private Antwort Lese(string pPfad, string pDatum)
		{
			// Rechnungen eines Kunden nach freier Nummer: in den Debitorenrechnungen des Geschäftsjahres suchen.
			Match lKunde = Regex.Match(pPfad, @"^(clients/\d+/fiscalYears/\d+/receivables)/parties/(\d+)/invoices/byfreeinvoicenum/(.+)$", RegexOptions.IgnoreCase);
			if (lKunde.Success)
			{
				JObject lRechnung = (mSpeicher.LiefereSammlung(lKunde.Groups[1].Value + "/invoices") ?? new JArray()).OfType<JObject>()
					.FirstOrDefault(x => (string)x["partyFID"] == lKunde.Groups[2].Value && (string)x["freeInvoiceNum"] == lKunde.Groups[3].Value);
				return lRechnung == null ? Fehler(404, "NotFound") : Antwort.Json(200, lRechnung);
			}

			// MWST-Schlüssel zu einem Stichtag.
			if (pPfad.EndsWith("/vats/bydate", StringComparison.OrdinalIgnoreCase))
			{
				JArray lAlle = mSpeicher.LiefereSammlung(pPfad.Substring(0, pPfad.Length - "/bydate".Length));
				if (lAlle == null)
				{
					return Fehler(404, "NotFound");
				}
				DateTime lStichtag = string.IsNullOrEmpty(pDatum) ? DateTime.Today : DateTime.Parse(pDatum);
				return Antwort.Json(200, new JArray(lAlle.OfType<JObject>().Where(x => GiltAm(x, lStichtag))));
			}

			JToken lErgebnis = mSpeicher.Lese(pPfad);
			return lErgebnis == null ? Fehler(404, "NotFound") : Antwort.Json(200, lErgebnis);
		}

		private static bool GiltAm(JObject pObjekt, DateTime pStichtag)
		{
			string lVon = (string)pObjekt["dateFrom"];
			string lBis = (string)pObjekt["dateUntil"];
			return (string.IsNullOrEmpty(lVon) || DateTime.Parse(lVon) <= pStichtag) && (string.IsNullOrEmpty(lBis) || DateTime.Parse(lBis) >= pStichtag);
		}

		/// <summary>
		/// Vergibt einer Transaktion ohne Belegnummer die nächste Nummer ihres Nummernkreises.
		/// </summary>
		private void VergibBelegNr(string pGeschäftsjahrPfad, JObject pTransaktion)
		{
			if (((int?)pTransaktion["docNum"] ?? 0) != 0)
			{
				return;
			}
			JArray lKreise = mSpeicher.LiefereSammlung(pGeschäftsjahrPfad + "/numranges");
			if (lKreise == null)
			{
				return;
			}
			string lKreisID = (string)pTransaktion["numRangeFID"];
			JObject lKreis = lKreise.OfType<JObject>().FirstOrDefault(x => lKreisID != null ? (string)x["id"] == lKreisID : (bool?)x["isDefault"] == true);
			if (lKreis == null)
			{
				return;
			}
			int lNummer = (int?)lKreis["currNum"] ?? 0;
			lNummer = Math.Max(lNummer, ((int?)lKreis["startNum"] ?? 1) - 1) + 1;
			lKreis["currNum"] = lNummer;
			pTransaktion["docNum"] = lNummer;
		}

		private Antwort ErzeugeToken(string pFormular)
		{
			var lFelder = HttpUtility.ParseQueryString(pFormular ?? string.Empty);
			string lBenutzer = lFelder["username"] ?? string.Empty;
			JToken lPasswort = mBenutzer[lBenutzer];
			if (lFelder["grant_type"] != "password" || lPasswort == null || (string)lPasswort != (lFelder["password"] ?? string.Empty))
			{
				return Antwort.Json(400, new JObject { ["error"] = "invalid_grant", ["error_description"] = "The user name or password is incorrect." });
			}
			string lToken = Guid.NewGuid().ToString("N");
			mTokens.Add(lToken);
			return Antwort.Json(200, new JObject { ["access_token"] = lToken, ["token_type"] = "bearer", ["userName"] = lBenutzer });
		}

		private static Antwort Fehler(int pStatus, string pMeldung)
		{
			return Antwort.Json(pStatus, new JObject { ["Message"] = pMeldung, ["TopalError"] = pMeldung, ["TopalErrorCode"] = pStatus });
		}
	}
}
