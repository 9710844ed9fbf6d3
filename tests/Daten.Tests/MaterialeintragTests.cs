/*
 * Checks that a material entry's billable amount is quantity times external cost, rounded by its
 * project's rounding mode: 3 × 10 gives 30.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Xunit;

namespace Daten.Tests
{
    public class MaterialeintragTests
    {
        [Fact]
        public void MengeNachKostenErgibtDenVerrechenbarenBetrag()
        {
            var lProjekt = new TProject { TinRundungsart = (byte)Rundungsart.Konstanten.Mathematisch0_01 };
            var lEintrag = new TMaterialService { TStructure = new TStructure { TProject = lProjekt } };

            lEintrag.DecExternallyCosts = 10m;
            lEintrag._Menge = 3m;

            Assert.Equal(30m, lEintrag.DecAmountInvoiced);
        }
    }
}
