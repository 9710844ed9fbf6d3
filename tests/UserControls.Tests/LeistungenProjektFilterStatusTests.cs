/*
 * Runs the filter and list controls of the project services area against real SQL Server
 * databases. Each test builds a connection string whose catalog name is made unique by a new Guid,
 * writes its own rows with a plain SqlCommand and clears the connection pools. It then opens a
 * context through KontextFactory. The controls are placed in a shown form, activated with that
 * context and driven through their public methods and through combo boxes found by name. What they
 * show is collected as text and compared in one assertion at the end.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace UserControls.Tests
{
    /// <summary>
    /// Projekte → Projekt → Leistungen: das Feld Verrechnungsstatus der Zeitliste steht zu Beginn auf Alle (alle Einträge);
    /// "Nicht verrechnet" listet nur die Einträge ohne Rechnung. Datenbank: der SQL-Server-Stand-in (Port SQLSTANDIN_PORT,
    /// sonst 14330), eine frische mit den Demodaten.
    /// </summary>
    public class LeistungenProjektFilterStatusTests
    {
        [Fact]
        public void Status_öffnet_auf_Alle_und_Nicht_verrechnet_listet_die_Einträge_ohne_Rechnung()
        {
            // The port comes from SQLSTANDIN_PORT, with 14330 as the default; {1:N} writes the
            // Guid as 32 hex digits without dashes, giving each run its own catalog.
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=UserControlsTests{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            // Climbs up from the test binary folder until it finds a folder that holds
            // db/TimeSafe.sql, and the demo data script is read from that folder. If no such
            // folder exists, Parent eventually becomes null and the loop throws.
            DirectoryInfo lWurzel = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(lWurzel.FullName, "db", "TimeSafe.sql")))
            {
                lWurzel = lWurzel.Parent;
            }
            using (SqlConnection lVerbindungSql = new SqlConnection(lVerbindung))
            {
                lVerbindungSql.Open();
                // After the demo data come one invoice for project 1 and two time entries on
                // activity 1. The first entry, 7200 seconds or 2 hours, is linked to invoice 1,
                // and the second, 1 hour, has no invoice.
                new SqlCommand(File.ReadAllText(Path.Combine(lWurzel.FullName, "Client.UI.Web", "host", "Demodaten.sql")) + @"
INSERT INTO tInvoices (lInvoiceNo, lCurrencyID, lLanguageID, lCreatorID, lProjectID, bankverbindungid, dtPerDate, dtInvoiceDate, decAmount, strAddress, strCondition, lTermOfPayment, lInvoiceRptDefinitionID, tinRundungsart, erstelltam) VALUES (1, 1, 0, 1, 1, '5c1e2f7a-0b1d-4e55-9a51-6a0c3e1f2d21', '2026-11-30', '2026-11-30', 259.45, 'Muster AG', '30 Tage', 30, 1, 1, '2026-11-30')
INSERT INTO tTimeServices (lInvoiceID, lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive) VALUES (1, 1, 1, 1, 1, '2026-11-20 08:00', 7200, 7200, 120, 1, 1)
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive) VALUES (1, 1, 1, 1, '2026-12-10 08:00', 3600, 3600, 120, 1, 1)", lVerbindungSql).ExecuteNonQuery();
            }
            // ClearAllPools empties the connection pools before the context opens its own
            // connections.
            SqlConnection.ClearAllPools();

            var lGezeigt = new List<string>();
            using (IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false))
            using (Form lFenster = new Form())
            using (ZeiteinträgeGridMitFilter lListe = new ZeiteinträgeGridMitFilter())
            {
                lFenster.Controls.Add(lListe);
                lFenster.Show();
                lListe.Aktivieren(lKontext, null);
                // The list is bound to project 1, which owns both of the time entries written
                // above.
                lListe.SetzeDatenquelle(new List<TProject> { lKontext.Speicher.Liefere<TProject>(1) });
                ComboBoxListenObjekt lStatus = lListe.Controls.Find("mComboBoxVerrechnungsstatus", true).OfType<ComboBoxListenObjekt>().Single();
                // Each step records the selected status text together with the number of listed
                // entries, for example Alle: 2 before any change.
                lGezeigt.Add(lStatus._SelektierteInstanz + ": " + lListe.LiefereEinträge<TTimeService>().Count);

                // Switching to NichtVerrechnet filters the list again, and only the entry without
                // an invoice remains, which gives Nicht verrechnet: 1.
                lStatus._SelektierteInstanz = VerrechnungsstatusListe.Instanz[Verrechnungsstatus.Konstanten.NichtVerrechnet];
                lGezeigt.Add(lStatus._SelektierteInstanz + ": " + lListe.LiefereEinträge<TTimeService>().Count);
                lListe.DeAktivieren();
            }

            Assert.Equal(new[] { "Alle: 2", "Nicht verrechnet: 1" }, lGezeigt);
        }

        /// <summary>
        /// Eine gesetzte Abteilung und ein gesetzter Mitarbeiter werden gewählt, auch ohne Standard; der Standard stellt
        /// die Abteilung mit ihren Mitarbeitern wieder her (die leere "Verkauf" hat keinen).
        /// </summary>
        [Fact]
        public void Abteilung_und_Mitarbeiter_werden_gewählt_und_der_Standard_füllt_die_Mitarbeiter_der_Abteilung()
        {
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=UserControlsTests{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (SqlConnection lVerbindungSql = new SqlConnection(lVerbindung))
            {
                lVerbindungSql.Open();
                // In an empty table, the two departments get ids 1 and 2 in insert order; employee
                // 1 joins department 1, so Verkauf has no employee.
                new SqlCommand(@"INSERT INTO tDepartment (strDesignation) VALUES ('Entwicklung')
INSERT INTO tDepartment (strDesignation) VALUES ('Verkauf')
UPDATE tEmployees SET lDepartmentID = 1 WHERE lEmployeeID = 1", lVerbindungSql).ExecuteNonQuery();
            }
            SqlConnection.ClearAllPools();

            var lGezeigt = new List<string>();
            using (IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false))
            using (Form lFenster = new Form())
            using (LeistungenProjektFilter lFilter = new LeistungenProjektFilter())
            {
                lFenster.Controls.Add(lFilter);
                lFenster.Show();
                lFilter.Aktivieren(lKontext, null);
                ComboBoxListenObjekt lAbteilung = lFilter.Controls.Find("mComboBoxOrganisationseinheit", true).OfType<ComboBoxListenObjekt>().Single();
                ComboBoxListenObjekt lMitarbeiter = lFilter.Controls.Find("mComboMitarbeiterLeistungen", true).OfType<ComboBoxListenObjekt>().Single();

                // Department 1 and then employee 1 are set with false, and both combo boxes must
                // select them, which is recorded as 1/1.
                lFilter.SetzeFilterkriterium(FilterkriteriumArt.Organisationseinheit, new Filterkriterium(1), false);
                lFilter.SetzeFilterkriterium(FilterkriteriumArt.MitarbeiterLeistungenID, new Filterkriterium(1), false);
                lGezeigt.Add(lAbteilung._SelektierteID + "/" + lMitarbeiter._SelektierteID);

                // Department 2 is set with true, and then the department is reset to AlleID with
                // false before the standard filter is applied.
                lFilter.SetzeFilterkriterium(FilterkriteriumArt.Organisationseinheit, new Filterkriterium(2), true);
                lFilter.SetzeFilterkriterium(FilterkriteriumArt.Organisationseinheit, new Filterkriterium(Konstanten.AlleID), false);
                lFilter.SetzeStandardFilter();
                // The entry records the department id selected after the standard filter and the
                // number of employees in the employee field's data, which the assertion expects as
                // 2: 1.
                lGezeigt.Add(lAbteilung._SelektierteID + ": " + ((IEnumerable<TEmployee>)lMitarbeiter._Daten).Count());
                lFilter.DeAktivieren();
            }

            Assert.Equal(new[] { "1/1", "2: 1" }, lGezeigt);
        }
    }
}
