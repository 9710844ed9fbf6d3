/*
 * Tests the Sage 200 accounting export provider against the in-process SBSXas model, with a
 * database context for the project data. The provider comes from the factory with a serialised
 * configuration. It is then driven in the order Initialisiere, PrüfeRegeln, Verbuche,
 * BeendeExport, and the results are read back from the model's SBSXas.AXFinanz collections. The
 * tests cover a full booking that creates a debtor and a project, an unknown account that blocks
 * booking, and a direct call into the internal OLE interface by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Services.Tests
{
	/// <summary>
	/// FIBU-Export an Sage 200 über FIBUExportAnbieterSage200DebiKoreOLE (und seine Sage200_OLE_Schnittstelle) gegen den Stand-in des OLE-Servers
	/// (stubs/SBSXas, Daten aus SBSXas.json: Datenbank SAGE200, Mandant MU). Der Kontext läuft gegen den
	/// SQL-Server-Stand-in (Port SQLSTANDIN_PORT, sonst 14330), je Testlauf mit einer frischen Datenbank.
	/// </summary>
	public class Sage200ExportTests : IDisposable
	{
		/// <summary>
		/// This field is static, so it is computed once: every test in the class uses the same
		/// catalog name.
		/// </summary>
		private static readonly string mVerbindung = string.Format(
			"Data Source=127.0.0.1,{0};Initial Catalog=ServicesTests{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
			Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
		/// <summary>
		/// xUnit creates a new instance for each test, so each test gets its own context, and
		/// Dispose releases it.
		/// </summary>
		private readonly IKontext mKontext = KontextFactory.Neu(mVerbindung, 1, false);

		public void Dispose()
		{
			mKontext.Dispose();
		}

		/// <summary>
		/// The configuration is read from an empty string, filled in, and serialised again, because
		/// the factory takes the serialised form. DefinitiveBuchungen is what the test later checks
		/// as lBeleg.Definitiv.
		/// </summary>
		private IFIBUExportAnbieter ErzeugeAnbieter()
		{
			var lKonfiguration = FIBUExportKonfigurationSage200DebiKoreOLE.Lesen(string.Empty);
			lKonfiguration.DatenbankName = "SAGE200";
			lKonfiguration.DatenbankPasswort = "geheim";
			lKonfiguration.MandantKurzzeichen = "MU";
			lKonfiguration.MandantPeriode = "2026";
			lKonfiguration.DefinitiveBuchungen = true;
			return FIBUExportAnbieterFactory.LiefereExportAnbieter(mKontext, FIBUExportFormate.Instanz[FIBUExportFormat.Konstanten.Sage200_Debi_ole], lKonfiguration.Serialisiere());
		}

		/// <summary>
		/// Builds one posting for invoice pRechnungsNr: net 100 plus VAT 8.1 at 8.1 percent, which
		/// matches the invoice total of 108.1. The debtor account 1100 is set on the context's base
		/// currency itself. The customer organisation is new, and the cost unit 100 and project
		/// number P-nr are the ones asserted on the booked line.
		/// </summary>
		private FIBUBuchungssatz Rechnungssatz(int pRechnungsNr, string pHabenKonto)
		{
			TMasterCurrency lChf = mKontext.SystemEinstellungen.Stammwährung;
			lChf.StrDebtorAccountNo = "1100";
			var lProjekt = new TProject
			{
				StrProjectNo = "P-" + pRechnungsNr, StrProjectName = "Beratung", TCostUnit = new TCostUnit { StrCostUnitNo = "100" },
				TMasterInvCondition = new TMasterInvCondition { LTermOfPayment = 30, FibuCode = "30" },
				OrganisationKunde = new TOrganization { KundenName = "Beispiel GmbH", Adresse1 = "Hauptstrasse 1", PLZ = "3000", Ort = "Bern", ISO_Ländercode = "CH" }
			};
			var lRechnung = new TInvoice { ID = pRechnungsNr, LInvoiceNo = pRechnungsNr, DtInvoiceDate = new DateTime(2026, 12, 10), DecAmount = 108.1m, LTermOfPayment = 30,
				TMasterCurrency = lChf, TProject = lProjekt, TLanguage = new TLanguage() };
			return new FIBUBuchungssatz(lRechnung)
			{
				KontonummerSoll = "1100", KontonummerHaben = pHabenKonto, Datum = lRechnung.DtInvoiceDate, Betrag = 100m, Buchungstext = "Re " + pRechnungsNr,
				MWSTBetrag = 8.1m, MWSTProzentsatz = 8.1m, MWSTFibuCode = "UN81", MWSTSchlüssel = new TMasterTaxKey { TMasterAccount = new TMasterAccount { StrAccountNo = "2200" } }
			};
		}

		/// <summary>
		/// Single throws if database SAGE200 or mandant MU is missing or appears more than once.
		/// </summary>
		private static SBSXas.Mandant Sage200Mandant
		{
			get { return SBSXas.AXFinanz.Datenbanken.Single(x => x.Name == "SAGE200").Mandanten.Single(x => x.Kurzzeichen == "MU"); }
		}

		[Fact]
		public void Export_bucht_die_Rechnung_mit_ihren_Zeilen_in_Sage200()
		{
			var lSätze = new List<FIBUBuchungssatz> { Rechnungssatz(77, "3400") };
			IFIBUExportAnbieter lAnbieter = ErzeugeAnbieter();
			// Initialisiere has to run before the rule check and the booking. BeendeExport closes
			// the run, and only after it are the results read.
			lAnbieter.Initialisiere();
			lAnbieter.PrüfeRegeln(lSätze);
			lAnbieter.Verbuche(lSätze);
			lAnbieter.BeendeExport();

			// Only entries of type Fehler fail the test; other protocol entries are allowed.
			Assert.DoesNotContain(lAnbieter.VerbuchungsProtokoll.Einträge, x => x.Typ == FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
			SBSXas.Beleg lBeleg = Sage200Mandant.Belege.Single(x => x.Referenz == "77");
			// Der Kunde hatte kein Personenkonto: angelegt wurde der nächste freie Debitor, der Beleg steht auf ihm.
			Assert.Equal(1002, lSätze[0].DebitorenPersonenkontoNr);
			Assert.Equal(1002, lBeleg.DebitorNr);
			Assert.Equal("Beispiel GmbH", Sage200Mandant.Adressen.Single(x => x.Nr == Sage200Mandant.Debitoren.Single(d => d.Nr == 1002).AdressNr).Name);
			// The provider writes the document number back onto the posting as a string.
			Assert.Equal(lSätze[0].BelegNr, lBeleg.BelegNr.ToString());
			Assert.True(lBeleg.Definitiv);
			// There is exactly one distribution line: the revenue account with net 100 and VAT
			// 8.1. The debit side lives on the debtor, not in Zeilen.
			SBSXas.Verteilung lZeile = Assert.Single(lBeleg.Zeilen);
			Assert.Equal("3400", lZeile.Konto);
			Assert.Equal(100m, lZeile.Betrag);
			Assert.Equal("UN81", lZeile.MwstCode);
			Assert.Equal(8.1m, lZeile.MwstBetrag);
			// Kostenrechnung ist im Mandanten aktiv: Kostenträger und Projekt (neu angelegt) tragen den Nettobetrag.
			Assert.Equal("100", Assert.Single(lZeile.Kostenträger).Nr);
			Assert.Equal("P-77", Assert.Single(lZeile.Projekte).Nr);
			Assert.Contains(Sage200Mandant.Projekte, x => x.Nr == "P-77");
		}

		[Fact]
		public void Unbekanntes_Konto_hält_den_Export_vor_dem_Buchen_auf()
		{
			// Revenue account 3999 is one the model lacks, as the expected protocol text below
			// confirms.
			var lSätze = new List<FIBUBuchungssatz> { Rechnungssatz(78, "3999") };
			IFIBUExportAnbieter lAnbieter = ErzeugeAnbieter();
			lAnbieter.Initialisiere();

			// PrüfeRegeln both throws and logs an error entry that uses the formatted resource
			// text for the account.
			Assert.Throws<BuchhaltungException>(() => lAnbieter.PrüfeRegeln(lSätze));
			Assert.Contains(lAnbieter.VerbuchungsProtokoll.Einträge, x => x.Typ == FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler && x.Text == string.Format(Strings.FIBULogKontoExistiertNicht, "3999"));
			// Verbuche also refuses after the failed check, so no document with reference 78
			// reaches the mandant.
			Assert.Throws<BuchhaltungException>(() => lAnbieter.Verbuche(lSätze));
			Assert.DoesNotContain(Sage200Mandant.Belege, x => x.Referenz == "78");
		}

		[Fact]
		public void Periodenprüfung_lässt_den_Mandanten_offen()
		{
			// The type is loaded by name and called by reflection, so renaming it or its methods
			// breaks this test only at run time.
			Type lTyp = typeof(FIBUExportKonfigurationSage200DebiKoreOLE).Assembly.GetType("Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.Sage200_OLE_Schnittstelle");
			object lSage200 = Activator.CreateInstance(lTyp, mKontext);
			// GetMethod looks up by name alone, so an overloaded method name would throw
			// AmbiguousMatchException here.
			Func<string, object[], object> lRufe = (pName, pArgumente) => lTyp.GetMethod(pName).Invoke(lSage200, pArgumente);
			// Type.Missing fills the last, optional parameter.
			lRufe("Verbinde", new object[] { "MSSQLSage200", "SAGE200", "sage200admin", "geheim", Type.Missing });
			lRufe("ÖffneMandant", new object[] { "MU", "2026" });

			Assert.True((bool)lRufe("PrüfeMandantPeriode", new object[] { "MU", "2026" }));
			// Die Prüfung liest nur: der Mandant bleibt offen, die Kostenrechnung lässt sich danach abfragen.
			Assert.True((bool)lRufe("IstKostenrechnungAktiv", new object[] { "MU" }));
		}
	}
}
