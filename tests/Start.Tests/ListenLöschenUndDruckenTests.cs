/*
 * Drives the main window's master-data and service lists through their context menus, keyboard and
 * mouse handlers. It checks deletions, rejected entries, menu states, the print preview and the
 * export header. FühreInListeAus frames each test: it logs in, shows the window with one
 * navigation entry, and starts a 200 ms timer that passes every other visible form to a dialog
 * callback. It then hands the first grid of the wanted type to the test body, stops the timer and
 * closes the window. Non-public Windows Forms handlers such as OnKeyDown, ProcessDialogKey and
 * OnMouseDown are invoked through reflection to simulate keys and clicks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Start.Tests
{
    /// <summary>
    /// Die Listen des Hauptfensters: Löschen in der Leistungserfassung lässt das Programm offen, das Menu sperrt, was der
    /// Controller nicht anbietet, die Druckvorschau zeigt die Zeilen; ein Mitarbeiter ohne Rechnungen lässt sich löschen;
    /// nach einem abgelehnten Löschen bleibt die Liste der Aktivitätstypen bedienbar.
    /// </summary>
    public class ListenLöschenUndDruckenTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public ListenLöschenUndDruckenTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // The demo data is loaded only while no organization exists, so a new instance per
            // test does not load it again.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tOrganizations")) == 0)
            {
                mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")));
            }
        }

        /// <summary>
        /// Meldet admin an und zeigt die View des Navigationseintrags im Hauptfenster; pBediene erhält das Fenster und die
        /// Liste vom Typ T. Ein Timer ruft pImDialog mit jedem anderen offenen Fenster auf.
        /// </summary>
        private void FühreInListeAus<T>(string pTitel, Action<Form> pImDialog, Action<Hauptfenster, T> pBediene) where T : BasisGrid
        {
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
                        // Every visible form other than the main window is passed on, not only
                        // modal ones. ToList takes a snapshot first, because the callback may
                        // close forms and so change OpenForms.
                        lBediene.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(x => x != lHauptfenster && x.Visible).ToList().ForEach(pImDialog);
                        lHauptfenster.Show();
                        lHauptfenster.ZeigeView(lHauptfenster.Navigation.Einträge.First(x => x.Titel == pTitel));
                        // Messages queued while the window and view were shown are processed
                        // before the timer starts.
                        Application.DoEvents();
                        lBediene.Start();
                        // Searches the active view's whole control tree and takes the first grid
                        // of type T in pre-order.
                        pBediene(lHauptfenster, Alle(lHauptfenster.Navigation.AktiveView.Control).OfType<T>().First());
                        // Stopped before closing, so no tick acts on a window that is being
                        // closed.
                        lBediene.Stop();
                        lHauptfenster.Close();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
        }

        private static IEnumerable<Control> Alle(Control pControl)
        {
            // Pre-order list of all descendants, without pControl itself.
            return pControl.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Alle(x)));
        }

        private static ToolStripItem Menueintrag(BasisGrid pListe, string pText)
        {
            // Only top-level items are searched, matched by Text. Single throws on zero or several
            // matches.
            return pListe.ContextMenuStrip.Items.OfType<ToolStripItem>().Single(x => x.Text == pText);
        }

        [Fact]
        public void Leistungserfassung_ZeiteintragLöschen_FragtNachEintragUndLässtDasHauptfensterOffen()
        {
            // lDuration 9000 equals the two and a half hours between dtFrom and dtTo counted in
            // seconds. Activity 1 comes from the demo data.
            mDatenbank.Wert("INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive, strRemarks)"
                + " VALUES (1, 1, 1, 1, '2026-03-02 08:00', '2026-03-02 10:30', 9000, 9000, 120, 1, 1, N'Startseite')");
            string lFrage = null;
            FühreInListeAus<LeistungenMitarbeiterGrid>("Leistungserfassung", lDialog =>
            {
                // The question is read from a non-public field named msgbox_text when the form's
                // type has one, otherwise it is null. Every tick overwrites the value with the
                // last form handled.
                lFrage = (string)lDialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(lDialog);
                // Confirms with the first button whose result is Yes or whose text is Yes, with or
                // without a mnemonic.
                lDialog.Controls.OfType<Button>().First(x => x.DialogResult == DialogResult.Yes || x.Text == "Yes" || x.Text == "&Yes").PerformClick();
            }, (lHauptfenster, lListe) =>
            {
                lListe.SelektiereErstenEintrag();
                Menueintrag(lListe, "Löschen").PerformClick();
                // Processes the messages queued by the deletion before the assertions run.
                Application.DoEvents();

                Assert.False(lHauptfenster.IsDisposed);
                Assert.True(lHauptfenster.Visible);
                Assert.Empty(lListe.LiefereEinträge<object>());
            });
            // The question must name the activity, the employee and the day of the entry.
            Assert.Equal("Eintrag \"Programmierung\" vom Administrator TimeSafe am 02.03.2026 löschen?", lFrage);
            Assert.Equal(0, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tTimeServices")));
        }

        [Fact]
        public void Druckerdefinitionen_NeuUndEscape_DanachLöschtLöschenDenUnbenutztenDrucker()
        {
            mDatenbank.Wert("INSERT INTO tPrinter (strDesignation, lCopies, strDeviceName) VALUES ('Unbenutzt', 1, 'PDF')");
            FühreInListeAus<StammdatenDruckerdefinitionenGrid>("Druckerdefinitionen",
                lDialog => lDialog.Controls.OfType<Button>().First(x => x.DialogResult == DialogResult.Yes || x.Text == "Yes" || x.Text == "&Yes").PerformClick(),
                (lHauptfenster, lListe) =>
                {
                    Menueintrag(lListe, "Neu").PerformClick();
                    // Escape after Neu goes through the grid's OnKeyDown to cancel the new row.
                    // Single on the next line only succeeds if the inserted printer is the only
                    // row left.
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lListe.Grid, new object[] { new KeyEventArgs(Keys.Escape) });
                    lListe.SelektiereEintrag(lListe.LiefereEinträge<TPrinter>().Single());
                    Menueintrag(lListe, "Löschen").PerformClick();
                    Application.DoEvents();
                });
            // The unused printer must be gone after the Yes answer.
            Assert.Equal(0, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tPrinter")));
        }

        [Fact]
        public void Kostenstellen_NeuUndEscape_DanachLöschtLöschenDieUnbenutzteKostenstelle()
        {
            mDatenbank.Wert("INSERT INTO tCostCenter (strCostCenterNo, strDesignation, bActive) VALUES ('900', 'Unbenutzt', 1)");
            FühreInListeAus<StammdatenKostenstellenGrid>("Kostenstellen",
                lDialog => lDialog.Controls.OfType<Button>().First(x => x.DialogResult == DialogResult.Yes || x.Text == "Yes" || x.Text == "&Yes").PerformClick(),
                (lHauptfenster, lListe) =>
                {
                    Menueintrag(lListe, "Neu").PerformClick();
                    // Here Escape goes through DataGridView's ProcessDialogKey, the route of a
                    // dialog key, instead of OnKeyDown as in the printer test.
                    typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lListe.Grid, new object[] { Keys.Escape });
                    lListe.SelektiereEintrag(lListe.LiefereEinträge<TCostCenter>().Single());
                    Menueintrag(lListe, "Löschen").PerformClick();
                    Application.DoEvents();
                });
            // The cancelled new row and the deleted cost center leave the table empty.
            Assert.Equal(0, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tCostCenter")));
        }

        /// <summary>
        /// Kostenstellen: Neu, Nummer, Tab, Bezeichnung, Escape verwirft die Zeile; das nächste Neu meldet nichts.
        /// </summary>
        [Fact]
        public void Kostenstellen_NeuNummerTabUndEscape_DanachNeuOhneMeldung()
        {
            mDatenbank.Wert("INSERT INTO tCostCenter (strCostCenterNo, strDesignation, bActive) VALUES ('900', 'Bestehend', 1)");
            List<string> lMeldungen = new List<string>();
            // Every form that appears is recorded with its title and message text and then closed,
            // and none is expected.
            FühreInListeAus<StammdatenKostenstellenGrid>("Kostenstellen",
                lDialog => { lMeldungen.Add(lDialog.Text + ": " + lDialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(lDialog)); lDialog.Close(); },
                (lHauptfenster, lListe) =>
                {
                    MethodInfo lTaste = typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance);
                    Menueintrag(lListe, "Neu").PerformClick();
                    // BeginEdit(true) opens the cell for editing with its text selected before the
                    // editing control's text is replaced.
                    lListe.Grid.BeginEdit(true);
                    lListe.Grid.EditingControl.Text = "901";
                    // Tab moves on to the next cell, which is then opened for editing again.
                    lTaste.Invoke(lListe.Grid, new object[] { Keys.Tab });
                    lListe.Grid.BeginEdit(true);
                    lListe.Grid.EditingControl.Text = "Neu";
                    lTaste.Invoke(lListe.Grid, new object[] { Keys.Escape });
                    // A second Neu must not show any message about the discarded row.
                    Menueintrag(lListe, "Neu").PerformClick();
                    Application.DoEvents();
                });
            Assert.Empty(lMeldungen);
            // Only the existing row 900 may be stored, so the discarded row 901 never reached the
            // database.
            Assert.Equal(1, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tCostCenter")));
            // Removes the rows so the next Kostenstellen test finds the table empty.
            mDatenbank.Wert("DELETE FROM tCostCenter");
        }

        /// <summary>
        /// Kostenstellen: eine geänderte Bezeichnung, Enter, Neu, dann Nummer, Tab, Bezeichnung, Enter, Neu: Neu speichert
        /// zuerst die bearbeitete Zeile, beide Zeilen stehen ohne Meldung in der Datenbank.
        /// </summary>
        [Fact]
        public void Kostenstellen_BearbeiteteZeileUndEnter_NeuSpeichertSieZuerst()
        {
            mDatenbank.Wert("INSERT INTO tCostCenter (strCostCenterNo, strDesignation, bActive) VALUES ('900', 'Bestehend', 1)");
            List<string> lMeldungen = new List<string>();
            FühreInListeAus<StammdatenKostenstellenGrid>("Kostenstellen",
                lDialog => { lMeldungen.Add(lDialog.Text + ": " + lDialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(lDialog)); lDialog.Close(); },
                (lHauptfenster, lListe) =>
                {
                    MethodInfo lTaste = typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance);
                    lListe.SelektiereErstenEintrag();
                    // Makes the designation cell of the first row current. The next line writes
                    // straight into the editing control, so this cell must be in edit mode
                    // afterwards.
                    lListe.SetzeAktiveZelle("StrDesignation");
                    lListe.Grid.EditingControl.Text = "Geändert";
                    // Enter ends the edit of row 900 before Neu is clicked.
                    lTaste.Invoke(lListe.Grid, new object[] { Keys.Enter });
                    Menueintrag(lListe, "Neu").PerformClick();
                    // No BeginEdit here, unlike in the other tests: after Neu, the new row's
                    // number cell is expected to be editing already.
                    lListe.Grid.EditingControl.Text = "901";
                    lTaste.Invoke(lListe.Grid, new object[] { Keys.Tab });
                    lListe.Grid.BeginEdit(true);
                    lListe.Grid.EditingControl.Text = "Neu";
                    lTaste.Invoke(lListe.Grid, new object[] { Keys.Enter });
                    // The second Neu must store row 901 first, without any message.
                    Menueintrag(lListe, "Neu").PerformClick();
                    Application.DoEvents();
                });
            Assert.Empty(lMeldungen);
            // Both the changed row 900 and the new row 901 must be in the database.
            Assert.Equal("Geändert", mDatenbank.Wert("SELECT strDesignation FROM tCostCenter WHERE strCostCenterNo = '900'"));
            Assert.Equal("Neu", mDatenbank.Wert("SELECT strDesignation FROM tCostCenter WHERE strCostCenterNo = '901'"));
            mDatenbank.Wert("DELETE FROM tCostCenter");
        }

        /// <summary>
        /// Kostenstellen: eine neue Zeile mit bestehender Nummer wird abgelehnt, der Klick in eine andere Zeile verlässt sie
        /// nicht; Escape verwirft sie, und das Speichern der danach geänderten Zeile nimmt sie nicht mit.
        /// </summary>
        [Fact]
        public void Kostenstellen_AbgelehnteNeueZeile_HältDenBenutzerUndWirdNichtMitgespeichert()
        {
            // Two rows, and the new row will reuse the number KS1 so that it is rejected.
            mDatenbank.Wert("INSERT INTO tCostCenter (strCostCenterNo, strDesignation, bActive) VALUES ('KS1', 'Eins', 1), ('KS2', 'Zwei', 1)");
            List<string> lMeldungen = new List<string>();
            FühreInListeAus<StammdatenKostenstellenGrid>("Kostenstellen",
                lDialog => { lMeldungen.Add(lDialog.Text); lDialog.Close(); },
                (lHauptfenster, lListe) =>
                {
                    MethodInfo lTaste = typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance);
                    Menueintrag(lListe, "Neu").PerformClick();
                    lListe.Grid.BeginEdit(true);
                    lListe.Grid.EditingControl.Text = "KS1";
                    lTaste.Invoke(lListe.Grid, new object[] { Keys.Tab });
                    lListe.Grid.BeginEdit(true);
                    lListe.Grid.EditingControl.Text = "Doppelt";
                    TCostCenter lZwei = lListe.LiefereEinträge<TCostCenter>().Single(x => x.StrCostCenterNo == "KS2");
                    // The rectangle of the current column in KS2's row, found by KS2's index in
                    // the list's entries. The mouse-down lands 5 pixels inside its top-left
                    // corner.
                    Rectangle lZelle = lListe.Grid.GetCellDisplayRectangle(lListe.Grid.CurrentCell.ColumnIndex, lListe.LiefereEinträge<TCostCenter>().IndexOf(lZwei), false);
                    typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lListe.Grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, lZelle.X + 5, lZelle.Y + 5, 0) });
                    // The rejected new row must still be selected with the typed designation, so
                    // the click did not leave it.
                    Assert.Equal("Doppelt", lListe.LiefereSelektiertenEintrag<TCostCenter>().StrDesignation);
                    // Escape through OnKeyDown discards the rejected row.
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lListe.Grid, new object[] { new KeyEventArgs(Keys.Escape) });
                    lListe.SelektiereEintrag(lZwei);
                    lListe.SetzeAktiveZelle(nameof(TCostCenter.StrDesignation));
                    lListe.Grid.EditingControl.Text = "Zwei neu";
                    // Ending the edit saves the KS2 change, and the discarded row must not be
                    // saved with it.
                    lListe.BeendeBearbeiten();
                });
            // Exactly one message must have appeared, the one for the duplicate number.
            Assert.Single(lMeldungen);
            Assert.Equal(0, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tCostCenter WHERE strDesignation = 'Doppelt'")));
            Assert.Equal("Zwei neu", mDatenbank.Wert("SELECT strDesignation FROM tCostCenter WHERE strCostCenterNo = 'KS2'"));
            mDatenbank.Wert("DELETE FROM tCostCenter");
        }

        [Fact]
        public void MitarbeiterLöschen_OhneRechnungenGelöschtSamtNurSeinenAktivitäten_MitRechnungAbgelehnt()
        {
            int lOhneRechnung = mDatenbank.NeuerMitarbeiter("ohne", false);
            int lMitRechnung = mDatenbank.NeuerMitarbeiter("mit", false);
            // Number of tasks before the deletion, compared at the end.
            int lAktivitäten = Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tTasks"));
            // Makes employee "mit" the creator of an invoice. Of its values, only the creator
            // reference (@p0) is read by this test.
            mDatenbank.Wert("INSERT INTO tInvoices (lInvoiceNo, lCurrencyID, lLanguageID, lCreatorID, lProjectID, bankverbindungid, dtPerDate, dtInvoiceDate, decAmount, strAddress, strCondition, lTermOfPayment, lInvoiceRptDefinitionID, tinRundungsart, erstelltam)"
                + " VALUES (1, 1, 0, @p0, 1, '5c1e2f7a-0b1d-4e55-9a51-6a0c3e1f2d21', '2026-11-30', '2026-11-30', 259.45, 'Muster AG', '30 Tage', 30, 1, 1, '2026-11-30')", lMitRechnung);
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    {
                        // The deletion runs through BcMitarbeiter directly, not through the list,
                        // and is saved with true.
                        BcMitarbeiter.Lösche(lKontext, lKontext.Speicher.Liefere<TEmployee>(lOhneRechnung));
                        lKontext.Speicher.Speichere(true);
                        // An employee used in an invoice must be refused with this detail code.
                        // Nothing is saved after the refusal.
                        MitarbeiterException lEx = Assert.Throws<MitarbeiterException>(() => BcMitarbeiter.Lösche(lKontext, lKontext.Speicher.Liefere<TEmployee>(lMitRechnung)));
                        Assert.Equal(MitarbeiterException.ExDetail.MitarbeiterWurdeVerwendetInRechnung, lEx.Detail);
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
            Assert.Equal(0, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tEmployees WHERE lEmployeeID = @p0", lOhneRechnung)));
            // Die Aktivitäten der anderen (die Aufgabe von admin) bleiben.
            Assert.True(lAktivitäten > 0);
            // The number of tasks must be the same as before the deletion.
            Assert.Equal(lAktivitäten, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tTasks")));
        }

        [Fact]
        public void Mitarbeiter_Kontextmenu_SperrtWasDerControllerNichtAnbietet_EigenschaftenZeigtDenNamen()
        {
            string lTitel = null;
            string lName = null;
            FühreInListeAus<MitarbeiterGrid>("Mitarbeiter", lDialog => { lTitel = lDialog.Text; lDialog.Close(); }, (lHauptfenster, lListe) =>
            {
                // With no selection, Löschen must be disabled while Drucken stays enabled.
                lListe.EntferneSelektion();
                Assert.False(Menueintrag(lListe, "Löschen").Enabled);
                Assert.True(Menueintrag(lListe, "Drucken").Enabled);

                lListe.SelektiereErstenEintrag();
                Assert.True(Menueintrag(lListe, "Löschen").Enabled);
                lName = lListe.LiefereSelektiertenEintrag<TEmployee>().GanzerName;
                // Opens the properties dialog, and the tick callback records the dialog's title
                // and closes it.
                Menueintrag(lListe, "Eigenschaften").PerformClick();
            });
            Assert.Equal(lName, lTitel);
        }

        [Fact]
        public void Mitarbeiter_Druckvorschau_ZeigtTitelUndJedeZeile()
        {
            // An extra employee makes sure at least two rows are printed.
            mDatenbank.NeuerMitarbeiter("vorschau", false);
            List<Image> lSeiten = null;
            int lZeilen = 0;
            FühreInListeAus<MitarbeiterGrid>("Mitarbeiter", lDialog =>
            {
                // The page images are taken from every PictureBox in the preview form's control
                // tree.
                lSeiten = Alle(lDialog).OfType<PictureBox>().Select(x => x.Image).ToList();
                lDialog.Close();
            }, (lHauptfenster, lListe) =>
            {
                lZeilen = lListe.LiefereEinträge<TEmployee>().Count;
                Menueintrag(lListe, "ZeigeDruckvorschau").PerformClick();
            });

            // Eine Seite: je Textzeile (Spaltentitel, je Mitarbeiter eine) ein Band mit Schrift.
            Bitmap lSeite = (Bitmap)Assert.Single(lSeiten);
            // Counts horizontal bands of text. A pixel row counts as text if any of its pixels has
            // a brightness below 0.5, and each change from a row without text to a row with text
            // starts a new band. For example, a header plus three employees gives four bands.
            int lBänder = 0;
            bool lImBand = false;
            for (int y = 0; y < lSeite.Height; y++)
            {
                bool lSchrift = Enumerable.Range(0, lSeite.Width).Any(x => lSeite.GetPixel(x, y).GetBrightness() < 0.5f);
                lBänder += lSchrift && !lImBand ? 1 : 0;
                lImBand = lSchrift;
            }
            // The expected number of bands is the number of rows plus one for the header.
            Assert.True(lZeilen >= 2);
            Assert.Equal(lZeilen + 1, lBänder);
        }

        /// <summary>
        /// Aktivitätstypen: nach dem abgelehnten Löschen des Typs einer Aktivität wählt ein Klick einen anderen Typ, und
        /// Löschen löscht ihn.
        /// </summary>
        [Fact]
        public void Aktivitätstypen_NachAbgelehntemLöschen_WirdEinAndererGewähltUndGelöscht()
        {
            // Adds Telefon, a second activity type with no activity attached, next to the demo
            // type Aufgabe, which the final assertions expect to remain.
            mDatenbank.Wert("INSERT INTO Aktivitaetstyp (aktivitaetstypid, aktivitaetstypart, bezeichnung, synchronisieren, mailbenachrichtigung, aktiv, ersteller, erstelltam)"
                + " VALUES ('5c1e2f7a-0b1d-4e55-9a51-6a0c3e1f2d13', 2, N'Telefon', 0, 0, 1, N'admin', '2026-01-01')");
            FühreInListeAus<AktivitätstypenGrid>("Aktivitätstypen",
                // Ja auf die Rückfrage; die Meldung des abgelehnten Löschens schliesst es ebenso.
                lDialog => lDialog.DialogResult = DialogResult.Yes,
                (lHauptfenster, lListe) =>
                {
                    // First Aufgabe, whose deletion is refused, then Telefon. This shows the list
                    // still reacts to a click after the refusal.
                    foreach (string lTyp in new[] { "Aufgabe", "Telefon" })
                    {
                        // Ein Mausklick auf die Bezeichnung, dann Löschen im Kontextmenu.
                        Rectangle lZelle = lListe.Grid.GetCellDisplayRectangle(1, lListe.LiefereEinträge<Aktivitaetstyp>().FindIndex(x => x.Bezeichnung == lTyp), false);
                        // Column 1 holds the designation, and the row index is the type's position
                        // in the list. The click lands in the middle of the cell.
                        MouseEventArgs lMaus = new MouseEventArgs(MouseButtons.Left, 1, lZelle.X + lZelle.Width / 2, lZelle.Y + lZelle.Height / 2, 0);
                        // Down, up, then click, in the order a real click reaches the
                        // DataGridView.
                        foreach (string lKlick in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                        {
                            typeof(DataGridView).GetMethod(lKlick, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lListe.Grid, new object[] { lMaus });
                        }
                        Menueintrag(lListe, "Löschen").PerformClick();
                        Application.DoEvents();
                    }

                    // Only Aufgabe remains in the list.
                    Assert.Equal(new[] { "Aufgabe" }, lListe.LiefereEinträge<Aktivitaetstyp>().Select(x => x.Bezeichnung));
                });
            Assert.Equal(0, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM Aktivitaetstyp WHERE bezeichnung = 'Telefon'")));
        }

        [Fact]
        public void Rechnungserstellung_Export_TrägtDieSpaltentitelDerListe()
        {
            string[] lTitel = null;
            FühreInListeAus<RechnungserstellungGrid>("Rechnungserstellung", lDialog => lDialog.Close(), (lHauptfenster, lListe) =>
            {
                // Exports to the temp folder and hides the list's own set of columns for export.
                // The file is deleted once its header line has been read.
                string lDatei = lListe.Exportiere(Path.GetTempPath(), "Rechnungserstellung.csv", lListe.LiefereNamenAuszublendendeSpaltenExport());
                // The header line is split on semicolons into column titles.
                lTitel = File.ReadLines(lDatei).First().Split(';');
                File.Delete(lDatei);
            });
            Assert.Contains("ProjektNr", lTitel);
            // No title may be empty, so every exported column has a header.
            Assert.DoesNotContain("", lTitel);
        }
    }
}
