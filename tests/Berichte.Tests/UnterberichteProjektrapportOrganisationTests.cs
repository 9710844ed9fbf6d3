/*
 * Runs four reports that use subreports on one seeded catalog and checks their output. The seed
 * has one project of an organization with two time entries of 9000 and 6300 seconds (2:30 and
 * 1:45). A second project is owned by a contact who has no organization. ErzeugeKontext seeds a
 * new catalog and returns an open context each test disposes, and AlsText turns a finished report
 * into RTF text for substring checks. Three tests run the report and search its text; the B1036_01
 * test stops after SetzeDatenquelle and counts the rows of its data source.
 */
using System;
using System.IO;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// Unterberichte von B1106, B1031, B1104 und B1036 auf einer eigenen Datenbank des SQL-Server-Stellvertreters (SQLSTANDIN_PORT,
    /// sonst 14330): ein Projekt einer Organisation mit zwei Zeiteinträgen, ein Projekt eines Kontakts.
    /// </summary>
    public class UnterberichteProjektrapportOrganisationTests
    {
        /// <summary>
        /// Contact 1 has no organization and owns project 2 through lContactID; contact 2 belongs
        /// to organization 1. Both time services are on activity 1, which structure 2 places under
        /// project 1. So project 1 carries 9000+6300=15300 seconds, which is 4:15, and project 2
        /// has no time at all.
        /// </summary>
        private const string cDaten = @"
INSERT INTO tOrganizations (lOrganizationID, strDesignation, bUseForInvoiceAddress, aktiv, ersteller, erstelltam) VALUES (1, N'Muster AG', 0, 1, N'admin', '2026-01-01')
INSERT INTO tContacts (lContactID, lOrganizationID, strLastName, strFirstName, bNoTax, aktiv, ersteller, erstelltam) VALUES (1, NULL, N'Meier', N'Anna', 0, 1, N'admin', '2026-01-01')
INSERT INTO tContacts (lContactID, lOrganizationID, strLastName, strFirstName, bNoTax, aktiv, ersteller, erstelltam) VALUES (2, 1, N'Huber', N'Beat', 0, 1, N'admin', '2026-01-01')
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (1, 1, 1, 'P-001', 'Website', '2026-01-01', 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
INSERT INTO tProjects (lProjectID, lContactID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (2, 1, 1, 'P-002', 'Umbau', '2026-01-01', 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
INSERT INTO tMasterActivities (lMasterActivityID, lIncomeAccountID, lCurrencyID, strDesignation, decHourlyRate, bUseEmpHRate, bActive) VALUES (1, 0, 1, N'Programmierung', 120.00, 0, 1)
INSERT INTO tActivities (lActivityID, lMasterActivityID, lIncomeAccountID, decHourlyRate, bForInvoice, bProductive, bUseEmpHRate) VALUES (1, 1, 0, 120.00, 1, 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (1, 1, 1, NULL, N'Website', 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (2, 1, 1, 1, N'Programmierung', 1, 1)
INSERT INTO tTimeServices (lTimeServiceID, lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive, strRemarks) VALUES (1, 1, 1, 0, 1, '2026-03-02 08:00', '2026-03-02 10:30', 9000, 9000, 120, 1, 1, N'Startseite')
INSERT INTO tTimeServices (lTimeServiceID, lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive, strRemarks) VALUES (2, 1, 1, 0, 1, '2026-03-03 13:00', '2026-03-03 14:45', 6300, 6300, 120, 1, 1, N'Kontaktformular')";

        /// <summary>
        /// Seeds a new catalog and returns an open context; the caller disposes it.
        /// </summary>
        private static IKontext ErzeugeKontext()
        {
            // The port comes from SQLSTANDIN_PORT or the fallback. A new GUID per call gives each
            // test its own catalog.
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=Berichte{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                lBefehl.CommandText = cDaten;
                lBefehl.ExecuteNonQuery();
            }
            // Opened only after the seed connection has been closed.
            IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false);
            BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
            return lKontext;
        }

        /// <summary>
        /// Exports a finished report's document to RTF in memory and decodes it as UTF-8. Callers
        /// search the result for ASCII fragments such as remarks, times and project numbers.
        /// </summary>
        private static string AlsText(GrapeCity.ActiveReports.SectionReport pBericht)
        {
            using (MemoryStream lStream = new MemoryStream())
            {
                new GrapeCity.ActiveReports.Export.Word.Section.RtfExport().Export(pBericht.Document, lStream);
                return Encoding.UTF8.GetString(lStream.ToArray());
            }
        }

        [Fact]
        public void Projektrapport_zeigt_nur_die_im_Dialog_angehakten_Zeitleistungen()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                B1106_Projektrapport lBericht = new B1106_Projektrapport();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                // Here the project is given as its ID; the customer tests below pass a loaded
                // object instead.
                lFilter.FügeHinzu(FilterkriteriumArt.Projekt, new Filterkriterium(1));
                // So setzt es das Mehrfachauswahl-Feld des Dialogs, wenn nur der erste Eintrag angehakt ist.
                lFilter.FügeHinzu(FilterkriteriumArt.BerichtLeistungsabstimmung, Filterkriterium.Erzeuge(new[] { 1 }));
                lBericht.SetzeDatenquelle(lFilter);
                lBericht.Run();

                string lText = AlsText(lBericht);
                // Only time service 1 is ticked. Its remark must print, and the remark of service
                // 2 must not, although both belong to the project.
                Assert.Contains("Startseite", lText);
                Assert.DoesNotContain("Kontaktformular", lText);
            }
        }

        [Fact]
        public void Organisationsdaten_zeigen_Kontakte_und_nur_die_Projekte_der_Organisation()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                B1031_Organisationsdaten_Lornezo_AG lBericht = new B1031_Organisationsdaten_Lornezo_AG();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                // The organization is given as IKunde. Its linked contact and its project should
                // print, but the project owned by the unattached contact should not.
                lFilter.FügeHinzu(FilterkriteriumArt.Kunde, new Filterkriterium((IKunde)BcOrganisation.Liefere(lKontext, 1)));
                lBericht.SetzeDatenquelle(lFilter);
                lBericht.Run();

                string lText = AlsText(lBericht);
                // Surname of contact 2, the contact linked to the organization.
                Assert.Contains("Huber", lText);
                Assert.Contains("P-001", lText);
                // P-002 belongs to contact 1, who has no organization, so it must stay out of this
                // organization's data.
                Assert.DoesNotContain("P-002", lText);
            }
        }

        [Fact]
        public void Zeitkontrolle_druckt_im_Unterbericht_die_Zeile_des_Projekts()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                B1104_Zeitkontrolle lBericht = new B1104_Zeitkontrolle();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                // Filtered by customer only, with no period, so both time entries of the project
                // count.
                lFilter.FügeHinzu(FilterkriteriumArt.Kunde, new Filterkriterium((IKunde)BcOrganisation.Liefere(lKontext, 1)));
                lBericht.SetzeDatenquelle(lFilter);
                lBericht.Run();

                // 2:30 und 1:45 Stunden auf dem Projekt Website.
                Assert.Contains("4:15", AlsText(lBericht));
            }
        }

        [Fact]
        public void Stundenrapport_Unterbericht_liest_den_Mitarbeiter_unter_dem_Schlüssel_des_Hauptberichts()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                B1036_01_ZeitleistungenGruppiertUndSummiert lBericht = new B1036_01_ZeitleistungenGruppiertUndSummiert();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                // The subreport is given the one-employee key that its main report uses for
                // employee 1.
                lFilter.FügeHinzu(FilterkriteriumArt.MitarbeiterIdFür1Mitarbeiter, new Filterkriterium(1));
                // There is no Run; the test checks how many rows the data source holds after
                // SetzeDatenquelle.
                lBericht.SetzeDatenquelle(lFilter);

                // Je Tag und Tätigkeit eine Zeile: 2. und 3. März.
                Assert.Equal(2, lBericht.DatenQuelle.Count);
            }
        }
    }
}
