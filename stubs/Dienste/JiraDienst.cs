// Stand-in for the JIRA web pages that P5041_JIRA_Link opens in the browser (<JiraLinkAllgemein>/<TICKET> or
// <JiraLinkAllgemein>/<PROJEKT>): answers GET .../<KEY> with a small HTML page of the ticket or project given in the
// data file, 404 for an unknown key.
using System.Linq;
using System.Security;
using Newtonsoft.Json.Linq;

namespace Dienste
{
	/// <summary>
	/// Lokaler JIRA-Dienst (Seiten der Tickets und Projekte).
	/// </summary>
	public class JiraDienst : HttpDienst
	{
		private readonly JArray mTickets;
		private readonly JArray mProjekte;

		/// <summary>
		/// pDaten: { "Tickets": [ { "key", "summary", "status" } ], "Projekte": [ { "key", "name" } ] }.
		/// </summary>
		public JiraDienst(JObject pDaten)
		{
			mTickets = (JArray)pDaten["Tickets"] ?? new JArray();
			mProjekte = (JArray)pDaten["Projekte"] ?? new JArray();
		}

		public override string Name { get { return "JIRA"; } }

		protected override Antwort Beantworte(Anfrage pAnfrage)
		{
			string lSchlüssel = pAnfrage.Pfad.Substring(pAnfrage.Pfad.LastIndexOf('/') + 1);
			JObject lTicket = mTickets.OfType<JObject>().FirstOrDefault(x => string.Equals((string)x["key"], lSchlüssel, System.StringComparison.OrdinalIgnoreCase));
			if (lTicket != null)
			{
				return Seite(200, lSchlüssel + ": " + (string)lTicket["summary"], "Status: " + (string)lTicket["status"]);
			}
			JObject lProjekt = mProjekte.OfType<JObject>().FirstOrDefault(x => string.Equals((string)x["key"], lSchlüssel, System.StringComparison.OrdinalIgnoreCase));
			if (lProjekt != null)
			{
				int lAnzahl = mTickets.OfType<JObject>().Count(x => ((string)x["key"] ?? string.Empty).StartsWith(lSchlüssel + "-"));
				return Seite(200, lSchlüssel + ": " + (string)lProjekt["name"], lAnzahl + " Tickets");
			}
			return Seite(404, "Issue does not exist", lSchlüssel);
		}

		private static Antwort Seite(int pStatus, string pTitel, string pText)
		{
			return new Antwort(pStatus, "text/html",
				$"<html><head><title>{SecurityElement.Escape(pTitel)}</title></head><body><h1>{SecurityElement.Escape(pTitel)}</h1><p>{SecurityElement.Escape(pText)}</p></body></html>");
		}
	}
}
