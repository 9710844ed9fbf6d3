// Stand-in for the e-bill upload web services that ERechnungWebServiceÜbermittlung posts to: PostFinance
// (ybInvoice V2.0, UploadInvoice.asmx) and SIX Paynet (FSCM INVOICE 2013A, Document Web Service). It takes each
// invoice (XML, HTTP POST, Basic authentication when users are given), keeps it and answers 200; a body that is not
// XML or a wrong login is refused. A request with a SOAPAction header gets its answer as a SOAP envelope.
using System;
using System.Collections.Generic;
using System.Xml;
using Newtonsoft.Json.Linq;

namespace Dienste
{
	/// <summary>
	/// Lokaler E-Rechnungs-Dienst (PostFinance oder SIX Paynet).
	/// </summary>
	public class ERechnungDienst : HttpDienst
	{
		private readonly string mName;
		private readonly JObject mBenutzer;
		private readonly Ablage mAblage;
		private readonly List<string> mRechnungen = new List<string>();

		/// <summary>
		/// Erstellt den Dienst; pDaten: { "Benutzer": { Name: Passwort } } (leer: ohne Anmeldung).
		/// </summary>
		public ERechnungDienst(string pName, JObject pDaten, Ablage pAblage = null)
		{
			mName = pName;
			mBenutzer = (JObject)pDaten?["Benutzer"] ?? new JObject();
			mAblage = pAblage;
		}

		public override string Name { get { return mName; } }

		/// <summary>
		/// Die eingelieferten Rechnungen (XML-Text) in der Reihenfolge des Eingangs.
		/// </summary>
		public IList<string> Rechnungen { get { lock (this) { return mRechnungen.ToArray(); } } }

		protected override Antwort Beantworte(Anfrage pAnfrage)
		{
			if (pAnfrage.Methode == "GET")
			{
				return Antwort.Json(200, new JObject { ["Anzahl"] = mRechnungen.Count, ["Rechnungen"] = new JArray(mRechnungen.ToArray()) });
			}
			if (pAnfrage.Methode != "POST")
			{
				return new Antwort(405, "text/plain", "Method not allowed");
			}
			if (mBenutzer.Count > 0)
			{
				Tuple<string, string> lZugang = pAnfrage.BasicZugang;
				if (lZugang == null || mBenutzer[lZugang.Item1] == null || (string)mBenutzer[lZugang.Item1] != lZugang.Item2)
				{
					return Ergebnis(pAnfrage, 401, "Unauthorized", "Login failed");
				}
			}
			var lDokument = new XmlDocument();
			try
			{
				lDokument.LoadXml(pAnfrage.Inhalt);
			}
			catch (XmlException lEx)
			{
				return Ergebnis(pAnfrage, 400, "Rejected", "Invoice is not valid XML: " + lEx.Message);
			}
			mRechnungen.Add(pAnfrage.Inhalt);
			string lDatei = mAblage?.Schreibe($"{mName}/{mRechnungen.Count:D4}-{lDokument.DocumentElement.LocalName}.xml", pAnfrage.Inhalt);
			return Ergebnis(pAnfrage, 200, "OK", "Invoice " + mRechnungen.Count + " received (" + lDokument.DocumentElement.LocalName + ")");
		}

		private static Antwort Ergebnis(Anfrage pAnfrage, int pStatus, string pCode, string pText)
		{
			if (string.IsNullOrEmpty(pAnfrage.SOAPAction))
			{
				return new Antwort(pStatus, "application/xml", $"<Result><Code>{pCode}</Code><Message>{System.Security.SecurityElement.Escape(pText)}</Message></Result>");
			}
			string lInhalt = pStatus == 200
				? $"<UploadResult><Code>{pCode}</Code><Message>{System.Security.SecurityElement.Escape(pText)}</Message></UploadResult>"
				: $"<soap:Fault><faultcode>soap:Client</faultcode><faultstring>{System.Security.SecurityElement.Escape(pText)}</faultstring></soap:Fault>";
			return new Antwort(pStatus == 200 ? 200 : 500, "text/xml",
				"<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + lInhalt + "</soap:Body></soap:Envelope>");
		}
	}
}
