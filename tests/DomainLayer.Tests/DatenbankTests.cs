/*
 * Integration tests that run the domain layer against a real SQL Server database through a single
 * shared connection string. They cover a connection check, reading the system settings and the
 * demo licence through a Kontext, the target working time per day, a Profitex CSV export, the rule
 * against two tax-key validities on one day, and a fee right for a user who may only read
 * statistics. Each test that needs a Kontext opens it with KontextFactory.Neu and mostly calls
 * BcSystemeinstellungen.HoleStandardwerte before anything else. The last test first writes an
 * employee row with plain SQL and then logs in as that employee.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections.Generic;
using Xunit;

namespace DomainLayer.Tests
{
    /// <summary>
    /// Läuft gegen den SQL-Server-Stellvertreter (stubs/SqlServer) auf Port 14330 (anderer Port:
    /// SQLSTANDIN_PORT); jeder Lauf nimmt eine eigene, frisch aus db/TimeSafe.sql angelegte
    /// Datenbank. Der Client arbeitet hier mit System.Data.SqlClient (IstNET48Client = false).
    /// </summary>
    public class DatenbankTests
    {
        /// <summary>
        /// Port of the database server; the environment variable SQLSTANDIN_PORT overrides the
        /// default 14330.
        /// </summary>
        private static readonly string mPort = Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330";

        /// <summary>
        /// Built once when the class is initialised, so every test in the class shares the same
        /// catalog name; {1:N} formats the Guid as 32 hex digits without hyphens, which keeps the
        /// name a plain identifier.
        /// </summary>
        private static readonly string mVerbindung = string.Format(
            "Data Source=127.0.0.1,{0};Initial Catalog=DomainTests{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
            mPort, Guid.NewGuid());

        [Fact]
        public void Verbindungstest_gelingt_zur_Datenbank_und_meldet_einen_fehlenden_Server()
        {
            // Returns without a result on a reachable database; a failure would surface as an
            // exception and fail the test.
            BcSpeicher.TesteVerbindung(mVerbindung, false);

            // Port 1 on the local host is expected to have no server, and Connect Timeout=2 keeps
            // the failing attempt short; TesteVerbindung must report this as DatenbankException.
            Assert.Throws<DatenbankException>(() => BcSpeicher.TesteVerbindung(
                "Data Source=127.0.0.1,1;Initial Catalog=Keine;User ID=x;Password=y;Encrypt=False;Connect Timeout=2", false));
        }

        [Fact]
        public void Kontext_liest_Systemeinstellungen_und_nimmt_ohne_Schluessel_die_Demo_Lizenz()
        {
            // Angemeldet als admin (tEmployees 1 der neuen Datenbank): ein schreibender Kontext.
            using (IKontext lKontext = KontextFactory.Neu(mVerbindung, 1, false))
            {
                // HoleStandardwerte is the first call in the Kontext; the version and the master
                // currency checked below come from the settings it returns.
                SystemEinstellungen lEinstellungen = BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                Assert.Equal(2610, lEinstellungen.AktuelleDbVersionAb2012);
                // The raw number 2610 is cast to the DbVersionv38Kompatibel enum, so the client
                // version under test equals the version stored in the new database.
                Assert.True(BcDBUpdates.IstClientVersionIdentischMitDbVersion((Konstanten.DbVersionv38Kompatibel)2610, lEinstellungen));
                Assert.Equal("CHF", lEinstellungen.Stammwährung.StrCurrency);

                // The new database holds no licence key, so the result must be the empty demo key
                // rather than an invalid licence.
                ILizenzInformation lLizenz = BcLizenzKey.LiefereLizenzInformation(lKontext, true);
                Assert.IsType<BcLeererDemoLizenzKey>(lLizenz);
                Assert.Equal(TKaufVariante.Demoversion, lLizenz.KaufVariante);
            }
        }
        [Fact]
        public void Neue_Datenbank_gibt_eine_Sollarbeitszeit_pro_Tag()
        {
            using (IKontext lKontext = KontextFactory.Neu(mVerbindung, 1, false))
            {
                // Loads the standard settings before the calculation; the result is checked only
                // after this call.
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                // 42 hours a week over 5 days (without the setting 0, and B0001/B1036 divided by it).
                Assert.Equal(8 * 3600 + 24 * 60, BcMitarbeiter.BerechneLineareSollarbeitszeitProTagInSekunden(lKontext, 100));
            }
        }

            [Fact]
        public void Profitex_Export_schreibt_Rechnung_mit_Kopfzeile_Ertrag_und_MWST_und_Zahlung_in_Soll_und_Haben()
        {
            // A unique temporary file name, so repeated runs never read another run's export; the
            // file is deleted once it has been read.
            string lZiel = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Profitex" + Guid.NewGuid().ToString("N") + ".csv");
            using (IKontext lKontext = KontextFactory.Neu(mVerbindung, 1, false))
            {
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                // Rechnung in EUR (nicht die Stammwährung CHF) zum Kurs 1.1.
                var lRechnung = new TInvoice
                {
                    LInvoiceNo = 17,
                    DtInvoiceDate = new DateTime(2024, 3, 1),
                    DecCurFactor = 1.1m,
                    TMasterCurrency = new TMasterCurrency { LMasterCurrencyID = 999, StrCurrency = "EUR" },
                    TProject = new TProject { OrganisationKunde = new TOrganization { StrDesignation = "Muster AG" } }
                };
                // Two booking records for invoice 17: the invoice itself (debit 1100, credit
                // revenue 3200, 8.1 VAT to the tax account 2200) and its payment (debit 1020,
                // credit 1100). The factor 1.1 on the invoice converts each EUR amount to CHF in
                // the export.
                var lSätze = new List<FIBUBuchungssatz>
                {
                    new FIBUBuchungssatz(lRechnung) { KontonummerSoll = "1100", KontonummerHaben = "3200", Datum = lRechnung.DtInvoiceDate, Buchungstext = "Re 17",
                        Betrag = 100m, MWSTProzentsatz = 8.1m, MWSTFibuCode = "V81", MWSTBetrag = 8.1m,
                        MWSTSchlüssel = new TMasterTaxKey { TMasterAccount = new TMasterAccount { StrAccountNo = "2200" } } },
                    new FIBUBuchungssatz(lRechnung) { Zahlung = new TPayment { TInvoice = lRechnung, DecAmount = 108.1m }, KontonummerSoll = "1020", KontonummerHaben = "1100",
                        Datum = new DateTime(2024, 3, 20), Buchungstext = "Re 17", Betrag = 108.1m }
                };

                // The factory picks the exporter for the Profitex CSV format; its configuration is
                // a file export whose Ziel must be set before Verbuche writes the file.
                IFIBUExportAnbieter lAnbieter = FIBUExportAnbieterFactory.LiefereExportAnbieter(lKontext, new FIBUExportFormat(FIBUExportFormat.Konstanten.ProfitexCSV), null);
                ((FIBUExportKonfigurationDateiExport)lAnbieter.Konfiguration).Ziel = lZiel;
                // Verbuche writes the file inside the using block; the file is read only after the
                // Kontext is disposed.
                lAnbieter.Verbuche(lSätze);
            }

            string[] lZeilen = System.IO.File.ReadAllLines(lZiel);
            System.IO.File.Delete(lZiel);
            Assert.Equal(new[]
            {
                "Ident;Waehrung;Steuer;Steuersatz;Bukto;Datum;InfoText;FWBetrag;Betrag",
                // Brutto 108.10 EUR = 118.91 CHF, auf 5 Rappen gerundet
                "0000;EUR;;;1100;01.03.2024;Kunde: Muster AG;108.10;118.90",
                "0001;EUR;V81;8.10;3200;01.03.2024;Re 17;-100.00;-110.00",
                "0002;EUR;;;2200;01.03.2024;Re 17;-8.10;-8.90",
                "0000;EUR;;;1020;20.03.2024;Zahlung Re 17;108.10;118.90",
                "0001;EUR;;;1100;20.03.2024;Zahlung Re 17;-108.10;-118.90",
            }, lZeilen);
        }

        [Fact]
        public void MWST_Schluessel_mit_zweiter_Gueltigkeit_am_selben_Tag_wird_abgelehnt()
        {
            using (IKontext lKontext = KontextFactory.Neu(mVerbindung, 1, false))
            {
                // The key's account is set so that the only rule at stake is the one concerning
                // the two validities.
                var lSchlüssel = new TMasterTaxKey { StrDesignation = "MWST Normalsatz 8.1%", TMasterAccount = new TMasterAccount { StrAccountNo = "2200" } };
                lSchlüssel.Gültigkeiten.Add(new TTaxKeyValidity { TMasterTaxKey = lSchlüssel, DecPercentage = 8.1m, DtValidFrom = new DateTime(2024, 1, 1) });
                // Same DtValidFrom as the first validity, with only the percentage different; this
                // duplicate date is what PrüfeRegelnSpeichern rejects.
                lSchlüssel.Gültigkeiten.Add(new TTaxKeyValidity { TMasterTaxKey = lSchlüssel, DecPercentage = 7.7m, DtValidFrom = new DateTime(2024, 1, 1) });

                MWSTSchlüsselException lFehler = Assert.Throws<MWSTSchlüsselException>(() => new BcMWSTSchlüssel(lKontext).PrüfeRegelnSpeichern(lSchlüssel));
                // The exception must carry both the detail code and the localized message from
                // Strings.
                Assert.Equal(MWSTSchlüsselException.ExDetail.DOPPELTES_GÜLTIG_VON, lFehler.Detail);
                Assert.Equal(Strings.ExGültigkeitAnStichtagBereitsVorhanden, lFehler.Message);
            }
        }

        [Fact]
        public void Honorar_Neu_wird_vom_Leserecht_der_Statistik_nicht_gewaehrt()
        {
            // Ein Mitarbeiter, der nur die Statistik lesen darf (Stelle 26 der Rechte).
            int lID;
            // The employee row is written with plain SqlClient outside any Kontext, so no
            // domain-layer rules take part in creating it.
            using (var lSql = new System.Data.SqlClient.SqlConnection(mVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                // Every listed column is given a value in VALUES; the trailing SELECT returns the
                // new lEmployeeID, which ExecuteScalar reads.
                lBefehl.CommandText = @"INSERT INTO tEmployees (lLanguageID, lPersonalNo, strLogin, strPwd, strLastName, strFirstName, dtEntryDate,
                    decExternallyHourlyRate, bUseHourlyRateAlways, strRights, bConsolidateTime, tinPrefWorkMode, bFastLogin, bUseRounding,
                    bLoggedIn, lLastActivitiesCount, bLastActivitiesAutoRefresh, bShowProjectNo, bExpandTreeStructure, bShowClientNo,
                    lAnzahlZeilenInListen, tagesansichtzeit, tagesansichttermine, aktivitaetskontextsichtbar, outlookaufgabenabgleichen,
                    outlooktermineabgleichen, outlookterminemaxalterintagen, outlookabgleichintervallinminuten, outlookemailaktivitaeten)
                    VALUES (0, 2, 'statistik', 'geheim', 'Statistik', 'Statistik', '2026-01-01', 0, 0, @Rechte, 0, 0, 0, 0, 0, 10, 0, 0, 0, 0, 100, 0, 0, 0, 0, 0, 30, 15, 0);
                    SELECT lEmployeeID FROM tEmployees WHERE strLogin = 'statistik'";
                // The rights string has 100 characters: 26 zeros, a single '1' at zero-based index
                // 26, then 73 zeros.
                lBefehl.Parameters.AddWithValue("@Rechte", new string('0', 26) + "1" + new string('0', 73));
                lID = Convert.ToInt32(lBefehl.ExecuteScalar());
            }
            // Empties the SqlClient connection pools, so the Kontext opened next starts on a new
            // physical connection instead of the pooled one used for the insert.
            System.Data.SqlClient.SqlConnection.ClearAllPools();

            // Logs in as the new employee rather than as admin.
            using (IKontext lKontext = KontextFactory.Neu(mVerbindung, lID, false))
            {
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                // Confirms the single right was read as statistics read access before checking
                // that it does not allow a new fee.
                Assert.True(lKontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen);
                Assert.False(new BcHonorar(lKontext, new TFeeTask { ProjektDB = new TProject() }).Neu);
            }
        }
    }
}
