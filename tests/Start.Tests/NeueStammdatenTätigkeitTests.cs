/*
 * Drives File → New → Tätigkeit in the real main window and checks how the new master activity is
 * saved. The constructor adds an income account. One test fills the designation and that account
 * into the detail's controls and saves; the other fills only the designation and clicks Speichern,
 * then Schliessen. A WinForms timer does this work, and it ticks only while the menu click pumps
 * messages for the modal detail. State the tick lambdas share with the test, such as the dialog,
 * flags and messages, lives in captured locals that are asserted after Führe returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Start.Tests
{
    /// <summary>
    /// Datei → Neu → Tätigkeit öffnet das Detail einer neuen Stammtätigkeit; mit Bezeichnung und Ertragskonto wird sie
    /// gespeichert, ohne Ertragskonto meldet das Speichern einmal das fehlende Konto und Schliessen verlässt das Detail.
    /// </summary>
    public class NeueStammdatenTätigkeitTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public NeueStammdatenTätigkeitTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // Runs before each test, so every test adds another income account with the same
            // number.
            mDatenbank.Wert("INSERT INTO tMasterAccounts (strAccountNo, strDesignation, tinType, aktiv) VALUES (@p0, @p1, 1, 1)", "3400", "Dienstleistungsertrag");
        }

        [Fact]
        public void NeuTätigkeit_AusDemMenu_WirdGespeichert()
        {
            // MAX picks the account that was added most recently, which is the one the constructor
            // just inserted.
            int lKonto = Convert.ToInt32(mDatenbank.Wert("SELECT MAX(lMasterAccountID) FROM tMasterAccounts"));
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (Hauptfenster lHauptfenster = new Hauptfenster())
                    using (Timer lBediene = new Timer { Interval = 200 })
                    {
                        lHauptfenster.Show();
                        Application.DoEvents();
                        bool lBedient = false;
                        lBediene.Tick += (s, e) =>
                        {
                            // lBedient limits the filling and saving to the first tick that finds
                            // the detail.
                            DetailDialog lDialog = Application.OpenForms.OfType<DetailDialog>().FirstOrDefault();
                            if (lDialog == null || lBedient)
                            {
                                return;
                            }
                            lBedient = true;
                            // Wie ein Benutzer: Bezeichnung und Ertragskonto in die Felder des Details.
                            lDialog.Controls.Find("mTextboxBezeichnung", true).Single().Text = "Support";
                            Control lKonten = lDialog.Controls.Find("mComboBoxErtragskonto", true).Single();
                            // The combo box is typed only as Control here, so its Value property
                            // is set via reflection. It receives the account entity loaded by id
                            // from the dialog's own context.
                            lKonten.GetType().GetProperty("Value").SetValue(lKonten, lDialog.AktiveDetailView.Kontext.Speicher.Liefere<TMasterAccount>(lKonto));
                            // Deferred with BeginInvoke so that the save runs after this tick has
                            // returned.
                            lDialog.BeginInvoke(new Action(() =>
                            {
                                lDialog.Controls.OfType<ToolStrip>().Single().Items.OfType<ToolStripButton>().Single(x => x.Text == "Speichern und Schliessen").PerformClick();
                                if (!lDialog.IsDisposed)
                                {
                                    lDialog.Close();
                                }
                            }));
                        };
                        lBediene.Start();
                        // Assumes the first main menu item's first entry is the New submenu, and
                        // then picks its "Tätigkeit" entry by text.
                        ToolStripMenuItem lNeu = (ToolStripMenuItem)((ToolStripMenuItem)lHauptfenster.MainMenuStrip.Items[0]).DropDownItems[0];
                        lNeu.DropDownItems.OfType<ToolStripItem>().Single(x => x.Text == "Tätigkeit").PerformClick();
                        lBediene.Stop();
                        Assert.True(lBedient);
                        lHauptfenster.Close();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
            // The saved activity, found by its designation, must reference the account selected in
            // the combo box.
            Assert.Equal(lKonto, Convert.ToInt32(mDatenbank.Wert("SELECT lIncomeAccountID FROM tMasterActivities WHERE strDesignation = @p0", "Support")));
        }

        [Fact]
        public void NeuTätigkeit_OhneErtragskonto_MeldetFehlendesKontoUndDetailLässtSichSchliessen()
        {
            List<string> lMeldungen = new List<string>();
            // lSchliessenGeklickt turns true only after both clicks have returned. lBliebOffen
            // records that the detail had to be disposed by force.
            bool lSchliessenGeklickt = false, lBliebOffen = false;
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (Hauptfenster lHauptfenster = new Hauptfenster())
                    using (Timer lBediene = new Timer { Interval = 200 })
                    {
                        lHauptfenster.Show();
                        Application.DoEvents();
                        DetailDialog lDialog = null;
                        HashSet<Form> lGesehen = new HashSet<Form>();
                        lBediene.Tick += (s, e) =>
                        {
                            // lGesehen.Add returns false for forms already seen, so a message box
                            // that is still listed on a later tick is recorded and closed once
                            // only.
                            foreach (Form lMeldung in Application.OpenForms.OfType<Form>().Where(x => x != lHauptfenster && !(x is DetailDialog) && lGesehen.Add(x)).ToList())
                            {
                                lMeldungen.Add((string)lMeldung.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(lMeldung));
                                lMeldung.Close();
                            }
                            // Once the detail has been found, later ticks only check whether it is
                            // still open after Schliessen.
                            if (lDialog != null)
                            {
                                // Bleibt das Detail nach Schliessen offen, wird es beendet (sonst hinge der Test).
                                if (lSchliessenGeklickt && Application.OpenForms.OfType<DetailDialog>().Any())
                                {
                                    lBliebOffen = true;
                                    lDialog.Dispose();
                                }
                                return;
                            }
                            // Until the detail appears, ticks return here without doing anything.
                            lDialog = Application.OpenForms.OfType<DetailDialog>().FirstOrDefault();
                            if (lDialog == null)
                            {
                                return;
                            }
                            lDialog.Controls.Find("mTextboxBezeichnung", true).Single().Text = "Ohne Konto";
                            lDialog.BeginInvoke(new Action(() =>
                            {
                                ToolStripItemCollection lKnöpfe = lDialog.Controls.OfType<ToolStrip>().Single().Items;
                                // Speichern is expected to show the missing-account message, which
                                // a later tick records and closes. Schliessen is then clicked on
                                // the same detail.
                                lKnöpfe.OfType<ToolStripButton>().Single(x => x.Text == "Speichern").PerformClick();
                                lKnöpfe.OfType<ToolStripButton>().Single(x => x.Text == "Schliessen").PerformClick();
                                lSchliessenGeklickt = true;
                            }));
                        };
                        lBediene.Start();
                        ToolStripMenuItem lNeu = (ToolStripMenuItem)((ToolStripMenuItem)lHauptfenster.MainMenuStrip.Items[0]).DropDownItems[0];
                        lNeu.DropDownItems.OfType<ToolStripItem>().Single(x => x.Text == "Tätigkeit").PerformClick();
                        lBediene.Stop();
                        lHauptfenster.Close();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
            // Exactly one message, with the key text for a missing income account. A second entry
            // would mean that saving or closing reported more than once.
            Assert.Equal(new[] { "ExStammTätigkeitKeinErtragskonto" }, lMeldungen);
            Assert.True(lSchliessenGeklickt);
            // The detail must have closed through Schliessen itself, not through the forced
            // Dispose in the tick.
            Assert.False(lBliebOffen);
        }
    }
}
