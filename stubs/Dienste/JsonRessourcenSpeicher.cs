// Stand-in helper: the resource store behind the REST stand-ins (Bexio, Topal). It keeps collections of JSON
// objects under their URL paths, seeded from the service's data file, and answers GET/POST/DELETE on them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Dienste
{
	/// <summary>
	/// Sammlungen von JSON-Objekten unter ihren URL-Pfaden (z.B. "2.0/accounts").
	/// </summary>
	public class JsonRessourcenSpeicher
	{
		private readonly Dictionary<string, JArray> mSammlungen = new Dictionary<string, JArray>(StringComparer.OrdinalIgnoreCase);
		private readonly Dictionary<string, string> mSuchfelder = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		private readonly string mIDFeld;

		/// <summary>
		/// Erstellt den Speicher aus einem JSON-Objekt { "Pfad": [ ... ], ... }.
		/// </summary>
		/// <param name="pSammlungen">Die Sammlungen je Pfad (darf null sein).</param>
		/// <param name="pIDFeld">Name des Schlüsselfeldes der Objekte.</param>
		public JsonRessourcenSpeicher(JObject pSammlungen, string pIDFeld = "id")
		{
			mIDFeld = pIDFeld;
			if (pSammlungen != null)
			{
				foreach (JProperty lEigenschaft in pSammlungen.Properties())
				{
					mSammlungen[lEigenschaft.Name.Trim('/')] = (JArray)lEigenschaft.Value;
				}
			}
		}

		/// <summary>
		/// Legt fest, dass "Sammlung/&lt;pSegment&gt;/Wert" das Objekt mit pFeld = Wert liefert.
		/// </summary>
		public void DefiniereSuche(string pSegment, string pFeld)
		{
			mSuchfelder[pSegment] = pFeld;
		}

		/// <summary>
		/// Liefert die Sammlung unter dem Pfad oder null.
		/// </summary>
		public JArray LiefereSammlung(string pPfad)
		{
			JArray lSammlung;
			return mSammlungen.TryGetValue(pPfad.Trim('/'), out lSammlung) ? lSammlung : null;
		}

		/// <summary>
		/// Liefert die Sammlung unter dem Pfad; legt sie leer an, falls sie fehlt.
		/// </summary>
		public JArray LiefereOderErstelleSammlung(string pPfad)
		{
			JArray lSammlung = LiefereSammlung(pPfad);
			if (lSammlung == null)
			{
				lSammlung = new JArray();
				mSammlungen[pPfad.Trim('/')] = lSammlung;
			}
			return lSammlung;
		}

		/// <summary>
		/// Alle Pfade mit ihren Sammlungen (für die Ablage).
		/// </summary>
		public JObject AlsJson()
		{
			var lErgebnis = new JObject();
			foreach (var lEintrag in mSammlungen)
			{
				lErgebnis[lEintrag.Key] = lEintrag.Value;
			}
			return lErgebnis;
		}

		/// <summary>
		/// GET: eine Sammlung, ein Objekt über seinen Schlüssel oder über ein Suchfeld. Null, wenn nichts gefunden.
		/// </summary>
		public JToken Lese(string pPfad)
		{
			string lPfad = pPfad.Trim('/');
			JArray lSammlung = LiefereSammlung(lPfad);
			if (lSammlung != null)
			{
				return lSammlung;
			}

			string[] lTeile = lPfad.Split('/');
			if (lTeile.Length >= 3)
			{
				string lFeld;
				if (mSuchfelder.TryGetValue(lTeile[lTeile.Length - 2], out lFeld))
				{
					JArray lBasis = LiefereSammlung(string.Join("/", lTeile.Take(lTeile.Length - 2)));
					if (lBasis != null)
					{
						return lBasis.OfType<JObject>().FirstOrDefault(x => Gleich(x[lFeld], lTeile[lTeile.Length - 1]));
					}
				}
			}

			JObject lObjekt;
			string lUnterfeld;
			return FindeObjekt(lPfad, out lObjekt, out lUnterfeld) ? (lUnterfeld == null ? lObjekt : lObjekt[lUnterfeld]) : null;
		}

		/// <summary>
		/// POST: fügt das Objekt der Sammlung hinzu und vergibt einen Schlüssel, falls es keinen hat. Zeigt der Pfad
		/// auf ein Feld eines vorhandenen Objekts ("Sammlung/ID/Feld"), wird das Feld gesetzt.
		/// </summary>
		public JObject Erstelle(string pPfad, JObject pObjekt)
		{
			string lPfad = pPfad.Trim('/');
			JObject lBesitzer;
			string lUnterfeld;
			if (LiefereSammlung(lPfad) == null && FindeObjekt(lPfad, out lBesitzer, out lUnterfeld) && lUnterfeld != null)
			{
				lBesitzer[lUnterfeld] = pObjekt;
				return pObjekt;
			}

			JArray lSammlung = LiefereOderErstelleSammlung(lPfad);
			JToken lID = pObjekt[mIDFeld];
			if (lID == null || lID.Type == JTokenType.Null || (lID.Type == JTokenType.Integer && (long)lID == 0))
			{
				long lMax = lSammlung.OfType<JObject>().Select(x => x[mIDFeld]).Where(x => x != null && x.Type == JTokenType.Integer).Select(x => (long)x).DefaultIfEmpty(0).Max();
				pObjekt[mIDFeld] = lMax + 1;
			}
			else if (lID.Type == JTokenType.String && Guid.TryParse((string)lID, out Guid lGuid) && lGuid == Guid.Empty)
			{
				pObjekt[mIDFeld] = Guid.NewGuid().ToString();
			}
			lSammlung.Add(pObjekt);
			return pObjekt;
		}

		/// <summary>
		/// DELETE: entfernt das Objekt "Sammlung/ID". False, wenn es nicht gefunden wurde.
		/// </summary>
		public bool Lösche(string pPfad)
		{
			JObject lObjekt;
			string lUnterfeld;
			if (!FindeObjekt(pPfad.Trim('/'), out lObjekt, out lUnterfeld) || lUnterfeld != null)
			{
				return false;
			}
			lObjekt.Remove();
			return true;
		}

		/// <summary>
		/// Findet "Sammlung/ID" oder "Sammlung/ID/Feld".
		/// </summary>
		private bool FindeObjekt(string pPfad, out JObject pObjekt, out string pUnterfeld)
		{
			pObjekt = null;
			pUnterfeld = null;
			string[] lTeile = pPfad.Split('/');
			for (int lUnterfeldAnzahl = 0; lUnterfeldAnzahl <= 1; lUnterfeldAnzahl++)
			{
				int lIDIndex = lTeile.Length - 1 - lUnterfeldAnzahl;
				if (lIDIndex < 1)
				{
					continue;
				}
				JArray lSammlung = LiefereSammlung(string.Join("/", lTeile.Take(lIDIndex)));
				if (lSammlung == null)
				{
					continue;
				}
				pObjekt = lSammlung.OfType<JObject>().FirstOrDefault(x => Gleich(x[mIDFeld], lTeile[lIDIndex]));
				if (pObjekt != null)
				{
					pUnterfeld = lUnterfeldAnzahl == 1 ? lTeile[lTeile.Length - 1] : null;
					return true;
				}
			}
			return false;
		}

		private static bool Gleich(JToken pWert, string pText)
		{
			return pWert != null && pWert.Type != JTokenType.Null && string.Equals(pWert.ToString(), pText, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Liest eine JSON-Datei; null, wenn der Pfad leer ist.
		/// </summary>
		public static JObject LeseDatei(string pDatei)
		{
			if (string.IsNullOrEmpty(pDatei))
			{
				return null;
			}
			return (JObject)Parse(File.ReadAllText(pDatei));
		}

		/// <summary>
		/// Liest JSON-Text; Datumswerte bleiben Text, damit sie so zurückgehen, wie sie kamen.
		/// </summary>
		public static JToken Parse(string pText)
		{
			using (var lLeser = new Newtonsoft.Json.JsonTextReader(new StringReader(pText)) { DateParseHandling = Newtonsoft.Json.DateParseHandling.None })
			{
				return JToken.ReadFrom(lLeser);
			}
		}
	}
}
