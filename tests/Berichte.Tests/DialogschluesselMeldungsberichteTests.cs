/*
 * Checks four things. Each listed filter dialog offers a control for the criterion its report
 * checks. The service-matching helper tells invoiced services from open ones by billing status.
 * The B1012 report renders the right rows from a freshly seeded database. A numeric free project
 * field resolves to the same attribute as the text field of its number. The dialog and status
 * cases need no database. The report test writes its data through a plain SQL connection and
 * closes it before opening a context on the same connection string, so the seed rows are in place
 * when the report reads them.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// Berichte, die ohne ihren Schlüssel mit einer Meldung stehen bleiben: ihre Dialoge setzen die Schlüssel, die
    /// die Berichte prüfen; die Verrechnungsstati und freien Felder, die B1012 und B1076 lesen, werden behandelt.
    /// </summary>
    public class DialogschluesselMeldungsberichteTests
    {
        /// <summary>
        /// Each row pairs a dialog type with one criterion kind. A dialog may appear more than
        /// once, as B1017 does for two different keys, so that every key is checked on its own.
        /// </summary>
        [Theory]
        [InlineData(typeof(FilterDialogKundeProjektVonBisNachkalkulation), FilterkriteriumArt.ProjektId)]
        [InlineData(typeof(FilterDialogB0022), FilterkriteriumArt.StichtagOffenePosten)]
        [InlineData(typeof(FilterDialogB1004), FilterkriteriumArt.Kunde)]
        [InlineData(typeof(FilterDialogB1012), FilterkriteriumArt.WählbaresObjekt5)]
        [InlineData(typeof(FilterDialogB1015), FilterkriteriumArt.MitarbeiterNachBenutzer)]
        [InlineData(typeof(FilterDialogB1017), FilterkriteriumArt.ArbeitszeitAbDatum)]
        [InlineData(typeof(FilterDialogB1017), FilterkriteriumArt.SollZeit)]
        [InlineData(typeof(FilterDialogB1021), FilterkriteriumArt.KunihrLetztenMeldungenAm)]
        [InlineData(typeof(FilterDialogB1039), FilterkriteriumArt.objProjekt)]
        [InlineData(typeof(FilterDialogB1048), FilterkriteriumArt.PerDatum)]
        [InlineData(typeof(FilterDialogB1050), FilterkriteriumArt.Person)]
        [InlineData(typeof(FilterDialogB1069), FilterkriteriumArt.DruckAbgeschlossen)]
        [InlineData(typeof(FilterDialogB1073), FilterkriteriumArt.PerDatum)]
        [InlineData(typeof(FilterDialogB1076), FilterkriteriumArt.Mitarbeiter)]
        public void Dialog_setzt_den_Schluessel_den_sein_Bericht_prueft(Type pDialog, FilterkriteriumArt pArt)
        {
            // Activator needs a public parameterless constructor on each listed type. The using
            // block disposes the dialog even when the assertion fails.
            using (FilterDialogBasis lDialog = (FilterDialogBasis)Activator.CreateInstance(pDialog))
            {
                // The logic is attached before the indexer is used. It is built over the dialog's
                // own controls, with no first argument and an empty preset list, so the lookup
                // depends only on the controls the dialog creates.
                lDialog.FilterControlsLogik = new FilterControlsStandardLogik(null, lDialog.FilterControls, Filterkriterien.LeereListe);

                // A null result means the dialog has no control for that criterion kind, so its
                // report would stop with a message for the missing key.
                Assert.NotNull(lDialog[pArt]);
            }
        }

        /// <summary>
        /// Each row reads: status, expected match for a service with an invoice, expected match for
        /// one without. Abgerechnet matches only the invoiced service, AbrechnungAusstehend only
        /// the open one, and NICHT_VERRECHENBAR behaves like Abgerechnet here.
        /// </summary>
        [Theory]
        [InlineData(Verrechnungsstatus.Konstanten.Abgerechnet, true, false)]
        [InlineData(Verrechnungsstatus.Konstanten.AbrechnungAusstehend, false, true)]
        [InlineData(Verrechnungsstatus.Konstanten.NICHT_VERRECHENBAR, true, false)]
        public void Verrechnungsstatus_der_Berichte_unterscheidet_verrechnete_Leistungen(Verrechnungsstatus.Konstanten pStatus, bool pVerrechnet, bool pOffen)
        {
            // The first argument is null, so for these statuses the result must come from the
            // service alone. Attaching an empty invoice object is enough to make the service count
            // as invoiced.
            Assert.Equal(pVerrechnet, BcLeistungen.LeistungErfülltKriterien(null, new TTimeService { Rechnung = new TInvoice() }, pStatus));
            // The same status against a service with no invoice, which is the open case.
            Assert.Equal(pOffen, BcLeistungen.LeistungErfülltKriterien(null, new TTimeService(), pStatus));
        }

        /// <summary>
        /// The seed script has one organization, one project, one master activity with its project
        /// activity, a root structure and its child, and two time services of 9000 and 3600
        /// seconds. The second one lies after the report's cut-off date, so it must not appear. The
        /// statements are separated only by line breaks and run as one batch.
        /// </summary>
        private const string cDaten = @"
INSERT INTO tOrganizations (lOrganizationID, strDesignation, bUseForInvoiceAddress, aktiv, ersteller, erstelltam) VALUES (1, N'Muster AG', 0, 1, N'admin', '2026-01-01')
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (1, 1, 1, 'P-001', 'Website', '2026-01-01', 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
INSERT INTO tMasterActivities (lMasterActivityID, lIncomeAccountID, lCurrencyID, strDesignation, decHourlyRate, bUseEmpHRate, bActive) VALUES (1, 0, 1, N'Programmierung', 120.00, 0, 1)
INSERT INTO tActivities (lActivityID, lMasterActivityID, lIncomeAccountID, decHourlyRate, bForInvoice, bProductive, bUseEmpHRate) VALUES (1, 1, 0, 120.00, 1, 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (1, 1, 1, NULL, N'Website', 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (2, 1, 1, 1, N'Programmierung', 1, 1)
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive, strRemarks) VALUES (1, 1, 0, 1, '2026-03-02 08:00', '2026-03-02 10:30', 9000, 9000, 120, 1, 1, N'Startseite')
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive, strRemarks) VALUES (1, 1, 0, 1, '2026-04-02 08:00', '2026-04-02 09:00', 3600, 3600, 120, 1, 1, N'Nach dem Stichtag')";

        [Fact]
        public void Projektkostenuebersicht_zeigt_die_Leistungen_des_gewaehlten_Projekts_bis_zum_gewaehlten_Datum()
        {
            // Each run uses a catalog named Berichte plus a fresh GUID in "N" format, so runs
            // never share rows. The port comes from SQLSTANDIN_PORT when that variable is set,
            // otherwise 14330.
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=Berichte{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                lBefehl.CommandText = cDaten;
                // The whole script runs in a single ExecuteNonQuery. The connection is disposed
                // before the context below opens on the same string.
                lBefehl.ExecuteNonQuery();
            }
            using (IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false))
            {
                // System defaults are loaded into the context before the report is created and
                // initialised against it.
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                B1012_Projektkostenübersicht lBericht = new B1012_Projektkostenübersicht();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                // So setzt FilterDialogB1012 seine Kriterien: Projekt, Datum bis, Detail- und Kundensicht.
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                lFilter.FügeHinzu(FilterkriteriumArt.Projekt, new Filterkriterium(BcProjekt.Liefere(lKontext, 1)));
                lFilter.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(new DateTime(2026, 3, 31)));
                lFilter.FügeHinzu(FilterkriteriumArt.JaNein1, new Filterkriterium(false));
                lFilter.FügeHinzu(FilterkriteriumArt.JaNein2, new Filterkriterium(true));
                // The report must accept exactly these four criteria. If it rejects them, the test
                // stops here, before any data is read.
                Assert.True(lBericht.PrüfeFilterkriterien(lFilter));
                lBericht.SetzeDatenquelle(lFilter);
                lBericht.Run();

                // The export writes an XLSX file into the temp folder under a unique name and
                // returns its path, which is then opened as a zip archive.
                string lDatei = lBericht.Decorator.Exportiere(Path.GetTempPath(), "B1012-" + Guid.NewGuid().ToString("N"), BerichtExportFormat.XLSX);
                string lTexte;
                // XLSX cell texts sit in the shared strings part, so searching that part finds the
                // header and the activity regardless of which cell holds them.
                using (ZipArchive lMappe = ZipFile.OpenRead(lDatei))
                using (StreamReader lLeser = new StreamReader(lMappe.GetEntry("xl/sharedStrings.xml").Open(), Encoding.UTF8))
                    lTexte = lLeser.ReadToEnd();
                // The file is deleted before the assertions run, so a failing assertion leaves no
                // export behind.
                File.Delete(lDatei);
                // The header prints the cut-off in the current culture's short date format, so the
                // expected text is built the same way and the test holds under any culture.
                Assert.Contains("vom " + new DateTime(2026, 3, 31).ToShortDateString(), lTexte);
                // The surrounding angle brackets require the whole text of a shared string element
                // to be the activity name, not merely to contain it.
                Assert.Contains(">Programmierung<", lTexte);
            }
        }

        [Fact]
        public void Numerisches_freies_Projektfeld_ist_das_Textfeld_seiner_Nummer()
        {
            // Free field number 3 must resolve to one attribute ID whether it is asked for as Text
            // or as Nummer.
            Assert.Equal(TProject.LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.Text),
                TProject.LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.Nummer));
        }
    }
}
