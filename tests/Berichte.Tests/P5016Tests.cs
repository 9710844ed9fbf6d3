/*
 * Drives the cost unit budget dialog the way the report launcher creates it, and checks both what
 * the dialog lists and what it writes back. Setup inserts two active cost units out of number
 * order. The dialog is then opened, and its Shown handler edits the first bound budget and closes
 * the form. After the context is disposed, a new connection reads the saved budget table back.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// P5016 Budgetverwaltung (Kostenträger-Budgets je Jahr in _KSTKTRBudget) gegen den SQL-Server-Stellvertreter
    /// (SQLSTANDIN_PORT, sonst 14330), gestartet wie BcBerichte es startet.
    /// </summary>
    public class P5016Tests
    {
        [Fact]
        public void Budgetverwaltung_listet_je_Kostentraeger_ein_Budget_des_Jahres_und_speichert_es_beim_Schliessen()
        {
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=P5016{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                // K2 is inserted before K1, so the sorted order asserted later cannot come from
                // insertion order alone.
                lBefehl.CommandText = "INSERT INTO [dbo].[tCostUnit] ([strCostUnitNo], [strDesignation], [bActive]) VALUES ('K2', 'Vertrieb', 1), ('K1', 'Entwicklung', 1)";
                lBefehl.ExecuteNonQuery();
            }

            using (IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false))
            {
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                // BcBerichte.Erzeuge creates the plugin from the DLL name and class name in the
                // definition. The cast fails if any other type comes back.
                var lPlugin = (P5016_SRS_IKR_Budgetverwaltung)BcBerichte.Erzeuge(lKontext, new BerichtsDefinition
                {
                    DLLName = "Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.dll",
                    Klassenname = "P5016_SRS_IKR_Budgetverwaltung"
                });
                List<P5016_KSTKTRBudget> lBudgets = null;
                // Der Benutzer trägt beim ersten Kostenträger ein Budget ein und schliesst den Dialog.
                lPlugin.Shown += (s, e) =>
                {
                    // Runs once the form is on screen. The private field mBindingSourceBudgets is
                    // read by reflection, and if that field is renamed, GetField returns null and
                    // this line throws a NullReferenceException.
                    var lQuelle = (BindingSource)typeof(P5016_SRS_IKR_Budgetverwaltung)
                        .GetField("mBindingSourceBudgets", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lPlugin);
                    lBudgets = (List<P5016_KSTKTRBudget>)lQuelle.DataSource;
                    // After sorting, index 0 is K1. Only K1 gets a budget; K2 keeps none.
                    lBudgets[0].budget = 12000m;
                    lPlugin.Close();
                };
                // The asserts below read lBudgets, which is set inside the Shown handler, so they
                // rely on this call returning only after the form has been shown and closed.
                lPlugin.ZeigeAnMitFilter(null, Filterkriterien.LeereListe);

                // Sortiert nach Kostenträgernummer, je einer für das laufende Jahr.
                Assert.Equal(new[] { "K1 Entwicklung", "K2 Vertrieb" }, lBudgets.ConvertAll(b => b.Kostenträger));
                // Each row must carry the year of DateTime.Now, read again here at assert time.
                Assert.All(lBudgets, b => Assert.Equal(DateTime.Now.Year, b.jahr));
            }

            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                // Joins the saved budgets to their cost units and orders them by number, so the
                // row order matches the expected array.
                lBefehl.CommandText = "SELECT c.[strCostUnitNo], b.[jahr], b.[budget] FROM [dbo].[_KSTKTRBudget] b JOIN [dbo].[tCostUnit] c ON c.[lCostUnitID] = b.[lCostUnitID] ORDER BY c.[strCostUnitNo]";
                var lGespeichert = new List<string>();
                using (var lLeser = lBefehl.ExecuteReader())
                    while (lLeser.Read())
                        lGespeichert.Add(lLeser.GetString(0) + " " + lLeser.GetInt32(1) + " " + (lLeser.IsDBNull(2) ? "-" : lLeser.GetDecimal(2).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
                // A null budget prints as "-", and a value prints with two decimals in invariant
                // culture: 12000m becomes "12000.00". That K2 appears at all shows that closing
                // also saved the row that was left empty.
                Assert.Equal(new[] { "K1 " + DateTime.Now.Year + " 12000.00", "K2 " + DateTime.Now.Year + " -" }, lGespeichert);
            }
        }
    }
}
