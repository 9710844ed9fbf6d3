/*
 * Writes one foreign-currency posting with cost-unit booking into a TAF file and checks the
 * cost-unit line. Testkontext replaces the database, so the provider sees only its base currency
 * CHF, its settings and a counting store. The target file is unique per test instance and is
 * deleted in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Services.Tests
{
	/// <summary>
	/// FIBU-Export in die Sage-50-Importdatei (TAF) über FIBUExportAnbieterSage50FibuTAF, ohne Datenbank.
	/// </summary>
	public class Sage50ExportTests : IDisposable
	{
		private readonly Testkontext mKontext = new Testkontext();
		/// <summary>
		/// File.Delete does not throw when the file was never written, so Dispose works even if the
		/// export failed early.
		/// </summary>
		private readonly string mZiel = Path.Combine(Path.GetTempPath(), "sage50-" + Guid.NewGuid().ToString("N") + ".taf");

		public void Dispose()
		{
			File.Delete(mZiel);
		}

		[Fact]
		public void Kostenträgerzeile_einer_Fremdwährungsrechnung_mit_MWST_bucht_den_Nettobetrag()
		{
			var lKonfiguration = FIBUExportKonfigurationSage50FibuTAF.Lesen(string.Empty);
			lKonfiguration.Ziel = mZiel;
			// Switches on the cost-unit line that the assertion looks for.
			lKonfiguration.KostenträgerBuchung = true;
			IFIBUExportAnbieter lAnbieter = FIBUExportAnbieterFactory.LiefereExportAnbieter(mKontext, FIBUExportFormate.Instanz[FIBUExportFormat.Konstanten.Sage50_Fibu_Text], lKonfiguration.Serialisiere());
			// Currency ID 2 differs from the context's CHF ID 1, which makes this a
			// foreign-currency invoice. The cost unit 100 appears as AccId in the expected line.
			var lRechnung = new TInvoice { LInvoiceNo = 77, DtInvoiceDate = new DateTime(2026, 12, 10), TMasterCurrency = new TMasterCurrency { ID = 2, StrCurrency = "EUR" },
				DecCurFactor = 0.9m, TinRundungsart = 2, TProject = new TProject { TCostUnit = new TCostUnit { StrCostUnitNo = "100" } } };
			var lSätze = new List<FIBUBuchungssatz> { new FIBUBuchungssatz(lRechnung) { KontonummerSoll = "1100", KontonummerHaben = "3400", Datum = lRechnung.DtInvoiceDate,
				Buchungstext = "Re 77", Betrag = 100m, MWSTBetrag = 8.1m, MWSTProzentsatz = 8.1m, MWSTFibuCode = "UN81", MWSTSchlüssel = new TMasterTaxKey() } };
			lAnbieter.Initialisiere();
			lAnbieter.PrüfeRegeln(lSätze);
			// Verbuche writes the file, and the test reads it without calling BeendeExport.
			lAnbieter.Verbuche(lSätze);

			// 108.10 EUR zum Kurs 0.9 sind 97.29 CHF brutto und 90.00 CHF netto; wie in CHF bucht die Kostenträgerzeile netto.
			Assert.Contains("{Bk AccId=100 Type=1 CAcc=3400 BType=1 ValNt=90.00 ValFW=100.00 ", File.ReadAllText(mZiel));
		}
	}
}
