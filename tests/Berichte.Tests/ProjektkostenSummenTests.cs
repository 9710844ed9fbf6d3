/*
 * Checks the arithmetic of B1012_01_Leistungen.BerichtsDaten without database or rendering. The
 * constructor takes a label followed by budget, used and remaining values, each as a time and an
 * amount. BerechneErwartetesTotalUndAbweichung fills in the expected totals and the deviations.
 * The + operator adds two rows field by field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using GrapeCity.ActiveReports.Export.Word.Section;
using Moq;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// Sums of the project cost overview (B1012): expected total and deviation from the budget.
    /// </summary>
    public class ProjektkostenSummenTests
    {
        [Fact]
        public void Erwartetes_Total_ist_verwendet_plus_Restaufwand_und_Abweichung_bezieht_sich_auf_die_Vorgabe()
        {
            // Budget 36000/1000, used 18000/600, remaining 7200/200. Expected is 18000+7200=25200
            // and 600+200=800. Deviation is 36000-25200=10800 and 1000-800=200, and the asserted
            // 25 percent equals 200 out of the expected 800.
            B1012_01_Leistungen.BerichtsDaten lZeile = new B1012_01_Leistungen.BerichtsDaten("Analyse", 36000, 1000m, 18000, 600m, 7200, 200m);

            lZeile.BerechneErwartetesTotalUndAbweichung();

            Assert.Equal(25200, lZeile.ErwTotalZeit);
            Assert.Equal(800m, lZeile.ErwTotalBetrag);
            Assert.Equal(10800, lZeile.AbweichungZeit);
            Assert.Equal(200m, lZeile.AbweichungBetrag);
            Assert.Equal(25, lZeile.AbweichungProzent);
        }

        [Fact]
        public void Negativer_Restaufwand_zaehlt_als_null()
        {
            // The remaining -3600/-50 counts as zero, so expected stays at the used 7200/300. The
            // amount deviation becomes 100-300=-200.
            B1012_01_Leistungen.BerichtsDaten lZeile = new B1012_01_Leistungen.BerichtsDaten("Analyse", 3600, 100m, 7200, 300m, -3600, -50m);

            lZeile.BerechneErwartetesTotalUndAbweichung();

            Assert.Equal(7200, lZeile.ErwTotalZeit);
            Assert.Equal(300m, lZeile.ErwTotalBetrag);
            Assert.Equal(-200m, lZeile.AbweichungBetrag);
        }

        [Theory]
        [InlineData(1000, 800, 25)]
        [InlineData(1000, 0, 0)]
        [InlineData(500, 1000, -50)]
        public void Abweichung_in_Prozent(int pVorgabe, int pErwartet, long pProzent)
        {
            // 1000 against 800 gives 25, a difference of 200 on 800. 500 against 1000 gives -50,
            // that is -500 on 1000. An expected value of 0 gives 0.
            Assert.Equal(pProzent, B1012_01_Leistungen.BerichtsDaten.BerechneAbweichungInProzent(pVorgabe, pErwartet));
        }

        [Fact]
        public void Zeilen_addieren_alle_Werte()
        {
            // Adding A and B gives budget 3600+7200=10800 and 100+200=300, and used 1800+3600=5400
            // and 50+80=130.
            var lSumme = new B1012_01_Leistungen.BerichtsDaten("A", 3600, 100m, 1800, 50m, 600, 10m)
                       + new B1012_01_Leistungen.BerichtsDaten("B", 7200, 200m, 3600, 80m, 1200, 20m);

            Assert.Equal(10800, lSumme.VorgabeZeit);
            Assert.Equal(300m, lSumme.VorgabeBetrag);
            Assert.Equal(5400, lSumme.VerwendetZeit);
            Assert.Equal(130m, lSumme.VerwendetBetrag);
        }
    }
}
