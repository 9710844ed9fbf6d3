/*
 * Runs the two engagement evaluations end to end on a fresh database seeded with the web client's
 * demo script plus a small fixed script. Each test opens a context on the new database, loads the
 * system defaults and builds a filter for one month. It then drives the report through decorator,
 * initialisation, data source and run, in that order, and reads the rows back from DataSource.
 * Both tests assert one row per booking employee, with the lump sum only on the project leader's
 * row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// Die Mandatsauswertungen B1099 und B1107 auf den Demodaten des Web-Clients und einer eigenen Datenbank des
    /// SQL-Server-Stellvertreters (SQLSTANDIN_PORT, sonst 14330): admin (1) und berta (2) buchen auf dem Projekt, das
    /// berta leitet; das Projekt hat eine Pauschale.
    /// </summary>
    public class MandatsauswertungTests
    {
        /// <summary>
        /// Employee 2 is inserted under IDENTITY_INSERT so that its key is fixed at 2. It then
        /// joins project 1 as leader, while employee 1 joins as a plain member. Each employee books
        /// one hour (3600 seconds, fully invoiced, rate 120), and project 1 gets a single lump sum
        /// of 500.
        /// </summary>
        private const string cDaten = @"
SET IDENTITY_INSERT tEmployees ON
INSERT INTO tEmployees (lEmployeeID, lLanguageID, lPersonalNo, strLogin, strPwd, strLastName, strFirstName, dtEntryDate, decExternallyHourlyRate, bUseHourlyRateAlways, strRights, bConsolidateTime, tinPrefWorkMode, bFastLogin, bUseRounding, bLoggedIn, lLastActivitiesCount, bLastActivitiesAutoRefresh, bShowProjectNo, bExpandTreeStructure, bShowClientNo, lAnzahlZeilenInListen, tagesansichtzeit, tagesansichttermine, aktivitaetskontextsichtbar, outlookaufgabenabgleichen, outlooktermineabgleichen, outlookterminemaxalterintagen, outlookabgleichintervallinminuten, outlookemailaktivitaeten)
VALUES (2, 0, 2, N'berta', N'-', N'Muster', N'Berta', '2026-01-01', 0, 0, N'0', 0, 0, 0, 0, 0, 10, 0, 0, 0, 0, 100, 0, 0, 0, 0, 0, 30, 15, 0)
SET IDENTITY_INSERT tEmployees OFF
INSERT INTO tProjectTeam (lEmployeeID, lProjectID, bProjectLeader) VALUES (1, 1, 0)
INSERT INTO tProjectTeam (lEmployeeID, lProjectID, bProjectLeader) VALUES (2, 1, 1)
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive) VALUES (1, 1, 1, 1, '2026-03-02 08:00', '2026-03-02 09:00', 3600, 3600, 120, 1, 1)
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive) VALUES (2, 1, 1, 1, '2026-03-03 08:00', '2026-03-03 09:00', 3600, 3600, 120, 1, 1)
INSERT INTO tLumpSums (lProjectID, lCurrencyID, lIncomeAccountID, decAmount, dtDueDate, strText, zuabschlag, automatischgeneriert) VALUES (1, 1, 1, 500, '2026-03-31', 'Pauschale', 0, 0)";

        private static string ErzeugeDatenbank()
        {
            // Starts at the test binaries' folder and walks up one directory at a time until
            // db/TimeSafe.sql is found. At the file system root GetDirectoryName returns null and
            // Path.Combine then throws, so a run outside the source tree fails here.
            string lWurzel = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(lWurzel, "db", "TimeSafe.sql")))
                lWurzel = Path.GetDirectoryName(lWurzel);
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=Mandatsauswertung{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                // The demo script and cDaten run as one command text, so cDaten can refer to the
                // demo rows. An error raised by either part surfaces as an exception from
                // ExecuteNonQuery.
                lBefehl.CommandText = File.ReadAllText(Path.Combine(lWurzel, "Client.UI.Web", "host", "Demodaten.sql")) + cDaten;
                lBefehl.ExecuteNonQuery();
            }
            // Empties every SqlClient connection pool, so the context opened next starts on a new
            // physical connection instead of the pooled one that ran the script.
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            return lVerbindung;
        }

        [Fact]
        public void Mandatsauswertung_gibt_die_Pauschale_dem_Mandatsleiter()
        {
            using (IKontext lKontext = KontextFactory.Neu(ErzeugeDatenbank(), 1, false))
            {
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                lFilter.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(new DateTime(2026, 3, 1)));
                lFilter.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(new DateTime(2026, 3, 31)));
                // The month covers both one-hour bookings and the lump sum's due date. Setting
                // Pauschalen to true switches on the lump sum criterion for B1099.
                lFilter.FügeHinzu(FilterkriteriumArt.Pauschalen, new Filterkriterium(true));
                B1099_Mandatsauswertung lBericht = new B1099_Mandatsauswertung();
                // No report definition is passed, so the decorator gets only the context.
                // Initialisiere and SetzeDatenquelle follow in this order before Run fills
                // DataSource.
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                lBericht.SetzeDatenquelle(lFilter);
                lBericht.Run();

                // DataSource is typed as object and is cast to the list of BerichtsDaten rows, one
                // row per employee who booked.
                List<B1099_Mandatsauswertung.BerichtsDaten> lZeilen = ((IList<B1099_Mandatsauswertung.BerichtsDaten>)lBericht.DataSource).ToList();
                Assert.Equal(2, lZeilen.Count);
                // The lump sum of 500 goes whole to the row of employee 2, the project leader. The
                // other employee's row holds null, not 0.
                Assert.Equal(500m, lZeilen.Single(x => x.MitarbeiterKürzel == "berta").PauschalenBetrag);
                Assert.Null(lZeilen.Single(x => x.MitarbeiterKürzel == "admin").PauschalenBetrag);
            }
        }

        [Fact]
        public void Mandatsauswertung_B1107_gibt_die_Pauschale_dem_Projektleiter()
        {
            using (IKontext lKontext = KontextFactory.Neu(ErzeugeDatenbank(), 1, false))
            {
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                lFilter.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(new DateTime(2026, 3, 1)));
                lFilter.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(new DateTime(2026, 3, 31)));
                // B1107 gets IstPauschaleNichtGesetzt instead of Pauschalen. With the same data it
                // must produce the same split as B1099.
                lFilter.FügeHinzu(FilterkriteriumArt.IstPauschaleNichtGesetzt, new Filterkriterium(true));
                B1107_Mandatsauswertung lBericht = new B1107_Mandatsauswertung();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                lBericht.SetzeDatenquelle(lFilter);
                lBericht.Run();

                List<B1107_Mandatsauswertung.BerichtsDaten> lZeilen = ((IList<B1107_Mandatsauswertung.BerichtsDaten>)lBericht.DataSource).ToList();
                Assert.Equal(2, lZeilen.Count);
                Assert.Equal(500m, lZeilen.Single(x => x.MitarbeiterKürzel == "berta").PauschalenBetrag);
                Assert.Null(lZeilen.Single(x => x.MitarbeiterKürzel == "admin").PauschalenBetrag);
            }
        }
    }
}
