/*
 * Shapes JSON output for daily totals and related records by renaming C# property names to the
 * JSON names a consumer expects. TagessummenListeJSON wraps a list of Tagessumme under the key
 * Datensätze. Each NamensAuflöser class is a Newtonsoft.Json naming strategy with a fixed lookup
 * from property name to JSON name; a name not in its table passes through unchanged. The four
 * strategies differ only in their tables, so which renaming applies depends on the strategy a
 * caller plugs into the serializer.
 */
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Daten.TSZ;
using Newtonsoft.Json.Serialization;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    class TagessummenListeJSON
    {
        public List<Tagessumme> Datensätze { get; set; }
    } // class
    
    class NamensAuflöserTagessummen : NamingStrategy
    {
        /// <summary>
        /// Keys are C# property names and values are JSON names: GleitzeitSaldoInMinuten is written
        /// as Gleitzeit, while a property absent here keeps its own name.
        /// </summary>
        private readonly Dictionary<string, string> mAttributMappingListe = new Dictionary<string, string>()
        {
            { "Buchungen", "Bemerkung" },
            { "GleitzeitSaldoInMinuten", "Gleitzeit" },
            { "IstzeitInMinuten", "Istzeit" },
            { "SollzeitInMinuten", "Sollzeit" },
            { "ÜberzeitSaldoInMinuten", "Zeitkonto3" }
        };
        
        /// <summary>
        /// Newtonsoft's NamingStrategy base calls this for property names. The lookup uses the
        /// dictionary's default case-sensitive comparison, so a name differing only in case is not
        /// renamed.
        /// </summary>
        protected override string ResolvePropertyName(string pAttributName)
        {
            if (mAttributMappingListe.TryGetValue(pAttributName, out string neuerName))
                return neuerName;

            return pAttributName;
        }
    } // class
    
    class NamensAuflöserBuchungen : NamingStrategy
    {
        private readonly Dictionary<string, string> mAttributMappingListe = new Dictionary<string, string>()
        {
        };
        
        protected override string ResolvePropertyName(string pAttributName)
        {
            // With no entries in the table, every name is returned as given.
            if (mAttributMappingListe.TryGetValue(pAttributName, out string neuerName))
                return neuerName;

            return pAttributName;
        }
    } // class
    
    class NamensAuflöserZusammenfassung  : NamingStrategy
    {
        private readonly Dictionary<string, string> mAttributMappingListe = new Dictionary<string, string>()
        {
            { "IstzeitInMinuten", "Istzeit" },
            { "SollzeitInMinuten", "Sollzeit" }
        };
        
        protected override string ResolvePropertyName(string pAttributName)
        {
            if (mAttributMappingListe.TryGetValue(pAttributName, out string neuerName))
                return neuerName;

            return pAttributName;
        }
    } // class
    
    class NamensAuflöserCockpitInformation : NamingStrategy
    {
        /// <summary>
        /// The same source name can map differently per strategy: ÜberzeitSaldoInMinuten becomes
        /// ZK3SaldoInMinuten here but Zeitkonto3 for daily totals.
        /// </summary>
        private readonly Dictionary<string, string> mAttributMappingListe = new Dictionary<string, string>()
        {
            { "AktuelleFunktion", "BuchungsArt" },
            { "IstzeitHeuteInMinuten", "HeuteIstZeitInMinuten" },
            { "SollzeitHeuteInMinuten", "HeuteSollZeitInMinuten" },
            { "UrlaubsSaldo", "Feriensaldo" },
            { "ÜberzeitSaldoInMinuten", "ZK3SaldoInMinuten" },
        };
        
        protected override string ResolvePropertyName(string pAttributName)
        {
            if (mAttributMappingListe.TryGetValue(pAttributName, out string neuerName))
                return neuerName;

            return pAttributName;
        }
    } // class
} // namespace
