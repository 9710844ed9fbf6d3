using System;
using System.Collections;
using System.IO;
using System.Reflection;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// B1083 Honorarübersicht: Kunde und Zeitraum des Filters schränken die Rechnungen ein (die Rechnungssuche liest
    /// den Kunden als Organisation bzw. Kontakt und das Datum als DatumÄndernVon/-Bis).
    /// </summary>
    public class HonoraruebersichtFilterTests
    {
        [Fact]
        public void Kunde_und_Zeitraum_schraenken_die_Honorarrechnung_ein()
        {
            using (IKontext lKontext = KontextFactory.Neu(ErzeugeDatenbank(), 1, false))
            {
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                Assert.Equal(1, Zeilen(lKontext, BcOrganisation.Liefere(lKontext, 1), null));
                // Anna Meier ist nicht Kundin des Projekts; der 1.12. liegt vor dem Rechnungsdatum.
                Assert.Equal(0, Zeilen(lKontext, BcKontakt.Liefere(lKontext, 1), null));
                Assert.Equal(0, Zeilen(lKontext, null, new DateTime(2026, 12, 1)));
            }
        }

        private static int Zeilen(IKontext pKontext, IKunde pKunde, DateTime? pBis)
        {
            B1083_Honoraruebersicht lBericht = new B1083_Honoraruebersicht();
            lBericht.ErzeugeDecorator(pKontext, null);
            typeof(B1083_Honoraruebersicht).GetField("mKonfiguration", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(lBericht, B1083_Honoraruebersicht.Konfiguration.Lesen(null));
            Filterkriterien lFilter = Filterkriterien.LeereListe;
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
        /// Honorar und eine mit null Stunden verrechnete Zeitleistung enthält.
        /// </summary>
        private static string ErzeugeDatenbank()
        {
            string lWurzel = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(lWurzel, "db", "TimeSafe.sql")))
                lWurzel = Path.GetDirectoryName(lWurzel);
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=BerichteH{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (System.Data.SqlClient.SqlConnection lVerbindungDemo = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lVerbindungDemo.Open();
                System.Data.SqlClient.SqlCommand lBefehl = lVerbindungDemo.CreateCommand();
                lBefehl.CommandText = File.ReadAllText(Path.Combine(lWurzel, "001_ClientUIWeb", "host", "Demodaten.sql")) + @"
INSERT INTO tMasterAccounts (lMasterAccountID, strAccountNo, strDesignation, tinType, aktiv) VALUES (0, '3400', 'Ertrag', 0, 1)
INSERT INTO tInvoices (lInvoiceNo, lCurrencyID, lLanguageID, lCreatorID, lProjectID, bankverbindungid, dtPerDate, dtInvoiceDate, decAmount, strAddress, strCondition, lTermOfPayment, lInvoiceRptDefinitionID, tinRundungsart, erstelltam)
VALUES (1, 1, 0, 1, 1, '00000000-0000-0000-0000-000000000000', '2026-12-10', '2026-12-10', 2500, 'Muster AG', '30 Tage', 30, 0, 1, '2026-12-10')
INSERT INTO tFeeTasks (lProjectID, lCurrencyID, lIncomeAccountID, decAmount, dtDueDate, lInterval, strText, bActive) VALUES (1, 1, 0, 2500, '2026-12-10', 1, 'Wartung', 1)
INSERT INTO tFees (lFeeTaskID, lInvoiceID, lCurrencyID, dtDueDate, decAmount, strText) VALUES (1, 1, 1, '2026-12-10', 2500, 'Wartung')
INSERT INTO tTimeServices (lInvoiceID, lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive) VALUES (1, 1, 1, 0, 1, '2026-12-02 08:00', '2026-12-02 12:00', 14400, 0, 120, 1, 1)";
                lBefehl.ExecuteNonQuery();
            }
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            return lVerbindung;
        }
    }
}
