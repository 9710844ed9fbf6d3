/*
 * Tests report plug-ins from the reports assembly in two ways: one theory creates each listed
 * plug-in through BcBerichte.Erzeuge with only a mocked context, and the other tests run single
 * plug-ins against a newly created database. ErzeugeKontext gives the creation theory a context
 * whose system settings can be read without a database. ErzeugeDemoDatenbank finds the repository
 * root, loads the demo script plus any extra statements into a new, uniquely named catalog and
 * returns its connection string. Tests that use that database open a context and call
 * BcSystemeinstellungen.HoleStandardwerte before they create the plug-in. Private fields and
 * methods of the plug-ins are reached by reflection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Moq;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// Plug-ins of 012 (P50xx): each is started as the program starts it, and the
    /// rules they rest on.
    /// </summary>
    public class PluginTests
    {
        private static IKontext ErzeugeKontext()
        {
            Mock<IKontext> lKontext = new Mock<IKontext>();
            // SetupProperty makes SystemEinstellungen a stored property on the mock, so the
            // assignment below is kept and read back; it must come before that assignment. The
            // settings object is built around the same mock instance it is then stored on.
            lKontext.SetupProperty(k => k.SystemEinstellungen);
            lKontext.Object.SystemEinstellungen = new SystemEinstellungen(lKontext.Object, null);
            return lKontext.Object;
        }

        /// <summary>
        /// A new database on the SQL Server stand-in (SQLSTANDIN_PORT, default 14330) with the web client's demo data:
        /// project P-001 "Website" (active) with one billable activity without time budget, no time entries.
        /// </summary>
        private static string ErzeugeDemoDatenbank(string pZusätzlichesSql = "")
        {
            // Walks up from the test binaries until a folder holds db/TimeSafe.sql, and uses that
            // folder as the root for the demo script path. If no ancestor holds it,
            // GetDirectoryName ends at null and Path.Combine throws.
            string lWurzel = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(lWurzel, "db", "TimeSafe.sql")))
                lWurzel = Path.GetDirectoryName(lWurzel);
            // The catalog name gets a Guid in format N (32 hex digits, no hyphens), so every call
            // gets its own database. The port comes from SQLSTANDIN_PORT, or 14330 when that
            // variable is unset.
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=Plugins{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (System.Data.SqlClient.SqlConnection lVerbindungDemo = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lVerbindungDemo.Open();
                System.Data.SqlClient.SqlCommand lBefehl = lVerbindungDemo.CreateCommand();
                // The demo script and the extra SQL are sent as one batch, joined by a newline.
                // The extra statements run after the demo rows exist, so they can update or add to
                // them.
                lBefehl.CommandText = File.ReadAllText(Path.Combine(lWurzel, "Client.UI.Web", "host", "Demodaten.sql")) + "\n" + pZusätzlichesSql;
                lBefehl.ExecuteNonQuery();
            }
            // Empties the connection pools, so the contexts that the tests open later with this
            // string do not reuse the connection from this setup.
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            return lVerbindung;
        }

        /// <summary>
        /// Runs once per class name. Each run builds the definition the way the program does, with
        /// the reports DLL and the plug-in's class name.
        /// </summary>
        [Theory]
        [InlineData("P5000_EVMENO_CS2_Import_Export")]
        [InlineData("P5008_XpertLine_Schnittstelle")]
        [InlineData("P5016_SRS_IKR_Budgetverwaltung")]
        [InlineData("P5017_GRENKE")]
        [InlineData("P5018_ImportSupportfälle")]
        [InlineData("P5019_ProjektZeitkontrolle")]
        [InlineData("P5028_Gruppen_Schlüssel")]
        [InlineData("P5032_Externen_Stundensatz_anpassen")]
        [InlineData("P5043_SplittungHonorare")]
        public void Plugin_wird_wie_von_BcBerichte_ueber_seine_Berichtsdefinition_erzeugt(string pKlassenname)
        {
            BerichtsDefinition lDefinition = new BerichtsDefinition
            {
                DLLName = "Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.dll",
                Klassenname = pKlassenname
            };

            // Only the mocked context is passed, so creating the plug-in must succeed without a
            // database.
            IBericht lPlugin = BcBerichte.Erzeuge(ErzeugeKontext(), lDefinition);

            // Checked before the plug-in itself, so a creation that recorded an exception on the
            // definition fails here rather than only at the null check.
            Assert.Null(lDefinition.ExceptionBeiErzeugung);
            Assert.NotNull(lPlugin);
            // Same instance, not an equal copy: the decorator must hold the very definition passed
            // in.
            Assert.Same(lDefinition, lPlugin.Decorator.Berichtsdefinition);
            // BcBerichte.Liefere lists a plug-in under its type when it is a main report of the program variant.
            Assert.NotNull(lPlugin.Typ);
            Assert.True(lPlugin.IstHauptbericht);
            Assert.True(lPlugin.IstFürProgammVarianteVerfügbar);
        }

        [Fact]
        public void Gruppenschluessel_teilt_Betrag_haelftig_und_rundet_nie_ueber_den_Betrag()
        {
            // P5028 splits each invoice total of a group project half and half onto its two key projects, each
            // half rounded with its project's rounding; the two halves must never add up to more than the total.
            MethodInfo lTeile = typeof(P5028_Gruppen_Schlüssel).GetMethod("LiefereBetragSchlüsselProjekt", BindingFlags.NonPublic | BindingFlags.Static);
            Rundungsart lAuf5Rappen = new Rundungsart(Rundungsart.Konstanten.Mathematisch0_05);
            // The last two slots are the output parameters. Reflection writes out-values back into
            // this array, which is why the results are read from indexes 3 and 4 after the call.
            object[] lArgumente = { 10.15m, lAuf5Rappen, lAuf5Rappen, null, null };

            lTeile.Invoke(null, lArgumente);

            // Worked case: half of 10.15 is 5.075, exactly midway between 5.05 and 5.10 on the
            // 0.05 grid. Both halves are expected to be 5.05, total 10.10; two halves of 5.10
            // would total 10.20, more than 10.15.
            Assert.Equal(5.05m, (decimal)lArgumente[3]);
            Assert.Equal(5.05m, (decimal)lArgumente[4]);
        }

        [Fact]
        public void Projektzeitkontrolle_startet_und_listet_die_Projekte_mit_ihrer_Zeitverwendung()
        {
            using (IKontext lKontext = KontextFactory.Neu(ErzeugeDemoDatenbank(), 1, false))
            {
                // Loads the system defaults into the new context before the plug-in is created
                // from it.
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                BerichtsDefinition lDefinition = new BerichtsDefinition
                {
                    DLLName = "Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.dll",
                    Klassenname = "P5019_ProjektZeitkontrolle"
                };
                // Cast to the concrete class so that the Shown event and its private members can
                // be used.
                P5019_ProjektZeitkontrolle lPlugin = (P5019_ProjektZeitkontrolle)BcBerichte.Erzeuge(lKontext, lDefinition);
                // The plug-in loads its filter lists and shows itself modally; the user closes it.
                lPlugin.Shown += (s, e) => lPlugin.Close();
                // The Shown handler must be attached before this call, because a modal show only
                // returns once the form is closed.
                lPlugin.ZeigeAnMitFilter(null, Filterkriterien.LeereListe);

                // "Suchen" for active projects, all types and project leaders (the status preset InBearbeitung,
                // 15, is a value no stored project state has).
                object lStatusAuswahl = typeof(P5019_ProjektZeitkontrolle)
                    .GetField("mDropDownProjektstatus", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lPlugin);
                // Replaces the status dropdown's private selection with a list holding only the
                // Aktiv entry, so the search looks for active projects instead of the preset.
                lStatusAuswahl.GetType().GetProperty("_MarkierteEinträge")
                    .SetValue(lStatusAuswahl, new List<object> { ProjektStatusListe.Instanz[ProjektStatus.Konstanten.Aktiv] });
                // Invokes the private refresh directly, doing what the search button would do, and
                // fills the projects binding source.
                typeof(P5019_ProjektZeitkontrolle).GetMethod("AktualisiereGrid", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lPlugin, null);

                BindingSource lProjekte = (BindingSource)typeof(P5019_ProjektZeitkontrolle)
                    .GetField("mBindingSourceProjekte", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lPlugin);
                // Assert.Single fails unless exactly one project is listed, and returns that one
                // row for the checks below.
                VMProjekt lWebsite = Assert.Single(((IList)lProjekte.DataSource).Cast<VMProjekt>());
                Assert.Equal("P-001", lWebsite.LiefereProjekt().StrProjectNo);
                // The billable activity has no time budget and no time is booked: no target, nothing used.
                Type lTyp = lWebsite.GetType();
                Assert.Null(lTyp.GetProperty("ZeitvorgabeAInMinuten").GetValue(lWebsite));
                // The expected value is 0L because the property's value is boxed as a long; an int
                // 0 would not be equal.
                Assert.Equal(0L, lTyp.GetProperty("VerwendetAInSekunden").GetValue(lWebsite));
            }
        }

        [Fact]
        public void Externer_Stundensatz_wird_nur_bei_verrechneten_Zeiteintraegen_des_Mitarbeiters_angepasst()
        {
            // Today as yyyy-MM-dd goes into the SQL literals, so both entries fall inside the
            // yesterday-to-today period set in the filter below.
            string lHeute = DateTime.Today.ToString("yyyy-MM-dd");
            // Employee 1 gets bUseHourlyRateAlways set. Two one-hour entries at rate 120 are added
            // for today: the 08:00 one carries invoice id 7, the 10:00 one has no invoice.
            string lVerbindung = ErzeugeDemoDatenbank(
                "UPDATE [dbo].[tEmployees] SET [bUseHourlyRateAlways] = 1 WHERE [lEmployeeID] = 1\n" +
                "INSERT INTO [dbo].[tTimeServices] ([lInvoiceID], [lEmployeeID], [lCurrencyID], [lIncomeAccountID], [lActivityID], [dtFrom], [dtTo], [lDuration], [lDurationInvoiced], [decHourlyRate], [bForInvoice], [bProductive]) " +
                "VALUES (7, 1, 1, 0, 1, '" + lHeute + " 08:00:00', '" + lHeute + " 09:00:00', 3600, 3600, 120, 1, 1)\n" +
                "INSERT INTO [dbo].[tTimeServices] ([lInvoiceID], [lEmployeeID], [lCurrencyID], [lIncomeAccountID], [lActivityID], [dtFrom], [dtTo], [lDuration], [lDurationInvoiced], [decHourlyRate], [bForInvoice], [bProductive]) " +
                "VALUES (NULL, 1, 1, 0, 1, '" + lHeute + " 10:00:00', '" + lHeute + " 11:00:00', 3600, 3600, 120, 1, 1)");

            using (IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false))
            using (Timer lMeldungenSchliessen = new Timer { Interval = 200 })
            {
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                IBericht lPlugin = BcBerichte.Erzeuge(lKontext, new BerichtsDefinition
                {
                    DLLName = "Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.dll",
                    Klassenname = "P5032_Externen_Stundensatz_anpassen"
                });
                // What the dialog's filter controls hand over: employee, period and the new rate.
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                lFilter.FügeHinzu(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(1));
                lFilter.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(DateTime.Today.AddDays(-1)));
                lFilter.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(DateTime.Today));
                // The new rate is passed as the text "150", the form in which the filter control
                // hands it over.
                lFilter.FügeHinzu(FilterkriteriumArt.Stundensatz, new Filterkriterium("150"));
                // Assigned before PasseExternenStundensatzAn is called, because the plug-in works
                // from these criteria.
                lPlugin.Decorator.Filterkriterien = lFilter;
                // The closing message box is confirmed.
                lMeldungenSchliessen.Tick += (s, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close());
                // Started before the call, so that ticks are already due when a dialog blocks the
                // thread.
                lMeldungenSchliessen.Start();

                ((P5032_Externen_Stundensatz_anpassen)lPlugin).PasseExternenStundensatzAn();
            }

            // A second context reads the rows back from the database after the first one is
            // disposed.
            using (IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false))
            {
                Filterkriterien lAlle = Filterkriterien.LeereListe;
                lAlle.FügeHinzu(FilterkriteriumArt.Mitarbeiter, 1);
                // Sorted by start time, so index 0 is the 08:00 entry with an invoice and index 1
                // is the 10:00 entry without one.
                List<TTimeService> lEinträge = BcZeiteintrag.Liefere(lKontext, lAlle).OrderBy(x => x.DtFrom).ToList();
                Assert.Equal(2, lEinträge.Count);
                Assert.Equal(150m, lEinträge[0].StundensatzDB);
                // The entry without an invoice keeps its rate of 120.
                Assert.Equal(120m, lEinträge[1].StundensatzDB);
            }
        }

        [Fact]
        public void Telefonerfassung_findet_zur_Nummer_eines_Kontakts_den_Kunden_und_sein_einziges_aktives_Projekt()
        {
            // Anna Meier (Muster AG) has a direct number; Muster AG also has an archived project beside the active P-001;
            // another customer has a number of its own.
            string lVerbindung = ErzeugeDemoDatenbank(
                "UPDATE [dbo].[tContacts] SET [strPhoneDirect] = N'044 123 45 67' WHERE [lContactID] = 1\n" +
                "INSERT INTO [dbo].[tOrganizations] ([strDesignation], [strPhone], [bUseForInvoiceAddress], [aktiv], [ersteller], [erstelltam]) VALUES (N'Beispiel GmbH', N'031 987 65 43', 0, 1, N'admin', '2026-01-01 00:00:00.000')\n" +
                "SET IDENTITY_INSERT [dbo].[tProjects] ON\n" +
                "INSERT INTO [dbo].[tProjects] ([lProjectID], [lOrganizationID], [lCurrencyID], [strProjectNo], [strProjectName], [dtCreation], [tinState], [bTimeServicesInvoicible], [bExpenseServicesInvoicible], [bVisibleForAll], [bProductive], [bNoTax], [lInvoiceRptDefinitionID], [spracheid], [bDoNotBookToFIBU], [lMasterInvCondID], [tinRundungsart], [mandanteinstellungid], [bankverbindungid], [ertragskontospesenausstammdaten], [ertragskontomaterialausstammdaten]) " +
                "VALUES (2, 1, 1, 'P-002', 'Altprojekt', '2025-01-01 00:00:00.000', 3, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)\n" +
                "SET IDENTITY_INSERT [dbo].[tProjects] OFF");

            using (IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false))
            using (P5039_Telefon_Erfassung lPlugin = new P5039_Telefon_Erfassung())
            {
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                // What the plug-in looks up when a call from that number has ended.
                object lBestimmung = typeof(P5039_Telefon_Erfassung).GetMethod("BestimmeKundeProjekt", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(lPlugin, new object[] { "0441234567", lKontext });

                // The number was passed as 0441234567, the stored 044 123 45 67 without spaces, so
                // the lookup has to match it despite the spacing. The private method's result
                // comes back boxed and is unboxed to the customer and project tuple.
                ValueTuple<IKunde, TProject> lKundeProjekt = (ValueTuple<IKunde, TProject>)lBestimmung;
                Assert.Equal("Muster AG", lKundeProjekt.Item1.KundenName);
                // Of the customer's two projects, only the active P-001 may be returned; P-002 and
                // the other organization must not be.
                Assert.Equal("P-001", lKundeProjekt.Item2.StrProjectNo);
            }
        }
    }
}
