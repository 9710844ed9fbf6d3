using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections.Generic;
using Xunit;

namespace DomainLayer.Tests
{
    /// <summary>
    /// Feiertage einer Periode (BcMitarbeiter.BerechneFeiertagsanteilInPeriodeInTagen): ein jedes Jahr gültiger
    /// 29. Februar fällt in einem Jahr ohne Schalttag aus.
    /// </summary>
    public class FeiertageTests
    {
        [Fact]
        public void JedesJahr29Februar_InJahrOhneSchalttag_ZähltKeinenFeiertag()
        {
            List<TMasterPubHoliday> lFeiertage = new List<TMasterPubHoliday>
            {
                new TMasterPubHoliday { DtDate = new DateTime(2024, 2, 29), BValidEveryYear = true, DecDuration = 1 }
            };

            Assert.Equal(0m, BcMitarbeiter.BerechneFeiertagsanteilInPeriodeInTagen(null, new DateTime(2025, 1, 1), new DateTime(2025, 12, 31), lFeiertage));
        }
    }
}
