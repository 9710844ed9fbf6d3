using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Leistungsart = Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.Leistungsart;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Stellt Erweiterungen für Entität-Objekte zur Verfügung.
    /// </summary>
    public static class BcEntität
    {
        /// <summary>
        /// Prüft, ob eine Entität in einem Entitätsflag enthalten ist.
        /// </summary>
        /// <param name="pEntitätenFlag">Entitätenflag, d.h. eine ODER-verknüpfte Zahl aus einzelnen Entitäten.</param>
        /// <param name="pEntität">Entität</param>
        public static bool IstEntitätEnthalten(int pEntitätenFlag, Entität pEntität)
        {
            // ID is a single bit, so a non-zero AND means that bit is set; for example, flag 5
            // contains the entities with ID 1 and 4 but not 2.
            return (pEntitätenFlag & pEntität.ID) != 0;
        }

        /// <summary>
        /// Prüft, ob eine Entität in einem Entitätsflag über den Entitätscode enthalten ist.
        /// </summary>
        /// <param name="pEntitätenFlag">Entitätenflag, d.h. eine ODER-verknüpfte Zahl aus einzelnen Entitäten.</param>
        /// <param name="pEntitätsCode">Entitätscode.</param>
        public static bool IstEntitätEnthalten(int pEntitätenFlag, EntitätsCode pEntitätsCode)
        {
            // The code must exist in Entitäten.Instanz; the indexer's behaviour for unknown codes
            // applies here.
            Entität lEntität = Entitäten.Instanz[pEntitätsCode];
            return IstEntitätEnthalten(pEntitätenFlag, lEntität);
        }

        /// <summary>
        /// Liefert die Leistungsart, die die Entität repräsentiert.
        /// </summary>
        /// <param name="pEntität">Eine Entität, für welche die korrespondierende Leistungsart gesucht werden soll.</param>
#pragma warning disable S3242
        public static Leistungsart LiefereLeistungsart(Entität pEntität)
        {
            // Relies on the entity ID equalling the numeric value of its EntitätsCode.
            return LiefereLeistungsart((EntitätsCode)pEntität.ID);
        }
#pragma warning restore S3242

        ///<summary>
        /// Liefert die Leistungsart <see cref="Leistungsart"/>, die zum Entitätscode gehört.
        /// </summary>
        /// <param name="pEntitätsCode">Entitätscode, für welche die Leistungsart zurückgegeben wird.</param>
        public static Leistungsart LiefereLeistungsart(EntitätsCode pEntitätsCode)
        {
            // Only these six codes have a service type; every other code throws
            // NotSupportedException, so callers must pass an entity that represents a service.
            switch (pEntitätsCode)
            {
                case EntitätsCode.Zeitleistung:
                    return Leistungsart.Zeit;
                case EntitätsCode.Spesen:
                    return Leistungsart.Spesen;
                case EntitätsCode.Material:
                    return Leistungsart.Material;
                case EntitätsCode.Pauschale:
                    return Leistungsart.Pauschale;
                case EntitätsCode.Honorare:
                    return Leistungsart.Honorar;
                case EntitätsCode.Akonto:
                    return Leistungsart.Akonto;
                default:
                    throw new NotSupportedException(string.Format("Zum Entitätscode '{0}' gibt es keine Leistungsart!", pEntitätsCode));
            }
        }

        /// <summary>
        /// Generiert eine Zahl aus einem Entitätenflag, d.h. aus einer Liste einzelner Entitäten.
        /// </summary>
        /// <param name="pEntitäten">Entitäten</param>
        public static int GeneriereFlags(List<Entität> pEntitäten)
        {
            // An empty list yields 0, which contains no entity; IDs listed twice do not change the
            // result because OR is idempotent.
            int lErgebnis = 0;

            foreach (Entität lEntität in pEntitäten)
            {
                lErgebnis |= lEntität.ID;
            }

            return lErgebnis;
        }
    }
}
