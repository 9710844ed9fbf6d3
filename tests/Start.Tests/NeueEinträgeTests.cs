/*
 * Exercises the main window's "new" actions, the activities list, the search dialog and the
 * context data against a shared demo database. Most tests follow one pattern: log admin in with a
 * fresh context, show Hauptfenster, start a WinForms timer, request an action and stop the timer
 * once the request returns. The timer can only tick while that request pumps messages, typically
 * while a modal dialog is shown, so the timer's lambda does the user's part: answering questions,
 * recording messages and filling and saving the detail. Results are gathered into captured locals
 * and asserted after mDatenbank.Führe finishes. Logout always runs in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;
using Aktion = Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert;
using Timer = System.Windows.Forms.Timer;

namespace Start.Tests
{
    /// <summary>
    /// Neue Einträge aus dem Hauptfenster (Datei → Neu) werden gespeichert, die Aktivitäten-Ansicht zeigt die Aufgaben,
    /// die Suche listet nur, was zum Begriff passt, und Kontexte entstehen auch in Hintergrund-Threads.
    /// </summary>
    public class NeueEinträgeTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public NeueEinträgeTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // The fixture is shared by every test in the class, but the constructor runs once per
            // test. The demo data is therefore loaded only while tOrganizations is still empty, so
            // later tests do not load it a second time.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tOrganizations")) == 0)
            {
                mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")));
            }
        }

        /// <summary>
        /// Meldet admin an, zeigt das Hauptfenster, fordert die Aktion an und bedient den Detail-Dialog: pBediene setzt die
        /// Werte, danach "Speichern und Schliessen"; eine Ja/Nein-Frage wird mit Ja beantwortet, jede andere Meldung
        /// notiert und geschlossen.
        /// </summary>
        private List<string> FühreNeuAus(Aktion pAktion, Action<DetailDialog> pBediene)
        {
            // Collects "title: text" for every message box that is not a yes/no question. Callers
            // assert that it is empty, which means the save raised no error.
            List<string> lMeldungen = new List<string>();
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
                            // Message boxes are any forms other than the main window and the
                            // detail. ToList copies the set first, because clicking or closing a
                            // form changes Application.OpenForms during the loop.
                            foreach (Form lMeldung in Application.OpenForms.OfType<Form>().Where(x => x != lHauptfenster && !(x is DetailDialog)).ToList())
                            {
                                // A question is recognised by a button with DialogResult.Yes or by
                                // a caption in either language, with or without a mnemonic.
                                // Clicking it answers the question, and the form is not recorded.
                                Button lJa = lMeldung.Controls.OfType<Button>().FirstOrDefault(x => x.DialogResult == DialogResult.Yes || x.Text == "Yes" || x.Text == "&Yes" || x.Text == "Ja");
                                if (lJa != null)
                                {
                                    lJa.PerformClick();
                                    continue;
                                }
                                // Reads the message text from a non-public field of the box via
                                // reflection. If the field is absent, ?. yields null and the entry
                                // is just the title followed by ": ".
                                lMeldungen.Add(lMeldung.Text + ": " + lMeldung.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(lMeldung));
                                lMeldung.Close();
                            }
                            DetailDialog lDialog = Application.OpenForms.OfType<DetailDialog>().FirstOrDefault();
                            // lBedient makes pBediene run on the first tick that finds a detail
                            // only. Later ticks only deal with questions and messages raised by
                            // saving.
                            if (lDialog == null || lBedient)
                            {
                                return;
                            }
                            lBedient = true;
                            pBediene(lDialog);
                            // Nach diesem Tick, damit die folgenden Ticks eine Rückfrage beim Speichern beantworten.
                            lDialog.BeginInvoke(new Action(() =>
                            {
                                // If the dialog is still open after saving, for example because
                                // validation kept it open, it is closed so that FordereAktionAn
                                // can return.
                                lDialog.Controls.OfType<ToolStrip>().Single().Items.OfType<ToolStripButton>().Single(x => x.Text == "Speichern und Schliessen").PerformClick();
                                if (!lDialog.IsDisposed)
                                {
                                    lDialog.Close();
                                }
                            }));
                        };
                        lBediene.Start();
                        lHauptfenster.Navigation.FordereAktionAn(pAktion);
                        lBediene.Stop();
                        Application.DoEvents();
                        // Fails when no DetailDialog ever appeared during the request.
                        Assert.True(lBedient);
                        lHauptfenster.Close();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
            return lMeldungen;
        }

        /// <summary>
        /// Datei → Neu öffnet jedes Detail genau einmal, auch in den Ansichten, die Neu-Aktionen ihrer Liste überlassen
        /// (Adressen, Mitarbeiter), bisher nicht als Arbeitsbereich aktiv waren (Rechnungserstellung) oder ihren Controller
        /// beobachten (Spesenabrechnung).
        /// </summary>
        [Fact]
        public void Neu_InJederAnsicht_ÖffnetDasDetailEinmal()
        {
            // One "view action: count" entry per combination. Every combination is recorded first
            // so that a failure lists them all at once.
            List<string> lAnzahlen = new List<string>();
            // Die Rechnungserstellung berechnet Vorschläge: das Projekt der Demodaten erhält Mandant, Rechnungsdruckdefinition und
            // Zahlungskondition einer neuen Datenbank, wie ein dort erfasstes Projekt.
            mDatenbank.Wert("UPDATE tProjects SET mandanteinstellungid = '5c1e2f7a-0b1d-4e55-9a51-6a0c3e1f2d23', lInvoiceRptDefinitionID = 1, lMasterInvCondID = 1");
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (Hauptfenster lHauptfenster = new Hauptfenster())
                    using (Timer lSchliessen = new Timer { Interval = 100 })
                    {
                        lHauptfenster.Show();
                        Application.DoEvents();
                        int lGeöffnet = 0;
                        // Counts every form other than the main window, message boxes included. An
                        // error box raised alongside the detail therefore makes a count of 2 and
                        // fails the check.
                        lSchliessen.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(x => x != lHauptfenster).ToList().ForEach(x => { lGeöffnet++; x.Close(); });
                        lSchliessen.Start();
                        foreach (string lAnsicht in new[] { "Adressen", "Rechnungserstellung", "Mitarbeiter", "Spesenabrechnung" })
                        {
                            // Navigation.Zeige switches the active view before the same nine
                            // actions are requested in it.
                            lHauptfenster.Navigation.Zeige(lHauptfenster.Navigation.Einträge.First(x => x.Titel == lAnsicht));
                            foreach (Aktion lAktion in new[] { Aktion.NeuesProjekt, Aktion.NeueProjektvorlage, Aktion.NeuerKontakt, Aktion.NeueOrganisation,
                                Aktion.NeueAktivität, Aktion.NeuerMitarbeiter, Aktion.NeueOrganisationseinheit, Aktion.NeueBerechtigungsgruppe, Aktion.NeueStammdatenTätigkeit })
                            {
                                // Reset before each request, so the count after it covers only the
                                // forms that this one action opened.
                                lGeöffnet = 0;
                                lHauptfenster.Navigation.FordereAktionAn(lAktion);
                                lAnzahlen.Add(lAnsicht + " " + lAktion + ": " + lGeöffnet);
                            }
                        }
                        lSchliessen.Stop();
                        lHauptfenster.Close();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });

            // 4 views × 9 actions = 36 entries.
            Assert.Equal(36, lAnzahlen.Count);
            // Each action must have opened exactly one form: not 0, which means nothing opened,
            // and not 2, which means a double open or an extra error box.
            Assert.All(lAnzahlen, x => Assert.EndsWith(": 1", x));
        }

        [Fact]
        public void NeueOrganisation_ImDetailErfasst_WirdGespeichert()
        {
            List<string> lMeldungen = FühreNeuAus(Aktion.NeueOrganisation,
                lDialog => lDialog.AktiveDetailView.LiefereSelektiertenEintrag<TOrganization>().StrDesignation = "Alpha AG");

            Assert.Empty(lMeldungen);
            Assert.Equal(1, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tOrganizations WHERE strDesignation = @p0", "Alpha AG")));
        }

        [Fact]
        public void NeuesProjekt_InNeuerDatenbank_WirdMitMandantUndStandardsGespeichert()
        {
            int lVorher = Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tProjects"));
            // An empty action saves the new project with whatever defaults the detail fills in.
            List<string> lMeldungen = FühreNeuAus(Aktion.NeuesProjekt, lDialog => { });

            Assert.Empty(lMeldungen);
            Assert.Equal(lVorher + 1, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tProjects")));
            // Reads back the newest project by MAX(lProjectID) and expects it to carry the same
            // mandant id string that the Rechnungserstellung test writes into existing projects.
            Assert.Equal("5c1e2f7a-0b1d-4e55-9a51-6a0c3e1f2d23", Convert.ToString(mDatenbank.Wert("SELECT mandanteinstellungid FROM tProjects WHERE lProjectID = (SELECT MAX(lProjectID) FROM tProjects)")));
        }

        [Fact]
        public void NeuerMitarbeiter_MitLoginNameUndEintritt_WirdMitAnstellungGespeichert()
        {
            List<string> lMeldungen = FühreNeuAus(Aktion.NeuerMitarbeiter, lDialog =>
            {
                TEmployee lMitarbeiter = lDialog.AktiveDetailView.LiefereSelektiertenEintrag<TEmployee>();
                lMitarbeiter.StrLogin = "mmuster";
                lMitarbeiter.StrLastName = "Muster";
                // Login, last name and entry date are the only values set. The assertions then
                // expect exactly one employment row and one internal hourly rate row for the new
                // employee.
                lMitarbeiter._Eintrittsdatum = new DateTime(2026, 12, 1);
            });

            Assert.Empty(lMeldungen);
            // The new employee is located by the login set in the dialog.
            int lID = Convert.ToInt32(mDatenbank.Wert("SELECT lEmployeeID FROM tEmployees WHERE strLogin = @p0", "mmuster"));
            Assert.Equal(1, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tEmployment WHERE lEmployeeID = @p0", lID)));
            Assert.Equal(1, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tIntHourlyRate WHERE lEmployeeID = @p0", lID)));
            Assert.Equal(new DateTime(2026, 12, 1), Convert.ToDateTime(mDatenbank.Wert("SELECT dtEntryDate FROM tEmployees WHERE lEmployeeID = @p0", lID)));
        }

        [Fact]
        public void Aktivitäten_ZeigenDieAufgabenDesBenutzers()
        {
            int lAnzahl = -1;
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
                        lHauptfenster.Show();
                        Application.DoEvents();
                        lHauptfenster.ZeigeView(lHauptfenster.Navigation.Einträge.First(x => x.Titel == "Aktivitäten und Aufgaben"));
                        // Counts the TTask entries in the list of the view that is active after
                        // switching to the activities view.
                        lAnzahl = lHauptfenster.Navigation.AktiveView.GuiController.ListeView.LiefereEinträge<TTask>().Count;
                        lHauptfenster.Close();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });

            // The expected number is the count of tasks whose responsible id is 1. Requiring at
            // least one task keeps the comparison from passing as 0 = 0.
            Assert.Equal(Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tTasks WHERE lResponsibleID = 1")), lAnzahl);
            Assert.True(lAnzahl > 0);
        }

        [Fact]
        public void Suche_ListetNurTrefferZumBegriff()
        {
            List<string> lMuster = null;
            int lAlpha = -1;
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (SucheDialog lDialog = new SucheDialog())
                    {
                        // Casting null to IView picks that overload of Aktivieren. The dialog is
                        // used without a calling view and without being shown.
                        lDialog.Aktivieren((Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.IView)null);
                        lDialog.Suche("Muster", Konstanten.Suchbereich.Alles);
                        lMuster = lDialog.Suchresultate.Select(x => x.SuchresultatBezeichnung).ToList();
                        // A term expected to match nothing in the demo data, so the result list
                        // must be empty.
                        lDialog.Suche("Zyxw", Konstanten.Suchbereich.Alles);
                        lAlpha = lDialog.Suchresultate.Count;
                        lDialog.DeAktivieren();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });

            Assert.Contains("Muster AG", lMuster);
            // Search results must match the term: the admin's own entry must not appear for
            // "Muster".
            Assert.All(lMuster, x => Assert.DoesNotContain("Administrator", x));
            Assert.Equal(0, lAlpha);
        }

        /// <summary>
        /// Eine wiederholte Suche mit einem einzigen Treffer, während der Suchdialog offen ist, zeigt dessen Detail.
        /// </summary>
        [Fact]
        public void Suche_WiederholtMitEinemTreffer_ZeigtDetail()
        {
            List<string> lFenster = new List<string>();
            int lTreffer = -1;
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (Hauptfenster lHauptfenster = new Hauptfenster())
                    using (Timer lSchliesse = new Timer { Interval = 200 })
                    {
                        lHauptfenster.Show();
                        Application.DoEvents();
                        // Single requires exactly one SucheTextBox hosted in the main menu strip.
                        // Setting its Suchtext is what starts a search here.
                        SucheTextBox lSuche = lHauptfenster.MainMenuStrip.Items.OfType<ToolStripControlHost>().Select(x => x.Control).OfType<SucheTextBox>().Single();
                        lSuche.SucheIn = Konstanten.Suchbereich.Alles;
                        // Jedes weitere Fenster (das Detail) wird notiert und geschlossen.
                        lSchliesse.Tick += (s, e) =>
                        {
                            // The search dialog itself stays open. Only other windows are noted by
                            // type name and closed.
                            foreach (Form lDetail in Application.OpenForms.OfType<Form>().Where(x => x != lHauptfenster && !(x is SucheDialog)).ToList())
                            {
                                lFenster.Add(lDetail.GetType().Name);
                                lDetail.Close();
                            }
                        };
                        lSchliesse.Start();
                        // Declared before lSucheNach so the lambda reads whichever condition is
                        // assigned at call time. The condition is swapped between the two
                        // searches.
                        Func<bool> lBedingung = null;
                        Action<string> lSucheNach = pBegriff =>
                        {
                            lSuche.Suchtext = pBegriff;
                            // Polls at most 30 times with a 100 ms pause, about 3 seconds, and
                            // pumps messages each time. It stops early once the condition holds.
                            // Nothing fails on timeout; the assertions below catch that case.
                            for (int i = 0; i < 30 && !lBedingung(); i++)
                            {
                                Thread.Sleep(100);
                                Application.DoEvents();
                            }
                        };
                        // The first search waits until a visible search dialog lists more than one
                        // result, so that no detail opens for it.
                        lBedingung = () => Application.OpenForms.OfType<SucheDialog>().Any(x => x.Visible && x.Suchresultate.Count > 1);
                        lSucheNach("Muster");
                        lTreffer = Application.OpenForms.OfType<SucheDialog>().Single().Suchresultate.Count;
                        // The second search, made while the dialog is still open, should yield a
                        // single hit and open its detail. The wait lasts until the timer has noted
                        // a window.
                        lBedingung = () => lFenster.Count > 0;
                        lSucheNach("Website");
                        lSchliesse.Stop();
                        lHauptfenster.Close();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });

            Assert.True(lTreffer > 1);
            // Exactly one detail window must have opened over both searches.
            Assert.Single(lFenster);
        }

        [Fact]
        public void KontextDaten_GeltenAuchInAnderenThreads()
        {
            string lVerbindung = null;
            string lImThread = null;
            mDatenbank.Führe(() =>
            {
                lVerbindung = WinUI.KontextDaten.ConnectionString;
                // Reads the connection string on a new thread. Join waits for it, so lImThread is
                // set before the assertions run.
                Thread lThread = new Thread(() => lImThread = WinUI.KontextDaten.ConnectionString);
                lThread.Start();
                lThread.Join();
            });

            Assert.False(string.IsNullOrEmpty(lVerbindung));
            // The value seen on the other thread must be non-empty and equal to the value on the
            // calling thread.
            Assert.Equal(lVerbindung, lImThread);
        }
    }
}
