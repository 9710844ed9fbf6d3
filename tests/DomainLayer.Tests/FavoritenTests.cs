using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace DomainLayer.Tests
{
    /// <summary>
    /// BcFavorit.FügeHinzu mit einer Tätigkeit, die schon Favorit ist: sie kommt an Platz 1, jeder Platz bleibt einmalig.
    /// </summary>
    public class FavoritenTests
    {
        [Fact]
        public void Vorhandener_Favorit_kommt_nach_oben_ohne_doppelte_Plätze()
        {
            var lMitarbeiter = new TEmployee { Favoriten = new List<TFavorite>() };
            for (int i = 1; i <= 5; i++)
                lMitarbeiter.Favoriten.Add(new TFavorite { LSortOrder = i, TActivity = new TActivity() });

            BcFavorit.FügeHinzu(null, lMitarbeiter, lMitarbeiter.Favoriten.ElementAt(2).TActivity);

            Assert.Equal(new[] { 2, 3, 1, 4, 5 }, lMitarbeiter.Favoriten.Select(x => x.LSortOrder));
        }
    }
}
