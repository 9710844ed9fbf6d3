/*
 * Runs the Bexio export provider against a local Bexio service that is started on a free port for
 * each test and serves data from bexio.json. ErzeugeAnbieter points the provider's configuration
 * at that service. Each test drives the provider in the order Initialisiere, PrüfeRegeln,
 * Verbuche, then checks the documents the service received and the save log of the test context.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Dienste;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Services.Tests
{
	/// <summary>
	/// FIBU-Export an Bexio über FIBUExportAnbieterBexioFibuREST gegen den Bexio-Stand-in.
	/// </summary>
	public class BexioExportTests : IDisposable
	{
		private readonly BexioDienst mBexio;
		private readonly Testkontext mKontext = new Testkontext();

		/// <summary>
		/// xUnit creates the class for each test and calls Dispose after it, so every test gets a
		/// fresh service with no documents from earlier tests.
		/// </summary>
		public BexioExportTests()
		{
			mBexio = new BexioDienst(JsonRessourcenSpeicher.LeseDatei(Dienstdaten.Datei("bexio.json")));
			mBexio.Starte(Dienstdaten.FreierPort());
		}

		public void Dispose()
		{
			mBexio.Dispose();
		}

		private IFIBUExportAnbieter ErzeugeAnbieter()
		{
			// Starts from the configuration read from an empty string, then overrides URL and
			// token so the provider talks only to the local service.
			var lKonfiguration = FIBUExportKonfigurationBexioFibuREST.Lesen(string.Empty);
			lKonfiguration.RESTAPIURL = mBexio.URL;
			lKonfiguration.RESTAPITokenEntschlüsselt = "bexio-token-lokal";
			var lAnbieter = FIBUExportAnbieterFactory.LiefereExportAnbieter(mKontext, FIBUExportFormate.Instanz[FIBUExportFormat.Konstanten.BexioFibuREST], string.Empty);
			lAnbieter.Konfiguration = lKonfiguration;
			return lAnbieter;
		}

		private FIBUBuchungssatz Rechnungssatz(int pRechnungsNr, string pHabenKonto)
		{
			var lRechnung = new TInvoice { ID = pRechnungsNr, LInvoiceNo = pRechnungsNr, DtInvoiceDate = new DateTime(2026, 12, 10), TMasterCurrency = mKontext.Chf };
			// Each entry books 100 net from debtor 1100 to the given income account with 8.1 %
			// VAT, so its gross amount is 108.1.
			return new FIBUBuchungssatz(lRechnung)
			{
				KontonummerSoll = "1100", KontonummerHaben = pHabenKonto, Datum = lRechnung.DtInvoiceDate,
				Betrag = 100m, MWSTBetrag = 8.1m, MWSTProzentsatz = 8.1m, MWSTFibuCode = "UN81", MWSTSchlüssel = new TMasterTaxKey(), Buchungstext = "Re " + pRechnungsNr
			};
		}

		[Fact]
		public void Export_bucht_die_Rechnungen_als_Belege_in_Bexio()
		{
			var lSätze = new List<FIBUBuchungssatz> { Rechnungssatz(77, "3400"), Rechnungssatz(78, "3400") };
			IFIBUExportAnbieter lAnbieter = ErzeugeAnbieter();
			lAnbieter.Initialisiere();
			lAnbieter.PrüfeRegeln(lSätze);
			lAnbieter.Verbuche(lSätze);

			JObject[] lBelege = mBexio.Belege.OfType<JObject>().ToArray();
			Assert.Equal(2, lBelege.Length);
			// The first entry of the first document; its account and tax fields hold the service's
			// numeric ids, not the account numbers.
			JObject lBuchung = (JObject)lBelege[0]["entries"][0];
			Assert.Equal(2, (int)lBuchung["debit_account_id"]);   // 1100
			Assert.Equal(4, (int)lBuchung["credit_account_id"]);  // 3400
			Assert.Equal(11, (int)lBuchung["tax_id"]);            // UN81
			Assert.Equal(108.1m, (decimal)lBuchung["amount"]);
			// Die Belegnummern aus Bexio stehen an den Buchungssätzen, gespeichert wurde je Beleg.
			Assert.Equal(new[] { "1", "2" }, lSätze.Select(x => x.BelegNr).ToArray());
			Assert.Equal(2, mKontext.SpeicherProtokoll.AnzahlSpeichern);
		}

		[Fact]
		public void Unbekanntes_Konto_hält_den_Export_vor_dem_Buchen_auf()
		{
			var lSätze = new List<FIBUBuchungssatz> { Rechnungssatz(77, "3999") };
			IFIBUExportAnbieter lAnbieter = ErzeugeAnbieter();
			lAnbieter.Initialisiere();
			// Account 3999 is unknown to the service, so the rule check throws and a later
			// Verbuche refuses to book, leaving no document behind.
			Assert.ThrowsAny<Exception>(() => lAnbieter.PrüfeRegeln(lSätze));
			Assert.Throws<Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException>(() => lAnbieter.Verbuche(lSätze));
			Assert.Empty(mBexio.Belege);
		}

		[Fact]
		public void Scheitert_das_Speichern_wird_der_Beleg_in_Bexio_wieder_gelöscht()
		{
			// Makes every save of the context fail, so the provider has to delete the document it
			// just created in the service and log an error instead of throwing.
			mKontext.SpeicherProtokoll.SpeichernScheitert = true;
			var lSätze = new List<FIBUBuchungssatz> { Rechnungssatz(77, "3400") };
			IFIBUExportAnbieter lAnbieter = ErzeugeAnbieter();
			lAnbieter.Initialisiere();
			lAnbieter.PrüfeRegeln(lSätze);
			lAnbieter.Verbuche(lSätze);

			Assert.Empty(mBexio.Belege);
			Assert.Equal(1, mKontext.SpeicherProtokoll.AnzahlVerworfen);
			Assert.Contains(lAnbieter.VerbuchungsProtokoll.Einträge, x => x.Typ == FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
		}
	}

	/// <summary>
	/// Daten der Stand-ins (stubs/Dienste/Daten) und freie Ports.
	/// </summary>
	internal static class Dienstdaten
	{
		public static string Datei(string pName)
		{
			// Data files are looked up in the Daten folder next to the test assemblies.
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Daten", pName);
		}

		/// <summary>
		/// Port 0 lets the operating system pick a free loopback port; the listener is stopped
		/// again at once so the service can bind that port.
		/// </summary>
		public static int FreierPort()
		{
			var lListener = new TcpListener(IPAddress.Loopback, 0);
			lListener.Start();
			int lPort = ((IPEndPoint)lListener.LocalEndpoint).Port;
			lListener.Stop();
			return lPort;
		}
	}
}
