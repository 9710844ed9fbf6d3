/*
 * Checks that BcAttributAuswahlListeElement.Sortiere breaks a tie on Sortierindex by the German
 * display value, putting the element without one first.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace DomainLayer.Tests
{
    /// <summary>
    /// BcAttributAuswahlListeElement.Sortiere: gleicher Sortierindex, ein Element ohne Anzeigewert.
    /// </summary>
    public class AuswahllisteSortierungTests
    {
        [Fact]
        public void Element_ohne_Anzeigewert_kommt_vor_die_übrigen()
        {
            // Both elements share index 1, so only the display value can decide the order.
            var lElemente = new List<AttributAuswahlListeElement>
            {
                new AttributAuswahlListeElement { Sortierindex = 1 },
                new AttributAuswahlListeElement { Sortierindex = 1, AnzeigeWert_de = "Zürich" }
            };

            var lSortiert = BcAttributAuswahlListeElement.Sortiere(lElemente);

            Assert.Equal(new[] { null, "Zürich" }, lSortiert.Select(x => x.AnzeigeWert_de));
        }
    }
}
