/*
 * Checks that SqlServerExecutionStrategyTSL does not retry a DbUpdateConcurrencyException, even
 * though it is configured for 5 retries with a 2-second delay.
 */
using System;
using System.Data.Entity.Infrastructure;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Xunit;

namespace Daten.Tests
{
    public class AusfuehrungsstrategieTests
    {
        [Fact]
        public void KonfliktBeimSpeichernWirdNichtWiederholt()
        {
            int lVersuche = 0;
            var lStrategie = new SqlServerExecutionStrategyTSL(5, TimeSpan.FromSeconds(2));

            Assert.Throws<DbUpdateConcurrencyException>(() => lStrategie.Execute(() => { lVersuche++; throw new DbUpdateConcurrencyException(); }));
            // A count of 1 shows the delegate ran once; any higher count would mean the conflict
            // had been retried.
            Assert.Equal(1, lVersuche);
        }
    }
}
