// Stand-in for the mail server that BcMail and ERechnungAnbieterEMailSMTPBasicAuth send through
// (System.Net.Mail.SmtpClient): a small SMTP server on 127.0.0.1 that speaks EHLO/HELO, AUTH LOGIN/PLAIN (checked
// against the users given; none given: any login), MAIL, RCPT, DATA, RSET, NOOP, QUIT and keeps every mail
// (and writes it as .eml to the Ablage). It offers no STARTTLS: the mail settings must have TLS switched off.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Dienste
{
	/// <summary>
	/// Eine empfangene Mail.
	/// </summary>
	public class EmpfangeneMail
	{
		public string Absender { get; set; }
		public List<string> Empfänger { get; } = new List<string>();
		public string Benutzer { get; set; }
		public string Inhalt { get; set; }
	}

	/// <summary>
	/// Lokaler SMTP-Dienst.
	/// </summary>
	public class SMTPDienst : IDisposable
	{
		private readonly JObject mBenutzer;
		private readonly Ablage mAblage;
		private readonly List<EmpfangeneMail> mMails = new List<EmpfangeneMail>();
		private TcpListener mListener;

		/// <summary>
		/// pDaten: { "Benutzer": { Name: Passwort } } (leer: jede Anmeldung gilt).
		/// </summary>
		public SMTPDienst(JObject pDaten, Ablage pAblage = null)
		{
			mBenutzer = (JObject)pDaten?["Benutzer"] ?? new JObject();
			mAblage = pAblage;
		}

		public int Port { get; private set; }

		/// <summary>
		/// Die empfangenen Mails.
		/// </summary>
		public IList<EmpfangeneMail> Mails { get { lock (mMails) { return mMails.ToArray(); } } }

		public void Starte(int pPort)
		{
			Port = pPort;
			mListener = new TcpListener(IPAddress.Loopback, pPort);
			mListener.Start();
			new Thread(Empfange) { IsBackground = true, Name = "SMTP" }.Start();
		}

		public void Stoppe()
		{
			mListener?.Stop();
			mListener = null;
		}

		public void Dispose()
		{
			Stoppe();
		}

		private void Empfange()
		{
			TcpListener lListener = mListener;
			while (lListener != null)
			{
				TcpClient lClient;
				try
				{
					lClient = lListener.AcceptTcpClient();
				}
				catch (Exception)
				{
					return;
				}
				ThreadPool.QueueUserWorkItem(x => Bediene(lClient));
			}
		}

		private void Bediene(TcpClient pClient)
		{
			using (pClient)
			using (NetworkStream lStrom = pClient.GetStream())
			{
				var lLeser = new StreamReader(lStrom, Encoding.UTF8);
				var lSchreiber = new StreamWriter(lStrom, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
				lSchreiber.WriteLine("220 127.0.0.1 SMTP stand-in ready");
				EmpfangeneMail lMail = null;
				string lBenutzer = null;
				string lZeile;
				while ((lZeile = lLeser.ReadLine()) != null)
				{
					string lBefehl = lZeile.Length >= 4 ? lZeile.Substring(0, 4).ToUpperInvariant() : lZeile.ToUpperInvariant();
					switch (lBefehl)
					{
						case "EHLO":
							lSchreiber.WriteLine("250-127.0.0.1");
							lSchreiber.WriteLine("250-AUTH LOGIN PLAIN");
							lSchreiber.WriteLine("250 8BITMIME");
							break;
						case "HELO":
							lSchreiber.WriteLine("250 127.0.0.1");
							break;
						case "AUTH":
							lBenutzer = Anmelden(lZeile, lLeser, lSchreiber);
							break;
						case "MAIL":
							if (mBenutzer.Count > 0 && lBenutzer == null)
							{
								lSchreiber.WriteLine("530 5.7.0 Authentication required");
								break;
							}
							lMail = new EmpfangeneMail { Absender = Adresse(lZeile), Benutzer = lBenutzer };
							lSchreiber.WriteLine("250 OK");
							break;
						case "RCPT":
							if (lMail == null)
							{
								lSchreiber.WriteLine("503 5.5.1 MAIL first");
								break;
							}
							lMail.Empfänger.Add(Adresse(lZeile));
							lSchreiber.WriteLine("250 OK");
							break;
						case "DATA":
							if (lMail == null || lMail.Empfänger.Count == 0)
							{
								lSchreiber.WriteLine("503 5.5.1 RCPT first");
								break;
							}
							lSchreiber.WriteLine("354 End data with <CR><LF>.<CR><LF>");
							// The content is kept exactly as the client sent it, apart from
							// undoing the dot escaping; unlike a real SMTP server, which under RFC
							// 5321 must add a Received trace line, this stub adds no header.
							lMail.Inhalt = LeseDaten(lLeser);
							Speichere(lMail);
							lMail = null;
							// This 250 reply means only that the mail was added to the list and
							// written to the Ablage; unlike a real mail server, the stub never
							// relays or delivers anything to the recipients.
							lSchreiber.WriteLine("250 OK queued");
							break;
						case "RSET":
							lMail = null;
							lSchreiber.WriteLine("250 OK");
							break;
						case "NOOP":
							lSchreiber.WriteLine("250 OK");
							break;
						case "QUIT":
							lSchreiber.WriteLine("221 Bye");
							return;
						default:
							lSchreiber.WriteLine("502 5.5.2 Command not implemented");
							break;
					}
				}
			}
		}

		/// <summary>
		/// AUTH LOGIN oder AUTH PLAIN; liefert den angemeldeten Benutzer oder null.
		/// </summary>
		private string Anmelden(string pZeile, StreamReader pLeser, StreamWriter pSchreiber)
		{
			string[] lTeile = pZeile.Split(' ');
			string lArt = lTeile.Length > 1 ? lTeile[1].ToUpperInvariant() : string.Empty;
			string lName, lPasswort;
			if (lArt == "PLAIN")
			{
				string lDaten = lTeile.Length > 2 ? lTeile[2] : null;
				if (lDaten == null)
				{
					pSchreiber.WriteLine("334 ");
					lDaten = pLeser.ReadLine();
				}
				string[] lWerte = Dekodiere(lDaten).Split('\0');
				lName = lWerte.Length > 1 ? lWerte[1] : string.Empty;
				lPasswort = lWerte.Length > 2 ? lWerte[2] : string.Empty;
			}
			else if (lArt == "LOGIN")
			{
				if (lTeile.Length > 2)
				{
					lName = Dekodiere(lTeile[2]);
				}
				else
				{
					pSchreiber.WriteLine("334 " + Convert.ToBase64String(Encoding.ASCII.GetBytes("Username:")));
					lName = Dekodiere(pLeser.ReadLine());
				}
				pSchreiber.WriteLine("334 " + Convert.ToBase64String(Encoding.ASCII.GetBytes("Password:")));
				lPasswort = Dekodiere(pLeser.ReadLine());
			}
			else
			{
				pSchreiber.WriteLine("504 5.5.4 Unrecognized authentication type");
				return null;
			}
			if (mBenutzer.Count > 0 && (mBenutzer[lName] == null || (string)mBenutzer[lName] != lPasswort))
			{
				pSchreiber.WriteLine("535 5.7.8 Authentication credentials invalid");
				return null;
			}
			pSchreiber.WriteLine("235 2.7.0 Authentication successful");
			return lName;
		}

		private static string Dekodiere(string pBase64)
		{
			return Encoding.UTF8.GetString(Convert.FromBase64String((pBase64 ?? string.Empty).Trim()));
		}

		private static string Adresse(string pZeile)
		{
			int lAnfang = pZeile.IndexOf('<');
			int lEnde = pZeile.IndexOf('>');
			if (lAnfang >= 0 && lEnde > lAnfang)
			{
				return pZeile.Substring(lAnfang + 1, lEnde - lAnfang - 1);
			}
			int lDoppelpunkt = pZeile.IndexOf(':');
			return lDoppelpunkt < 0 ? string.Empty : pZeile.Substring(lDoppelpunkt + 1).Trim();
		}

		private static string LeseDaten(StreamReader pLeser)
		{
			var lInhalt = new StringBuilder();
			string lZeile;
			while ((lZeile = pLeser.ReadLine()) != null && lZeile != ".")
			{
				// Punkt-Maskierung (RFC 5321 4.5.2) rückgängig machen.
				lInhalt.Append(lZeile.StartsWith("..") ? lZeile.Substring(1) : lZeile).Append("\r\n");
			}
			return lInhalt.ToString();
		}

		private void Speichere(EmpfangeneMail pMail)
		{
			int lNummer;
			lock (mMails)
			{
				mMails.Add(pMail);
				lNummer = mMails.Count;
			}
			mAblage?.Schreibe($"mail/{lNummer:D4}.eml", pMail.Inhalt);
		}
	}
}
