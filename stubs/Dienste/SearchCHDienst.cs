// Stand-in for the tel.search.ch API that BcSearchCH.LiefereSuchresultate calls (GET ?q=..&maxnum=..&key=..):
// answers an Atom feed whose entries carry the tel: elements (id, type, name, firstname, org, street, streetno,
// pobox, zip, city, canton, phone, extra type=email/website/fax) of the given address entries that hold every
// word of the query. A key given in the data must match; an optional request limit answers as search.ch does.
using System;
using System.Linq;
using System.Text;
using System.Xml;
using Newtonsoft.Json.Linq;

namespace Dienste
{
	/// <summary>
	/// Lokaler search.ch-Dienst.
	/// </summary>
	public class SearchCHDienst : HttpDienst
	{
		private const string mAtom = "http://www.w3.org/2005/Atom";
		private const string mTel = "http://tel.search.ch/api/spec/result/1.0/";
		private static readonly string[] mExtraFelder = { "email", "website", "fax", "mobile" };

		private readonly JArray mEinträge;
		private readonly string mSchlüssel;
		private readonly int mAbfragelimit;
		private int mAnzahlAbfragen;

		/// <summary>
		/// pDaten: { "Schlüssel": ..., "Abfragelimit": n (0: keins), "Einträge": [ { "type": ..., "org": ..., ... } ] }.
		/// </summary>
		public SearchCHDienst(JObject pDaten)
		{
			mEinträge = (JArray)pDaten["Einträge"] ?? new JArray();
			mSchlüssel = (string)pDaten["Schlüssel"];
			mAbfragelimit = (int?)pDaten["Abfragelimit"] ?? 0;
		}

		public override string Name { get { return "search.ch"; } }

		protected override Antwort Beantworte(Anfrage pAnfrage)
		{
			if (!string.IsNullOrEmpty(mSchlüssel) && pAnfrage.Abfrage["key"] != mSchlüssel)
			{
				return new Antwort(403, "text/plain", "Invalid key");
			}
			mAnzahlAbfragen++;
			if (mAbfragelimit > 0 && mAnzahlAbfragen > mAbfragelimit)
			{
				return new Antwort(200, "text/plain", "Request limit exceeded");
			}
			string[] lWörter = (pAnfrage.Abfrage["q"] ?? string.Empty).Split(new[] { ' ', '+' }, StringSplitOptions.RemoveEmptyEntries);
			int lMaxAnzahl;
			if (!int.TryParse(pAnfrage.Abfrage["maxnum"], out lMaxAnzahl) || lMaxAnzahl <= 0)
			{
				lMaxAnzahl = 10;
			}
			// Only the q, maxnum and key parameters are read; a pos paging parameter is ignored,
			// so every call starts from the first match, unlike tel.search.ch, which pages with
			// pos.
			var lTreffer = mEinträge.OfType<JObject>().Where(x => Passt(x, lWörter)).Take(lMaxAnzahl).ToList();
			return new Antwort(200, "application/atom+xml", BildeFeed(pAnfrage.Abfrage["q"], lTreffer));
		}

		private static bool Passt(JObject pEintrag, string[] pWörter)
		{
			string lText = string.Join(" ", pEintrag.Properties().Select(x => x.Value.ToString()));
			return pWörter.Length > 0 && pWörter.All(x => lText.IndexOf(x, StringComparison.OrdinalIgnoreCase) >= 0);
		}

		private string BildeFeed(string pSuchtext, System.Collections.Generic.List<JObject> pTreffer)
		{
			var lText = new StringBuilder();
			using (XmlWriter lSchreiber = XmlWriter.Create(lText, new XmlWriterSettings { OmitXmlDeclaration = true }))
			{
				lSchreiber.WriteStartElement("feed", mAtom);
				lSchreiber.WriteAttributeString("xmlns", "tel", null, mTel);
				// The feed has no openSearch elements such as totalResults or startIndex, which
				// the tel.search.ch feed carries, so a caller that reads them finds nothing here.
				lSchreiber.WriteElementString("id", mAtom, URL + "?q=" + Uri.EscapeDataString(pSuchtext ?? string.Empty));
				lSchreiber.WriteElementString("title", mAtom, "tel.search.ch API Search Results");
				lSchreiber.WriteElementString("updated", mAtom, XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc));
				foreach (JObject lEintrag in pTreffer)
				{
					string lID = (string)lEintrag["id"] ?? Guid.NewGuid().ToString("N");
					lSchreiber.WriteStartElement("entry", mAtom);
					lSchreiber.WriteElementString("id", mAtom, "urn:uuid:" + lID);
					lSchreiber.WriteElementString("updated", mAtom, XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc));
					lSchreiber.WriteElementString("published", mAtom, XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc));
					lSchreiber.WriteStartElement("title", mAtom);
					lSchreiber.WriteAttributeString("type", "text");
					lSchreiber.WriteString((string)lEintrag["title"] ?? (string)lEintrag["org"] ?? ((string)lEintrag["firstname"] + " " + (string)lEintrag["name"]).Trim());
					lSchreiber.WriteEndElement();
					lSchreiber.WriteStartElement("link", mAtom);
					lSchreiber.WriteAttributeString("href", URL + "detail/" + lID);
					lSchreiber.WriteAttributeString("rel", "alternate");
					lSchreiber.WriteAttributeString("type", "text/html");
					lSchreiber.WriteEndElement();
					lSchreiber.WriteStartElement("link", mAtom);
					lSchreiber.WriteAttributeString("href", URL + "vcard/" + lID + ".vcf");
					lSchreiber.WriteAttributeString("rel", "alternate");
					lSchreiber.WriteAttributeString("type", "text/x-vcard");
					lSchreiber.WriteEndElement();
					lSchreiber.WriteElementString("id", mTel, lID);
					foreach (JProperty lFeld in lEintrag.Properties().Where(x => x.Name != "id" && x.Name != "title"))
					{
						foreach (JToken lWert in lFeld.Value is JArray ? (JArray)lFeld.Value : new JArray(lFeld.Value))
						{
							if (mExtraFelder.Contains(lFeld.Name))
							{
								lSchreiber.WriteStartElement("extra", mTel);
								lSchreiber.WriteAttributeString("type", lFeld.Name);
								lSchreiber.WriteString(lWert.ToString());
								lSchreiber.WriteEndElement();
							}
							else
							{
								lSchreiber.WriteElementString(lFeld.Name, mTel, lWert.ToString());
							}
						}
					}
					lSchreiber.WriteEndElement();
				}
				lSchreiber.WriteEndElement();
			}
			return lText.ToString();
		}
	}
}
