/*
 * Checks that a new RechnungViewModel puts an added service into the list for its kind while
 * Leistungen holds all of them. It also checks that a project's debtor account number, once set,
 * wins even when the contact has its own.
 */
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

        [Fact]
        public void NeueKundennrGiltAuchBeiEigenerKundennrDesKontakts()
        {
            var lProjekt = new TProject { TContact = new TContact { LPAccNo = 5, TOrganization = new TOrganization() } };

            // The contact already has 5; reading the property back must give the 7 that was
            // assigned.
            lProjekt.DebitorenPersonenkontoNr = 7;

            Assert.Equal(7, lProjekt.DebitorenPersonenkontoNr);
        }
    }
}
