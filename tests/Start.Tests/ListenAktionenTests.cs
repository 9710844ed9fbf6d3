/*
 * Clicks the context-menu actions of several lists in the main window as a user would, then checks
 * the result in the database, in a dialog, or in what an external program received. The
 * constructor seeds the database once: the web client's demo data, plus a second project and a
 * second task derived by text replacement from the demo script. It also adds a structure for
 * project 2, two expense entries told apart by amount and day, team memberships and contact fields
 * for employee 1, and a second employee. MitHauptfenster logs in and hands one navigation entry's
 * view to the test, and Liste finds the grid inside it. Klicke selects an entry, clicks a menu
 * item and answers the modal dialogs that open through a timer callback such as
 * WähleProjektElement.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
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
    /// Die Kontextmenus der Listen (Leistungserfassung, Spesenabrechnung, Aktivitäten, Adressen, Mitarbeiter, Projekte), aus
    /// dem Hauptfenster wie vom Benutzer geklickt, mit den Demodaten des Web-Clients, einem zweiten Projekt, zwei
    /// Speseneinträgen, einer zweiten Aufgabe und einer zweiten Mitarbeiterin.
    /// </summary>
    public class ListenAktionenTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public ListenAktionenTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // Any project row means the seed has already run, so later instances return early and
            // do not duplicate rows.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tProjects")) > 0)
            {
                return;
            }
            string lDemodaten = File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql"));
            // Reuses the demo script's single tProjects insert line and replaces its leading
            // values, so the copy becomes project 2 with its own number and name. Single throws if
            // the script holds zero or several such lines, and Replace changes nothing if the
            // expected text differs.
            string lProjekt2 = lDemodaten.Split('\n').Single(x => x.StartsWith("INSERT INTO [dbo].[tProjects]")).Replace("VALUES (1, 1, 1, 'P-001', 'Website'", "VALUES (2, 1, 1, 'P-002', 'Shop'");
            // Same for the task: every occurrence of "VALUES (1, " in that line becomes ID 2, and
            // the task text is swapped.
            string lAufgabe2 = lDemodaten.Split('\n').Single(x => x.StartsWith("INSERT INTO [dbo].[tTasks]")).Replace("VALUES (1, ", "VALUES (2, ").Replace("Angebot nachfassen", "Offerte schreiben");
            // Explicit IDs need IDENTITY_INSERT, which SQL Server allows on only one table at a
            // time, so it is switched off for projects before it is switched on for tasks.
            // Structure 3 belongs to project 2 and is the target the rebooking tests expect. The
            // two expense entries on structure 1 cost 70 and 30, which is how each test finds its
            // own. Employee 1 leads project 1 and is a member of project 2.
            mDatenbank.Wert(lDemodaten + "\nSET IDENTITY_INSERT [dbo].[tProjects] ON\n" + lProjekt2 + "\nSET IDENTITY_INSERT [dbo].[tProjects] OFF\nSET IDENTITY_INSERT [dbo].[tTasks] ON\n" + lAufgabe2 + @"
SET IDENTITY_INSERT [dbo].[tTasks] OFF
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive) VALUES (3, 3, 2, NULL, N'Shop', 1)
INSERT INTO tExpenseServices (lStructureID, lEmployeeID, lMasterExpenseID, lCurrencyID, lIncomeAccountID, dtDate, decQuantity, decInternallyCosts, decExternallyCosts, bForInvoice) VALUES (1, 1, 1, 1, 1, '2026-12-10', 1, 70, 70, 1)
INSERT INTO tExpenseServices (lStructureID, lEmployeeID, lMasterExpenseID, lCurrencyID, lIncomeAccountID, dtDate, decQuantity, decInternallyCosts, decExternallyCosts, bForInvoice) VALUES (1, 1, 1, 1, 1, '2026-12-11', 1, 30, 30, 1)
INSERT INTO tProjectTeam (lEmployeeID, lProjectID, bProjectLeader) VALUES (1, 1, 1)
INSERT INTO tProjectTeam (lEmployeeID, lProjectID, bProjectLeader) VALUES (1, 2, 0)
UPDATE tEmployees SET strEMailOffice = 'admin@firma.ch', strPhoneMobile = '079 123 45 67' WHERE lEmployeeID = 1");
            // Adds the employee with login nina, the target of the membership test.
            mDatenbank.NeuerMitarbeiter("nina", false);
        }

        /// <summary>
        /// Same login and logout frame as the other test classes. The view is cast to BasisControl,
        /// so every entry used here must yield one.
        /// </summary>
        private void MitHauptfenster(string pBereich, Action<BasisControl> pAktion)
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
                    {
                        Navigation lNavigation = lHauptfenster.Navigation;
                        lNavigation.Aktivieren(null);
                        lNavigation.Zeige(lNavigation.Einträge.First(x => x.Titel == pBereich));
                        pAktion((BasisControl)lNavigation.AktiveView);
                        lNavigation.DeAktivieren();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
        }

        /// <summary>
        /// Die Liste vom Typ T der View.
        /// </summary>
        internal static T Liste<T>(Control pView) where T : BasisGrid
        {
            // Depth-first search: returns the control itself if it is a T, otherwise the first
            // match among its children, recursively. Returns null if there is no match.
            return pView as T ?? pView.Controls.Cast<Control>().Select(Liste<T>).FirstOrDefault(x => x != null);
        }

        /// <summary>
        /// Selektiert den Eintrag und klickt im Kontextmenu der Liste den Eintrag (Name oder Text); die Dialoge, die sich
        /// dabei öffnen, bedient pDialog, bis er null liefert (schliesst ihn mit Abbrechen, was er nicht kennt).
        /// </summary>
        internal static void Klicke(BasisGrid pListe, IDatenObjekt pEintrag, string pMenueintrag, Func<Form, bool> pDialog = null)
        {
            // With null, the current selection is kept, which the select-all tests need.
            if (pEintrag != null)
            {
                pListe.SelektiereEintrag(pEintrag);
                // A programmatic selection is followed by the same request a user's selection
                // change raises, before the menu item's Enabled state is checked.
                pListe.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
            }
            // Searches submenus too and accepts either the item's Name or its Text. Single fails
            // on zero or several matches.
            ToolStripItem lItem = Einträge(pListe.ContextMenuStrip.Items).Single(x => x.Name == pMenueintrag || x.Text == pMenueintrag);
            Assert.True(lItem.Enabled, pMenueintrag);
            // The click may open a modal dialog, and PerformClick does not return while that
            // dialog's message loop runs. A Windows Forms timer still ticks inside that loop,
            // every 200 ms.
            using (Timer lDialoge = new Timer { Interval = 200 })
            {
                lDialoge.Tick += (s, e) =>
                {
                    // The last modal form in OpenForms is taken as the innermost open dialog.
                    Form lDialog = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                    // pDialog returns true when it handled the form. If it returns false, or no
                    // callback was given, the dialog is cancelled, so an unexpected dialog closes
                    // instead of blocking PerformClick.
                    if (lDialog != null && !(pDialog?.Invoke(lDialog) ?? false))
                    {
                        lDialog.DialogResult = DialogResult.Cancel;
                    }
                };
                lDialoge.Start();
                // Returns only once the dialogs opened by the click are closed. The timer is
                // disposed after that.
                lItem.PerformClick();
            }
        }

        private static IEnumerable<ToolStripItem> Einträge(ToolStripItemCollection pItems)
        {
            // Flattens the menu tree in pre-order: each item, followed by all items of its
            // dropdown, recursively.
            return pItems.Cast<ToolStripItem>().SelectMany(x => new[] { x }.Concat(x is ToolStripMenuItem lMenu ? Einträge(lMenu.DropDownItems) : new ToolStripItem[0]));
        }

        /// <summary>
        /// Wählt im ProjektElementSelektionsDialog das Projekt oder die Tätigkeit und schliesst ihn mit OK.
        /// </summary>
        private static bool WähleProjektElement(Form pDialog, Func<IKontext, IDatenObjekt> pElement)
        {
            // False tells Klicke the dialog was not handled, so Klicke cancels it.
            if (!(pDialog is ProjektElementSelektionsDialog))
            {
                return false;
            }
            // The element is loaded through the dialog's own context, so the selected object
            // belongs to the same context as the dialog's tree. Single throws unless exactly one
            // tree control of that name exists.
            pDialog.Controls.Find("mProjektselektionMitBaum", true).OfType<ProjektselektionMitBaum>().Single().SelektiereEintrag(pElement(((IView)pDialog).Kontext));
            // Setting DialogResult on a modal form closes it with OK.
            pDialog.DialogResult = DialogResult.OK;
            return true;
        }

        [Fact]
        public void Leistungserfassung_Umbuchen_aus_dem_Kontextmenu_bucht_den_Speseneintrag_auf_das_gewählte_Projekt()
        {
            MitHauptfenster("Leistungserfassung", lView =>
            {
                BasisGrid lListe = Liste<LeistungenMitarbeiterGrid>(lView);
                // The list holds view models. Unwrapping each one and ignoring anything that is
                // not an expense service leaves the entry on day 10, the one costing 70.
                Klicke(lListe, lListe.LiefereEinträge<VMLeistung>().Single(x => (x.LiefereLeistung() as TExpenseService)?.DtDate.Day == 10), "Umbuchen",
                    x => WähleProjektElement(x, k => BcProjekt.Liefere(k, 2)));
            });

            // Rebooking to project 2 must move the entry to structure 3, the one seeded for
            // project 2.
            Assert.Equal(3, Convert.ToInt32(mDatenbank.Wert("SELECT lStructureID FROM tExpenseServices WHERE decInternallyCosts = 70")));
        }

        [Fact]
        public void Spesenabrechnung_bietet_Umbuchen_an_und_bucht_den_Eintrag_um()
        {
            MitHauptfenster("Spesenabrechnung", lView =>
            {
                BasisGrid lListe = Liste<SpeseneinträgeGrid>(lView);
                // Here the menu item is found by its Name, not its text. The entry on day 11 is
                // the one costing 30.
                Klicke(lListe, lListe.LiefereEinträge<TExpenseService>().Single(x => x.DtDate.Day == 11), "mMenuItemUmbuchen",
                    x => WähleProjektElement(x, k => BcProjekt.Liefere(k, 2)));
            });

            Assert.Equal(3, Convert.ToInt32(mDatenbank.Wert("SELECT lStructureID FROM tExpenseServices WHERE decInternallyCosts = 30")));
        }

        [Fact]
        public void Aktivitäten_NeuerZeiteintrag_erfasst_Zeit_zur_Aufgabe_auf_der_gewählten_Tätigkeit()
        {
            // Set by the dialog callback and read after the window has closed.
            TTimeService lNeu = null;
            MitHauptfenster("Aktivitäten und Aufgaben", lView =>
            {
                BasisGrid lListe = Liste<AktivitätenGrid>(lView);
                Klicke(lListe, lListe.LiefereEinträge<TTask>().Single(x => x.ID == 1), "NeuerZeiteintrag", x =>
                {
                    // The detail dialog for the new time entry is only inspected. Returning false
                    // cancels it, after the project-element dialog before it has picked activity
                    // 1.
                    if (x is DetailDialog)
                    {
                        lNeu = ((IView)x).LiefereSelektiertenEintrag<TTimeService>();
                        return false;
                    }
                    return WähleProjektElement(x, k => k.Speicher.Liefere<TActivity>(1));
                });
            });

            // The new entry must be bound to activity 1 and take task 1's text as its remark.
            Assert.Equal(1, lNeu.TätigkeitsID);
            Assert.Equal("Angebot nachfassen", lNeu.StrRemarks);
        }

        [Fact]
        public void Alles_markieren_in_Aktivitäten_und_Adressen_selektiert_alle_Einträge()
        {
            var lSelektiert = new List<int>();
            MitHauptfenster("Aktivitäten und Aufgaben", lView =>
            {
                BasisGrid lListe = Liste<AktivitätenGrid>(lView);
                // null leaves the selection as it is, so only the select-all item acts on the
                // list.
                Klicke(lListe, null, "SelektiereAlleEinträge");
                lSelektiert.Add(lListe.LiefereSelektierteEinträge<TTask>().Count);
            });
            MitHauptfenster("Adressen", lView =>
            {
                ((AdressenGridMitFilter)lView).AktualisiereListe();
                BasisGrid lListe = Liste<AdressenGrid>(lView);
                Klicke(lListe, null, "SelektiereAlleEinträge");
                lSelektiert.Add(lListe.LiefereSelektierteEinträge<VMAdresse>().Count);
            });

            // Two entries are expected in each list. In Aktivitäten these are task 1 and the
            // seeded task 2.
            Assert.Equal(new[] { 2, 2 }, lSelektiert);
        }

        [Fact]
        public void Mitarbeiter_EMail_und_Anruf_gehen_an_das_Programm_zur_Adresse_und_Nummer()
        {
            // Das Programm zur Adresse (xdg-open) schreibt hier auf, was es öffnen soll.
            string lOrdner = Path.Combine(mDatenbank.Ordner, "programm");
            // The fake xdg-open appends its arguments as one line to the file "geöffnet", so each
            // launched mail or phone link leaves one line there.
            Directory.CreateDirectory(lOrdner);
            File.WriteAllText(Path.Combine(lOrdner, "xdg-open"), "#!/bin/sh\necho \"$@\" >> \"" + Path.Combine(lOrdner, "geöffnet") + "\"\n");
            // Made executable so the shell can run it from PATH.
            System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(lOrdner, "xdg-open") + "\"").WaitForExit();
            // The old value is saved so finally restores PATH even when the test fails.
            string lPfad = Environment.GetEnvironmentVariable("PATH");
            // Prepended with the Unix separator, so this folder's xdg-open is found before any
            // other.
            Environment.SetEnvironmentVariable("PATH", lOrdner + ":" + lPfad);
            try
            {
                MitHauptfenster("Mitarbeiter", lView =>
                {
                    BasisGrid lListe = Liste<MitarbeiterGrid>(lView);
                    TEmployee lAdmin = lListe.LiefereEinträge<TEmployee>().Single(x => x.ID == 1);
                    Klicke(lListe, lAdmin, "mMenuItemEMailSendenGeschäft");
                    Klicke(lListe, lAdmin, "mMenuItemTelefonAnrufMobil");
                });
                string lGeöffnet = Path.Combine(lOrdner, "geöffnet");
                // The launched program runs on its own, so the test waits up to 50 × 100 ms = 5 s
                // for two lines to appear.
                for (int i = 0; i < 50 && (!File.Exists(lGeöffnet) || File.ReadAllLines(lGeöffnet).Length < 2); i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", lPfad);
            }

            // Mail first, then phone, in the order the items were clicked.
            Assert.Equal(new[] { "mailto:admin@firma.ch", "tel:079 123 45 67" }, File.ReadAllLines(Path.Combine(lOrdner, "geöffnet")));
        }

        [Fact]
        public void Mitarbeiter_Projektmitgliedschaft_übernehmen_gibt_der_gewählten_Mitarbeiterin_die_Projekte_des_selektierten()
        {
            MitHauptfenster("Mitarbeiter", lView =>
            {
                BasisGrid lListe = Liste<MitarbeiterGrid>(lView);
                Klicke(lListe, lListe.LiefereEinträge<TEmployee>().Single(x => x.ID == 1), "mMenuItemProjektmitgliedschaft", x =>
                {
                    // The employee selection dialog: nina is picked in its own employee grid and
                    // confirmed with OK.
                    if (x is MitarbeiterSelektionsDialog)
                    {
                        BasisGrid lAuswahl = Liste<MitarbeiterGrid>(x);
                        lAuswahl.SelektiereEintrag(lAuswahl.LiefereEinträge<TEmployee>().Single(m => m.StrLogin == "nina"));
                        x.DialogResult = DialogResult.OK;
                        return true;
                    }
                    // Der Knopf öffnet die Auswahl der Mitarbeiter modal: er wird nach dem Takt des Timers geklickt.
                    Control lMitarbeiter = x.Controls.Find("mUltraTextEditorMitarbeiter", true).Single();
                    // While the employee text box is empty, the button that opens the selection is
                    // clicked. Once the selection has filled it, OK is clicked instead, so the
                    // same callback drives the dialog over several ticks.
                    Button lKnopf = (Button)x.Controls.Find(lMitarbeiter.Text == string.Empty ? "mUltraButtonMitarbeiter" : "mUltraButtonOK", true).Single();
                    // BeginInvoke posts the click to run after this handler returns. Returning
                    // true keeps Klicke from cancelling the dialog.
                    x.BeginInvoke((Action)lKnopf.PerformClick);
                    return true;
                });
            });

            // Both seeded projects, which employee 1 belongs to, must now list nina as well.
            Assert.Equal(2, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tProjectTeam t JOIN tEmployees e ON e.lEmployeeID = t.lEmployeeID WHERE e.strLogin = 'nina' AND t.lProjectID IN (1, 2)")));
        }

        [Fact]
        public void Projekte_Bericht_aus_dem_Untermenu_läuft_für_das_selektierte_Projekt()
        {
            // Adds report 1018 by copying report 0010's row with a new title, class name and menu
            // visibility. NOT EXISTS keeps another run from inserting it twice.
            mDatenbank.Wert(@"INSERT INTO BerichtsDefinition (id, dllname, titel_de, titel_de_mandat, titel_en, titel_fr, titel_it, im_menue_sichtbar, modifiziert, klassenname, nummer, autostart, ersteller, erstelltam)
                SELECT '8d0e6b52-3f4a-4c1e-9b7d-000000001018', dllname, N'Zeitleistungen Fakturaliste', titel_de_mandat, titel_en, titel_fr, titel_it, 1, 0, N'B1018_ZeitleistungenFakturaliste', N'1018', 0, ersteller, erstelltam
                FROM BerichtsDefinition WHERE nummer = '0010' AND NOT EXISTS (SELECT 1 FROM BerichtsDefinition WHERE nummer = '1018')");
            List<IDatenObjekt> lProjekte = null;
            MitHauptfenster("Projekte", lView =>
            {
                BasisGrid lListe = Liste<ProjektGrid>(lView);
                TProject lProjekt = lListe.LiefereEinträge<TProject>().Single(x => x.ID == 1);
                lListe.SelektiereEintrag(lProjekt);
                ToolStripMenuItem lUntermenu = Einträge(lListe.ContextMenuStrip.Items).OfType<ToolStripMenuItem>().Single(x => x.Text == new BerichtTyp(BerichtTyp.Konstanten.Projekt).Bezeichnung);
                // The submenu labelled with the project report type's name is opened before its
                // first item's text is read and clicked.
                lUntermenu.ShowDropDown();
                Klicke(lListe, lProjekt, lUntermenu.DropDownItems[0].Text, x =>
                {
                    // The report's filter dialog is read for its project criterion and then
                    // cancelled by returning false. A later dialog of another type would reset
                    // lProjekte to null.
                    lProjekte = (x as FilterDialogBasis)?.Bericht.Decorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.Projekt).DatenObjekte;
                    return false;
                });
            });

            // The report's filter must contain exactly the selected project 1.
            Assert.Equal(1, lProjekte.Single().ID);
        }

        [Fact]
        public void Projekte_EMail_zu_Projekt_erzeugt_die_Mail_mit_der_Verknüpfung_zum_Projekt()
        {
            string lAblage = Path.Combine(mDatenbank.Ordner, "outlook");
            // The mail ends up as a file in this folder, which is set through the environment
            // variable for the test and cleared in finally.
            Environment.SetEnvironmentVariable("OUTLOOK_ABLAGE", lAblage);
            try
            {
                MitHauptfenster("Projekte", lView =>
                {
                    BasisGrid lListe = Liste<ProjektGrid>(lView);
                    Klicke(lListe, lListe.LiefereEinträge<TProject>().Single(x => x.ID == 1), "mButtonEMailZuProjekt");
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("OUTLOOK_ABLAGE", null);
            }

            // Exactly one file must be in the folder.
            string lMail = File.ReadAllText(Directory.GetFiles(lAblage).Single());
            Assert.Contains("Subject: P-001 - Website", lMail);
            // The body must link to the project by type name and ID 1.
            Assert.Contains(";TProject;1\">Website</a>", lMail);
        }
    }
}
