// Stand-in for the TimeSafe Zeiterfassung (TSZ) REST API V1 that TimeSafeZeiterfassungRESTClient calls
// (<Webclient-URL>/API/V1/...): GET TEST/ (version), POST Zusammenfassung/, Tagessumme/, Buchung/ with
// { PersonalNr, Von, Bis }, bearer token = WebserviceSecurityID. Answers from the day totals and bookings given in
// the data file, filtered by personnel number and period; the summary is summed up from the day totals.
// It also answers the SOAP actions of the old Cockpit service (015 Daten/TSZ ICockpit: LiefereVersion,
// LiefereTagessummen, LiefereZusammenfassung, LiefereCockpitInfo) at any other path.
using System;
using System.Linq;
using System.Security;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace Dienste
{
	/// <summary>
	/// Lokaler Dienst der TimeSafe Zeiterfassung.
	/// </summary>
	public class TSZDienst : HttpDienst
	{
		private readonly string mVersion;
		private readonly string mSecurityID;
		private readonly JArray mTagessummen;
		private readonly JArray mBuchungen;
		private readonly JArray mCockpit;

		/// <summary>
		/// pDaten: { "Version", "WebserviceSecurityID", "Tagessummen": [ { PersonalNr, Datum, Istzeit, Sollzeit, Gleitzeit,
		/// Zeitkonto3, UrlaubsSaldoInTagen, UrlaubsSaldoFormatiert, FehlerIstAktiv, Bemerkung, ... } ],
		/// "Buchungen": [ { PersNr, Datum, ... } ], "Cockpit": [ { PersonalNr, ... } ] }.
		/// </summary>
		public TSZDienst(JObject pDaten)
		{
			mVersion = (string)pDaten["Version"];
			mSecurityID = (string)pDaten["WebserviceSecurityID"];
			mTagessummen = (JArray)pDaten["Tagessummen"] ?? new JArray();
			mBuchungen = (JArray)pDaten["Buchungen"] ?? new JArray();
			mCockpit = (JArray)pDaten["Cockpit"] ?? new JArray();
		}

		public override string Name { get { return "TSZ"; } }

		protected override Antwort Beantworte(Anfrage pAnfrage)
		{
			if (!string.IsNullOrEmpty(pAnfrage.SOAPAction))
			{
				return BeantworteSOAP(pAnfrage);
			}
			string lPfad = pAnfrage.Pfad;
			int lPos = lPfad.IndexOf("API/V1/", StringComparison.OrdinalIgnoreCase);
			string lRessource = lPos < 0 ? lPfad : lPfad.Substring(lPos + "API/V1/".Length);

			if (pAnfrage.Methode == "GET" && string.Equals(lRessource, "TEST", StringComparison.OrdinalIgnoreCase))
			{
				return Antwort.Json(200, new JObject { ["SoftwareVersion"] = mVersion, ["ServerZeit"] = DateTime.Now });
			}
			if (!string.IsNullOrEmpty(mSecurityID) && pAnfrage.BearerToken != mSecurityID)
			{
				return Antwort.Json(401, new JObject { ["Message"] = "Ungültige WebserviceSecurityID" });
			}
			if (pAnfrage.Methode != "POST")
			{
				return Antwort.Json(404, new JObject { ["Message"] = "Unbekannte Ressource " + lRessource });
			}

			JObject lParameter = string.IsNullOrWhiteSpace(pAnfrage.Inhalt) ? new JObject() : (JObject)JsonRessourcenSpeicher.Parse(pAnfrage.Inhalt);
			string lPersonalNr = (string)lParameter["PersonalNr"];
			if (string.IsNullOrEmpty(lPersonalNr))
			{
				return Antwort.Json(400, new JObject { ["Message"] = "Parameter ungültig: PersonalNr" });
			}
			DateTime lVon = Datum(lParameter["Von"]) ?? new DateTime(2000, 1, 1);
			DateTime lBis = Datum(lParameter["Bis"]) ?? DateTime.Today;

			switch (lRessource.ToLowerInvariant())
			{
				case "tagessumme":
					return Antwort.Json(200, new JObject { ["Datensätze"] = new JArray(Filtere(mTagessummen, "PersonalNr", lPersonalNr, lVon, lBis)) });
				case "buchung":
					return Antwort.Json(200, new JObject { ["Datensätze"] = new JArray(Filtere(mBuchungen, "PersNr", lPersonalNr, lVon, lBis)) });
				case "zusammenfassung":
					return Antwort.Json(200, Zusammenfassung(lPersonalNr, lVon, lBis));
			}
			return Antwort.Json(404, new JObject { ["Message"] = "Unbekannte Ressource " + lRessource });
		}

		private static JObject[] Filtere(JArray pDaten, string pFeld, string pPersonalNr, DateTime pVon, DateTime pBis)
		{
			return pDaten.OfType<JObject>()
				.Where(x => (string)x[pFeld] == pPersonalNr)
				.Where(x => { DateTime? lDatum = Datum(x["Datum"]); return lDatum == null || (lDatum.Value.Date >= pVon.Date && lDatum.Value.Date <= pBis.Date); })
				.ToArray();
		}

		private JObject Zusammenfassung(string pPersonalNr, DateTime pVon, DateTime pBis)
		{
			JObject[] lTage = Filtere(mTagessummen, "PersonalNr", pPersonalNr, pVon, pBis);
			return new JObject
			{
				["Istzeit"] = lTage.Sum(x => (int?)x["Istzeit"] ?? 0),
				["Sollzeit"] = lTage.Sum(x => (int?)x["Sollzeit"] ?? 0),
				["FehlerVorhanden"] = lTage.Any(x => (bool?)x["FehlerIstAktiv"] == true)
			};
		}

		private static DateTime? Datum(JToken pWert)
		{
			if (pWert == null || pWert.Type == JTokenType.Null)
			{
				return null;
			}
			return pWert.Type == JTokenType.Date ? (DateTime)pWert : DateTime.Parse((string)pWert, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Beantwortet die SOAP-Aufrufe des Cockpit-Dienstes (ICockpit, Namensraum http://tempuri.org/).
		/// </summary>
		private Antwort BeantworteSOAP(Anfrage pAnfrage)
		{
			XNamespace lTempuri = "http://tempuri.org/";
			XNamespace lDaten = "http://schemas.datacontract.org/2004/07/Cytanex.TimeSafeZeiterfassung.UI.Webclient.Services";
			string lAktion = pAnfrage.SOAPAction.Trim('"');
			string lOperation = lAktion.Substring(lAktion.LastIndexOf('/') + 1);
			XElement lAufruf = XDocument.Parse(pAnfrage.Inhalt).Descendants(lTempuri + lOperation).FirstOrDefault();
			Func<string, string> lParameter = x => (string)lAufruf?.Element(lTempuri + x);

			if (!string.IsNullOrEmpty(mSecurityID) && lOperation != "LiefereVersion" && lParameter("pSecurityID") != mSecurityID)
			{
				return SOAP(500, "<s:Fault><faultcode>s:Client</faultcode><faultstring>Ungültige WebserviceSecurityID</faultstring></s:Fault>");
			}
			var lErgebnis = new XElement(lTempuri + (lOperation + "Result"), new XAttribute(XNamespace.Xmlns + "a", lDaten));
			switch (lOperation)
			{
				case "LiefereVersion":
					lErgebnis.Value = mVersion ?? string.Empty;
					break;
				case "LiefereTagessummen":
				case "LiefereZusammenfassung":
					DateTime lVon = DateTime.Parse(lParameter("pVon"));
					DateTime lBis = DateTime.Parse(lParameter("pBis"));
					if (lOperation == "LiefereTagessummen")
					{
						foreach (JObject lTag in Filtere(mTagessummen, "PersonalNr", lParameter("pPersonalNummer"), lVon, lBis))
						{
							lErgebnis.Add(new XElement(lDaten + "Tagessumme", DatenElemente(lDaten, lTag, "Tagessumme")));
						}
					}
					else
					{
						JObject lSumme = Zusammenfassung(lParameter("pPersonalNummer"), lVon, lBis);
						lErgebnis.Add(new XElement(lDaten + "FehlerVorhanden", (bool)lSumme["FehlerVorhanden"] ? "true" : "false"),
							new XElement(lDaten + "IstzeitInMinuten", (int)lSumme["Istzeit"]),
							new XElement(lDaten + "SollzeitInMinuten", (int)lSumme["Sollzeit"]));
					}
					break;
				case "LiefereCockpitInfo":
					JObject lInfo = mCockpit.OfType<JObject>().FirstOrDefault(x => (string)x["PersonalNr"] == lParameter("pPersonalNummer"));
					if (lInfo == null)
					{
						return SOAP(500, "<s:Fault><faultcode>s:Client</faultcode><faultstring>Personal-Nr. unbekannt</faultstring></s:Fault>");
					}
					lErgebnis.Add(DatenElemente(lDaten, lInfo, "CockpitInformation"));
					break;
				default:
					return SOAP(500, "<s:Fault><faultcode>s:Client</faultcode><faultstring>Unbekannte Aktion " + SecurityElement.Escape(lAktion) + "</faultstring></s:Fault>");
			}
			var lAntwort = new XElement(lTempuri + (lOperation + "Response"), lErgebnis);
			return SOAP(200, lAntwort.ToString(SaveOptions.DisableFormatting));
		}

		/// <summary>
		/// Die Felder eines Datensatzes als Elemente des DataContracts (alphabetisch, wie der DataContractSerializer).
		/// </summary>
		private static XElement[] DatenElemente(XNamespace pNamensraum, JObject pDaten, string pTyp)
		{
			var lNamen = new System.Collections.Generic.Dictionary<string, string>
			{
				{ "Bemerkung", "Buchungen" }, { "Gleitzeit", "GleitzeitSaldoInMinuten" }, { "Istzeit", "IstzeitInMinuten" },
				{ "Sollzeit", "SollzeitInMinuten" }, { "Zeitkonto3", "ÜberzeitSaldoInMinuten" }
			};
			return pDaten.Properties()
				.Where(x => x.Name != "PersonalNr")
				.Select(x => new { Name = pTyp == "Tagessumme" && lNamen.ContainsKey(x.Name) ? lNamen[x.Name] : x.Name, Wert = x.Value })
				.OrderBy(x => x.Name, StringComparer.Ordinal)
				.Select(x => new XElement(pNamensraum + x.Name, x.Wert.Type == JTokenType.Boolean ? ((bool)x.Wert ? "true" : "false") : x.Wert.ToString()))
				.ToArray();
		}

		private static Antwort SOAP(int pStatus, string pInhalt)
		{
			return new Antwort(pStatus, "text/xml",
				"<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + pInhalt + "</s:Body></s:Envelope>");
		}
	}
}
