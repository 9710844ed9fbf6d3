using System;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Xunit;

namespace Daten.Tests
{
    public class RechnungViewModelTests
    {
        [Fact]
        public void NeueRechnungHältJedeLeistungsartInEigenerListe()
        {
            var lProjekt = new TProject { TinRundungsart = (byte)Rundungsart.Konstanten.Mathematisch0_05 };
            var lRechnung = new RechnungViewModel(lProjekt, new DateTime(2025, 3, 31));
            var lZeiteintrag = new TTimeService();

            lRechnung.FügeLeistungHinzu(lZeiteintrag);

            Assert.Equal(new ILeistung[] { lZeiteintrag }, lRechnung.Zeiteinträge);
            Assert.Empty(lRechnung.Speseneinträge);
            Assert.Empty(lRechnung.Materialeinträge);
            Assert.Single(lRechnung.Leistungen);
        }
    }
}
