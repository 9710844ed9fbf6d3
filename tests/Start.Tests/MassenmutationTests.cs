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
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Start.Tests
{
    /// <summary>
    /// Stammdaten › Freie Felder › Massenmutation: das Ja/Nein-Feld der Liste wird zwei Projekten zugewiesen und gespeichert.
    /// </summary>
    public class MassenmutationTests : IClassFixture<Datenbank>
    {
        private const string mArchiviert = "33333333-0000-0000-0000-000000000001";
        private readonly Datenbank mDatenbank;

        public MassenmutationTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "001_ClientUIWeb", "host", "Demodaten.sql")) + @"
INSERT INTO tProjects (lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten)
    SELECT lOrganizationID, lCurrencyID, 'P-002', 'Intranet', dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten FROM tProjects
INSERT INTO Attribut (attributid, bezeichnung_de, gruppe_de, datentyp, klasseid, position, zeigeinliste, ersteller, erstelltam) VALUES ('" + mArchiviert + "', 'Archiviert', 'Frei', 4, 1, 1, 1, 'admin', '2026-01-01')");
        }

        [Fact]
        public void JaNeinFeld_BeideProjekteHinzugefügt_WertBeiBeidenGespeichert()
        {
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (IKontext lListenKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    using (Timer lBediene = new Timer { Interval = 200 })
                    {
                        lBediene.Tick += (s, e) =>
                        {
                            StammdatenZusätzlichesAttributMassenmutationDialog lDialog = Application.OpenForms.OfType<StammdatenZusätzlichesAttributMassenmutationDialog>().FirstOrDefault();
                            if (lDialog == null)
                            {
                                return;
                            }
                            lBediene.Stop();
                            foreach (UltraGridRow lZeile in lDialog.Controls.Find("mGrid", true).OfType<UltraGrid>().Single().Rows)
                            {
                                lZeile.Selected = true;
                            }
                            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lDialog.Controls.Find("mButtonHinzufügen", true).Single(), new object[] { EventArgs.Empty });
                            lDialog.Controls.Find("mUltraButtonOK", true).OfType<Button>().Single().PerformClick();
                        };
                        lBediene.Start();
                        new Massenänderung(null, null).Ausführen(BcAttribut.Liefere(lListenKontext, new Guid(mArchiviert)));
                        lBediene.Stop();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
            Assert.Equal(2, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(DISTINCT lProjectID) FROM AttributWert WHERE wertjanein = 1")));
        }
    }
}
