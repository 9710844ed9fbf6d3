/*
 * Drives the invoice proposal and invoice editing screens as a user would, then checks in the
 * database what was billed. Each test logs in as admin through FühreAngemeldetAus and hosts a view
 * on a plain form. Where a dialog blocks the test thread, a WinForms timer from BedieneVorschlag
 * is started first and acts inside that dialog from its message loop. Deferring an entry, through
 * the context menu or the checkbox column, must keep it off the invoice and lower the amounts,
 * which the asserts check with SQL counts and sums.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Der Rechnungsvorschlag (Rechnungserstellung → Rechnungsvorschlag, Rechnungen → Bearbeiten): zurückgestellte Einträge
    /// bleiben unverrechnet, die Beträge des Vorschlags folgen; eine bearbeitete Rechnung wird in einem Speichern ersetzt.
    /// </summary>
    public class RechnungsvorschlagTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. Demo and
        /// master data are loaded only into an empty database, while invoices, fees and services
        /// are wiped and reinserted each time. Fixed IDs let the tests name time entries 1 and 2.
        /// Seeded totals: 2 h × 120 = 240, 1 h × 120 = 120, 2 × 25 = 50, plus 30, so a full
        /// proposal comes to 440.
        /// </summary>
        public RechnungsvorschlagTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tOrganizations")) == 0)
            {
                mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")) + RechnungserstellungTests.Stammdaten);
            }
            // Zwei Zeiteinträge (2 h und 1 h zu 120), ein Materialeintrag (2 zu 25) und ein Speseneintrag (30) im Vorschlag von P-001.
            mDatenbank.Wert(@"DELETE FROM tInvCurFactors
DELETE FROM tInvoices
DELETE FROM tTimeServices
DELETE FROM tMaterialServices
DELETE FROM tExpenseServices
DELETE FROM tFees
DELETE FROM tFeeTasks
SET IDENTITY_INSERT [dbo].[tTimeServices] ON
INSERT INTO tTimeServices (lTimeServiceID, lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive) VALUES (1, 1, 1, 0, 1, '2026-12-10 08:00', '2026-12-10 10:00', 7200, 7200, 120, 1, 1)
INSERT INTO tTimeServices (lTimeServiceID, lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive) VALUES (2, 1, 1, 0, 1, '2026-12-11 08:00', '2026-12-11 09:00', 3600, 3600, 120, 1, 1)
SET IDENTITY_INSERT [dbo].[tTimeServices] OFF
SET IDENTITY_INSERT [dbo].[tMaterialServices] ON
INSERT INTO tMaterialServices (lMaterialServiceID, lStructureID, lEmployeeID, lCurrencyID, lMasterMaterialID, lIncomeAccountID, dtDate, decQuantity, decExternallyCosts) VALUES (1, 1, 1, 1, 1, 0, '2026-12-12', 2, 25)
SET IDENTITY_INSERT [dbo].[tMaterialServices] OFF
INSERT INTO tExpenseServices (lStructureID, lEmployeeID, lMasterExpenseID, lCurrencyID, lIncomeAccountID, dtDate, decQuantity, decExternallyCosts, bForInvoice) VALUES (1, 1, 1, 1, 0, '2026-12-12', 1, 30, 1)");
        }

        /// <summary>
        /// Logs in as admin through a short-lived context, which is disposed before the action
        /// runs. Logout sits in finally, so an exception or failed assert inside pAktion still ends
        /// the session before the next test.
        /// </summary>
        private void FühreAngemeldetAus(Action pAktion)
        {
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    pAktion();
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
        }

        /// <summary>
        /// Im offenen Rechnungsvorschlag wird der Zeiteintrag über das Kontextmenu seiner Liste zurückgestellt, dann pDanach
        /// ausgeführt (schliesst den Dialog); Meldungen werden geschlossen.
        /// </summary>
        private static Timer BedieneVorschlag(long pZeiteintrag, Action<RechnungsvorschlagDetailDialog> pDanach)
        {
            // Polls every 200 ms. A System.Windows.Forms.Timer ticks on the UI thread, so it keeps
            // firing while a dialog runs its own message loop and the test thread waits.
            Timer lBediene = new Timer { Interval = 200 };
            // Makes the deferral run on one tick only; later ticks just close message boxes.
            bool lZurückgestellt = false;
            lBediene.Tick += (s, e) =>
            {
                // Message boxes are found by type name and closed on every tick, also after the
                // deferral, so no prompt can block the dialog.
                Application.OpenForms.OfType<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList().ForEach(x => x.Close());
                RechnungsvorschlagDetailDialog lDialog = Application.OpenForms.OfType<RechnungsvorschlagDetailDialog>().SingleOrDefault();
                if (lDialog == null || lZurückgestellt)
                {
                    return;
                }
                lZurückgestellt = true;
                // The list is looked up recursively by control name and type because it is nested
                // inside the dialog.
                ZeiteinträgeGrid lGrid = lDialog.Controls.Find("mGrid", true).OfType<ZeiteinträgeGrid>().Single();
                // pZeiteintrag is a tTimeServices ID from the seed; Single fails the test if the
                // list does not hold that entry.
                lGrid.SelektiereEintrag(lGrid.LiefereEinträge<TTimeService>().Single(x => x.ID == pZeiteintrag));
                // Deferral goes through the same context menu item a user clicks, matched by its
                // caption.
                lGrid.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(x => x.Text == "Zurückstellen").PerformClick();
                // Nach dem Tick, damit der Timer eine Meldung des Dialogs schliessen kann.
                lDialog.BeginInvoke(new Action(() => pDanach(lDialog)));
            };
            lBediene.Start();
            // Returned running, so the caller owns it and stops it by disposing it in its using
            // block.
            return lBediene;
        }

        [Fact]
        public void Vorschlag_ZurückgestellterZeiteintrag_BleibtOhneRechnung()
        {
            FühreAngemeldetAus(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                using (Form lFenster = new Form())
                using (RechnungserstellungGridMitFilter lView = new RechnungserstellungGridMitFilter())
                using (Timer lBediene = BedieneVorschlag(1, x => x.Close()))
                {
                    lFenster.Controls.Add(lView);
                    lView.Aktivieren(lKontext, null);
                    RechnungserstellungGrid lGrid = lView.Controls.Find("mGrid", true).OfType<RechnungserstellungGrid>().Single();
                    // Both menu items are private fields read by reflection. The first opens the
                    // proposal dialog, where the timer defers entry 1 and closes it. The second
                    // creates the invoice from what remains. All rows are selected again before
                    // each click.
                    foreach (string lMenu in new[] { "mMenuItemRechnungsvorschlag", "mMenuItemRechnungErstellen" })
                    {
                        lGrid.SelektiereAlleEinträge();
                        ((ToolStripMenuItem)typeof(RechnungserstellungGrid).GetField(lMenu, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(lGrid)).PerformClick();
                    }
                    lView.DeAktivieren();
                }
            });

            // Die Rechnung hält den zweiten Zeiteintrag, Material und Spesen (120 + 50 + 30), der zurückgestellte bleibt offen.
            Assert.Equal(200m, Convert.ToDecimal(mDatenbank.Wert("SELECT decAmount FROM tInvoices")));
            // Entry 1 (2 h, 240) has no invoice ID.
            Assert.Equal(1, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tTimeServices WHERE lInvoiceID IS NULL AND lTimeServiceID = 1")));
            // 2 = time entry 2 plus the one material entry; expenses are not counted in this sum.
            Assert.Equal(2, Convert.ToInt32(mDatenbank.Wert("SELECT (SELECT COUNT(*) FROM tTimeServices WHERE lInvoiceID IS NOT NULL) + (SELECT COUNT(*) FROM tMaterialServices WHERE lInvoiceID IS NOT NULL)")));
        }

        [Fact]
        public void Bearbeiten_ZurückgestellterEintrag_ErsetztRechnungMitIhrerNummer()
        {
            // Holds the number the business layer gives the first invoice, for comparison after
            // the edit.
            int lNummer = 0;
            FühreAngemeldetAus(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                {
                    TProject lProjekt = BcProjekt.Liefere(lKontext, 1);
                    // The first invoice bills all four entries, 440 in total.
                    lNummer = BcRechnungswesen.ErzeugeRechnung(lKontext, BcRechnungswesen.ErzeugeRechnungsvorschlag(lKontext, lProjekt, new DateTime(2026, 12, 16), false), false).LInvoiceNo;
                }
                using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                using (Form lFenster = new Form())
                using (ProjektVerrechnung lView = new ProjektVerrechnung())
                using (Timer lBediene = BedieneVorschlag(2, x => x.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "Speichern und Schliessen").PerformClick()))
                {
                    // The timer defers entry 2 in the edit dialog and then clicks Speichern und
                    // Schliessen in its toolbar rather than just closing, so the change is saved.
                    lFenster.Controls.Add(lView);
                    lView.Aktivieren(lKontext, null);
                    // Project 1 is the data source, so its invoice list shows the invoice just
                    // created.
                    lView.SetzeDatenquelle(new List<TProject> { BcProjekt.Liefere(lKontext, 1) });
                    RechnungenGrid lGrid = lView.Controls.OfType<RechnungenGrid>().Single();
                    lGrid.SelektiereAlleEinträge();
                    // Wie GuiControllerProjekte die Aktion der Rechnungsliste an die Verrechnung gibt.
                    lView.FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert.BearbeiteRechnung);
                    lView.DeAktivieren();
                }
            });

            // Editing replaces the invoice in place and keeps the number it was given first.
            Assert.Equal(lNummer, Convert.ToInt32(mDatenbank.Wert("SELECT lInvoiceNo FROM tInvoices")));
            // No second invoice row is added by the save.
            Assert.Equal(1, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tInvoices")));
            // 440 − 120 for the deferred 1 h entry = 320.
            Assert.Equal(320m, Convert.ToDecimal(mDatenbank.Wert("SELECT decAmount FROM tInvoices")));
            Assert.Equal(1, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tTimeServices WHERE lInvoiceID IS NULL AND lTimeServiceID = 2")));
        }

        [Fact]
        public void Honorare_ZurückgestelltesHonorar_BleibtOhneRechnung()
        {
            // Ein Honorarauftrag (nächste Fälligkeit nach dem Per-Datum) mit zwei Honoraren zu 100 und 50.
            mDatenbank.Wert(@"SET IDENTITY_INSERT [dbo].[tFeeTasks] ON
INSERT INTO tFeeTasks (lFeeTaskID, lProjectID, lCurrencyID, lIncomeAccountID, decAmount, dtDueDate, lInterval, strText) VALUES (1, 1, 1, 0, 100, '2027-01-01', 1, 'Beratung')
SET IDENTITY_INSERT [dbo].[tFeeTasks] OFF
INSERT INTO tFees (lFeeTaskID, lCurrencyID, dtDueDate, decAmount, strText) VALUES (1, 1, '2026-11-01', 100, 'November')
INSERT INTO tFees (lFeeTaskID, lCurrencyID, dtDueDate, decAmount, strText) VALUES (1, 1, '2026-12-01', 50, 'Dezember')");
            // The deferral is made in the view bound to lVorschlag, and the invoice is then
            // created from that same view model, so the deferral reaches the invoice through that
            // object.
            FühreAngemeldetAus(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                using (Form lFenster = new Form())
                using (Rechnungsvorschlag lView = new Rechnungsvorschlag())
                {
                    RechnungViewModel lVorschlag = BcRechnungswesen.ErzeugeRechnungsvorschlag(lKontext, BcProjekt.Liefere(lKontext, 1), new DateTime(2026, 12, 16), false);
                    lFenster.Controls.Add(lView);
                    lFenster.Show();
                    lView.Aktivieren(lKontext, null);
                    lView.SetzeDatenquelle(new List<RechnungViewModel> { lVorschlag });
                    // The Honorare button switches the view to the fee list.
                    ProjektLeistungslistenTests.Alle(lView).OfType<Button>().Single(x => x.Text == "Honorare").PerformClick();
                    HonorareGrid lGrid = ProjektLeistungslistenTests.Alle(lView).OfType<HonorareGrid>().Single();
                    // Picks the November fee by its amount of 100; the fee of 50 stays in the
                    // proposal.
                    lGrid.SelektiereEintrag(lGrid.LiefereEinträge<TFee>().Single(x => x.DecAmount == 100m));
                    lGrid.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(x => x.Text == "Zurückstellen").PerformClick();
                    BcRechnungswesen.ErzeugeRechnung(lKontext, lVorschlag, false);
                    lView.DeAktivieren();
                }
            });

            // Die Rechnung hält die Leistungen (440) und das Honorar zu 50, das zurückgestellte bleibt offen.
            Assert.Equal(490m, Convert.ToDecimal(mDatenbank.Wert("SELECT decAmount FROM tInvoices")));
            // The deferred fee of 100 keeps no invoice ID.
            Assert.Equal(1, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tFees WHERE lInvoiceID IS NULL AND decAmount = 100")));
        }

        [Fact]
        public void Verrechnen_HaltZurückUndNimmtWiederAuf_BeträgeFolgen()
        {
            // Collects totals and checkbox states in order, so one compare at the end covers every
            // step.
            var lWerte = new List<decimal>();
            FühreAngemeldetAus(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                using (Form lFenster = new Form())
                using (Rechnungsvorschlag lView = new Rechnungsvorschlag())
                {
                    RechnungViewModel lVorschlag = BcRechnungswesen.ErzeugeRechnungsvorschlag(lKontext, BcProjekt.Liefere(lKontext, 1), new DateTime(2026, 12, 16), false);
                    lFenster.Controls.Add(lView);
                    lFenster.Show();
                    lView.Aktivieren(lKontext, null);
                    lView.SetzeDatenquelle(new List<RechnungViewModel> { lVorschlag });
                    // 440 before any click.
                    lWerte.Add(lVorschlag.TotalErtragNetto);
                    foreach (string lGruppe in new[] { "Zeiteinträge", "Speseneinträge" })
                    {
                        // Switches to the time list first, then the expense list; Single fails if
                        // more than one BasisGrid is found.
                        ProjektLeistungslistenTests.Alle(lView).OfType<Button>().Single(x => x.Text == lGruppe).PerformClick();
                        DataGridView lAnzeige = ProjektLeistungslistenTests.Alle(lView).OfType<BasisGrid>().Single().Grid;
                        // The same header constant finds the checkbox column in both lists.
                        int lSpalte = lAnzeige.Columns.Cast<DataGridViewColumn>().Single(x => x.HeaderText == ZeiteinträgeGrid.SpaltenKeyVerrechnen).Index;
                        // Two clicks on row 0: the first defers it, the second takes it back.
                        for (int i = 0; i < 2; i++)
                        {
                            // Ein Mausklick auf das Kästchen.
                            System.Drawing.Rectangle lZelle = lAnzeige.GetCellDisplayRectangle(lSpalte, 0, false);
                            // Aims at the cell centre so the grid's hit test lands on the
                            // checkbox. GetCellDisplayRectangle is empty for a cell that is not
                            // displayed, and the form is shown above.
                            MouseEventArgs lMaus = new MouseEventArgs(MouseButtons.Left, 1, lZelle.X + lZelle.Width / 2, lZelle.Y + lZelle.Height / 2, 0);
                            foreach (string lKlick in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                            {
                                // The protected mouse handlers are invoked by reflection in the
                                // order a real click raises them.
                                typeof(DataGridView).GetMethod(lKlick, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lAnzeige, new object[] { lMaus });
                            }
                            // The total is read straight after each click, so the change must
                            // already have reached the view model.
                            lWerte.Add(lVorschlag.TotalErtragNetto);
                            if (i == 0)
                            {
                                // Der zurückgestellte Eintrag steht ohne Haken.
                                lWerte.Add(Convert.ToBoolean(lAnzeige.Rows[0].Cells[lSpalte].Value) ? 1 : 0);
                            }
                        }
                    }
                    lView.DeAktivieren();
                }
            });

            // Trace: start 440; row 0 of the time list is entry 1, 440 − 240 = 200, then unchecked
            // 0, then back to 440; the expense row gives 440 − 30 = 410, unchecked 0, back to 440.
            Assert.Equal(new[] { 440m, 200m, 0m, 440m, 410m, 0m, 440m }, lWerte);
        }
    }
}
