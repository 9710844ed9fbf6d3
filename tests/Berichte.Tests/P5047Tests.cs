/*
 * Exercises the country rating plugin and its PCI dialog against fresh databases, one per test.
 * Each test seeds rows directly, clicks through the forms from their Shown handlers and reads the
 * table back afterwards. The list dialog is created through BcBerichte.Erzeuge, and its private
 * grids, list and buttons are reached by reflection. The PCI tests open their dialog on a separate
 * context from RiskProfileLänderbwertungDB.PciRange, answer the save question with a timer and
 * save only when the dialog returns OK. Every test first shows a form kept out of the taskbar to
 * act as owner window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    /// P5047 Länderbewertung (Tabelle RiskProfileLänderbwertung) gegen den SQL-Server-Stellvertreter
    /// (SQLSTANDIN_PORT, sonst 14330), gestartet wie BcBerichte es startet.
    /// </summary>
    public class P5047Tests
    {
        [Fact]
        public void Laenderbewertung_listet_nicht_gelistete_Laender_und_speichert_ein_Land_auf_der_Grey_List()
        {
            // Each test gets its own catalog, prefixed P5047, named with a new GUID in N format.
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=P5047{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                // Three rows, one per status case: no status, status 2 and status 5. Each ID is a
                // new GUID written in its string form.
                lBefehl.CommandText = "INSERT INTO [dbo].[RiskProfileLänderbwertung] ([ID], [LandName], [BlackGreyListStatus], [PciRisikoFaktor]) VALUES " +
                    "('" + Guid.NewGuid() + "', 'Panama', NULL, 4), ('" + Guid.NewGuid() + "', 'Schweiz', 2, 1), ('" + Guid.NewGuid() + "', 'Iran', 5, 5)";
                lBefehl.ExecuteNonQuery();
            }

            // Der Dialog gehört dem ersten offenen Fenster, im Programm dem Hauptfenster.
            using (Form lHauptfenster = new Form { ShowInTaskbar = false })
            using (IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false))
            {
                // The form is shown before the plugin starts, so it is already among the open
                // forms when the dialog looks for its owner.
                lHauptfenster.Show();
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                var lPlugin = (P5047_RiskProfileLänderbwertung)BcBerichte.Erzeuge(lKontext, new BerichtsDefinition
                {
                    DLLName = "Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.dll",
                    Klassenname = "P5047_RiskProfileLänderbwertung"
                });
                // Filled inside the Shown handler and read by the assert after ZeigeAnMitFilter
                // returns.
                List<string> lNichtGelistet = null;
                // Der Benutzer setzt Panama auf die Grey List und speichert.
                lPlugin.Shown += (s, e) =>
                {
                    // The not-listed list is captured before any click, so the assert sees the
                    // state at opening. Its names are sorted so that the comparison does not
                    // depend on the form's order.
                    var lListe = (List<RiskProfileLänderbwertung>)typeof(P5047_RiskProfileLänderbwertung)
                        .GetField("mNichtGelistet", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lPlugin);
                    lNichtGelistet = lListe.ConvertAll(l => l.LandName);
                    lNichtGelistet.Sort();
                    var lGrid = (Infragistics.Win.UltraWinGrid.UltraGrid)typeof(P5047_RiskProfileLänderbwertung)
                        .GetField("mGridNichtGelistet", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lPlugin);
                    // Makes Panama's row the active one in the not-listed grid. The two clicks
                    // that follow move it to the grey list and then save through ultraButton1.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow lZeile in lGrid.Rows)
                        if (((RiskProfileLänderbwertung)lZeile.ListObject).LandName == "Panama") lGrid.ActiveRow = lZeile;
                    ((Button)typeof(P5047_RiskProfileLänderbwertung)
                        .GetField("mButtonZuGreyListHinzufügen", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lPlugin)).PerformClick();
                    ((Button)typeof(P5047_RiskProfileLänderbwertung)
                        .GetField("ultraButton1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lPlugin)).PerformClick();
                };
                lPlugin.ZeigeAnMitFilter(null, Filterkriterien.LeereListe);

                // Ohne Status und mit Status 2 (nicht gelistet); die Black List (5) nicht.
                Assert.Equal(new[] { "Panama", "Schweiz" }, lNichtGelistet);
            }

            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                lBefehl.CommandText = "SELECT [BlackGreyListStatus] FROM [dbo].[RiskProfileLänderbwertung] WHERE [LandName] = 'Panama'";
                // Panama went from no status to 4 after the grey list click and the save, so 4 is
                // what this dialog stores for the grey list.
                Assert.Equal(4, Convert.ToInt32(lBefehl.ExecuteScalar()));
            }
        }

        [Fact]
        public void Laenderbewertung_speichert_ein_von_der_Grey_List_entferntes_Land_als_nicht_gelistet()
        {
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=P5047{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                // Panama starts on the grey list with status 4, and Schweiz as not listed with
                // status 2.
                lBefehl.CommandText = "INSERT INTO [dbo].[RiskProfileLänderbwertung] ([ID], [LandName], [BlackGreyListStatus], [PciRisikoFaktor]) VALUES " +
                    "('" + Guid.NewGuid() + "', 'Panama', 4, 4), ('" + Guid.NewGuid() + "', 'Schweiz', 2, 1)";
                lBefehl.ExecuteNonQuery();
            }

            using (Form lHauptfenster = new Form { ShowInTaskbar = false })
            using (IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false))
            {
                lHauptfenster.Show();
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                var lPlugin = (P5047_RiskProfileLänderbwertung)BcBerichte.Erzeuge(lKontext, new BerichtsDefinition
                {
                    DLLName = "Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.dll",
                    Klassenname = "P5047_RiskProfileLänderbwertung"
                });
                // Der Benutzer nimmt Panama von der Grey List und speichert.
                lPlugin.Shown += (s, e) =>
                {
                    // The grey list grid is read by reflection, and Panama's row is made active so
                    // that the remove button acts on it. The click on ultraButton1 then saves.
                    var lGrid = (Infragistics.Win.UltraWinGrid.UltraGrid)typeof(P5047_RiskProfileLänderbwertung)
                        .GetField("mGridGreyList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lPlugin);
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow lZeile in lGrid.Rows)
                        if (((RiskProfileLänderbwertung)lZeile.ListObject).LandName == "Panama") lGrid.ActiveRow = lZeile;
                    ((Button)typeof(P5047_RiskProfileLänderbwertung)
                        .GetField("mButtonAusGreyListEntfernen", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lPlugin)).PerformClick();
                    ((Button)typeof(P5047_RiskProfileLänderbwertung)
                        .GetField("ultraButton1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lPlugin)).PerformClick();
                };
                // No assert runs inside the context block; the result is checked in the database
                // after the context has been disposed.
                lPlugin.ZeigeAnMitFilter(null, Filterkriterien.LeereListe);
            }

            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                lBefehl.CommandText = "SELECT [BlackGreyListStatus] FROM [dbo].[RiskProfileLänderbwertung] WHERE [LandName] = 'Panama'";
                // Removing Panama from the grey list writes status 2, the same value Schweiz
                // carries as not listed.
                Assert.Equal(2, Convert.ToInt32(lBefehl.ExecuteScalar()));
            }
        }

        [Fact]
        public void Laenderbewertung_PCI_fragt_beim_Schliessen_nach_der_Aenderung_der_einzigen_Zeile_und_speichert_sie()
        {
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=P5047{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                // A single row, so Rows[0] in the Shown handler is Panama.
                lBefehl.CommandText = "INSERT INTO [dbo].[RiskProfileLänderbwertung] ([ID], [LandName], [BlackGreyListStatus], [PciRisikoFaktor]) VALUES ('" + Guid.NewGuid() + "', 'Panama', NULL, 4)";
                lBefehl.ExecuteNonQuery();
            }

            // The dialog works on its own data context, built from the connection string rather
            // than a program context. The dialog and the timer are disposed together with the
            // block.
            using (Form lHauptfenster = new Form { ShowInTaskbar = false })
            using (var lKontext = RiskProfileLänderbwertungDB.PciRange.ErzeugeRiskProfileLänderbwertung(lVerbindung))
            using (var lDialog = new P5047_RiskProfileLänderbwertungPCI())
            using (var lJa = new System.Windows.Forms.Timer { Interval = 200 })
            {
                lHauptfenster.Show();
                // Die Frage, ob gespeichert werden soll, beantwortet der Benutzer mit Ja.
                lJa.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList()
                    .ForEach(x => x.DialogResult = DialogResult.Yes);
                // The timer fires every 200 ms on the UI thread and sets DialogResult to Yes on
                // every open form whose type name is MessageBoxForm, which closes such a modal
                // box. It keeps running until it is disposed, so it also answers any later box.
                lJa.Start();
                // Der Benutzer ändert den Namen des einzigen Landes und schliesst das Fenster (Schliessfeld).
                lDialog.Shown += (s, e) =>
                {
                    var lGrid = (Infragistics.Win.UltraWinGrid.UltraGrid)typeof(P5047_RiskProfileLänderbwertungPCI)
                        .GetField("mGridLandMapping", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lDialog);
                    // Puts the Land cell of the first row into edit mode and types into the
                    // editing control. The dialog is then closed without leaving the cell, so the
                    // text is still a pending edit when the close question appears.
                    lGrid.ActiveCell = lGrid.Rows[0].Cells["Land"];
                    lGrid.BeginEdit(true);
                    lGrid.EditingControl.Text = "Panama City";
                    lDialog.Close();
                };
                // Only an OK result leads to SaveChanges on the data context. With any other
                // result the new name would not reach the database and the assert below would
                // fail.
                if (lDialog.ZeigeAn(lKontext, lHauptfenster, P5047_RiskProfileLänderbwertung.Konfiguration.Lesen(null)) == DialogResult.OK)
                    lKontext.SaveChanges();
            }

            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                lBefehl.CommandText = "SELECT [LandName] FROM [dbo].[RiskProfileLänderbwertung]";
                // ExecuteScalar returns the first column of the first row, and here that is the
                // only row.
                Assert.Equal("Panama City", lBefehl.ExecuteScalar());
            }
        }

        [Fact]
        public void Laenderbewertung_PCI_zeigt_und_speichert_den_Score_der_Zeile()
        {
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=P5047{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                lBefehl.CommandText = "INSERT INTO [dbo].[RiskProfileLänderbwertung] ([ID], [LandName], [BlackGreyListStatus], [PciRisikoFaktor]) VALUES ('" + Guid.NewGuid() + "', 'Panama', NULL, 4)";
                lBefehl.ExecuteNonQuery();
            }

            // Declared outside the using blocks, so the value seen in the dialog can still be
            // asserted after everything has been disposed.
            object lAngezeigt = null;
            // Wie im Programm besteht der Kontext des Programms schon, wenn der Dialog geöffnet wird.
            using (Form lHauptfenster = new Form { ShowInTaskbar = false })
            using (IKontext lProgrammKontext = KontextFactory.Neu(lVerbindung, 1, false))
            using (var lKontext = RiskProfileLänderbwertungDB.PciRange.ErzeugeRiskProfileLänderbwertung(lProgrammKontext.Parameter.ConnectionString))
            using (var lDialog = new P5047_RiskProfileLänderbwertungPCI())
            using (var lJa = new System.Windows.Forms.Timer { Interval = 200 })
            {
                lHauptfenster.Show();
                // Same automatic answer as in the previous test: every 200 ms, each MessageBoxForm
                // gets DialogResult Yes.
                lJa.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList()
                    .ForEach(x => x.DialogResult = DialogResult.Yes);
                lJa.Start();
                // Der Benutzer sieht den Score des Landes, wählt "80-90" und schliesst das Fenster (Schliessfeld).
                lDialog.Shown += (s, e) =>
                {
                    var lGrid = (Infragistics.Win.UltraWinGrid.UltraGrid)typeof(P5047_RiskProfileLänderbwertungPCI)
                        .GetField("mGridLandMapping", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lDialog);
                    // The grid is viewed as a DataGridView to read the cell's FormattedValue, the
                    // text shown for the stored factor, before any change is made.
                    lAngezeigt = ((DataGridView)lGrid).Rows[0].Cells["PciScoreRange"].FormattedValue;
                    lGrid.ActiveCell = lGrid.Rows[0].Cells["PciScoreRange"];
                    // Editing PciScoreRange gives a combo box as the editing control. Index 1 is
                    // chosen, and the dialog is closed while that edit is still pending.
                    lGrid.BeginEdit(true);
                    ((ComboBox)lGrid.EditingControl).SelectedIndex = 1;
                    lDialog.Close();
                };
                // As in the previous test, only an OK result saves, so the timer's Yes answers
                // have to lead to OK.
                if (lDialog.ZeigeAn(lKontext, lHauptfenster, P5047_RiskProfileLänderbwertung.Konfiguration.Lesen(null)) == DialogResult.OK)
                    lKontext.SaveChanges();
            }

            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                lBefehl.CommandText = "SELECT [PciRisikoFaktor] FROM [dbo].[RiskProfileLänderbwertung]";
                // Faktor 4 wird als "32-60" angezeigt, gespeichert wird der Faktor 2.
                Assert.Equal("32-60", lAngezeigt);
                // The stored factor is compared as an integer through Convert.ToInt32, whatever
                // numeric type the column returns.
                Assert.Equal(2, Convert.ToInt32(lBefehl.ExecuteScalar()));
            }
        }
    }
}
