/*
 * Runs report B1083 against a SQL Server catalog created per test from the demo script, plus an
 * invoice with a fee, a time entry and a free text field. Each helper builds the report, sets its
 * private configuration by reflection and fills a filter as the dialog would. It then calls
 * PrüfeFilterkriterien, then SetzeDatenquelle, and returns the number of rows in DataSource. The
 * expected counts are one row or none, depending on the customer, the end date or the chosen
 * free-field value.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// B1083 Honorarübersicht: Kunde und Zeitraum des Filters schränken die Rechnungen ein (die Rechnungssuche liest
    /// den Kunden als Organisation bzw. Kontakt und das Datum als DatumÄndernVon/-Bis); mit einer Konfiguration, die das freie
    /// Textfeld Besonderheiten der Projekte nennt, listet die Auswahl seine Werte, und ein gewählter Wert schränkt die Rechnungen ein.
    /// </summary>
    public class HonoraruebersichtFilterTests
    {
        /// <summary>
        /// The same key is spliced into the Attribut and AttributWert rows and set in the
        /// configuration, so the configured field is the seeded one.
        /// </summary>
        private static readonly Guid mBesonderheiten = new Guid("6c1f0e52-5a4b-4d47-9d2e-1b0810830001");

        [Fact]
        public void Kunde_und_Zeitraum_schraenken_die_Honorarrechnung_ein()
        {
            using (IKontext lKontext = KontextFactory.Neu(ErzeugeDatenbank(), 1, false))
            {
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                // The project's organization finds the one seeded invoice.
                Assert.Equal(1, Zeilen(lKontext, BcOrganisation.Liefere(lKontext, 1), null));
                // Anna Meier ist nicht Kundin des Projekts; der 1.12. liegt vor dem Rechnungsdatum.
                Assert.Equal(0, Zeilen(lKontext, BcKontakt.Liefere(lKontext, 1), null));
                Assert.Equal(0, Zeilen(lKontext, null, new DateTime(2026, 12, 1)));
            }
        }

        [Fact]
        public void Besonderheit_des_Projekts_schraenkt_die_Rechnungen_ein()
        {
            using (IKontext lKontext = KontextFactory.Neu(ErzeugeDatenbank(), 1, false))
            {
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                // The configuration goes through Serialisiere here and Konfiguration.Lesen in the
                // helper, so the key must survive the XML round trip.
                string lXml = new B1083_Honoraruebersicht.Konfiguration { SchlüsselFreiesTextfeldBesonderheiten = mBesonderheiten }.Serialisiere();
                Assert.Equal(1, ZeilenMitBesonderheit(lKontext, lXml, "Dringend"));
                // The contact's value Normal must also be offered, because the helper asserts that
                // the criterion was added. It is not a value of the project, so no invoice passes.
                Assert.Equal(0, ZeilenMitBesonderheit(lKontext, lXml, "Normal"));
            }
        }

        private static int ZeilenMitBesonderheit(IKontext pKontext, string pXml, string pBesonderheit)
        {
            B1083_Honoraruebersicht lBericht = new B1083_Honoraruebersicht();
            lBericht.ErzeugeDecorator(pKontext, null);
            B1083_Honoraruebersicht.Konfiguration lKonfiguration = B1083_Honoraruebersicht.Konfiguration.Lesen(pXml);
            // GetField and GetMethod return null for a missing name, so renaming mKonfiguration or
            // the other private members used here makes these lines throw NullReferenceException
            // rather than fail an assertion.
            typeof(B1083_Honoraruebersicht).GetField("mKonfiguration", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(lBericht, lKonfiguration);
            // wie ZeigeAnMitFilter: die Werte des konfigurierten Feldes füllen die Auswahl
            IList lWerte = (IList)typeof(B1083_Honoraruebersicht).GetMethod("LiefereFreieTextfelderWerte", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(lBericht, new object[] { lKonfiguration.SchlüsselFreiesTextfeldBesonderheiten });
            // The private method's result for the configured key, cast to IList, is stored as the
            // report's selection list before the criterion is built from it.
            typeof(B1083_Honoraruebersicht).GetField("mFreieTextFeldWerteBesonderheiten", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(lBericht, lWerte);
            Filterkriterien lFilter = Filterkriterien.LeereListe;
            // Only entries whose DisplayMember equals the wanted text become criteria.
            foreach (IListenObjekt lWert in lWerte)
                if (lWert.DisplayMember == pBesonderheit)
                    lFilter.FügeHinzu(FilterkriteriumArt.FreiesTextfeldBesonderheiten, new Filterkriterium(lWert));
            // Stops the test when no entry matched, so a value that is missing from the list
            // cannot pass as an unfiltered count.
            Assert.True(lFilter.ContainsKey(FilterkriteriumArt.FreiesTextfeldBesonderheiten));
            // PrüfeFilterkriterien runs before SetzeDatenquelle, in the same order as in Zeilen.
            lBericht.PrüfeFilterkriterien(lFilter);
            lBericht.SetzeDatenquelle(lFilter);
            return ((IList)lBericht.DataSource).Count;
        }

        private static int Zeilen(IKontext pKontext, IKunde pKunde, DateTime? pBis)
        {
            B1083_Honoraruebersicht lBericht = new B1083_Honoraruebersicht();
            lBericht.ErzeugeDecorator(pKontext, null);
            typeof(B1083_Honoraruebersicht).GetField("mKonfiguration", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(lBericht, B1083_Honoraruebersicht.Konfiguration.Lesen(null));
            Filterkriterien lFilter = Filterkriterien.LeereListe;
            // The customer goes in as IKunde, so an organization and a contact use the same
            // criterion. BisDatum is added only when a date is given.
            if (pKunde != null)
                lFilter.FügeHinzu(FilterkriteriumArt.Kunde, pKunde);
            if (pBis.HasValue)
                lFilter.FügeHinzu(FilterkriteriumArt.BisDatum, pBis.Value);
            lBericht.PrüfeFilterkriterien(lFilter);
            lBericht.SetzeDatenquelle(lFilter);
            return ((IList)lBericht.DataSource).Count;
        }

        /// <summary>
        /// Demodaten des Web-Clients (Projekt 1 "Website" der Muster AG) mit einer Rechnung vom 10.12.2026, die ein
        /// Honorar und eine mit null Stunden verrechnete Zeitleistung enthält, und dem freien Textfeld Besonderheiten:
        /// "Dringend" beim Projekt, "Normal" bei einem Kontakt.
        /// </summary>
        private static string ErzeugeDatenbank()
        {
            string lWurzel = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the base directory until one holds the db script named here. If none
            // does, GetDirectoryName reaches null above the root and Path.Combine throws
            // ArgumentNullException.
            while (!File.Exists(Path.Combine(lWurzel, "db", "TimeSafe.sql")))
                lWurzel = Path.GetDirectoryName(lWurzel);
            // The port comes from SQLSTANDIN_PORT or falls back to 14330, and the catalog name
            // ends in a fresh Guid, so each test seeds a catalog of its own.
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=BerichteH{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (System.Data.SqlClient.SqlConnection lVerbindungDemo = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lVerbindungDemo.Open();
                System.Data.SqlClient.SqlCommand lBefehl = lVerbindungDemo.CreateCommand();
                // The appended rows use ID 1 for project, currency, employee, activity and
                // contact, and insert income account 0 before it is referenced. The time entry
                // records 14400 s with 0 s invoiced. String concatenation joins the attribute to
                // its project and contact values through the shared key.
                lBefehl.CommandText = File.ReadAllText(Path.Combine(lWurzel, "Client.UI.Web", "host", "Demodaten.sql")) + @"
INSERT INTO tMasterAccounts (lMasterAccountID, strAccountNo, strDesignation, tinType, aktiv) VALUES (0, '3400', 'Ertrag', 0, 1)
INSERT INTO tInvoices (lInvoiceNo, lCurrencyID, lLanguageID, lCreatorID, lProjectID, bankverbindungid, dtPerDate, dtInvoiceDate, decAmount, strAddress, strCondition, lTermOfPayment, lInvoiceRptDefinitionID, tinRundungsart, erstelltam)
VALUES (1, 1, 0, 1, 1, '00000000-0000-0000-0000-000000000000', '2026-12-10', '2026-12-10', 2500, 'Muster AG', '30 Tage', 30, 0, 1, '2026-12-10')
INSERT INTO tFeeTasks (lProjectID, lCurrencyID, lIncomeAccountID, decAmount, dtDueDate, lInterval, strText, bActive) VALUES (1, 1, 0, 2500, '2026-12-10', 1, 'Wartung', 1)
INSERT INTO tFees (lFeeTaskID, lInvoiceID, lCurrencyID, dtDueDate, decAmount, strText) VALUES (1, 1, 1, '2026-12-10', 2500, 'Wartung')
INSERT INTO tTimeServices (lInvoiceID, lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive) VALUES (1, 1, 1, 0, 1, '2026-12-02 08:00', '2026-12-02 12:00', 14400, 0, 120, 1, 1)
INSERT INTO Attribut (attributid, bezeichnung_de, gruppe_de, datentyp, klasseid, position, zeigeinliste, ersteller, erstelltam) VALUES ('" + mBesonderheiten + @"', N'Besonderheiten', N'Frei', 7, 1, 1, 0, N'admin', '2026-01-01')
INSERT INTO AttributWert (attributwertid, attributid, lProjectID, wertzeichen) VALUES ('6c1f0e52-5a4b-4d47-9d2e-1b0810830011', '" + mBesonderheiten + @"', 1, N'Dringend')
INSERT INTO AttributWert (attributwertid, attributid, lContactID, wertzeichen) VALUES ('6c1f0e52-5a4b-4d47-9d2e-1b0810830012', '" + mBesonderheiten + @"', 1, N'Normal')";
                lBefehl.ExecuteNonQuery();
            }
            // ClearAllPools empties the client's connection pools, so the seeding connection is
            // not handed on to the context that opens the same connection string.
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            return lVerbindung;
        }
    }
}
