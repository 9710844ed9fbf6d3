/*
 * Runs several reports on small in-memory lists and on fresh demo databases: expense sums per
 * project, project team order, empty and directly handed data sources, a monthly time balance, a
 * mandate evaluation row, a budget valuation and the round-up rounding. The mock-based tests share
 * one context whose currency converter only applies the rounding it is given. The database tests
 * create a catalog with a GUID suffix from the web client's demo script, open a real context on it
 * and load default system settings before using a report. Printed results are checked through an
 * RTF export.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using GrapeCity.ActiveReports.Export.Word.Section;
using Moq;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// Reports of 012 (expenses per project B1040_01, project team B1032_02,
    /// the detail analysis B1103 with its round-up rounding): run through their own code on small data lists.
    /// </summary>
    public class BerichtsinhalteTests
    {
        /// <summary>
        /// A context whose currency converter keeps the amount and applies the rounding it is handed, as
        /// BcWährungsrechner does for an entry in the master currency.
        /// </summary>
        private static IKontext ErzeugeKontext()
        {
            Mock<IWährungsrechner> lRechner = new Mock<IWährungsrechner>();
            // The Returns lambda ignores currency and invoice and returns pRundung.Runde(pBetrag).
            // So a converted amount changes only by the chosen rounding; e.g. 25.8325 with
            // five-cent rounding comes back as 25.85.
            lRechner.Setup(r => r.Umrechnen(It.IsAny<decimal>(), It.IsAny<TMasterCurrency>(), It.IsAny<TInvoice>(), It.IsAny<Rundungsart>()))
                    .Returns((decimal pBetrag, TMasterCurrency pWährung, TInvoice pRechnung, Rundungsart pRundung) => pRundung.Runde(pBetrag));
            Mock<IKontext> lKontext = new Mock<IKontext>();
            lKontext.SetupProperty(k => k.SystemEinstellungen);
            lKontext.Object.SystemEinstellungen = new SystemEinstellungen(lKontext.Object, null);
            // Währungsrechner is set up read-only and returns the same converter mock on every
            // access.
            lKontext.SetupGet(k => k.Währungsrechner).Returns(lRechner.Object);
            return lKontext.Object;
        }

        private static string LiefereSeitentext(GrapeCity.ActiveReports.SectionReport pBericht)
        {
            using (MemoryStream lStream = new MemoryStream())
            {
                new RtfExport().Export(pBericht.Document, lStream);
                return Encoding.UTF8.GetString(lStream.ToArray());
            }
        }

        private static TProject Projekt(string pName, int pID)
        {
            TProject lProjekt = new TProject { LProjectID = pID, StrProjectName = pName };
            lProjekt.TMasterCurrency = new TMasterCurrency("CHF", 1) { StrCurrency = "CHF" };
            // Every project gets CHF as master currency and Mathematisch0_05 as rounding, stored
            // as a byte in TinRundungsart.
            lProjekt.TinRundungsart = (byte)Rundungsart.Konstanten.Mathematisch0_05;
            return lProjekt;
        }

        private static TExpenseService Spese(TProject pProjekt, int pTag, decimal pMenge, decimal pIntern, decimal pExtern)
        {
            // Each expense sits on a new structure of the given project and takes the project's
            // currency object; pTag picks the day within a fixed month.
            return new TExpenseService
            {
                Struktur = new TStructure { TProject = pProjekt },
                DtDate = new DateTime(2024, 5, pTag),
                DecQuantity = pMenge,
                DecInternallyCosts = pIntern,
                DecExternallyCosts = pExtern,
                TMasterCurrency = pProjekt.TMasterCurrency
            };
        }

        [Fact]
        public void Spesen_je_Projekt_mit_Summe_intern_auf_Rappen_und_extern_nach_Projektrundung()
        {
            TProject lAlpha = Projekt("Alpha", 1);
            TProject lBeta = Projekt("Beta", 2);
            B1040_01_SpesenGruppiertNachKundeProjekt lBericht = new B1040_01_SpesenGruppiertNachKundeProjekt();
            lBericht.ErzeugeDecorator(ErzeugeKontext(), null);
            lBericht.Initialisiere();
            // Handed unsorted: the report sorts by project so each project forms one group.
            lBericht.SetzeDatenquelle<TExpenseService>(new List<TExpenseService>
            {
                Spese(lAlpha, 2, 2.5m, 10.333m, 10.333m),
                Spese(lBeta, 3, 1m, 7m, 9m),
                Spese(lAlpha, 4, 1m, 4.01m, 4.01m)
            });

            lBericht.Run();

            // Splitting on the RTF paragraph mark "\par" gives one string per printed line, so a
            // group footer can be picked by its label. Single fails if the label occurs on no line
            // or on several.
            string[] lZeilen = LiefereSeitentext(lBericht).Split(new[] { "\\par" }, StringSplitOptions.None);
            string lAlphaFuss = lZeilen.Single(z => z.Contains("Total Alpha:"));
            string lBetaFuss = lZeilen.Single(z => z.Contains("Total Beta:"));
            // Internal: 25.8325 -> 25.83 (cents) + 4.01 = 29.84. External by the project's five-cent
            // rounding: 25.85 + 4.00 = 29.85. Each project's sum starts again from zero.
            Assert.Contains("29.84", lAlphaFuss);
            Assert.Contains("29.85", lAlphaFuss);
            // Beta's single expense gives 7.00 internal and 9.00 external.
            Assert.Contains("7.00", lBetaFuss);
            Assert.Contains("9.00", lBetaFuss);
            // 36.84 is Alpha's internal 29.84 plus Beta's 7.00, which would only appear if the sum
            // carried over into the next group.
            Assert.DoesNotContain("36.84", lBetaFuss);
        }

        [Fact]
        public void Projektteam_zeigt_Leiter_und_Mitglieder_getrennt_und_nach_Namen_sortiert()
        {
            TProject lProjekt = Projekt("Alpha", 1);
            // Members are added out of order with the leader in the middle, so the report itself
            // must separate the leader and sort the members.
            lProjekt.ProjektTeam.Add(new TProjectTeam { BProjectLeader = false, TEmployee = new TEmployee("Zeller", 3) { StrFirstName = "Urs" } });
            lProjekt.ProjektTeam.Add(new TProjectTeam { BProjectLeader = true, TEmployee = new TEmployee("Muster", 1) { StrFirstName = "Anna" } });
            lProjekt.ProjektTeam.Add(new TProjectTeam { BProjectLeader = false, TEmployee = new TEmployee("Beispiel", 2) { StrFirstName = "Beat" } });
            B1032_02_ProjektTeamZuProjektdaten lBericht = new B1032_02_ProjektTeamZuProjektdaten();
            lBericht.ErzeugeDecorator(ErzeugeKontext(), null);
            lBericht.Initialisiere();
            lBericht.SetzeDatenquelle<B1032_ProjektdatenErweitert_LornezoAG.ProjektTeamDaten>(
                new List<B1032_ProjektdatenErweitert_LornezoAG.ProjektTeamDaten> { new B1032_ProjektdatenErweitert_LornezoAG.ProjektTeamDaten(lProjekt) });

            lBericht.Run();

            string lText = LiefereSeitentext(lBericht);
            Assert.Contains("Muster Anna", lText);
            // Ordinal positions in the RTF text: IndexOf returns -1 when a name is absent, so
            // lBeat > 0 also proves the name was printed, and lUrs > lBeat means the second member
            // follows the first.
            int lBeat = lText.IndexOf("Beispiel Beat", StringComparison.Ordinal);
            int lUrs = lText.IndexOf("Zeller Urs", StringComparison.Ordinal);
            Assert.True(lBeat > 0 && lUrs > lBeat, "Mitglieder nach Namen sortiert");
        }

        [Fact]
        public void Zusaetzliche_Attribute_ohne_Werte_liefern_eine_leere_Datenquelle()
        {
            B0999_01_ZusätzlicheAttribute lBericht = new B0999_01_ZusätzlicheAttribute();
            lBericht.ErzeugeDecorator(ErzeugeKontext(), null);
            lBericht.Initialisiere();
            // A record without free field values: the report still reads its (empty) data source.
            lBericht.SetzeDatenquelle<AttributWert>(new List<AttributWert>());

            // DatenQuelle is read right after SetzeDatenquelle without Run, so only what the
            // report keeps as its source is checked.
            Assert.Empty(lBericht.DatenQuelle);
        }

        [Fact]
        public void Zeit_geleistet_pro_Mitarbeiter_liefert_seine_Zeilen_als_Datenquelle()
        {
            B1084_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter lBericht = new B1084_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter();
            lBericht.ErzeugeDecorator(ErzeugeKontext(), null);
            lBericht.Initialisiere();
            // The row is built with the report's own decorator, so it can only be created after
            // ErzeugeDecorator.
            B1084_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter.BerichtsDaten lZeile = new B1084_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter.BerichtsDaten(lBericht.Decorator);
            // As SetzeDatenquelle(Filterkriterien) hands them: one row per employee.
            lBericht.SetzeDatenquelle(new List<B1084_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter.BerichtsDaten> { lZeile });

            // Assert.Same checks reference identity: the report holds the handed row object
            // itself.
            Assert.Same(lZeile, lBericht.DatenQuelle[0]);
        }

        /// <summary>
        /// A new database on the SQL Server stand-in (SQLSTANDIN_PORT, default 14330) with the web client's
        /// demo data: admin entered 1.1.2026, employed 100 %, 42 hours a week; project 1 "Website"; no time entries.
        /// </summary>
        private static string ErzeugeDemoDatenbank()
        {
            // Same root search as above: up from the test binaries to the folder holding
            // db/TimeSafe.sql, from which the demo script path is built.
            string lWurzel = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(lWurzel, "db", "TimeSafe.sql")))
                lWurzel = Path.GetDirectoryName(lWurzel);
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=Berichtsinhalte{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (System.Data.SqlClient.SqlConnection lVerbindungDemo = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lVerbindungDemo.Open();
                System.Data.SqlClient.SqlCommand lBefehl = lVerbindungDemo.CreateCommand();
                lBefehl.CommandText = File.ReadAllText(Path.Combine(lWurzel, "Client.UI.Web", "host", "Demodaten.sql"));
                lBefehl.ExecuteNonQuery();
            }
            // Pooled connections are cleared before the connection string is handed to
            // KontextFactory.Neu.
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            return lVerbindung;
        }

        [Fact]
        public void Zeit_und_Feriensaldo_pro_Monat_nimmt_jeden_Monat_an_seinem_Ende()
        {
            using (IKontext lKontext = KontextFactory.Neu(ErzeugeDemoDatenbank(), 1, false))
            {
                // Default system settings are loaded into the context before the report is set up.
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                B0017_01_ZeitFeriensaldoProMonat lBericht = new B0017_01_ZeitFeriensaldoProMonat();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                lFilter.FügeHinzu(FilterkriteriumArt.Jahr, new Filterkriterium(2026));
                lBericht.SetzeDatenquelle(lFilter);

                // Single picks the row of employee 1, the admin of the demo data, and fails if the
                // data source holds none or several.
                Berichtsdaten lAdmin = ((IList<Berichtsdaten>)lBericht.DataSource).Single(x => x.Mitarbeiter.ID == 1);
                // Without time entries every month's end adds that month's target time to the deficit.
                for (int lMonat = 1; lMonat < 12; lMonat++)
                {
                    // For lMonat from 1 to 11 each month is compared with the one before, so all
                    // twelve month-end balances must fall strictly month by month.
                    Assert.True(lAdmin[lMonat].ZeitsaldoInSekunden < lAdmin[lMonat - 1].ZeitsaldoInSekunden, "Monat " + (lMonat + 1));
                }
                // January has no predecessor in the loop, so its balance alone is checked to be
                // below zero.
                Assert.True(lAdmin[0].ZeitsaldoInSekunden < 0);
                // The December figure must equal BcMitarbeiter.BerechneZeitsaldoInSekunden at year
                // end with false. This ties the report's last month to the domain calculation.
                Assert.Equal(lAdmin.Dezember.ZeitsaldoInSekunden, BcMitarbeiter.BerechneZeitsaldoInSekunden(lKontext, lAdmin.Mitarbeiter, new DateTime(2026, 12, 31), false));

                // Run comes after the data-source checks; the rendered text then only has to
                // contain the admin's full name.
                lBericht.Run();
                Assert.Contains(lAdmin.Mitarbeiter.GanzerName, LiefereSeitentext(lBericht));
            }
        }

        [Fact]
        public void Mandatsauswertung_zaehlt_zum_Umsatz_verrechnete_und_offene_Zeiten()
        {
            using (IKontext lKontext = KontextFactory.Neu(ErzeugeDemoDatenbank(), 1, false))
            {
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                // Kontext is static state on BerichtsDaten and is set before the row is
                // constructed.
                B1099_Mandatsauswertung.BerichtsDaten.Kontext = lKontext;
                TEmployee lAdmin = BcMitarbeiter.Liefere(lKontext, 1);
                TProject lProjekt = BcProjekt.Liefere(lKontext, 1);
                // Structure 2 of project 1 is the activity both time entries book on.
                TStructure lTätigkeit = lProjekt.Strukturen.Single(s => s.LStructureID == 2);
                // The open entry has one hour recorded and one hour billable, without an invoice.
                TTimeService lOffen = new TTimeService { TEmployee = lAdmin, TStructure = lTätigkeit, VonDB = new DateTime(2026, 3, 2, 8, 0, 0), LDuration = 3600, LDurationInvoiced = 3600, StundensatzDB = 120m, TMasterCurrency = lProjekt.TMasterCurrency };
                // The billed entry has one hour recorded but only 1800 seconds billable, and an
                // invoice in the project currency at factor 1 with the project's rounding.
                TTimeService lVerrechnet = new TTimeService { TEmployee = lAdmin, TStructure = lTätigkeit, VonDB = new DateTime(2026, 3, 3, 8, 0, 0), LDuration = 3600, LDurationInvoiced = 1800, StundensatzDB = 120m,
                    TMasterCurrency = lProjekt.TMasterCurrency, TInvoice = new TInvoice { TMasterCurrency = lProjekt.TMasterCurrency, DecCurFactor = 1m, TinRundungsart = lProjekt.TinRundungsart } };

                // The row gets both entries, an empty lump-sum array and 0.
                B1099_Mandatsauswertung.BerichtsDaten lZeile = new B1099_Mandatsauswertung.BerichtsDaten(new[] { lOffen, lVerrechnet }, new TLumpSum[0], 0);

                // Worked numbers: 3600 s + 1800 s billable is 1.5 h at 120, giving 180. Recorded
                // is 3600 + 3600 s = 120 minutes; billable is 90 minutes, so open and invoiced
                // time both count.
                Assert.Equal(180m, lZeile.UmsatzTotalVerrechenbar);
                Assert.Equal(120, lZeile.DauerInMinutenErfasst);
                Assert.Equal(90, lZeile.DauerInMinutenVerrechenbar);
                // With no lump sums handed in, PauschalenBetrag is expected null and
                // IstMandatsleiter false.
                Assert.True(lZeile.IstMandatsleiter == false && lZeile.PauschalenBetrag == null);
            }
        }

        [Fact]
        public void Budget_Aufwand_Vergleich_bewertet_die_Zeitvorgabe_in_Minuten_mit_dem_Stundensatz()
        {
            using (IKontext lKontext = KontextFactory.Neu(ErzeugeDemoDatenbank(), 1, false))
            {
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                TProject lProjekt = BcProjekt.Liefere(lKontext, 1);
                // Only structures carrying an activity contribute; structures whose TActivity is
                // null are skipped.
                List<TActivity> lTätigkeiten = lProjekt.Strukturen.Where(s => s.TActivity != null).Select(s => s.TActivity).ToList();
                // Je Tätigkeit 90 Minuten Zeitvorgabe: anderthalb Stunden zum Stundensatz.
                lTätigkeiten.ForEach(t => t.LTimeBudget = 90);

                // Guards against a vacuous pass: with no activities both sides would be zero.
                Assert.NotEmpty(lTätigkeiten);
                // The expected value is the sum of the hourly rates times 1.5; e.g. one activity
                // at 120 gives 180.
                Assert.Equal(lTätigkeiten.Sum(t => t.Stundensatz.Value) * 1.5m, B1064_BudgetAufwandVergleich.LiefereZeitbudgetXStundensatz(lKontext, lProjekt));
            }
        }

        /// <summary>
        /// 10.004 rounds up to 11 and a whole value stays 10. -2.5 goes to -2, i.e. upward toward
        /// positive infinity, not away from zero.
        /// </summary>
        [Theory]
        [InlineData("10.004", "11")]
        [InlineData("10", "10")]
        [InlineData("-2.5", "-2")]
        public void Detailanalyse_rundet_Betraege_auf_den_naechsten_vollen_Wert_auf(string pBetrag, string pErwartet)
        {
            Rundungsart lRundung = new Rundungsart(Rundungsart.Konstanten.Rundungsart_NachObenAufVollenWertRunden);

            // Both strings are parsed with the invariant culture, so the point is read as the
            // decimal separator on any machine.
            Assert.Equal(decimal.Parse(pErwartet, System.Globalization.CultureInfo.InvariantCulture),
                         lRundung.Runde(decimal.Parse(pBetrag, System.Globalization.CultureInfo.InvariantCulture)));
            // Only for reports: not offered where projects, invoices and settings choose their rounding.
            Assert.DoesNotContain(Rundungsarten.Instanz, x => x.Art == Rundungsart.Konstanten.Rundungsart_NachObenAufVollenWertRunden);
        }
    }
}
