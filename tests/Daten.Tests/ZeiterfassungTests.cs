/*
 * Checks SekundenFromString and SekundenToString, the conversions between typed duration text and
 * seconds.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Xunit;

namespace Daten.Tests
{
    public class ZeiterfassungTests
    {
        [Fact]
        public void DauerEingabenWerdenInSekundenGelesen()
        {
            // 1:30 is 1 × 3600 + 30 × 60 = 5400 seconds.
            Assert.Equal(5400, "1:30".SekundenFromString());
            Assert.Equal(5400, "1.3".SekundenFromString());     // Minuten in Zehnern: "1.3" ist 1:30
            Assert.Equal(8 * 3600, "8".SekundenFromString());    // unter 100 ganze Stunden
            Assert.Equal(1800, "030".SekundenFromString());      // führende Null: 30 Minuten, nicht 30 Stunden
            Assert.Equal(45000, "1230".SekundenFromString());    // hhmm
            // Text that cannot be read gives 0 instead of throwing.
            Assert.Equal(0, "abc".SekundenFromString());
        }

        [Fact]
        public void DauerUeberEinenTagUndNegativeDauerNurWennErlaubt()
        {
            // Durations over 24 hours give 0 unless the first flag allows them; a minus sign is
            // dropped unless the second flag is also set.
            Assert.Equal(0, "25:00".SekundenFromString());
            Assert.Equal(90000, "25:00".SekundenFromString(true));
            Assert.Equal(1800, "-0:30".SekundenFromString(true));
            Assert.Equal(-1800, "-0:30".SekundenFromString(true, true));
        }

        [Fact]
        public void SekundenWerdenAufMinutenGerundetAngezeigt()
        {
            // 59 minutes 59 seconds rounds to 1:00; with true, hours are padded to two digits.
            Assert.Equal("1:00", 3599.SekundenToString());
            Assert.Equal("01:30", 5400.SekundenToString(true));
            Assert.Equal("-0:30", ((long?)-1800).SekundenToString());
            Assert.Equal(string.Empty, ((int?)null).SekundenToString());
        }
    }
}
