/*
 * Tests BerechtigungsAdapter, which reads and writes a per-area access right for an employee or
 * group, and the stored numbers of project states. One test opens a freshly created database and
 * reads the rights of the admin employee. Another builds a group in memory, writes two rights with
 * Speichern and reads them back through a new adapter. The last needs no database.
 */
using System;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Xunit;
using Bereich = Cytanex.TimeSafeLeistungserfassung.Daten.BerechtigungsAdapter.Bereich;
using Zugriffsrecht = Cytanex.TimeSafeLeistungserfassung.Daten.BerechtigungsAdapter.Zugriffsrecht;

namespace Daten.Tests
{
    /// <summary>
    /// Das Lesen der Rechte (strRights) und die Zahlen der gespeicherten Projektstatus.
    /// </summary>
    public class BerechtigungsTests
    {
        /// <summary>
        /// Each run of the class gets its own database, because the catalog name ends in a new GUID
        /// formatted as 32 hex digits without dashes. The port comes from SQLSTANDIN_PORT and
        /// defaults to 14330.
        /// </summary>
        private static readonly string mVerbindung = string.Format(
            "Data Source=127.0.0.1,{0};Initial Catalog=DatenTests{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
            Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());

        [Fact]
        public void AdministratorDerLeerenDatenbankDarfInJedemBereichSchreiben()
        {
            // The last argument true opens a read-only context, which SpeicherTests shows refusing
            // to save; this test only reads.
            using (TSLDB lDB = new TSLDB(mVerbindung, false, false, true))
            {
                BerechtigungsAdapter lRechte = new BerechtigungsAdapter(lDB.tEmployees.Single(x => x.StrLogin == "admin"));

                Assert.True(lRechte.Administrator);
                // Jeder Bereich mit dem Namen, den seine Aufrufer für das Schreibrecht prüfen.
                Assert.Equal(Zugriffsrecht.Ändern, lRechte[Bereich.UebersichtSuchenKundenAdressenbuch].Recht);
                Assert.Equal(Zugriffsrecht.SchreibenLesen, lRechte[Bereich.Organisationen].Recht);
                Assert.Equal(Zugriffsrecht.Schreibzugriff, lRechte[Bereich.Kundenabrechnung].Recht);
                Assert.Equal(Zugriffsrecht.Schreiben, lRechte[Bereich.Systemeinstellungen].Recht);
                Assert.Equal(Zugriffsrecht.RechtAdministrator, lRechte[Bereich.Projekte].Recht);
                Assert.Equal(Zugriffsrecht.AlleDaten, lRechte[Bereich.Rechnungswesen].Recht);
            }
        }

        [Fact]
        public void RechtEinesBereichsStehtAlsZifferAnSeinerStelle()
        {
            // The one-character rights string "0" leaves most areas without a digit. After
            // Speichern, the Lesen right for Kontakte reads back as the digit '1' at that area's
            // index in Flags.
            IBerechtigung lGruppe = new TAuthorisationGroup { StrRights = "0" };
            BerechtigungsAdapter lRechte = new BerechtigungsAdapter(lGruppe);
            lRechte[Bereich.Kontakte] = new Berechtigung(Bereich.Kontakte, Zugriffsrecht.Lesen);
            lRechte[Bereich.Organisationen] = new Berechtigung(Bereich.Organisationen, Zugriffsrecht.Vollzugriff);
            // Speichern takes the group by ref and writes the rights into it; the second adapter
            // reads only from lGruppe, so the assertions check this round trip.
            lRechte.Speichern(ref lGruppe);

            Assert.Equal('1', lGruppe.Flags[(int)Bereich.Kontakte]);
            BerechtigungsAdapter lGelesen = new BerechtigungsAdapter(lGruppe);
            Assert.False(lGelesen.Administrator);
            // Lesen ist weder "kein Recht" noch Ändern; der Vollzugriff ist das Schreibrecht.
            Assert.NotEqual(Zugriffsrecht.Keines, lGelesen[Bereich.Kontakte].Recht);
            Assert.NotEqual(Zugriffsrecht.Ändern, lGelesen[Bereich.Kontakte].Recht);
            Assert.Equal(Zugriffsrecht.SchreibenLesen, lGelesen[Bereich.Organisationen].Recht);
            // Eine fehlende Stelle gilt als kein Recht.
            Assert.Equal(Zugriffsrecht.Keiner, lGelesen[Bereich.Kundenabrechnung].Recht);
        }

        [Fact]
        public void ProjektstatusHatDieGespeichertenZahlen()
        {
            // Buchbar sind die Zustände 0, 1 und 4 (SucheLetzteTätigkeiten), 2 ist abgeschlossen.
            Assert.Equal(new[] { 0, 1, 4 },
                ProjektStatusListe.Instanz.Liefere(ProjektStatus.Konstanten.OfferiertAktivODERIntern).Select(x => x.ID).ToArray());
            // TinState 2 maps to Abgeschlossen, the state left out of the bookable list 0, 1, 4
            // above.
            Assert.Equal(ProjektStatus.Konstanten.Abgeschlossen, new TProject { TinState = 2 }.Status.Wert);
        }
    }
}
