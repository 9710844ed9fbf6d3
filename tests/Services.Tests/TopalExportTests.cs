/*
 * Drives the REST accounting export provider against a TopalDienst started for each test instance,
 * with a database context that supplies payment conditions. The provider is built from a
 * serialised configuration that holds the service URL, a user name and an RSA-encrypted password.
 * The main test runs Initialisiere, PrüfeRegeln and Verbuche, then reads the stored transaction
 * from the service. The other test expects Initialisiere to fail on a wrong password and log an
 * error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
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
	/// FIBU-Export an Topal über FIBUExportAnbieterTopalRESTFibu gegen den Topal-Stand-in. Der Anbieter liest die
	/// Zahlungskonditionen aus der Datenbank: der Kontext läuft gegen den SQL-Server-Stand-in, den .ci/run auf Port
	/// 14330 startet (anderer Port: SQLSTANDIN_PORT), je Testlauf mit einer frischen Datenbank; Benutzer 1 = admin.
	/// </summary>
	public class TopalExportTests : IDisposable
	{
		/// <summary>
		/// The path under which the test reads the transactions the service stored.
		/// </summary>
		private const string mTransaktionen = "clients/1/fiscalYears/26/transactions";
		private readonly TopalDienst mTopal;
		/// <summary>
		/// This field is static, so all tests in this class share one catalog name, while each
		/// instance gets its own context.
		/// </summary>
		private static readonly string mVerbindung = string.Format(
			"Data Source=127.0.0.1,{0};Initial Catalog=ServicesTests{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
			Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
		private readonly IKontext mKontext = KontextFactory.Neu(mVerbindung, 1, false);

		/// <summary>
		/// The service is started in the constructor and disposed in Dispose, so each test sees an
		/// empty transaction collection; this is why Single below can expect exactly one.
		/// </summary>
		public TopalExportTests()
		{
			mTopal = new TopalDienst(JsonRessourcenSpeicher.LeseDatei(Dienstdaten.Datei("topal.json")));
			mTopal.Starte(Dienstdaten.FreierPort());
		}

		public void Dispose()
		{
			mTopal.Dispose();
			mKontext.Dispose();
		}

		private IFIBUExportAnbieter ErzeugeAnbieter(string pPasswort)
		{
			var lKonfiguration = FIBUExportKonfigurationTopalFibuREST.Lesen(string.Empty);
			lKonfiguration.RESTAPIURL = mTopal.URL;
			lKonfiguration.RESTAPIBenutzername = "topal-lokal";
			// The password is stored RSA-encrypted. Only the plain-text pPasswort decides whether
			// the login works.
			lKonfiguration.RESTAPIPasswort = RsaVerschlüsselung.Verschlüssle(pPasswort);
			lKonfiguration.TopalMandantName = "Muster AG";
			// Die Konfiguration kommt wie im Programm als XML aus der FIBU-Schnittstelle.
			return FIBUExportAnbieterFactory.LiefereExportAnbieter(mKontext, FIBUExportFormate.Instanz[FIBUExportFormat.Konstanten.TopalREST_Fibu], lKonfiguration.Serialisiere());
		}

		private FIBUBuchungssatz Rechnungssatz(int pRechnungsNr)
		{
			// The posting uses the context's base currency and carries no VAT, so it is a plain
			// debit 1100 against credit 3400 for 200.
			var lRechnung = new TInvoice { ID = pRechnungsNr, LInvoiceNo = pRechnungsNr, DtInvoiceDate = new DateTime(2026, 12, 10), TMasterCurrency = mKontext.SystemEinstellungen.Stammwährung, TProject = new TProject() };
			return new FIBUBuchungssatz(lRechnung)
			{
				KontonummerSoll = "1100", KontonummerHaben = "3400", Datum = lRechnung.DtInvoiceDate, Betrag = 200m, Buchungstext = "Re " + pRechnungsNr
			};
		}

		[Fact]
		public void Export_bucht_die_Rechnung_als_Transaktion_in_Topal()
		{
			var lSätze = new List<FIBUBuchungssatz> { Rechnungssatz(77) };
			IFIBUExportAnbieter lAnbieter = ErzeugeAnbieter("topal-passwort");
			lAnbieter.Initialisiere();
			lAnbieter.PrüfeRegeln(lSätze);
			lAnbieter.Verbuche(lSätze);

			JObject lTransaktion = mTopal.Sammlung(mTransaktionen).OfType<JObject>().Single();
			JArray lBuchungen = (JArray)lTransaktion["postings"];
			// The transaction holds one posting per side of the booking.
			Assert.Equal(2, lBuchungen.Count);
			// Die Belegnummer vergibt Topal aus dem Nummernkreis; sie steht danach an der Rechnung.
			Assert.Equal(((int)lTransaktion["docNum"]).ToString(), lSätze[0].BelegNr);
		}

		[Fact]
		public void Falsches_Passwort_bricht_die_Anmeldung_ab()
		{
			IFIBUExportAnbieter lAnbieter = ErzeugeAnbieter("falsch");
			// The login fails inside Initialisiere, before any posting is attempted, and also
			// leaves an error entry in the protocol.
			Assert.Throws<Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException>(() => lAnbieter.Initialisiere());
			Assert.Contains(lAnbieter.VerbuchungsProtokoll.Einträge, x => x.Typ == FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
		}
	}
}
