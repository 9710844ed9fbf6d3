/*
 * Finds, in a product list, the product whose number matches the one built from a service entry's
 * revenue account.
 */
using System.Collections.Generic;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public static class B1049_ProduktErtragskontoExtensions
    {
        public static B1049_UmsätzeNachErtragskonto.Produkt LiefereProdukt(this IEnumerable<B1049_UmsätzeNachErtragskonto.Produkt> pProduktListe, ILeistung pLeistung)
        {
            var lProduktNr = B1049_UmsätzeNachErtragskonto.Produkt.SingletonInstanz.BildeNummer(pLeistung.Ertragskonto);

            // With no match this yields the default value; with duplicate numbers the first in
            // list order wins.
            return pProduktListe.FirstOrDefault(x => x.Nummer == lProduktNr);
        }
    }
}
