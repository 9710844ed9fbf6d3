/*
 * Creates an invoice for project 1 and opens the project detail dialog through the projects
 * controller. From a timer tick, the test switches to the billing tab, selects that invoice and
 * clicks its e-mail menu item, then compares the Outlook drafts folder before and after.
 * ZeigeDetail blocks while the dialog is open, so every interaction runs in the timer handler.
 * That handler closes the dialog in a finally block so ZeigeDetail can return. The constructor
 * gives every organisation an e-mail address and links a report definition to an invoice report
 * file entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Start.Tests
{
    /// <summary>
    /// Projekt öffnen, Register Verrechnung, Rechnung wählen, E-Mail zur Rechnung: die Rechnung geht an Outlook (Stand-in).
    /// </summary>
    public class ProjektRechnungenTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public ProjektRechnungenTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // Demo data and the invoice master data are loaded only if the shared database has no
            // organisations yet. The update and the inserts below run on every construction.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tOrganizations")) == 0)
            {
                mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")) + RechnungserstellungTests.Stammdaten);
            }
            mDatenbank.Wert(@"UPDATE tOrganizations SET emailadresse = 'buchhaltung@muster.ch'
INSERT INTO BerichtsDefinition (id, dllname, titel_de, titel_de_mandat, titel_en, titel_fr, titel_it, im_menue_sichtbar, modifiziert, klassenname, nummer, autostart, ersteller, erstelltam)
VALUES ('22222222-0000-0000-0000-000000002000', 'Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.dll', 'Deckblatt', 'Deckblatt', 'Cover', 'Couverture', 'Copertina', 0, 0, 'B2000_DeckblattStandard', '2000', 0, 'admin', '2026-01-01')
INSERT INTO tInvoiceRptFile (lSheetType, lInvoiceRptDefinitionID, berichtsdefinitionid) VALUES (11, 0, '22222222-0000-0000-0000-000000002000')");
        }

        [Fact]
        public void ProjektDetail_RegisterVerrechnung_EMailZurRechnungGehtAnOutlook()
        {
            List<Outlook.MailItem> lMails = null;
            int lVorher = -1;
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    using (GuiControllerProjekte lGuiController = new GuiControllerProjekte(lKontext))
                    using (Timer lBediene = new Timer { Interval = 200 })
                    {
                        TProject lProjekt = BcProjekt.Liefere(lKontext, 1);
                        // The proposal is built for today's date without the final flag, turned
                        // into an invoice, and saved before the dialog is opened.
                        TInvoice lRechnung = BcRechnungswesen.ErzeugeRechnung(lKontext, BcRechnungswesen.ErzeugeRechnungsvorschlag(lKontext, lProjekt, DateTime.Today, false), false);
                        lKontext.Speicher.Speichere(true);
                        // This is the draft count before the action; the assertion expects exactly
                        // one more afterwards.
                        lVorher = Entwürfe().Count;
                        lBediene.Tick += (s, e) =>
                        {
                            // The timer ticks every 200 ms until the dialog appears, and it is
                            // stopped at once so the actions run only once.
                            ProjektDetailDialog lDialog = Application.OpenForms.OfType<ProjektDetailDialog>().FirstOrDefault();
                            if (lDialog == null)
                            {
                                return;
                            }
                            lBediene.Stop();
                            try
                            {
                                // The billing tab is a ToolStripButton with the text Verrechnung
                                // in one of the dialog's top-level tool strips.
                                lDialog.Controls.OfType<ToolStrip>().SelectMany(x => x.Items.OfType<ToolStripButton>()).Single(x => x.Text == "Verrechnung").PerformClick();
                                RechnungenGrid lListe = Alle(lDialog).OfType<RechnungenGrid>().Single();
                                // The invoice is picked by the ID of the invoice created above;
                                // Single throws if the grid does not list it.
                                lListe.SelektiereEintrag(lListe.LiefereEinträge<TInvoice>().Single(x => x.ID == lRechnung.ID));
                                ((ToolStripMenuItem)typeof(RechnungenGrid).GetField("mButtonEMailZuRechnung", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(lListe)).PerformClick();
                                // The drafts are read while the dialog is still open, before the
                                // finally block closes it.
                                lMails = Entwürfe();
                            }
                            finally
                            {
                                lDialog.Close();
                            }
                        };
                        lBediene.Start();
                        lGuiController.ZeigeDetail(lProjekt, null);
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
            // lMails stays null if the handler never ran. The assertions take the last folder item
            // as the new draft.
            Assert.Equal(lVorher + 1, lMails.Count);
            Assert.Equal("buchhaltung@muster.ch", lMails.Last().To);
            Assert.Equal(1, lMails.Last().Attachments.Count);
        }

        private static IEnumerable<Control> Alle(Control pControl)
        {
            return pControl.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Alle(x)));
        }

        private static List<Outlook.MailItem> Entwürfe()
        {
            // Every item in the default Drafts folder is cast to MailItem, and Cast throws if the
            // folder holds any other item type.
            return OutlookApplikation.Neu.LiefereStandardOrdner(Outlook.OlDefaultFolders.olFolderDrafts).Items.Cast<Outlook.MailItem>().ToList();
        }
    }
}
