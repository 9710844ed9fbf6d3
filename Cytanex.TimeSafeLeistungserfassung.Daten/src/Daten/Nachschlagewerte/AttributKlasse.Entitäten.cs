/*
 * Maps data types to the attribute-class entities whose additional attributes they carry, and
 * gives each entity a small symbol. LiefereEntität looks a type up in the static dictionary and
 * returns the first entity listed for it, so VMAdresse resolves to Kontakte and never to
 * Organisation. Lookup uses the exact Type, so a type that is not a key, including a subclass of a
 * listed type, ends in an exception. Symbol switches on the instance's Wert.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    public partial class AttributKlasse
    {
        /// <summary>
        /// Je Datentyp die Entitäten, deren zusätzliche Attribute er trägt. Eine Adresse ist ein
        /// Kontakt oder eine Organisation.
        /// </summary>
        public static readonly Dictionary<Type, List<Entität>> EntitätenMitZusätzlichenAttributen = new Dictionary<Type, List<Entität>>
        {
            { typeof(TProject), new List<Entität> { Entität.Projekte } },
            { typeof(VMProjekt), new List<Entität> { Entität.Projekte } },
            { typeof(TEmployee), new List<Entität> { Entität.Mitarbeiter } },
            { typeof(TContact), new List<Entität> { Entität.Kontakte } },
            { typeof(TOrganization), new List<Entität> { Entität.Organisation } },
            { typeof(VMAdresse), new List<Entität> { Entität.Kontakte, Entität.Organisation } },
            { typeof(TTask), new List<Entität> { Entität.Aktivität } },
            { typeof(Verbindung), new List<Entität> { Entität.Verbindung } },
            { typeof(VMVerbindungZuAdresse), new List<Entität> { Entität.Verbindung } },
        };

        /// <summary>
        /// Liefert die Entität der zusätzlichen Attribute eines Datentyps (bei mehreren die erste).
        /// </summary>
        public static Entität LiefereEntität(Type pDatentyp)
        {
            List<Entität> lEntitäten;
            // A null type, an unlisted type and a listed type with an empty list all fail this
            // check and reach the exception below. For VMAdresse the list is {Kontakte,
            // Organisation}, and index 0 gives Kontakte.
            if (pDatentyp != null && EntitätenMitZusätzlichenAttributen.TryGetValue(pDatentyp, out lEntitäten) && lEntitäten.Count > 0)
                return lEntitäten[0];

            // The type is appended by string concatenation, so for null the message simply ends
            // after "für ".
            throw new ArgumentException("Keine zusätzlichen Attribute für " + pDatentyp, nameof(pDatentyp));
        }

        /// <summary>
        /// Symbol der Entität.
        /// </summary>
        public Image Symbol
        {
            get
            {
                // Aliases such as Projekt or Task have the same number as Projekte or Aktivität,
                // so they get those entities' symbols.
                switch (Wert)
                {
                    case Entität.Projekte: return Properties.Resources.projekt_16;
                    case Entität.Mitarbeiter: return Properties.Resources.mitarbeiter_16;
                    case Entität.Kontakte: return Properties.Resources.kontakt_16;
                    case Entität.Organisation: return Properties.Resources.organisation_16;
                    case Entität.Aktivität: return Properties.Resources.aufgabe_16;
                    case Entität.Verbindung: return Properties.Resources.verbindung_16;
                    // Adressen, Zeitleistung, Kunden and the other remaining values get no symbol,
                    // so callers must accept null here.
                    default: return null;
                }
            }
        }
    }
}
