/*
 * Seeds the shared test database with demo data, a second project and two free fields, then runs
 * the mass change of one field for both projects. The dialog is operated by a WinForms timer whose
 * ticks are handled by the message loop while `Massenänderung.Ausführen` has the dialog open. Each
 * test passes in two steps: the value choice, made inside the dialog, and the check, run after
 * `Ausführen` returns but before logout. The Yes/No test checks stored rows in `AttributWert`. The
 * list test reads the formatted field value back through `BcProjekt`.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge.Stammdaten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Start.Tests
{
    /// <summary>
    /// Stammdaten › Freie Felder › Massenmutation: das Ja/Nein-Feld der Liste wird zwei Projekten zugewiesen und gespeichert;
    /// ein Wert des Auswahllisten-Felds ebenso, und die Projekte (wie die Liste Ansicht › Projekte sie liest) zeigen ihn.
    /// </summary>
    public class MassenmutationTests : IClassFixture<Datenbank>
    {
        /// <summary>
        /// Fixed GUIDs of the two fields; the constructor inserts them and the tests use them to
        /// load the field and read its value.
        /// </summary>
        private const string mArchiviert = "33333333-0000-0000-0000-000000000001";
        private const string mStandort = "33333333-0000-0000-0000-000000000002";
        private readonly Datenbank mDatenbank;

        public MassenmutationTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // xUnit builds a new test class instance for every test but shares one `Datenbank`
            // fixture, so the second test finds rows already present; this check keeps the seed
            // from being inserted twice.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tProjects")) > 0)
            {
                return;
            }
            // The demo script is followed by a copy of every existing project row under number
            // P-002, which yields the two projects the assertions count. The Standort field gets
            // two active list elements, Bern with sort index 1 and Zürich with sort index 2.
            mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")) + @"
INSERT INTO tProjects (lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten)
    SELECT lOrganizationID, lCurrencyID, 'P-002', 'Intranet', dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten FROM tProjects
INSERT INTO Attribut (attributid, bezeichnung_de, gruppe_de, datentyp, klasseid, position, zeigeinliste, ersteller, erstelltam) VALUES ('" + mArchiviert + @"', 'Archiviert', 'Frei', 4, 1, 1, 1, 'admin', '2026-01-01')
INSERT INTO Attribut (attributid, bezeichnung_de, gruppe_de, datentyp, klasseid, position, zeigeinliste, ersteller, erstelltam) VALUES ('" + mStandort + "', 'Standort', 'Frei', " + (int)AttributDatentyp.Datentyp.Auswahlliste + @", 1, 1, 1, 'admin', '2026-01-01')
INSERT INTO AttributAuswahlListeElement (attributauswahllisteelementid, attributid, aktiv, sortierindex, referenzwert, anzeigewert_de) VALUES ('44444444-0000-0000-0000-000000000001', '" + mStandort + @"', 1, 1, 1, 'Bern')
INSERT INTO AttributAuswahlListeElement (attributauswahllisteelementid, attributid, aktiv, sortierindex, referenzwert, anzeigewert_de) VALUES ('44444444-0000-0000-0000-000000000002', '" + mStandort + "', 1, 2, 2, 'Zürich')");
        }

        /// <summary>
        /// Meldet admin an, führt die Massenmutation des Felds aus und fügt im Dialog (nach pWählen) beide Projekte hinzu.
        /// </summary>
        private void Massenmutation(string pAttribut, Action<Form> pWählen, Action pPrüfen)
        {
            mDatenbank.Führe(() =>
            {
                // Logs in with a short-lived context that is disposed before any UI work; the
                // session stays active until `Abmelden` in the finally block.
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    // Context used only to load the field passed to `Ausführen`.
                    using (IKontext lListenKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    using (Timer lBediene = new Timer { Interval = 200 })
                    {
                        // Each tick does nothing until a mass-change dialog is among the open
                        // forms.
                        lBediene.Tick += (s, e) =>
                        {
                            StammdatenZusätzlichesAttributMassenmutationDialog lDialog = Application.OpenForms.OfType<StammdatenZusätzlichesAttributMassenmutationDialog>().FirstOrDefault();
                            if (lDialog == null)
                            {
                                return;
                            }
                            // Stops the timer before acting, so the steps run only once even if
                            // the clicks below let further ticks through.
                            lBediene.Stop();
                            // The value is chosen before the rows are added and confirmed.
                            pWählen(lDialog);
                            // Selects every row of the grid, which holds the two projects here, so
                            // that both are added.
                            foreach (UltraGridRow lZeile in lDialog.Controls.Find("mGrid", true).OfType<UltraGrid>().Single().Rows)
                            {
                                lZeile.Selected = true;
                            }
                            // `OnClick` is protected on `Control`, so it is called through
                            // reflection; `PerformClick` is only available on button types.
                            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lDialog.Controls.Find("mButtonHinzufügen", true).Single(), new object[] { EventArgs.Empty });
                            // OK ends the dialog, which lets `Ausführen` return.
                            lDialog.Controls.Find("mUltraButtonOK", true).OfType<Button>().Single().PerformClick();
                        };
                        lBediene.Start();
                        new Massenänderung(null, null).Ausführen(BcAttribut.Liefere(lListenKontext, new Guid(pAttribut)));
                        // Stops the timer also when the dialog never appeared, so no tick fires
                        // after this point.
                        lBediene.Stop();
                    }
                    // Checks run while still logged in, before `Abmelden`.
                    pPrüfen();
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
        }

        [Fact]
        public void JaNeinFeld_BeideProjekteHinzugefügt_WertBeiBeidenGespeichert()
        {
            // No value is chosen, so the dialog's default is saved; two distinct projects must
            // carry `wertjanein = 1`.
            Massenmutation(mArchiviert, lDialog => { }, () =>
                Assert.Equal(2, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(DISTINCT lProjectID) FROM AttributWert WHERE wertjanein = 1"))));
        }

        [Fact]
        public void AuswahllistenFeld_WertBeidenProjektenZugewiesen_ProjekteZeigenIhn()
        {
            // Index 2 of the combo box is the entry the check expects to read back as Zürich.
            Massenmutation(mStandort, lDialog => lDialog.Controls.Find("mComboBoxAuswahllistenElement", true).OfType<ComboBoxListenObjekt>().Single().SelectedIndex = 2, () =>
            {
                using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                {
                    // Loads the projects in a fresh context, as the project list does, so only
                    // saved values are seen; both projects must format the field as Zürich.
                    Assert.Equal(new[] { "Zürich", "Zürich" }, BcProjekt.Liefere(lKontext).Select(x => x.LiefereAttributWertFormatiert(new Guid(mStandort))));
                }
            });
        }
    }
}
