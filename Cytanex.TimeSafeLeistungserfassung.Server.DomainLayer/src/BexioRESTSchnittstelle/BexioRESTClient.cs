/*
 * Thin Bexio client over the shared RESTClient helpers. Initialisiere creates the HttpClient and a
 * cancellation source that every later GET, POST and DELETE shares, so it must run first. Each
 * request method passes the status codes it accepts. When the helper throws a RESTClientException,
 * the method replaces it with an ApplicationException whose message names the path and HTTP
 * status. Its inner exception carries Bexio's own error text if the body reads as a
 * BexioException. The nested static classes hold the path segments callers combine into request
 * paths.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BexioRESTSchnittstelle
{
	using System;
	using System.Linq;
	using System.Net;
	using System.Net.Http;
	using System.Threading;
	using System.Threading.Tasks;

	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;

	using Properties;
	using REST;

	public class BexioRESTClient
	{
		private HttpClient mClient;

		/// <summary>
		/// Shared by all requests of this instance, so cancelling it aborts every pending call
		/// together.
		/// </summary>
		private CancellationTokenSource mAbbruchObjekt;

		public void Initialisiere(string pURL, string pToken, int pTimeoutInMs)
		{
			// pTimeoutInMs is in milliseconds; for example, 30000 becomes a 30-second TimeSpan.
			var lVerbindungsquotenTimeout = TimeSpan.FromMilliseconds(pTimeoutInMs); 
			mClient = RESTClient.ErstelleClient(pURL, pToken, lVerbindungsquotenTimeout);

			// A fresh source is created on each call. Calling Initialisiere again therefore makes
			// the client usable after BrecheAlleOffenenRESTSchnittstellenVerbindungenAb has
			// disposed the old one.
			mAbbruchObjekt = new CancellationTokenSource();
		}

		public async Task<T> LiefereRessource<T>(string pMethode)
		{
			try
			{
				var lGETAntwort = await RESTClient.GETAsync<T>(mClient, pMethode, mAbbruchObjekt.Token, new [] { HttpStatusCode.OK });

				return lGETAntwort.Objekt;
			}
			catch (RESTClientException rce)
			{
				throw ErzeugeBexioRESTClientException(rce.Methode, rce.HttpResponseMessage);
			}
			catch
			{
				throw;
			}
		}

		public async Task<T> ErstelleRessource<T>(string pMethode, object pParameter)
		{
			try
			{
				// Creating a resource accepts both OK and Created as success statuses.
				var lPOSTAntwort = await RESTClient.POSTAsync<T>(mClient, pMethode, pParameter, mAbbruchObjekt.Token, new[] { HttpStatusCode.OK, HttpStatusCode.Created });

				return lPOSTAntwort.Objekt;
			}
			catch (RESTClientException rce)
			{
				throw ErzeugeBexioRESTClientException(rce.Methode, rce.HttpResponseMessage);
			}
			catch
			{
				throw;
			}
		}

		public async Task LöscheRessource(string pMethode)
		{
			try
			{
				var lDELETEAntwort = await RESTClient.DELETEAbfrage<object>(mClient, pMethode, mAbbruchObjekt.Token, new [] { HttpStatusCode.OK });
			}
			catch (RESTClientException rce)
			{
				throw ErzeugeBexioRESTClientException(rce.Methode, rce.HttpResponseMessage);
			}
			catch
			{
				throw;
			}
		}

		public static ApplicationException ErzeugeBexioRESTClientException(string pMethode, HttpResponseMessage pAntwort)
		{
			// Reads the error body synchronously by blocking on the async read, because this
			// factory is not async and is called from catch blocks.
			string lErrorbody = Task.Run(() => pAntwort.Content.ReadAsStringAsync()).Result;

			Exception lBexioHTTPException = null;
			// Any failure while reading the body as a Bexio error is swallowed, including one
			// thrown by BexioErrorParsed. It leaves the inner exception null, so a non-JSON error
			// body still yields the outer exception.
			try
			{
				BexioException lBexioException = Common.JSONKonvertierer.DeserialisiereObjekt<BexioException>(lErrorbody);

				if (lBexioException != null)
				{
					lBexioHTTPException =
						new ApplicationException(string.Format(Strings.FIBULogBexioFibuRESTFehlermeldungWeitereInformationen, lBexioException.Message, " ", string.Join(", ", lBexioException.BexioErrorParsed), lBexioException.BexioErrorCode));
				}
			}
			catch
			{
			}

			// The format receives the path, the status name and its numeric value, for example
			// NotFound and 404.
			return new ApplicationException(string.Format(Strings.RESTClientFehlermeldung, pMethode, pAntwort.StatusCode, (int) pAntwort.StatusCode), lBexioHTTPException);
		}

		public void BrecheAlleOffenenRESTSchnittstellenVerbindungenAb()
		{
			// Cancels before disposing so pending calls see the cancellation. Afterwards reading
			// Token throws ObjectDisposedException, so requests need Initialisiere again.
			mAbbruchObjekt?.Cancel();
			mAbbruchObjekt?.Dispose();
		}

		/// <summary>
		/// Shape of Bexio's JSON error body: a message, a numeric error code, and an errors value
		/// kept as a raw object for BexioErrorParsed.
		/// </summary>
		public class BexioException
		{
			private const string mPropertyNameFehlertyp = "type";
			private const string mPropertyNameFehlermeldung = "message";

			[JsonProperty("message")]
			public string Message { get; set; }

			[JsonProperty("error_code")]
			public int BexioErrorCode { get; set; }

			[JsonProperty("errors")]
			public object BexioError { get; set; }

			[JsonIgnore]
			public string BexioErrorParsed
			{
				get
				{
					if (BexioError == null)
					{
						return null;
					}

					// The errors value must be a JSON object. Its text is parsed again so that
					// each field can be walked as a property.
					dynamic lKeyValues = JObject.Parse(BexioError.ToString());
					var lBexioErrorParsedPartList = new System.Collections.Generic.List<string>();
					foreach (JToken lBexioErrorPart in lKeyValues.Children())
					{
						JProperty lJProperty = (JProperty)lBexioErrorPart;
						var lFehlerteilList = new System.Collections.Generic.List<string>();
						// The property's first child is its value. When that value is an object
						// holding type and/or message properties, their texts are collected in
						// that order.
						JToken lValues = lJProperty.FirstOrDefault();
						if (lValues != null && lValues.Children().Any(x => ((JProperty) x).Name == mPropertyNameFehlertyp))
						{
							lFehlerteilList.Add(lValues[mPropertyNameFehlertyp].ToString());
						}

						if (lValues != null && lValues.Children().Any(x => ((JProperty)x).Name == mPropertyNameFehlermeldung))
						{
							lFehlerteilList.Add( lValues[mPropertyNameFehlermeldung].ToString());
						}

						// If neither property was found, for example because the value is a plain
						// string, the whole property text is used, so the field name then appears
						// twice.
						if (lFehlerteilList.Count == 0)
						{
							lFehlerteilList.Add(lJProperty.ToString());
						}

						// For example, {"amount":{"type":"required","message":"missing"}} gives
						// "amount required: missing". The parts of several fields are then joined
						// with "; ".
						string lFehlerTeil = $"{lJProperty.Name} {string.Join(": ", lFehlerteilList)}";

						lBexioErrorParsedPartList.Add(lFehlerTeil);
					}

					return string.Join("; ", lBexioErrorParsedPartList);
				}
			}
		}

		/// <remarks>
		/// Siehe dazu: http://developer.bexio.com/api-referenz-v3
		/// </remarks>
		public static class APIVersionen
		{
			/// <summary>
			/// Siehe http://developer.bexio.com/api-reference-v2
			/// </summary>
			public const string V2 = "2.0";

			/// <summary>
			/// Siehe http://developer.bexio.com/api-referenz-v3
			/// </summary>
			public const string V3 = "3.0";
		}

		/// <summary>
		/// Resource path segments, which callers join with '/' after an API version and, for
		/// accounting resources, after the Themen segment.
		/// </summary>
		public static class Ressourcen
		{
			public const string Konten = "accounts";
			public const string MWSTSchlüssel = "taxes";
			public const string Belege = "manual_entries";
			public const string Währungen = "currencies";
			public const string Geschäftsjahre = "business_years";
			public const string Kalenderjahre = "calendar_years";
			public const string NächsteBelegNr = "next_ref_nr";
		}

		public static class Themen
		{
			public const string Rechnungswesen = "accounting";
		}
	}
}
