/*
 * Integration tests that each build a new database from the web client's demo data and then check
 * domain calls whose results depend on values handed between settings, filters and queries. They
 * cover changes on a project after a date, time revenue, the years of holiday entitlement, the
 * project status filter, uniqueness checks before saving, and finding employees by login with and
 * without the active restriction. ErzeugeDemoDatenbank returns the connection string, and each
 * test opens a Kontext as employee 1 on it. ErfasseStunde adds one booked hour through that
 * Kontext.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace DomainLayer.Tests
{
    /// <summary>
    /// Werte, die ein Teil unter einem Namen setzt und ein anderer unter einem gleichbedeutenden
    /// Namen liest (Filterkriterien, Projekt-, Verrechnungs- und Mitarbeiterstatus). Läuft gegen den
    /// SQL-Server-Stellvertreter (SQLSTANDIN_PORT) mit den Demodaten des Web-Clients: Mitarbeiter 1
    /// "admin" (Personalnr. 1), Projekt 1 "Website" (aktiv) mit der Tätigkeit 1 (120.-/h).
    /// </summary>
    public class NamensgleichheitTests
    {
        /// <summary>
        /// Searches upward from the test assembly's base directory for the folder holding
        /// db/TimeSafe.sql. It then runs Demodaten.sql from Client.UI.Web/host against a new
        /// catalog named Namen plus a Guid, and returns the connection string for that catalog.
        /// </summary>
        private static string ErzeugeDemoDatenbank()
        {
            string lWurzel = AppDomain.CurrentDomain.BaseDirectory;
            // If no ancestor holds the file, GetDirectoryName finally returns null and
            // Path.Combine throws ArgumentNullException, so the test stops there.
            while (!File.Exists(Path.Combine(lWurzel, "db", "TimeSafe.sql")))
                lWurzel = Path.GetDirectoryName(lWurzel);
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=Namen{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (System.Data.SqlClient.SqlConnection lVerbindungDemo = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lVerbindungDemo.Open();
                System.Data.SqlClient.SqlCommand lBefehl = lVerbindungDemo.CreateCommand();
                // The whole script is sent as a single command text.
                lBefehl.CommandText = File.ReadAllText(Path.Combine(lWurzel, "Client.UI.Web", "host", "Demodaten.sql"));
                lBefehl.ExecuteNonQuery();
            }
            // Empties the connection pools, so the Kontext opened afterwards does not reuse the
            // connection that ran the script.
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            return lVerbindung;
        }

        /// <summary>Eine Stunde auf Projekt 1 (Tätigkeit "Programmierung"), zuletzt bearbeitet am 2.3.2026.</summary>
        private static void ErfasseStunde(IKontext pKontext)
        {
            // Structure 2 is taken from project 1's own structures, so it is the instance the
            // Kontext already holds; 8:00 to 9:00 gives 3600 seconds, booked and invoiced in full.
            TTimeService lStunde = new TTimeService
            {
                TEmployee = BcMitarbeiter.Liefere(pKontext, 1), TStructure = BcProjekt.Liefere(pKontext, 1).Strukturen.Single(s => s.LStructureID == 2),
                VonDB = new DateTime(2026, 3, 2, 8, 0, 0), DtTo = new DateTime(2026, 3, 2, 9, 0, 0), LDuration = 3600, LDurationInvoiced = 3600
            };
            // TActivity is read only after TStructure is set; the time entry takes the activity's
            // currency.
            lStunde.TMasterCurrency = lStunde.TActivity.TMasterCurrency; // wie BcZeiteintrag.Erzeuge (die Tätigkeit bringt ihr Ertragskonto)
            pKontext.Speicher.FügeHinzu(lStunde);
            // The first save inserts the row.
            pKontext.Speicher.Speichere(false);
            // DtEdited is set after the insert and stored by the second save, so the saved value
            // is 17:00 on 2.3.2026, which lies between the two dates the test checks.
            lStunde.DtEdited = new DateTime(2026, 3, 2, 17, 0, 0);
            pKontext.Speicher.Speichere(false);
        }

        [Fact]
        public void Projektkontrolle_findet_Aenderungen_nach_Zeitpunkt_und_summiert_den_Zeitertrag_ohne_Statusvorgabe()
        {
            using (IKontext lKontext = KontextFactory.Neu(ErzeugeDemoDatenbank(), 1, false))
            {
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                ErfasseStunde(lKontext);
                TProject lProjekt = BcProjekt.Liefere(lKontext, 1);

                // DatenSeitZeitpunktGeändert (gesetzt) ist LetzteÄnderungNach (gelesen).
                Assert.True(BcLeistungen.WurdenLeistungenNachZeitpunktVerändert(lKontext, lProjekt, new DateTime(2026, 3, 1)));
                // 10.3.2026 lies after the only change, so nothing counts as changed.
                Assert.False(BcLeistungen.WurdenLeistungenNachZeitpunktVerändert(lKontext, lProjekt, new DateTime(2026, 3, 10)));

                // Vorgabe "Irrelevant" ist "Alle": weder Filter noch Ausnahme.
                Assert.Equal(120m, BcProjekt.LiefereZeitErtrag(lKontext, lProjekt, lKontext.SystemEinstellungen.Stammwährung, null, null));
            }
        }

        [Fact]
        public void Projektkontrolle_findet_einen_nach_Zeitpunkt_angelegten_Honorarauftrag()
        {
            string lVerbindung = ErzeugeDemoDatenbank();
            using (System.Data.SqlClient.SqlConnection lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                System.Data.SqlClient.SqlCommand lBefehl = lSql.CreateCommand();
                // The fee task's creation date, 5.3.2026, falls between the two dates checked
                // below; the row is written directly in SQL and no time entry is added.
                lBefehl.CommandText = "INSERT INTO tFeeTasks (lProjectID, lCurrencyID, lIncomeAccountID, decAmount, dtDueDate, lInterval, strText, dtCreated) VALUES (1, 1, 1, 1000, @Datum, 1, 'Honorar', @Datum)";
                lBefehl.Parameters.AddWithValue("@Datum", new DateTime(2026, 3, 5));
                lBefehl.ExecuteNonQuery();
            }
            // The Kontext is opened after the direct insert, so it reads the fee task from the
            // database.
            using (IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false))
            {
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                TProject lProjekt = BcProjekt.Liefere(lKontext, 1);
                Assert.True(BcLeistungen.WurdenLeistungenNachZeitpunktVerändert(lKontext, lProjekt, new DateTime(2026, 3, 1)));
                Assert.False(BcLeistungen.WurdenLeistungenNachZeitpunktVerändert(lKontext, lProjekt, new DateTime(2026, 3, 10)));
            }
        }

        [Fact]
        public void Ferienansprueche_mit_spaeterem_Austritt_nur_bis_zum_verlangten_Jahr()
        {
            using (IKontext lKontext = KontextFactory.Neu(ErzeugeDemoDatenbank(), 1, false))
            {
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                TEmployee lAdmin = BcMitarbeiter.Liefere(lKontext, 1);
                // Exit date more than two years after the date passed below; it is changed only in
                // memory.
                lAdmin.DtExitDate = new DateTime(2028, 12, 31);

                // With 1.6.2026 as the date, entries are created only up to 2026, even though
                // employment lasts until 2028.
                BcFerienanspruch.ErzeugeFehlendeFerienanspruchEinträge(lKontext, lAdmin, new DateTime(2026, 6, 1));
                Assert.Equal(2026, lAdmin.Ferienansprüche.Max(x => x.DtDate.Year));
            }
        }

        [Fact]
        public void Projektauswahl_in_Bearbeitung_liefert_die_aktiven_Projekte()
        {
            using (IKontext lKontext = KontextFactory.Neu(ErzeugeDemoDatenbank(), 1, false))
            {
                // Wie die Vorauswahl der Projektzeitkontrolle (P5019).
                var lStatusIDs = ProjektStatusListe.Instanz.Where(x => x.Wert == ProjektStatus.Konstanten.InBearbeitung).Select(x => x.ID);
                // Starts from an empty criteria list; only the project status criterion is added.
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                lFilter.Add(FilterkriteriumArt.ProjektStatus, Filterkriterium.Erzeuge(lStatusIDs));

                // Exactly one project, Website, must come back.
                Assert.Equal(new[] { "Website" }, BcProjekt.Liefere(lKontext, lFilter).Select(x => x.StrProjectName));
            }
        }

        [Fact]
        public void Pruefungen_vor_dem_Speichern_suchen_nach_Login_Personalnummer_MWSt_Schluessel_Kontonummer_Berichtsreferenz_Waehrung_und_Kontakt_und_Anmeldung_nur_fuer_aktive()
        {
            using (IKontext lKontext = KontextFactory.Neu(ErzeugeDemoDatenbank(), 1, false))
            {
                // Ein neuer Mitarbeiter (99) darf ein freies Login und eine freie Nummer nehmen, nicht die des admin.
                Assert.True(BcMitarbeiter.IstLoginEindeutig(lKontext, 99, "frei"));
                // Employee ID 99 does not exist, so the check compares against every stored login,
                // including admin's.
                Assert.False(BcMitarbeiter.IstLoginEindeutig(lKontext, 99, "admin"));
                Assert.True(BcMitarbeiter.IstPersonalNrEindeutig(lKontext, 99, 42));
                Assert.False(BcMitarbeiter.IstPersonalNrEindeutig(lKontext, 99, 1));
                // Ohne Login lehnt die Prüfung mit der Login-Meldung ab, nicht mit "MitarbeiterException LoginNameMussEingegebenWerden".
                Assert.Equal(Strings.MitarbeiterKeinLogin, Assert.Throws<MitarbeiterException>(() => new BcMitarbeiter(lKontext).PrüfeRegelnSpeichern(new TEmployee())).Message);

                // Ein MWSt-Schlüssel, den weder Stammdaten noch Leistungen nennen, ist nicht in Verwendung.
                Assert.False(BcMWSTSchlüssel.IstInVerwendung(lKontext, new TMasterTaxKey { LMasterTaxKeyID = 77 }));
                // Ein gespeichertes Konto ist mit seiner eigenen Nummer eindeutig (es selbst bleibt aus der Suche), ein zweites nicht.
                TMasterAccount lKonto = new TMasterAccount { StrAccountNo = "2200", StrDesignation = "MWST", TinType = 4, Aktiv = true };
                // Saved first, so the uniqueness check can find this account in the database.
                lKontext.Speicher.FügeHinzu(lKonto);
                lKontext.Speicher.Speichere(false);
                Assert.True(BcKonto.IstKontoNrEindeutig(lKontext, lKonto));
                Assert.False(BcKonto.IstKontoNrEindeutig(lKontext, new TMasterAccount { StrAccountNo = "2200" }));
                // Eine Berichtsreferenz, die keine gespeicherte Berichtsdefinition trägt, ist eindeutig.
                Assert.True(BcBerichtsdefinition.IstReferenzEindeutig(lKontext, new BerichtsDefinition { Referenz = "Eigene" }));
                // Die Stammwährung CHF gibt es, EUR noch nicht; ein "Hans Muster" ist kein Duplikat des Demo-Kontakts.
                Assert.False(BcWährung.IstBezeichnungEindeutig(lKontext, new TMasterCurrency { StrCurrency = "CHF" }));
                Assert.True(BcWährung.IstBezeichnungEindeutig(lKontext, new TMasterCurrency { StrCurrency = "EUR" }));
                Assert.Empty(BcKontakt.LiefereMöglicheDuplikate(lKontext, new TContact { StrLastName = "Muster", StrFirstName = "Hans" }));

                TEmployee lAdmin = BcMitarbeiter.Liefere(lKontext, 1);
                // Found while admin is still active.
                Assert.NotNull(BcMitarbeiter.Liefere(lKontext, "admin"));
                // An exit date of yesterday makes admin a former employee from today on; it is
                // saved so the queries below read it.
                lAdmin.DtExitDate = DateTime.Today.AddDays(-1);
                lKontext.Speicher.Speichere(false);

                // Ausgetreten: nur noch ohne die Einschränkung auf aktive Mitarbeiter zu finden.
                Assert.Null(BcMitarbeiter.Liefere(lKontext, "admin"));
                // The third argument false lifts the restriction to active employees.
                Assert.NotNull(BcMitarbeiter.Liefere(lKontext, "admin", false));
            }
        }
    }
}
