// Stand-in for the Microsoft Entra ID sign-in service (login.microsoftonline.com, OAuth 2.0 / OpenID Connect v2.0)
// that the web client (redirect to .../oauth2/v2.0/authorize, then MSAL AcquireTokenByAuthorizationCode) and the
// Leistungserfassung's MSAL public client reach when the setting EntraIDAnmeldedienst points at it:
//   GET  common/discovery/instance                       instance discovery (MSAL)
//   GET  <tenant>/v2.0/.well-known/openid-configuration  endpoints
//   GET  <tenant>/oauth2/v2.0/authorize                  signs in the user named in login_hint (else the first of
//        the data file) without a password and hands a one-time code to redirect_uri (form_post or query)
//   POST <tenant>/oauth2/v2.0/token                      authorization_code (with PKCE where the request had it)
//        and refresh_token grants: access token, id_token (unsigned JWT), client_info, refresh token
// Apps (client ID, secret, redirect URIs) and users come from the data file; the service keeps its codes and
// refresh tokens in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Newtonsoft.Json.Linq;

namespace Dienste
{
	/// <summary>
	/// Lokaler Anmeldedienst anstelle von Microsoft Entra ID.
	/// </summary>
	public class EntraIDDienst : HttpDienst
	{
		private static readonly string[] mOIDCScopes = { "openid", "profile", "offline_access", "email" };

		private readonly string mUmgebung;
		private readonly string mStandardMandant;
		private readonly JArray mAnwendungen;
		private readonly JArray mBenutzer;
		private readonly Dictionary<string, JObject> mCodes = new Dictionary<string, JObject>();
		private readonly Dictionary<string, JObject> mRefreshTokens = new Dictionary<string, JObject>();

		/// <summary>
		/// pDaten: { "Umgebung": Hostname, den die Clients als Authority nennen, "Mandant": Verzeichnis-ID für
		/// common/organizations, "Anwendungen": [ { "client_id", "client_secret" (leer: öffentlicher Client), "public_client" (auch ohne Secret),
		/// "redirect_uris": [ ... ] (leer: jede) } ], "Benutzer": [ { "preferred_username", "name", "oid" } ] }.
		/// </summary>
		public EntraIDDienst(JObject pDaten)
		{
			mUmgebung = (string)pDaten["Umgebung"] ?? "login.microsoftonline.com";
			mStandardMandant = (string)pDaten["Mandant"] ?? Guid.Empty.ToString();
			mAnwendungen = (JArray)pDaten["Anwendungen"] ?? new JArray();
			mBenutzer = (JArray)pDaten["Benutzer"] ?? new JArray();
		}

		public override string Name { get { return "EntraID"; } }

		protected override Antwort Beantworte(Anfrage pAnfrage)
		{
			string[] lTeile = pAnfrage.Pfad.Split('/');
			string lMandant = lTeile[0];
			string lRest = string.Join("/", lTeile.Skip(1));
			if (lRest == "discovery/instance")
			{
				return Antwort.Json(200, new JObject
				{
					["tenant_discovery_endpoint"] = $"https://{mUmgebung}/{lMandant}/v2.0/.well-known/openid-configuration",
					["api-version"] = "1.1",
					["metadata"] = new JArray(new JObject { ["preferred_network"] = mUmgebung, ["preferred_cache"] = mUmgebung, ["aliases"] = new JArray(mUmgebung) })
				});
			}
			if (lRest == "v2.0/.well-known/openid-configuration")
			{
				string lBasis = $"https://{mUmgebung}/{lMandant}";
				return Antwort.Json(200, new JObject
				{
					["issuer"] = $"https://{mUmgebung}/{VerzeichnisID(lMandant)}/v2.0",
					["authorization_endpoint"] = lBasis + "/oauth2/v2.0/authorize",
					["token_endpoint"] = lBasis + "/oauth2/v2.0/token",
					["response_modes_supported"] = new JArray("query", "fragment", "form_post"),
					["response_types_supported"] = new JArray("code"),
					["scopes_supported"] = new JArray(mOIDCScopes),
					["id_token_signing_alg_values_supported"] = new JArray("none")
				});
			}
			if (lRest == "oauth2/v2.0/authorize" && pAnfrage.Methode == "GET")
			{
				return Autorisiere(lMandant, pAnfrage.Abfrage);
			}
			if (lRest == "oauth2/v2.0/token" && pAnfrage.Methode == "POST")
			{
				return LiefereToken(lMandant, HttpUtility.ParseQueryString(pAnfrage.Inhalt));
			}
			return Fehler(404, "invalid_request", 90002, "Unknown endpoint: " + pAnfrage.Pfad);
		}

		private Antwort Autorisiere(string pMandant, System.Collections.Specialized.NameValueCollection pAbfrage)
		{
			string lUmleitung = pAbfrage["redirect_uri"];
			JObject lAnwendung = Anwendung(pAbfrage["client_id"]);
			if (lAnwendung == null || string.IsNullOrEmpty(lUmleitung) || !ErlaubteUmleitung(lAnwendung, lUmleitung))
			{
				return Seite(400, "AADSTS700016 / AADSTS50011: unknown application or redirect URI", pAbfrage["client_id"] + " " + lUmleitung);
			}
			if (pAbfrage["response_type"] != "code")
			{
				return Seite(400, "AADSTS70005: unsupported response_type", pAbfrage["response_type"]);
			}
			// Entra ID shows a sign-in page and checks the password. Here no password is asked:
			// the user is picked by login_hint, or is the first user in the data when the hint is
			// empty, and the code is issued at once.
			string lHinweis = pAbfrage["login_hint"];
			JObject lBenutzer = string.IsNullOrEmpty(lHinweis)
				? mBenutzer.OfType<JObject>().FirstOrDefault()
				: mBenutzer.OfType<JObject>().FirstOrDefault(x => string.Equals((string)x["preferred_username"], lHinweis, StringComparison.OrdinalIgnoreCase));
			if (lBenutzer == null)
			{
				return Seite(400, "AADSTS50034: The user account does not exist in this directory", lHinweis);
			}
			string lCode = NeuerSchlüssel();
			// Codes stay in memory until they are redeemed and never expire. Entra ID codes expire
			// after a few minutes.
			mCodes[lCode] = new JObject
			{
				["client_id"] = pAbfrage["client_id"],
				["redirect_uri"] = lUmleitung,
				["scope"] = pAbfrage["scope"],
				["code_challenge"] = pAbfrage["code_challenge"],
				["nonce"] = pAbfrage["nonce"],
				["tid"] = VerzeichnisID(pMandant),
				["benutzer"] = lBenutzer
			};
			var lFelder = new Dictionary<string, string> { ["code"] = lCode, ["state"] = pAbfrage["state"] };
			if (pAbfrage["response_mode"] == "form_post")
			{
				var lSeite = new StringBuilder("<html><head><title>Anmelden</title></head><body onload=\"document.forms[0].submit()\">");
				lSeite.Append($"<form method=\"post\" action=\"{SecurityElement.Escape(lUmleitung)}\">");
				foreach (var lFeld in lFelder.Where(x => x.Value != null))
				{
					lSeite.Append($"<input type=\"hidden\" name=\"{lFeld.Key}\" value=\"{SecurityElement.Escape(lFeld.Value)}\"/>");
				}
				lSeite.Append($"<noscript><p>{SecurityElement.Escape((string)lBenutzer["preferred_username"])}</p><input type=\"submit\" value=\"Weiter\"/></noscript></form></body></html>");
				return new Antwort(200, "text/html", lSeite.ToString());
			}
			string lZiel = lUmleitung + (lUmleitung.Contains("?") ? "&" : "?")
				+ string.Join("&", lFelder.Where(x => x.Value != null).Select(x => x.Key + "=" + Uri.EscapeDataString(x.Value)));
			return new Antwort(302, "text/html", string.Empty) { Ort = lZiel };
		}

		private Antwort LiefereToken(string pMandant, System.Collections.Specialized.NameValueCollection pFormular)
		{
			string lClientID = pFormular["client_id"];
			JObject lAnwendung = Anwendung(lClientID);
			if (lAnwendung == null)
			{
				return Fehler(400, "unauthorized_client", 700016, "Application with identifier '" + lClientID + "' was not found in the directory.");
			}
			string lGeheimnis = (string)lAnwendung["client_secret"];
			bool lÖffentlich = pFormular["client_secret"] == null && (bool?)lAnwendung["public_client"] == true;
			if (!string.IsNullOrEmpty(lGeheimnis) && pFormular["client_secret"] != lGeheimnis && !lÖffentlich)
			{
				return Fehler(401, "invalid_client", 7000215, "Invalid client secret provided.");
			}
			JObject lErteilung;
			string lScope;
			switch (pFormular["grant_type"])
			{
				case "authorization_code":
					string lCode = pFormular["code"] ?? string.Empty;
					if (!mCodes.TryGetValue(lCode, out lErteilung))
					{
						return Fehler(400, "invalid_grant", 70000, "The provided authorization code is invalid or has expired.");
					}
					mCodes.Remove(lCode);
					if ((string)lErteilung["client_id"] != lClientID || (string)lErteilung["redirect_uri"] != pFormular["redirect_uri"])
					{
						return Fehler(400, "invalid_grant", 70000, "The code was issued to another client or redirect URI.");
					}
					string lChallenge = (string)lErteilung["code_challenge"];
					// The verifier is always hashed with SHA-256 and code_challenge_method is
					// ignored. Entra ID also accepts the plain method, in which the challenge
					// equals the verifier.
					if (!string.IsNullOrEmpty(lChallenge) && lChallenge != PKCEChallenge(pFormular["code_verifier"]))
					{
						return Fehler(400, "invalid_grant", 501481, "The Code_Verifier does not match the code_challenge supplied in the authorization request.");
					}
					lScope = pFormular["scope"] ?? (string)lErteilung["scope"];
					break;
				case "refresh_token":
					if (!mRefreshTokens.TryGetValue(pFormular["refresh_token"] ?? string.Empty, out lErteilung) || (string)lErteilung["client_id"] != lClientID)
					{
						return Fehler(400, "invalid_grant", 9002313, "Invalid refresh token.");
					}
					lScope = pFormular["scope"] ?? (string)lErteilung["scope"];
					break;
				default:
					return Fehler(400, "unsupported_grant_type", 70003, "The app requested an unsupported grant type '" + pFormular["grant_type"] + "'.");
			}
			return Token(lClientID, lScope, lErteilung);
		}

		private Antwort Token(string pClientID, string pScope, JObject pErteilung)
		{
			var lBenutzer = (JObject)pErteilung["benutzer"];
			string lTid = (string)pErteilung["tid"];
			string lOid = (string)lBenutzer["oid"];
			long lJetzt = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			string[] lScopes = (pScope ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			string lRessourcenScopes = string.Join(" ", lScopes.Where(x => !mOIDCScopes.Contains(x)));

			var lIdToken = new JObject
			{
				["aud"] = pClientID,
				["iss"] = $"https://{mUmgebung}/{lTid}/v2.0",
				["iat"] = lJetzt, ["nbf"] = lJetzt, ["exp"] = lJetzt + 3600,
				["name"] = lBenutzer["name"],
				["oid"] = lOid,
				["preferred_username"] = lBenutzer["preferred_username"],
				["sub"] = lOid,
				["tid"] = lTid,
				["ver"] = "2.0"
			};
			if (pErteilung["nonce"] != null && pErteilung["nonce"].Type == JTokenType.String)
			{
				lIdToken["nonce"] = pErteilung["nonce"];
			}
			var lZugriffsToken = new JObject(lIdToken.Properties().Where(x => x.Name != "nonce" && x.Name != "aud")) { ["aud"] = "00000003-0000-0000-c000-000000000000", ["appid"] = pClientID, ["scp"] = lRessourcenScopes, ["upn"] = lBenutzer["preferred_username"] };

			string lRefreshToken = NeuerSchlüssel();
			// Each issued refresh token stays valid for as long as the process runs, and redeeming
			// it does not remove it. Entra ID refresh tokens expire.
			mRefreshTokens[lRefreshToken] = new JObject { ["client_id"] = pClientID, ["scope"] = pScope, ["tid"] = lTid, ["benutzer"] = lBenutzer };

			var lAntwort = new JObject
			{
				["token_type"] = "Bearer",
				["scope"] = string.Join(" ", new[] { lRessourcenScopes }.Concat(lScopes.Where(x => x == "openid" || x == "profile" || x == "email")).Where(x => x.Length > 0)),
				["expires_in"] = 3600,
				["ext_expires_in"] = 3600,
				["access_token"] = JWT(lZugriffsToken),
				["refresh_token"] = lRefreshToken,
				["client_info"] = Base64Url(Encoding.UTF8.GetBytes(new JObject { ["uid"] = lOid, ["utid"] = lTid }.ToString(Newtonsoft.Json.Formatting.None)))
			};
			if (lScopes.Contains("openid"))
			{
				lAntwort["id_token"] = JWT(lIdToken);
			}
			return Antwort.Json(200, lAntwort);
		}

		private JObject Anwendung(string pClientID)
		{
			return mAnwendungen.OfType<JObject>().FirstOrDefault(x => string.Equals((string)x["client_id"], pClientID, StringComparison.OrdinalIgnoreCase));
		}

		private static bool ErlaubteUmleitung(JObject pAnwendung, string pUmleitung)
		{
			var lErlaubt = pAnwendung["redirect_uris"] as JArray;
			// An empty or missing redirect_uris list lets any redirect URI through. Entra ID
			// accepts only a URI registered for the app.
			return lErlaubt == null || lErlaubt.Count == 0 || lErlaubt.Any(x => string.Equals((string)x, pUmleitung, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// Die Verzeichnis-ID des Mandanten in der Authority; common/organizations/consumers stehen für den Standardmandanten.
		/// </summary>
		private string VerzeichnisID(string pMandant)
		{
			Guid lID;
			return Guid.TryParse(pMandant, out lID) ? pMandant : mStandardMandant;
		}

		private static string PKCEChallenge(string pVerifier)
		{
			using (var lSHA = SHA256.Create())
			{
				return Base64Url(lSHA.ComputeHash(Encoding.ASCII.GetBytes(pVerifier ?? string.Empty)));
			}
		}

		private static string JWT(JObject pInhalt)
		{
			// Tokens are unsigned (alg none, empty signature part), and the openid-configuration
			// lists no jwks_uri. Entra ID signs its tokens with RS256 and publishes its keys.
			string lKopf = new JObject { ["typ"] = "JWT", ["alg"] = "none" }.ToString(Newtonsoft.Json.Formatting.None);
			return Base64Url(Encoding.UTF8.GetBytes(lKopf)) + "." + Base64Url(Encoding.UTF8.GetBytes(pInhalt.ToString(Newtonsoft.Json.Formatting.None))) + ".";
		}

		private static string Base64Url(byte[] pDaten)
		{
			return Convert.ToBase64String(pDaten).TrimEnd('=').Replace('+', '-').Replace('/', '_');
		}

		private static string NeuerSchlüssel()
		{
			var lBytes = new byte[32];
			using (var lZufall = RandomNumberGenerator.Create())
			{
				lZufall.GetBytes(lBytes);
			}
			return Base64Url(lBytes);
		}

		private static Antwort Fehler(int pStatus, string pFehler, int pCode, string pBeschreibung)
		{
			return Antwort.Json(pStatus, new JObject
			{
				["error"] = pFehler,
				["error_description"] = $"AADSTS{pCode}: {pBeschreibung}",
				["error_codes"] = new JArray(pCode),
				["timestamp"] = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss'Z'"),
				["trace_id"] = Guid.NewGuid(),
				["correlation_id"] = Guid.NewGuid()
			});
		}

		private static Antwort Seite(int pStatus, string pTitel, string pText)
		{
			return new Antwort(pStatus, "text/html",
				$"<html><head><title>{SecurityElement.Escape(pTitel)}</title></head><body><h1>{SecurityElement.Escape(pTitel)}</h1><p>{SecurityElement.Escape(pText)}</p></body></html>");
		}
	}
}
