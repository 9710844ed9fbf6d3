/*
 * Each test creates a fresh database from the demo data plus its own SQL, then checks a domain
 * service through a context on it. One test creates an activity from a euro master activity, the
 * other counts lump sums filtered by ID. ErzeugeDatenbank returns the connection string that
 * KontextFactory.Neu opens.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Services.Tests
{
	/// <summary>
	/// Leistungen des Demoprojekts: die Tätigkeit aus einer Stammtätigkeit in fremder Währung (BcTätigkeit.Erzeuge) und die Anzahl
	/// seiner Pauschalen (BcPauschale.LiefereAnzahl). Datenbank: der SQL-Server-Stand-in (Port SQLSTANDIN_PORT, sonst 14330), eine frische mit den Demodaten.
	/// </summary>
	public class TaetigkeitUndPauschaleTests
	{
		/// <summary>
		/// pSql is appended to the demo script and both run as one command, so its inserts can
		/// refer to rows the demo data creates. Every call yields a new catalog name.
		/// </summary>
		private static string ErzeugeDatenbank(string pSql)
		{
			string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=ServicesTests{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
				Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
			DirectoryInfo lWurzel = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			while (!File.Exists(Path.Combine(lWurzel.FullName, "db", "TimeSafe.sql")))
			{
				lWurzel = lWurzel.Parent;
			}
			using (SqlConnection lVerbindungSql = new SqlConnection(lVerbindung))
			{
				lVerbindungSql.Open();
				new SqlCommand(File.ReadAllText(Path.Combine(lWurzel.FullName, "Client.UI.Web", "host", "Demodaten.sql")) + pSql, lVerbindungSql).ExecuteNonQuery();
			}
			// Drops pooled connections before the caller opens a context on the same connection
			// string.
			SqlConnection.ClearAllPools();
			return lVerbindung;
		}

		[Fact]
		public void Tarifstufen_einer_Stammtätigkeit_in_Euro_werden_auch_beim_Projektstundensatz_umgerechnet()
		{
			// The activity's lCurrencyID 2 and the later Liefere<TMasterActivity>(2) both rely on
			// the new rows getting ID 2.
			string lVerbindung = ErzeugeDatenbank(@"
INSERT INTO tMasterCurrencies (strCurrency, decFactor, dtValidAt) VALUES ('EUR', 1.1, '2000-01-01')
INSERT INTO tMasterActivities (lIncomeAccountID, lCurrencyID, strDesignation, decHourlyRate, decHourlyRate1, bUseEmpHRate, bActive) VALUES (1, 2, 'Beratung', 100, 100, 0, 1)");

			using (IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false))
			{
				TProject lProjekt = lKontext.Speicher.Liefere<TProject>(1);
				// The project rate is changed only in memory. Erzeuge takes it as the activity's
				// rate, while the tariff levels keep the master rate converted into CHF.
				lProjekt.DecHourlyRateDefault = 150m;
				TActivity lTätigkeit = BcTätigkeit.Erzeuge(lKontext, lKontext.Speicher.Liefere<TMasterActivity>(2), lProjekt);

				Assert.Equal(150m, lTätigkeit.DecHourlyRate);
				// 100 EUR zum Kurs 1.1 in die Projektwährung CHF.
				Assert.Equal(110m, lTätigkeit.Tarifstufen[0].Stundensatz);
			}
		}

		[Fact]
		public void Anzahl_Pauschalen_nach_ihrer_ID()
		{
			// Two lump sums on project 1. Filtering by the ID 2 below must count exactly one of
			// them.
			string lVerbindung = ErzeugeDatenbank(@"
INSERT INTO tLumpSums (lProjectID, lCurrencyID, lIncomeAccountID, decAmount, dtDueDate, strText, zuabschlag, automatischgeneriert) VALUES (1, 1, 1, 500, '2026-11-15', 'Pauschale November', 0, 0)
INSERT INTO tLumpSums (lProjectID, lCurrencyID, lIncomeAccountID, decAmount, dtDueDate, strText, zuabschlag, automatischgeneriert) VALUES (1, 1, 1, 300, '2026-12-15', 'Pauschale Dezember', 0, 0)");

			using (IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false))
			{
				Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
				lFilterkriterien.FügeHinzu(FilterkriteriumArt.Pauschale, 2);

				Assert.Equal(1, BcPauschale.LiefereAnzahl(lKontext, lFilterkriterien));
			}
		}
	}
}
