using System;
using System.Collections.Generic;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Die zusätzlichen Attribute eines Datentyps mit ihren Werten, einmal gelesen
    /// (BcAttributWert.ErzeugeCache), damit Listen und Berichte die Werte je Objekt ohne weitere
    /// Abfragen finden.
    /// </summary>
    public class AttributWerteCache
    {
        public AttributWerteCache()
        {
            Attribute = new List<Attribut>();
            AttributWerteProAttribut = Enumerable.Empty<AttributWert>().ToLookup(p => p.Attributid);
        }

        public List<Attribut> Attribute { get; set; }

        public ILookup<Guid, AttributWert> AttributWerteProAttribut { get; set; }
    }
}
