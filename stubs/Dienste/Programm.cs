// Start of the service stand-ins: reads the settings file (default Dienste.json beside the program), lets the
// command line change ports and the Ablage folder, starts each service whose port is not 0 on 127.0.0.1 and runs
// until the process is ended.
//   mono Dienste.exe [--einstellungen Datei] [--ablage Ordner] [--bexio Port] [--topal Port] [--postfinance Port]
//                    [--sixpaynet Port] [--smtp Port] [--searchch Port] [--tsz Port] [--jira Port] [--entraid Port]
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Dienste
{
	public static class Programm
	{
		/// <summary>
		/// Die Dienste in der Reihenfolge der Einstellungen.
		/// </summary>
		private static readonly string[] mDienstNamen = { "Bexio", "Topal", "PostFinance", "SixPaynet", "SMTP", "SearchCH", "TSZ", "JIRA", "EntraID" };

		public static int Main(string[] pArgumente)
		{
			string lBasis = AppDomain.CurrentDomain.BaseDirectory;
			string lEinstellungsDatei = Path.Combine(lBasis, "Dienste.json");
			string lAblageOrdner = null;
			var lPorts = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
			for (int i = 0; i + 1 < pArgumente.Length; i += 2)
			{
				string lName = pArgumente[i].TrimStart('-');
				if (lName.Equals("einstellungen", StringComparison.OrdinalIgnoreCase))
				{
					lEinstellungsDatei = pArgumente[i + 1];
				}
				else if (lName.Equals("ablage", StringComparison.OrdinalIgnoreCase))
				{
					lAblageOrdner = pArgumente[i + 1];
				}
				else
				{
					lPorts[lName] = int.Parse(pArgumente[i + 1]);
				}
			}

			JObject lEinstellungen = JsonRessourcenSpeicher.LeseDatei(lEinstellungsDatei);
			string lEinstellungsOrdner = Path.GetDirectoryName(Path.GetFullPath(lEinstellungsDatei));
			var lAblage = new Ablage(lAblageOrdner ?? Path.Combine(lEinstellungsOrdner, (string)lEinstellungen["Ablage"] ?? "Ablage"));

			var lGestartet = new List<IDisposable>();
			foreach (string lName in mDienstNamen)
			{
				var lDienst = (JObject)lEinstellungen["Dienste"]?[lName];
				int lPort;
				if (!lPorts.TryGetValue(lName, out lPort))
				{
					lPort = (int?)lDienst?["Port"] ?? 0;
				}
				if (lPort == 0)
				{
					continue;
				}
				string lDatenDatei = (string)lDienst?["Daten"];
				JObject lDaten = string.IsNullOrEmpty(lDatenDatei) ? new JObject() : JsonRessourcenSpeicher.LeseDatei(Path.Combine(lEinstellungsOrdner, lDatenDatei));
				lGestartet.Add(Starte(lName, lDaten, lAblage, lPort));
				Console.WriteLine("{0} läuft auf 127.0.0.1:{1}", lName, lPort);
			}
			Console.WriteLine("Ablage: " + lAblage.Ordner);
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}

		/// <summary>
		/// Erstellt und startet einen Dienst.
		/// </summary>
		public static IDisposable Starte(string pName, JObject pDaten, Ablage pAblage, int pPort)
		{
			if (pName.Equals("SMTP", StringComparison.OrdinalIgnoreCase))
			{
				var lSMTP = new SMTPDienst(pDaten, pAblage);
				lSMTP.Starte(pPort);
				return lSMTP;
			}
			HttpDienst lDienst;
			switch (pName.ToLowerInvariant())
			{
				case "bexio": lDienst = new BexioDienst(pDaten, pAblage); break;
				case "topal": lDienst = new TopalDienst(pDaten, pAblage); break;
				case "postfinance": lDienst = new ERechnungDienst("PostFinance", pDaten, pAblage); break;
				case "sixpaynet": lDienst = new ERechnungDienst("SixPaynet", pDaten, pAblage); break;
				case "searchch": lDienst = new SearchCHDienst(pDaten); break;
				case "tsz": lDienst = new TSZDienst(pDaten); break;
				case "jira": lDienst = new JiraDienst(pDaten); break;
				case "entraid": lDienst = new EntraIDDienst(pDaten); break;
				default: throw new ArgumentException("Unbekannter Dienst: " + pName);
			}
			lDienst.Starte(pPort);
			return lDienst;
		}
	}
}
