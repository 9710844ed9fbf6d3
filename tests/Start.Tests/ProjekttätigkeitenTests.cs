/*
 * Seeds a master activity named Entwurf with hourly rate 100 and uses it in two tests. The first
 * test uses the project explorer context menu in the project detail dialog to add that activity to
 * a newly saved project, then checks the structure row in the database. The second test binds a
 * new activity to the activity detail control, clears the hourly-rate field and checks that the
 * rate is kept. The first test runs the dialog modally through the controller and performs every
 * click from a timer tick posted back with BeginInvoke. It closes stray message windows so the
 * modal loop cannot hang. Both tests log in as admin on a separate context and log out in a
 * finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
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
    /// Im Projektdetail zeigt Projektexplorer die Struktur des Projekts; Neue Tätigkeit in deren Kontextmenu gibt dem
    /// Projekt die gewählte Stammtätigkeit, gespeichert mit dem Projekt.
    /// </summary>
    public class ProjekttätigkeitenTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public ProjekttätigkeitenTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tOrganizations")) == 0)
            {
                mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")));
            }
            // The master activity check keeps seeding from repeating on the shared fixture
            // database: if Entwurf exists, the account and the activity are not inserted again.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tMasterActivities WHERE strDesignation = @p0", "Entwurf")) > 0)
            {
                return;
            }
            mDatenbank.Wert("INSERT INTO tMasterAccounts (strAccountNo, strDesignation, tinType, aktiv) VALUES (@p0, @p1, 1, 1)", "3400", "Dienstleistungsertrag");
            // The new master activity is attached to the highest account ID, which is the account
            // just inserted. Its rate of 100 is the value the second test expects to survive.
            mDatenbank.Wert("INSERT INTO tMasterActivities (lIncomeAccountID, lCurrencyID, strDesignation, decHourlyRate, bUseEmpHRate, bActive) VALUES ((SELECT MAX(lMasterAccountID) FROM tMasterAccounts), 1, @p0, 100, 0, 1)", "Entwurf");
        }

        [Fact]
        public void NeueTätigkeit_ImProjektexplorer_WirdDemProjektGegeben()
        {
            int lProjektID = 0;
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    using (IGuiController lController = GuiControllerFactory.LiefereGuiController<TProject>(lKontext))
                    using (Timer lBediene = new Timer { Interval = 200 })
                    {
                        TProject lProjekt = BcProjekt.ErzeugeProjekt(lKontext, null);
                        lProjekt.StrProjectName = "Projekttätigkeiten";
                        lProjekt.Kunde = BcOrganisation.Liefere(lKontext, 1);
                        // The project is saved before the dialog opens, so its ID is known for the
                        // final database query.
                        lKontext.Speicher.Speichere(false);
                        lProjektID = lProjekt.ID;
                        bool lBedient = false;
                        Exception lFehler = null;
                        lBediene.Tick += (s, e) =>
                        {
                            // Eine Meldung wird notiert und geschlossen (sonst hinge der Test).
                            foreach (Form lMeldung in Application.OpenForms.OfType<Form>().Where(x => !(x is ProjektDetailDialog)).ToList())
                            {
                                // Only the first message title is kept; any later windows are
                                // closed without being recorded.
                                lFehler = lFehler ?? new Exception(lMeldung.Text);
                                lMeldung.Close();
                            }
                            ProjektDetailDialog lDialog = Application.OpenForms.OfType<ProjektDetailDialog>().FirstOrDefault();
                            // lBedient stops later ticks from queuing the clicks a second time
                            // while the dialog is still open.
                            if (lDialog == null || lBedient)
                            {
                                return;
                            }
                            lBedient = true;
                            // BeginInvoke defers the clicks until the tick handler has returned.
                            // Exceptions are stored for the assertion after ZeigeDetail, and the
                            // dialog is closed so ZeigeDetail returns.
                            lDialog.BeginInvoke(new Action(() =>
                            {
                                try
                                {
                                    ToolStripItemCollection lKnöpfe = lDialog.Controls.OfType<ToolStrip>().Single().Items;
                                    lKnöpfe.OfType<ToolStripButton>().Single(x => x.Text == "Projektexplorer").PerformClick();
                                    // Wie ein Benutzer: das Kontextmenu des Projektbaums, darin Neue Tätigkeit.
                                    ContextMenuStrip lMenu = lDialog.AktiveDetailView.Control.ContextMenuStrip;
                                    // The menu is shown at (10, 10) on the tree's control before
                                    // its item is read, as a user would open it.
                                    lMenu.Show(lDialog.AktiveDetailView.Control, new System.Drawing.Point(10, 10));
                                    ToolStripMenuItem lNeueTätigkeit = (ToolStripMenuItem)lMenu.Items.Find("mMenuItemNeueTätigkeit", false).Single();
                                    // Neue Tätigkeit must be enabled for this project; a failed
                                    // assertion here is caught below and ends the dialog.
                                    Assert.True(lNeueTätigkeit.Enabled);
                                    lNeueTätigkeit.ShowDropDown();
                                    lNeueTätigkeit.DropDownItems.OfType<ToolStripItem>().Single(x => x.Text == "Entwurf").PerformClick();
                                    // Saving and closing ends the modal dialog, so ZeigeDetail
                                    // below returns.
                                    lKnöpfe.OfType<ToolStripButton>().Single(x => x.Text == "Speichern und Schliessen").PerformClick();
                                }
                                catch (Exception ex)
                                {
                                    lFehler = ex;
                                    lDialog.Close();
                                }
                            }));
                        };
                        lBediene.Start();
                        lController.ZeigeDetail(lProjekt, null);
                        lBediene.Stop();
                        // Both conditions must hold: the clicks ran, and neither a message window
                        // nor an exception occurred.
                        Assert.True(lBedient);
                        Assert.Null(lFehler);
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
            // Exactly one structure of the project must reference an activity whose master
            // activity is Entwurf, which shows that the activity was saved with the project.
            Assert.Equal(1, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tStructures s JOIN tActivities a ON a.lActivityID = s.aktivitaetid JOIN tMasterActivities m ON m.lMasterActivityID = a.lMasterActivityID WHERE s.projektid = @p0 AND m.strDesignation = @p1", lProjektID, "Entwurf")));
        }

        [Fact]
        public void Stundensatz_Geleert_BehältGespeichertenSatz()
        {
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    using (Form lFenster = new Form())
                    using (ProjektExplorerDetailTätigkeit lDetail = new ProjektExplorerDetailTätigkeit())
                    {
                        // The project is not saved here. The activity is created from the Entwurf
                        // master activity, whose rate of 100 it is expected to carry.
                        TProject lProjekt = BcProjekt.ErzeugeProjekt(lKontext, null);
                        lProjekt.StrProjectName = "Stundensatz";
                        lProjekt.Kunde = BcOrganisation.Liefere(lKontext, 1);
                        TMasterActivity lStammtätigkeit = BcTätigkeitStammdaten.Liefere(lKontext).First(x => x.StrDesignation == "Entwurf");
                        TActivity lTätigkeit = BcTätigkeit.Erzeuge(lKontext, lStammtätigkeit, lProjekt);
                        lFenster.Controls.Add(lDetail);
                        lFenster.Show();
                        lDetail.Aktivieren(lKontext, null);
                        lDetail.SetzeDatenquelle(new System.Collections.Generic.List<TActivity> { lTätigkeit });

                        // Das geleerte Feld (DBNull) wird geprüft wie beim Verlassen.
                        ZahlFeld lStundensatz = lDetail.Controls.Find("mZahlFeldStundensatz", true).OfType<ZahlFeld>().Single();
                        lStundensatz.Value = null;
                        // ValidateChildren runs the field's validation as leaving the field would,
                        // and the empty value must not overwrite the stored rate of 100.
                        lDetail.ValidateChildren();

                        Assert.Equal(100m, lTätigkeit.DecHourlyRate);
                        lDetail.DeAktivieren();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
        }
    }
}
