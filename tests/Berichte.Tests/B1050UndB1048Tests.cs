/*
 * Runs three reports on their own SQL Server databases and checks their RTF export as text. B1050
 * is checked for date and duration format, the B0004 subreport for one group per day, and B1048
 * for which fees the Per date lets through. ErzeugeKontext writes shared master data plus each
 * test's rows and returns a ready context; Text renders a finished report. Each test builds its
 * filter list the way the matching dialog or parent report does, then calls SetzeDatenquelle and
 * Run before reading the text.
 */
using System;
using System.IO;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Word.Section;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// B1050 Zeitleistungen nach Datum und Mitarbeiter: Datum ohne Zeit, Dauer in Stunden und Minuten;
    /// B1048 Honorarliste: das Per-Datum entscheidet, welche Honorare gelistet werden.
    /// </summary>
    public class B1050UndB1048Tests
    {
        /// <summary>
        /// Master data shared by all three tests: one project with one activity, tied together by
        /// two structure rows. Income account 0 is used throughout, also in the tests' own rows.
        /// </summary>
        private const string cStamm = @"
INSERT INTO tOrganizations (lOrganizationID, strDesignation, bUseForInvoiceAddress, aktiv, ersteller, erstelltam) VALUES (1, N'Muster AG', 0, 1, N'admin', '2026-01-01')
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (1, 1, 1, 'P-001', 'Website', '2026-01-01', 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
INSERT INTO tMasterActivities (lMasterActivityID, lIncomeAccountID, lCurrencyID, strDesignation, decHourlyRate, bUseEmpHRate, bActive) VALUES (1, 0, 1, N'Programmierung', 120.00, 0, 1)
INSERT INTO tActivities (lActivityID, lMasterActivityID, lIncomeAccountID, decHourlyRate, bForInvoice, bProductive, bUseEmpHRate) VALUES (1, 1, 0, 120.00, 1, 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (1, 1, 1, NULL, N'Website', 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (2, 1, 1, 1, N'Programmierung', 1, 1)
";

        /// <summary>
        /// Each call uses a new catalog name from a Guid, so the three tests write to separately
        /// named databases. The caller owns the returned context and disposes it in its using
        /// block.
        /// </summary>
        private static IKontext ErzeugeKontext(string pDaten)
        {
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=Berichte{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                // cStamm ends with a line break, so pDaten starts on a new line of the same batch.
                // Rows that refer to the project come after the rows that create it.
                lBefehl.CommandText = cStamm + pDaten;
                lBefehl.ExecuteNonQuery();
            }
            IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false);
            // Default settings are loaded before any report is built on the context.
            BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
            return lKontext;
        }

        /// <summary>
        /// Exports the already run report's Document to RTF in memory and decodes the bytes as
        /// UTF-8. The assertions look for RTF control words such as \par and \tab next to the
        /// values.
        /// </summary>
        private static string Text(SectionReport pBericht)
        {
            using (MemoryStream lStream = new MemoryStream())
            {
                new RtfExport().Export(pBericht.Document, lStream);
                return Encoding.UTF8.GetString(lStream.ToArray());
            }
        }

        [Fact]
        public void Zeitleistungen_nach_Datum_zeigen_das_Datum_ohne_Zeit_und_die_Dauer_in_Stunden()
        {
            using (IKontext lKontext = ErzeugeKontext("INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive, strRemarks) " +
                "VALUES (1, 1, 0, 1, '2026-12-05 08:00', '2026-12-05 12:00', 14400, 14400, 120, 1, 1, N'Arbeit')"))
            {
                B1050_ZeitleistungenGruppiertNachDatumMitarbeiter lBericht = new B1050_ZeitleistungenGruppiertNachDatumMitarbeiter();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                // So setzt FilterDialogB1050 den Zeitraum.
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                // The range spans the entry's day. DatumVon and DatumBis are added as plain
                // DateTime values, while the Per date in the last test is wrapped in a
                // Filterkriterium.
                lFilter.FügeHinzu(FilterkriteriumArt.DatumVon, new DateTime(2026, 12, 1));
                lFilter.FügeHinzu(FilterkriteriumArt.DatumBis, new DateTime(2026, 12, 16));
                lBericht.SetzeDatenquelle(lFilter);
                lBericht.Run();

                string lText = Text(lBericht);
                // The date stands alone between paragraph marks, so no time of day is printed with
                // it.
                Assert.Contains(@"\par" + "\n05.12.2026" + @"\par", lText);
                // 14400 seconds show as 4:00 (hours and minutes), followed by a tab and the
                // remark.
                Assert.Contains("\n4:00\\tab Arbeit", lText);
            }
        }

        [Fact]
        public void Zeitleistungen_zum_Projekt_nach_Datum_fassen_jeden_Tag_in_einer_Gruppe_zusammen()
        {
            const string cEintrag = "INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive, strRemarks) VALUES ";
            // Two entries share one day: 14400 + 7200 s, that is 4 h + 2 h. The third lies on the
            // next day with 3600 s, so the first day's group must add up to 6:00.
            using (IKontext lKontext = ErzeugeKontext(
                cEintrag + "(1, 1, 0, 1, '2026-12-05 08:00', '2026-12-05 12:00', 14400, 14400, 120, 1, 1, N'Morgen')\n" +
                cEintrag + "(1, 1, 0, 1, '2026-12-06 08:00', '2026-12-06 09:00', 3600, 3600, 120, 1, 1, N'Folgetag')\n" +
                cEintrag + "(1, 1, 0, 1, '2026-12-05 13:00', '2026-12-05 15:00', 7200, 7200, 120, 1, 1, N'Nachmittag')"))
            {
                // So füllt B0004 seinen Unterbericht (ErzeugeUnterbericht, SetzeDatenquelle mit seinen Filterkriterien).
                B0004_01_ZeitleistungenGruppiertNachDatum lBericht = new B0004_01_ZeitleistungenGruppiertNachDatum();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                // The project filter carries the project object loaded by BcProjekt.Liefere, not
                // just its id.
                lFilter.FügeHinzu(FilterkriteriumArt.Projekt, new Filterkriterium(BcProjekt.Liefere(lKontext, 1)));
                lFilter.FügeHinzu(FilterkriteriumArt.DatumVon, new DateTime(2026, 12, 1));
                lFilter.FügeHinzu(FilterkriteriumArt.DatumBis, new DateTime(2026, 12, 16));
                lBericht.SetzeDatenquelle(lFilter);
                lBericht.Run();

                // Beide Einträge des 5. Dezembers stehen unter einem Datumskopf mit ihrer Summe 6:00.
                string lText = Text(lBericht);
                // The first and last occurrence of the date at the same index means the date
                // heading is not repeated for the afternoon entry.
                Assert.Equal(lText.IndexOf("05.12.2026", StringComparison.Ordinal), lText.LastIndexOf("05.12.2026", StringComparison.Ordinal));
                Assert.Contains("6:00", lText);
            }
        }

        [Fact]
        public void Honorarliste_zeigt_nur_die_bis_zum_Per_Datum_faelligen_Honorare()
        {
            // One fee task with two fees of 600 each; the first falls due before the Per date, the
            // second after it.
            using (IKontext lKontext = ErzeugeKontext(@"
INSERT INTO tFeeTasks (lProjectID, lCurrencyID, lIncomeAccountID, decAmount, dtDueDate, lInterval, strText, bActive) VALUES (1, 1, 0, 600, '2026-06-15', 6, 'Wartung', 1)
INSERT INTO tFees (lFeeTaskID, lCurrencyID, dtDueDate, decAmount, strText) VALUES (1, 1, '2026-06-15', 600, 'Wartung Juni')
INSERT INTO tFees (lFeeTaskID, lCurrencyID, dtDueDate, decAmount, strText) VALUES (1, 1, '2026-12-15', 600, 'Wartung Dezember')"))
            {
                B1048_Honorarliste lBericht = new B1048_Honorarliste();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                // So setzt FilterDialogB1048 das Per-Datum.
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                // The Per date lies between the two due dates, so only the first fee should
                // qualify.
                lFilter.FügeHinzu(FilterkriteriumArt.PerDatum, new Filterkriterium(new DateTime(2026, 7, 15)));
                lBericht.SetzeDatenquelle(lFilter);
                lBericht.Run();

                string lText = Text(lBericht);
                Assert.Contains("Wartung Juni", lText);
                Assert.DoesNotContain("Wartung Dezember", lText);
            }
        }
    }
}
