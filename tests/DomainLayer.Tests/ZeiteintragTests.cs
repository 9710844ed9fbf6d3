/*
 * Checks BcZeiteintrag. It tests the billable seconds of a time entry after rounding by mode and
 * step, and the cases that skip rounding or give zero. It also tests the order in which the hourly
 * rate is taken from team member, project and activity. The helper builds an entry that allows
 * rounding; single flags are turned off to test each exception.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using Xunit;

namespace DomainLayer.Tests
{
    /// <summary>
    /// Die verrechenbare Dauer eines Zeiteintrags (BcZeiteintrag.ErmittleDauerVerrechenbarInSekunden):
    /// Rundung nach Systemeinstellung, und wann nicht gerundet wird.
    /// </summary>
    public class ZeiteintragTests
    {
        /// <summary>
        /// Defaults give an entry that may be rounded: it is billable, its employee rounds, and it
        /// has an end time. Each parameter turns off one of these.
        /// </summary>
        private static TTimeService Zeiteintrag(bool pVerrechenbar = true, bool pMitarbeiterRundet = true, bool pAbgeschlossen = true)
        {
            return new TTimeService
            {
                BForInvoice = pVerrechenbar,
                TEmployee = new TEmployee { BUseRounding = pMitarbeiterRundet },
                DtTo = pAbgeschlossen ? new DateTime(2026, 3, 2, 17, 0, 0) : (DateTime?)null
            };
        }

        /// <summary>
        /// A 15-minute step is 900 s, and 1000 s lies between 900 and 1800. Nominal gives 900 for
        /// 1000 and 1800 for 1400, which fits rounding to the nearer multiple.
        /// </summary>
        [Theory]
        // 1000 s bei 15-Minuten-Schritten: aufwärts 1800, abwärts 900, nominell 900.
        [InlineData(ZeiteintragRundungsart.Art.Aufwärts, 1000, 15, 1800)]
        [InlineData(ZeiteintragRundungsart.Art.Abwärts, 1000, 15, 900)]
        [InlineData(ZeiteintragRundungsart.Art.Nominell, 1000, 15, 900)]
        [InlineData(ZeiteintragRundungsart.Art.Nominell, 1400, 15, 1800)]
        // Abwärts unter einem Schritt ergibt 0.
        [InlineData(ZeiteintragRundungsart.Art.Abwärts, 400, 15, 0)]
        // Genaue Vielfache bleiben, auch aufwärts.
        [InlineData(ZeiteintragRundungsart.Art.Aufwärts, 2700, 15, 2700)]
        // Schritt 0 schaltet die Rundung aus.
        [InlineData(ZeiteintragRundungsart.Art.Aufwärts, 1000, 0, 1000)]
        public void Rundet_die_Dauer_nach_Rundungsart_und_Schritt(ZeiteintragRundungsart.Art pArt, int pDauer, int pSchritt, int pErwartet)
        {
            Assert.Equal(pErwartet, BcZeiteintrag.ErmittleDauerVerrechenbarInSekunden(Zeiteintrag(), pDauer, pArt, pSchritt));
        }

        [Fact]
        public void Nicht_verrechenbarer_Eintrag_hat_keine_verrechenbare_Dauer()
        {
            // A non-billable entry gives 0, even for a full hour with upward rounding.
            Assert.Equal(0, BcZeiteintrag.ErmittleDauerVerrechenbarInSekunden(Zeiteintrag(pVerrechenbar: false), 3600, ZeiteintragRundungsart.Art.Aufwärts, 15));
        }

        [Fact]
        public void Ohne_Rundung_beim_Mitarbeiter_oder_bei_laufendem_Eintrag_bleibt_die_Dauer()
        {
            Assert.Equal(1000, BcZeiteintrag.ErmittleDauerVerrechenbarInSekunden(Zeiteintrag(pMitarbeiterRundet: false), 1000, ZeiteintragRundungsart.Art.Aufwärts, 15));
            // DtTo null marks a running entry, and its 1000 s stay unrounded.
            Assert.Equal(1000, BcZeiteintrag.ErmittleDauerVerrechenbarInSekunden(Zeiteintrag(pAbgeschlossen: false), 1000, ZeiteintragRundungsart.Art.Aufwärts, 15));
        }

        [Fact]
        public void Stundensatz_kommt_vom_Teammitglied_sonst_vom_Projekt_sonst_von_der_Taetigkeit()
        {
            var lMitarbeiter = new TEmployee { LEmployeeID = 5 };
            // The activity reaches the project only through the structure entry added below, so
            // that link is the path to the project's rate and team.
            var lProjekt = new TProject { TinRundungsart = (byte)Rundungsart.Konstanten.Mathematisch0_05 };
            var lTätigkeit = new TActivity { DecHourlyRateDB = 120m };
            lTätigkeit.ProjektstrukturEintraege.Add(new TStructure { ProjektDB = lProjekt });

            // The project has no rate yet, so the activity's 120 is used.
            Assert.Equal(120m, BcZeiteintrag.LiefereStundensatz(null, lMitarbeiter, lTätigkeit));

            lProjekt.DecHourlyRateDB = 150m;
            // Once the project has a rate of 150, it takes precedence over the activity's rate.
            Assert.Equal(150m, BcZeiteintrag.LiefereStundensatz(null, lMitarbeiter, lTätigkeit));

            lProjekt.ProjektTeam.Add(new TProjectTeam { LEmployeeID = 5, DecHourlyRateDB = 180m });
            lProjekt.ProjektTeam.Add(new TProjectTeam { LEmployeeID = 6, DecHourlyRateDB = 90m });
            // The team entry for employee 5 gives 180; the entry with 90 belongs to employee 6 and
            // must be ignored.
            Assert.Equal(180m, BcZeiteintrag.LiefereStundensatz(null, lMitarbeiter, lTätigkeit));
        }
    }
}
