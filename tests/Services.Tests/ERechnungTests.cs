/*
 * Drives the e-invoice delivery paths end to end against local test services, each started on a
 * free port. The web-service provider uploads ready-made invoices, and BcMail sends mail over
 * SMTP. A third test points BcMail's Microsoft Graph path at a sign-in address where nothing
 * answers. Each service lives in a using block, so it is disposed even when an assertion fails,
 * and the tests read the requests or mails it recorded afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Dienste;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Services.Tests
{
	/// <summary>
	/// Einliefern von E-Rechnungen: an den PostFinance-Webservice (ERechnungAnbieterPostFinance_ybInvoiceV20WebService)
	/// und per E-Mail über SMTP (BcMail), je gegen den Stand-in; per E-Mail über Microsoft Graph, wenn die Anmeldung scheitert.
	/// </summary>
	public class ERechnungTests
	{
		/// <summary>Eine fertige E-Rechnung (das XML erzeugt sonst ybInvoiceV20XmlDokument aus der Rechnung).</summary>
		private sealed class FertigeERechnung : IERechnung
		{
			/// <summary>
			/// Only Rechnung, Daten and TransaktionsID carry real values. The other members throw
			/// NotSupportedException, so a test fails loudly if the provider starts validating,
			/// saving or showing the invoice. The number is written into DocumentID so the received
			/// payload can be matched back: 78 yields &lt;DocumentID&gt;78&lt;/DocumentID&gt;.
			/// </summary>
			public FertigeERechnung(int pRechnungsNr)
			{
				Rechnung = new TInvoice { LInvoiceNo = pRechnungsNr };
				Daten = new XmlDocument();
				Daten.LoadXml($"<Envelope><Body><Bill><Header><DocumentID>{pRechnungsNr}</DocumentID></Header></Bill></Body></Envelope>");
			}
			public TInvoice Rechnung { get; }
			public XmlDocument Daten { get; }
			public string TransaktionsID { get; set; }
			public ERechnungValidierung Validiere() => throw new NotSupportedException();
			public string SpeichereAlsDatei(string pVerzeichnis) => throw new NotSupportedException();
			public void ZeigeAn() => throw new NotSupportedException();
		}

		/// <summary>
		/// The configuration is read from an empty string and then overwritten with the test
		/// service's upload endpoint and credentials. The endpoint path is appended to pURL without
		/// a separator. Konfiguration is assigned only after every field is set.
		/// </summary>
		private static ERechnungAnbieterPostFinance_ybInvoiceV20WebService PostFinanceAnbieter(string pURL, string pPasswort)
		{
			var lAnbieter = new ERechnungAnbieterPostFinance_ybInvoiceV20WebService(new Testkontext(), string.Empty);
			var lKonfiguration = ERechnungKonfigurationPostFinance_ybInvoiceV20WebService.Lesen(string.Empty);
			lKonfiguration.BillerUploadWebservice = pURL + "B2BWebServices/UploadInvoice.asmx";
			lKonfiguration.Benutzername = "ebill-lokal";
			lKonfiguration.Passwort = pPasswort;
			lAnbieter.Konfiguration = lKonfiguration;
			return lAnbieter;
		}

		[Fact]
		public void PostFinance_nimmt_die_E_Rechnungen_entgegen()
		{
			using (var lDienst = new ERechnungDienst("PostFinance", JsonRessourcenSpeicher.LeseDatei(Dienstdaten.Datei("erechnung.json"))))
			{
				lDienst.Starte(Dienstdaten.FreierPort());
				// Both invoices go in one call. The assertions check that both arrive and that
				// they keep their submission order, with invoice 78 at index 1.
				PostFinanceAnbieter(lDienst.URL, "ebill-passwort").Einreichen(new List<IERechnung> { new FertigeERechnung(77), new FertigeERechnung(78) });

				Assert.Equal(2, lDienst.Rechnungen.Count);
				Assert.Contains("<DocumentID>78</DocumentID>", lDienst.Rechnungen[1]);
			}
		}

		[Fact]
		public void Abgelehnte_E_Rechnungen_werden_mit_Nummer_gemeldet()
		{
			using (var lDienst = new ERechnungDienst("PostFinance", JsonRessourcenSpeicher.LeseDatei(Dienstdaten.Datei("erechnung.json"))))
			{
				lDienst.Starte(Dienstdaten.FreierPort());
				// ThrowsAny accepts any exception type, so this test checks only the shape of the
				// message and that nothing was recorded.
				Exception lFehler = Assert.ThrowsAny<Exception>(() =>
					PostFinanceAnbieter(lDienst.URL, "falsch").Einreichen(new List<IERechnung> { new FertigeERechnung(77), new FertigeERechnung(78) }));

				// Je abgelehnte Rechnung eine eingerückte Zeile, alle in einer Meldung.
				Assert.Equal(2, lFehler.Message.Count(x => x == '\t'));
				// Nothing is recorded when the login fails, not even the first invoice.
				Assert.Empty(lDienst.Rechnungen);
			}
		}

		/// <summary>
		/// Plain SMTP to the loopback address with TLS switched off. Only pPasswort differs between
		/// the passing test and the failing one.
		/// </summary>
		private static ERechnungKonfigurationEMail Maileinstellungen(int pPort, string pPasswort)
		{
			return new ERechnungKonfigurationEMail
			{
				SMTPServer = "127.0.0.1", SMTPServerPort = pPort, TlsVerwenden = false,
				SMTPServerBenutzername = "mail-lokal", SMTPServerPasswort = pPasswort,
				AbsenderEMailAdresse = "rechnung@muster.example", AbsenderName = "Muster AG"
			};
		}

		[Fact]
		public void E_Rechnung_per_Mail_kommt_mit_Anhang_an()
		{
			using (var lDienst = new SMTPDienst(JsonRessourcenSpeicher.LeseDatei(Dienstdaten.Datei("smtp.json"))))
			{
				lDienst.Starte(Dienstdaten.FreierPort());
				// A GUID in the file name keeps repeated runs from colliding. The test later
				// searches the received mail content for this file name to prove the attachment
				// was sent.
				string lAnhang = Path.Combine(Path.GetTempPath(), "Rechnung77-" + Guid.NewGuid().ToString("N") + ".pdf");
				File.WriteAllBytes(lAnhang, new byte[] { 0x25, 0x50, 0x44, 0x46 });
				try
				{
					BcMail.VersendeEinEMailViaSMTP(Maileinstellungen(lDienst.Port, "mail-passwort"), "Kunde AG", new[] { "kunde@example.org" }, "Rechnung 77", "Guten Tag", lAnhang);
				}
				finally
				{
					// The file is deleted in finally, so a failed send leaves no file behind.
					// lAnhang still holds the name for the assertion below.
					File.Delete(lAnhang);
				}

				// Single fails if no mail arrived or more than one did.
				EmpfangeneMail lMail = lDienst.Mails.Single();
				Assert.Equal("rechnung@muster.example", lMail.Absender);
				Assert.Equal(new[] { "kunde@example.org" }, lMail.Empfänger.ToArray());
				Assert.Contains(Path.GetFileName(lAnhang), lMail.Inhalt);
			}
		}

		[Fact]
		public void Falsche_Anmeldung_am_Mailserver_meldet_einen_Versandfehler()
		{
			using (var lDienst = new SMTPDienst(JsonRessourcenSpeicher.LeseDatei(Dienstdaten.Datei("smtp.json"))))
			{
				lDienst.Starte(Dienstdaten.FreierPort());
				// A rejected login has to surface as ERechnungException, and the server must hold
				// no mail afterwards.
				Assert.Throws<Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.ERechnungException>(() =>
					BcMail.VersendeEinEMailViaSMTP(Maileinstellungen(lDienst.Port, "falsch"), "Kunde AG", new[] { "kunde@example.org" }, "Rechnung 77", "Guten Tag"));
				Assert.Empty(lDienst.Mails);
			}
		}

		[Fact]
		public void Versand_ueber_Graph_ohne_erreichbaren_Anmeldedienst_meldet_einen_Versandfehler()
		{
			// Environment variables are process-wide, so the previous value is saved here and
			// restored in finally; otherwise it would leak into later tests.
			string lVorher = Environment.GetEnvironmentVariable(EntraIDAnmeldedienst.Einstellung);
			// Points sign-in at a free loopback port where no service was started, so the sign-in
			// request cannot succeed.
			Environment.SetEnvironmentVariable(EntraIDAnmeldedienst.Einstellung, "http://127.0.0.1:" + Dienstdaten.FreierPort());
			try
			{
				// The application and directory IDs are random and are not meant to authenticate.
				var lEinstellungen = new ERechnungKonfigurationEMailMSGraphOAuth { AnwendungsID = Guid.NewGuid(), VerzeichnisID = Guid.NewGuid(), AbsenderEMailAdresse = "rechnung@muster.example" };
				Assert.Throws<Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.ERechnungException>(() =>
					BcMail.VersendeEinEMailViaOAuth20(null, lEinstellungen, "Kunde AG", new[] { "kunde@example.org" }, "Rechnung 77", "Guten Tag"));
			}
			finally
			{
				Environment.SetEnvironmentVariable(EntraIDAnmeldedienst.Einstellung, lVorher);
			}
		}
	}
}
