/*
 * Runs report B1081 against a catalog seeded from the demo script plus a second project of a
 * second organization, and a choice-list free field that gives each project its own list element.
 * The helper always adds the open-status criterion the way the dialog does, and optionally one
 * more criterion. It returns the project numbers of the report's data in order. With no extra
 * criterion both projects appear; the customer keeps the second project and the list element keeps
 * the first.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// B1081 Kennzahlen: die Kriterien, wie sein Dialog sie schreibt (Kunde, gewählter Standort eines Auswahl-Freifelds),
    /// schränken die Projekte ein; der vorgegebene Status (geöffnete Projekte) lässt die aktiven Projekte durch.
    /// </summary>
    public class KennzahlenFilterTests
    {
        /// <summary>
        /// The key shared by the Attribut, list element and value rows and by the lookup in the
        /// test.
        /// </summary>
        private static readonly Guid mStandort = new Guid("6c1f0e52-5a4b-4d47-9d2e-1b0810810001");

        [Fact]
        public void Kunde_und_Standort_schraenken_die_Projekte_ein()
        {
            using (IKontext lKontext = KontextFactory.Neu(ErzeugeDatenbank(), 1, false))
            {
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                // The element with ReferenzWert 1 matches the wertganzzahl stored for project 1.
                // Single throws if the attribute has no such element or several.
                AttributAuswahlListeElement lBern = BcAttribut.Liefere(lKontext, mStandort).AttributAuswahlListeElemente.Single(x => x.ReferenzWert == 1);

                // The status criterion alone lets both projects through, in the order P-001,
                // P-002.
                Assert.Equal(new[] { "P-001", "P-002" }, Projekte(lKontext, null, null));
                // Organization 2 is the one P-002 is inserted for, so only that project remains.
                Assert.Equal(new[] { "P-002" }, Projekte(lKontext, FilterkriteriumArt.Kunde, new Filterkriterium(BcOrganisation.Liefere(lKontext, 2))));
                // The cast hands the list element to Filterkriterium as IDatenObjekt.
                Assert.Equal(new[] { "P-001" }, Projekte(lKontext, FilterkriteriumArt.ProjektFreieFelderStandort, new Filterkriterium((IDatenObjekt)lBern)));
            }
        }

        private static string[] Projekte(IKontext pKontext, FilterkriteriumArt? pArt, Filterkriterium pKriterium)
        {
            B1081_Kennzahlen lBericht = new B1081_Kennzahlen();
            lBericht.ErzeugeDecorator(pKontext, null);
            // The configuration read from null is set by reflection into the private field, which
            // the report reads in SetzeDatenquelle.
            typeof(B1081_Kennzahlen).GetField("mKonfiguration", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(lBericht, B1081_Kennzahlen.Konfiguration.Lesen(null));
            Filterkriterien lFilter = Filterkriterien.LeereListe;
            // wie ZeigeAnMitFilter: die IDs der geöffneten Projekte
            lFilter.FügeHinzu(FilterkriteriumArt.ProjektFilter_ProjektStatusListe,
                Filterkriterium.Erzeuge(ProjektStatusListe.Instanz.Where(x => x.Wert == ProjektStatus.Konstanten.Projekt_Geöffnet).Select(x => x.ID)));
            // The status criterion is added in every call, so the inserted project with tinState 1
            // has to pass as open for the expected lists to hold.
            if (pArt.HasValue)
                lFilter.FügeHinzu(pArt.Value, pKriterium);
            lBericht.SetzeDatenquelle(lFilter);
            // The order of the returned numbers matters, because Assert.Equal compares the arrays
            // element by element.
            return lBericht.DatenQuelle.Cast<B1081_Kennzahlen.BerichtsDaten>().Select(x => x.ProjektNr).ToArray();
        }

        /// <summary>
        /// Demodaten des Web-Clients (Projekt P-001 der Muster AG) mit einem zweiten aktiven Projekt der Beispiel GmbH und dem
        /// Auswahl-Freifeld Standort der Projekte (P-001 Bern, P-002 Zürich).
        /// </summary>
        private static string ErzeugeDatenbank()
        {
            string lWurzel = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the base directory until the db script is found. Path.Combine throws
            // ArgumentNullException if the root is passed without a match.
            while (!File.Exists(Path.Combine(lWurzel, "db", "TimeSafe.sql")))
                lWurzel = Path.GetDirectoryName(lWurzel);
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=BerichteK{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (System.Data.SqlClient.SqlConnection lVerbindungDemo = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lVerbindungDemo.Open();
                System.Data.SqlClient.SqlCommand lBefehl = lVerbindungDemo.CreateCommand();
                // The new organization and project take their IDs from the database, while the
                // structure and value rows name project 2 directly. The wertganzzahl values 1 and
                // 2 match the ReferenzWert of the two list elements.
                lBefehl.CommandText = File.ReadAllText(Path.Combine(lWurzel, "Client.UI.Web", "host", "Demodaten.sql")) + @"
INSERT INTO tOrganizations (strDesignation, bUseForInvoiceAddress, aktiv, ersteller, erstelltam) VALUES (N'Beispiel GmbH', 0, 1, N'admin', '2026-01-01')
INSERT INTO tProjects (lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten)
VALUES (2, 1, 'P-002', 'Umbau', '2026-01-01', 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (3, 3, 2, NULL, N'Umbau', 1, 0)
INSERT INTO Attribut (attributid, bezeichnung_de, gruppe_de, datentyp, klasseid, position, zeigeinliste, ersteller, erstelltam) VALUES ('" + mStandort + @"', N'Standort', N'Frei', 8, 1, 1, 0, N'admin', '2026-01-01')
INSERT INTO AttributAuswahlListeElement (attributauswahllisteelementid, attributid, aktiv, sortierindex, referenzwert, anzeigewert_de) VALUES ('6c1f0e52-5a4b-4d47-9d2e-1b0810810011', '" + mStandort + @"', 1, 1, 1, N'Bern')
INSERT INTO AttributAuswahlListeElement (attributauswahllisteelementid, attributid, aktiv, sortierindex, referenzwert, anzeigewert_de) VALUES ('6c1f0e52-5a4b-4d47-9d2e-1b0810810012', '" + mStandort + @"', 1, 2, 2, N'Zürich')
INSERT INTO AttributWert (attributwertid, attributid, lProjectID, wertganzzahl) VALUES ('6c1f0e52-5a4b-4d47-9d2e-1b0810810021', '" + mStandort + @"', 1, 1)
INSERT INTO AttributWert (attributwertid, attributid, lProjectID, wertganzzahl) VALUES ('6c1f0e52-5a4b-4d47-9d2e-1b0810810022', '" + mStandort + @"', 2, 2)";
                lBefehl.ExecuteNonQuery();
            }
            // Empties the connection pools after seeding, so the context does not receive the
            // seeding connection from the pool.
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            return lVerbindung;
        }
    }
}
