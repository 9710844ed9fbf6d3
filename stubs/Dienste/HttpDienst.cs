// Stand-in base: a small HTTP server on 127.0.0.1 (System.Net.HttpListener) for the outside web services that
// the Leistungserfassung calls. Each derived class answers the requests of one service from the data it was given.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Dienste
{
	/// <summary>
	/// Basis eines lokalen HTTP-Dienstes auf 127.0.0.1.
	/// </summary>
	public abstract class HttpDienst : IDisposable
	{
		private HttpListener mListener;
		private Thread mThread;

		/// <summary>
		/// Name des Dienstes (für Protokoll und Einstellungen).
		/// </summary>
		public abstract string Name { get; }

		/// <summary>
		/// Port, auf dem der Dienst hört.
		/// </summary>
		public int Port { get; private set; }

		/// <summary>
		/// Basis-URL des Dienstes, z.B. http://127.0.0.1:5101/.
		/// </summary>
		public string URL { get { return "http://127.0.0.1:" + Port + "/"; } }

		/// <summary>
		/// Startet den Dienst auf dem angegebenen Port.
		/// </summary>
		public void Starte(int pPort)
		{
			Port = pPort;
			mListener = new HttpListener();
			mListener.Prefixes.Add(URL);
			mListener.Start();
			mThread = new Thread(Empfange) { IsBackground = true, Name = Name };
			mThread.Start();
		}

		/// <summary>
		/// Beendet den Dienst.
		/// </summary>
		public void Stoppe()
		{
			if (mListener == null)
			{
				return;
			}
			try
			{
				mListener.Stop();
				mListener.Close();
			}
			catch (ObjectDisposedException)
			{
			}
			mListener = null;
		}

		public void Dispose()
		{
			Stoppe();
		}

		private void Empfange()
		{
			HttpListener lListener = mListener;
			while (lListener != null && lListener.IsListening)
			{
				HttpListenerContext lKontext;
				try
				{
					lKontext = lListener.GetContext();
				}
				catch (Exception)
				{
					return;
				}
				ThreadPool.QueueUserWorkItem(x => Bearbeite(lKontext));
			}
		}

		private void Bearbeite(HttpListenerContext pKontext)
		{
			try
			{
				var lAnfrage = new Anfrage(pKontext.Request);
				Antwort lAntwort;
				lock (this)
				{
					lAntwort = Beantworte(lAnfrage);
				}
				Sende(pKontext.Response, lAntwort);
			}
			catch (Exception lEx)
			{
				try
				{
					Sende(pKontext.Response, new Antwort(500, "text/plain", lEx.ToString()));
				}
				catch (Exception)
				{
				}
			}
		}

		private static void Sende(HttpListenerResponse pResponse, Antwort pAntwort)
		{
			byte[] lDaten = Encoding.UTF8.GetBytes(pAntwort.Inhalt ?? string.Empty);
			pResponse.StatusCode = pAntwort.Status;
			pResponse.ContentType = pAntwort.Inhaltstyp + "; charset=utf-8";
			if (pAntwort.Ort != null)
			{
				pResponse.RedirectLocation = pAntwort.Ort;
			}
			pResponse.ContentLength64 = lDaten.Length;
			pResponse.OutputStream.Write(lDaten, 0, lDaten.Length);
			pResponse.OutputStream.Close();
		}

		/// <summary>
		/// Beantwortet eine Anfrage (wird nacheinander aufgerufen, nie gleichzeitig).
		/// </summary>
		protected abstract Antwort Beantworte(Anfrage pAnfrage);
	}

	/// <summary>
	/// Eine empfangene HTTP-Anfrage.
	/// </summary>
	public class Anfrage
	{
		public Anfrage(HttpListenerRequest pRequest)
		{
			Methode = pRequest.HttpMethod;
			// Pfad ohne führenden/abschliessenden Schrägstrich, dekodiert.
			Pfad = Uri.UnescapeDataString(pRequest.Url.AbsolutePath).Trim('/');
			Abfrage = pRequest.QueryString;
			Autorisierung = pRequest.Headers["Authorization"];
			SOAPAction = pRequest.Headers["SOAPAction"];
			Inhaltstyp = pRequest.ContentType;
			using (var lLeser = new StreamReader(pRequest.InputStream, Encoding.UTF8))
			{
				Inhalt = lLeser.ReadToEnd();
			}
		}

		public string Methode { get; private set; }
		public string Pfad { get; private set; }
		public System.Collections.Specialized.NameValueCollection Abfrage { get; private set; }
		public string Autorisierung { get; private set; }
		public string SOAPAction { get; private set; }
		public string Inhaltstyp { get; private set; }
		public string Inhalt { get; private set; }

		/// <summary>
		/// Bearer-Token aus dem Authorization-Header oder null.
		/// </summary>
		public string BearerToken
		{
			get
			{
				const string lPräfix = "Bearer ";
				return Autorisierung != null && Autorisierung.StartsWith(lPräfix) ? Autorisierung.Substring(lPräfix.Length).Trim() : null;
			}
		}

		/// <summary>
		/// Benutzername und Passwort aus einem Basic-Authorization-Header oder null.
		/// </summary>
		public Tuple<string, string> BasicZugang
		{
			get
			{
				const string lPräfix = "Basic ";
				if (Autorisierung == null || !Autorisierung.StartsWith(lPräfix))
				{
					return null;
				}
				string lText = Encoding.UTF8.GetString(Convert.FromBase64String(Autorisierung.Substring(lPräfix.Length).Trim()));
				int lPos = lText.IndexOf(':');
				return lPos < 0 ? Tuple.Create(lText, string.Empty) : Tuple.Create(lText.Substring(0, lPos), lText.Substring(lPos + 1));
			}
		}
	}

	/// <summary>
	/// Eine HTTP-Antwort.
	/// </summary>
	public class Antwort
	{
		public Antwort(int pStatus, string pInhaltstyp, string pInhalt)
		{
			Status = pStatus;
			Inhaltstyp = pInhaltstyp;
			Inhalt = pInhalt;
		}

		public int Status { get; private set; }
		public string Inhaltstyp { get; private set; }
		public string Inhalt { get; private set; }

		/// <summary>
		/// Ziel einer Umleitung (Location-Header) oder null.
		/// </summary>
		public string Ort { get; set; }

		public static Antwort Json(int pStatus, Newtonsoft.Json.Linq.JToken pInhalt)
		{
			return new Antwort(pStatus, "application/json", pInhalt == null ? string.Empty : pInhalt.ToString(Newtonsoft.Json.Formatting.None));
		}
	}
}
