/*
 * Checks the Windows client's login and the license and version checks in front of it, in two
 * classes that each have their own fixture database. Each check builds a fresh context through
 * NeuerKontext, so changes made to the database between steps, such as a new employee or a
 * switched flag, are seen. Login state is global: Anmeldung.Anmelden sets
 * Programm.Global.KontextDaten.AngemeldeterBenutzerID and Abmelden clears it. UI steps therefore
 * sit between the two calls, with logout in finally. Forms that open during a tested call are
 * filled, confirmed or closed by 200 ms WinForms timers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;
using Aktion = Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert;
using Timer = System.Windows.Forms.Timer;

namespace Start.Tests
{
    /// <summary>
    /// Die Anmeldung des Windows-Clients gegen die leere Datenbank (Benutzer admin/admin, Demolizenz).
    /// </summary>
    public class AnmeldungTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public AnmeldungTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
        }

        private IKontext NeuerKontext()
        {
            return KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client);
        }

        [Fact]
        public void Anmeldung_MitLoginUndPasswort_MeldetBenutzerAnUndBeimBeendenAb()
        {
            mDatenbank.Führe(() =>
            {
                IBenutzer lBenutzer;
                using (IKontext lKontext = NeuerKontext())
                {
                    Anmeldung lAnmeldung = new Anmeldung();
                    // Anmeldefehler is passed as the assertion message, so a failure shows why the
                    // check refused.
                    Assert.True(lAnmeldung.IstClientVersionIdentischMitDbVersion(lKontext), lAnmeldung.Anmeldefehler);
                    Assert.True(lAnmeldung.IstLizenzGültig(lKontext), lAnmeldung.Anmeldefehler);
                    // Returns the user, or null on failure, in which case Anmeldefehler holds the
                    // reason.
                    lBenutzer = lAnmeldung.PrüfeAnmeldung(lKontext, "admin", "admin");
                    Assert.True(lBenutzer != null, lAnmeldung.Anmeldefehler);
                }

                Anmeldung.Anmelden(lBenutzer);
                // admin is employee 1 in the empty database.
                Assert.Equal(1, Programm.Global.KontextDaten.AngemeldeterBenutzerID);
                // Anmelden also sets bLoggedIn in tEmployees; the flag is read straight from the
                // database to see the stored value.
                Assert.True(Convert.ToBoolean(mDatenbank.Wert("SELECT bLoggedIn FROM tEmployees WHERE strLogin = 'admin'")));

                Anmeldung.Abmelden();
                Assert.Null(Programm.Global.KontextDaten.AngemeldeterBenutzerID);
                Assert.False(Convert.ToBoolean(mDatenbank.Wert("SELECT bLoggedIn FROM tEmployees WHERE strLogin = 'admin'")));
            });
        }

        [Fact]
        public void Anmeldung_FalschesPasswortUnbekanntesOderLeeresLogin_WirdAbgewiesen()
        {
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = NeuerKontext())
                {
                    Anmeldung lAnmeldung = new Anmeldung();
                    // A wrong password and an unknown login produce the same message,
                    // FalschesPasswort.
                    Assert.Null(lAnmeldung.PrüfeAnmeldung(lKontext, "admin", "falsch"));
                    Assert.Equal(Strings.FalschesPasswort, lAnmeldung.Anmeldefehler);
                    Assert.Null(lAnmeldung.PrüfeAnmeldung(lKontext, "niemand", "admin"));
                    Assert.Equal(Strings.FalschesPasswort, lAnmeldung.Anmeldefehler);
                    // A login consisting of one space counts as no login and produces
                    // MitarbeiterKeinLogin instead.
                    Assert.Null(lAnmeldung.PrüfeAnmeldung(lKontext, " ", "admin"));
                    Assert.Equal(Strings.MitarbeiterKeinLogin, lAnmeldung.Anmeldefehler);
                    // The rejected checks leave no user on the context.
                    Assert.Null(lKontext.AngemeldeterBenutzer);
                }
            });
        }

        [Fact]
        public void AutomatischeAnmeldung_NurFürDenWindowsBenutzerMitEingeschalteterAutoLogin()
        {
            mDatenbank.Führe(() =>
            {
                // The SAM account name of the Windows user running the tests is the login that
                // automatic login looks for.
                string lWindowsBenutzer = BcAktuellerWindowsBenutzer.SAMAccountName;
                Anmeldung lAnmeldung = new Anmeldung();
                using (IKontext lKontext = NeuerKontext())
                {
                    // No employee has that login yet, so nobody is logged in.
                    Assert.Null(lAnmeldung.MeldeAutomatischAn(lKontext));
                }
                // With an employee of that login but bFastLogin still off, automatic login still
                // returns null.
                int lID = mDatenbank.NeuerMitarbeiter(lWindowsBenutzer, false);
                using (IKontext lKontext = NeuerKontext())
                {
                    Assert.Null(lAnmeldung.MeldeAutomatischAn(lKontext));
                }
                // Switching bFastLogin on makes the next context log in exactly that employee.
                mDatenbank.Wert("UPDATE tEmployees SET bFastLogin = 1 WHERE lEmployeeID = @p0", lID);
                using (IKontext lKontext = NeuerKontext())
                {
                    IBenutzer lBenutzer = lAnmeldung.MeldeAutomatischAn(lKontext);
                    Assert.NotNull(lBenutzer);
                    Assert.Equal(lID, lBenutzer.ID);
                }
            });
        }

        [Fact]
        public void PasswortÄndernDialog_GleichesPasswortZweierBenutzer_MeldetAnUndStehtVerschiedenGespeichert()
        {
            // Both employees start with the same password, which the login with geheim below
            // relies on.
            string[] lLogins = { "pw1", "pw2" };
            foreach (string lLogin in lLogins)
            {
                mDatenbank.NeuerMitarbeiter(lLogin, false);
            }
            mDatenbank.Führe(() =>
            {
                foreach (string lLogin in lLogins)
                {
                    using (IKontext lKontext = NeuerKontext())
                    {
                        Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, lLogin, "geheim"));
                    }
                    try
                    {
                        using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                        using (PasswortÄndernDialog lDialog = new PasswortÄndernDialog())
                        using (Timer lBestätige = new Timer { Interval = 200 })
                        {
                            // The dialog is activated on a context built after login but is never
                            // shown; its text boxes are filled directly.
                            lDialog.Aktivieren(lKontext, null);
                            lDialog.Controls.Find("mTextboxAltesPasswort", true).Single().Text = "geheim";
                            lDialog.Controls.Find("mTextboxNeuesPasswort", true).Single().Text = "neu";
                            lDialog.Controls.Find("mTextboxNeuesPasswortWiederholen", true).Single().Text = "neu";
                            // Closes the first open form other than the dialog, such as a message
                            // shown while OK is being handled.
                            lBestätige.Tick += (s, e) => Application.OpenForms.OfType<Form>().FirstOrDefault(x => x != lDialog)?.Close();
                            lBestätige.Start();
                            // Calls the private OK handler through reflection, because the dialog
                            // is not on screen to be clicked.
                            typeof(PasswortÄndernDialog).GetMethod("mButtonOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lDialog, new object[] { null, EventArgs.Empty });
                            Assert.Equal(DialogResult.OK, lDialog.DialogResult);
                        }
                    }
                    finally
                    {
                        // Logout happens before the check below, so the next user's login starts
                        // from a logged-out state.
                        Anmeldung.Abmelden();
                    }
                    using (IKontext lKontext = NeuerKontext())
                    {
                        // A fresh context must accept the new password.
                        Assert.NotNull(new Anmeldung().PrüfeAnmeldung(lKontext, lLogin, "neu"));
                    }
                }
            });
            // Both users now have the password neu, yet their stored strPwd values must differ.
            Assert.NotEqual(mDatenbank.Wert("SELECT strPwd FROM tEmployees WHERE strLogin = 'pw1'"), mDatenbank.Wert("SELECT strPwd FROM tEmployees WHERE strLogin = 'pw2'"));
        }
    }

    /// <summary>
    /// Lizenz und Datenbankversion, hinter denen die Anmeldung läuft (eigene Datenbank, die Tests ändern sie).
    /// </summary>
    public class LizenzUndVersionTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public LizenzUndVersionTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
        }

        private static IKontext NeuerKontext()
        {
            return KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client);
        }

        [Fact]
        public void Demolizenz_MehrAktiveMitarbeiterAlsBenutzer_BeendetDieAnmeldung()
        {
            mDatenbank.Führe(() =>
            {
                Anmeldung lAnmeldung = new Anmeldung();
                int lAnzahlBenutzer;
                using (IKontext lKontext = NeuerKontext())
                {
                    // The demo license's user limit n sets the employee counts below.
                    lAnzahlBenutzer = lKontext.Lizenz.AnzahlUser;
                    Assert.Equal(TKaufVariante.Demoversion, lKontext.Lizenz.KaufVariante);
                }
                // Adds n − 1 employees, which with admin makes n. For example, with AnzahlUser 3,
                // ma1 and ma2 plus admin make 3, and the license is still valid.
                for (int i = 1; i < lAnzahlBenutzer; i++)
                {
                    mDatenbank.NeuerMitarbeiter("ma" + i, false);
                }
                using (IKontext lKontext = NeuerKontext())
                {
                    Assert.True(lAnmeldung.IstLizenzGültig(lKontext), lAnmeldung.Anmeldefehler);
                }
                // One more employee makes n + 1. For example, ma3 brings the count to 4 against a
                // limit of 3, and the message is formatted with 4 and 3.
                mDatenbank.NeuerMitarbeiter("ma" + lAnzahlBenutzer, false);
                using (IKontext lKontext = NeuerKontext())
                {
                    Assert.False(lAnmeldung.IstLizenzGültig(lKontext));
                    Assert.Equal(string.Format(Strings.LizenzUngültigBenutzer, lAnzahlBenutzer + 1, lAnzahlBenutzer), lAnmeldung.Anmeldefehler);
                }
            });
        }

        [Fact]
        public void Lizenzierung_FalscherSchlüssel_WirdAbgewiesenUndNichtGespeichert()
        {
            List<string> lMeldungen = new List<string>();
            // Counted before the test, so the end can show that no key was stored.
            int lVorher = Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tLicenseKey"));
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = NeuerKontext())
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (Hauptfenster lHauptfenster = new Hauptfenster())
                    using (Timer lBediene = new Timer { Interval = 200 })
                    {
                        lHauptfenster.Show();
                        // Guards the input so the key is entered and confirmed only once.
                        bool lBedient = false;
                        lBediene.Tick += (s, e) =>
                        {
                            LizenzDialog lDialog = Application.OpenForms.OfType<LizenzDialog>().FirstOrDefault();
                            // Any open form other than the main window and the license dialog is
                            // taken as the message that the failed input raises.
                            Form lMeldung = Application.OpenForms.OfType<Form>().FirstOrDefault(x => x != lHauptfenster && x != lDialog);
                            if (lMeldung != null)
                            {
                                // Reads the text from the message form's private field
                                // msgbox_text; if the field is absent, null is recorded and the
                                // final Equal fails.
                                lMeldungen.Add((string)lMeldung.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(lMeldung));
                                lMeldung.Close();
                                // The license dialog is closed through BeginInvoke, after this
                                // tick handler has returned.
                                lDialog.BeginInvoke(new Action(lDialog.Close));
                            }
                            else if (lDialog != null && !lBedient)
                            {
                                lBedient = true;
                                // Types the key into the only TextBox in the dialog's
                                // TableLayoutPanel.
                                lDialog.Controls.OfType<TableLayoutPanel>().Single().Controls.OfType<TextBox>().Single().Text = "FALSCH-123";
                                // The accept click is queued with BeginInvoke, so the tick handler
                                // returns before the click shows its modal message.
                                lDialog.BeginInvoke(new Action(((Button)lDialog.AcceptButton).PerformClick));
                            }
                        };
                        lBediene.Start();
                        // Opens the license dialog; the timer is already running, so it can
                        // operate the dialog during this call.
                        lHauptfenster.Navigation.FordereAktionAn(Aktion.ZeigeLizenzierung);
                        lBediene.Stop();
                        lHauptfenster.Close();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });

            // Expects exactly one message, with the input error and the faulty-license reason on
            // separate lines.
            Assert.Equal(new[] { Strings.LizenzMeldungEingabeUngültig + Environment.NewLine + Strings.LizenzUngültigFehlerhaft }, lMeldungen);
            // The rejected key must not add a row to tLicenseKey.
            Assert.Equal(lVorher, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tLicenseKey")));
        }

        [Fact]
        public void Datenbankversion_AndereAlsDieDesProgramms_WirdAbgewiesen()
        {
            mDatenbank.Führe(() =>
            {
                Anmeldung lAnmeldung = new Anmeldung();
                // Setting 46 is set to a version that differs from the program's own; both lValue
                // and strValue are written.
                mDatenbank.Wert("UPDATE tSettings SET lValue = 2600, strValue = '2600' WHERE lSettingID = 46");
                try
                {
                    using (IKontext lKontext = NeuerKontext())
                    {
                        Assert.False(lAnmeldung.IstClientVersionIdentischMitDbVersion(lKontext));
                        Assert.NotEqual(string.Empty, lAnmeldung.Anmeldefehler);
                    }
                }
                finally
                {
                    // Restored in finally, so later tests on this database see 2610 again even if
                    // an assert failed.
                    mDatenbank.Wert("UPDATE tSettings SET lValue = 2610, strValue = '2610' WHERE lSettingID = 46");
                }
            });
        }
    }
}
