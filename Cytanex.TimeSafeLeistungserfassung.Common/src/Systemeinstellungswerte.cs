/*
 * Wraps three system settings as small value classes, each holding an enum value fixed at
 * construction. Rounding mode and project tree display map their value to a localized Strings text
 * that ToString returns. The invoice date suggestion returns its enum name instead, and
 * RechnungsdatumVorschläge keeps one shared object per enum value in a dictionary built once at
 * type initialization.
 */
using System.Collections.Generic;

using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common
{
    /// <summary>
    /// Rundungsart der Dauer von Zeiteinträgen (Systemeinstellung ZeiteintragRundungsart).
    /// </summary>
    public class ZeiteintragRundungsart
    {
        /// <summary>
        /// Explicit numbers keep each member's integer fixed, so reordering members does not change
        /// what a cast from int yields.
        /// </summary>
        public enum Art
        {
            Nominell = 0,
            Aufwärts = 1,
            Abwärts = 2
        }

        public ZeiteintragRundungsart(Art pWert)
        {
            Wert = pWert;
        }

        public Art Wert { get; private set; }

        public string Bezeichnung
        {
            get
            {
                switch (Wert)
                {
                    case Art.Aufwärts: return Strings.ZeiteintragRundungsartImmerAufrunden;
                    case Art.Abwärts: return Strings.ZeiteintragRundungsartImmerAbrunden;
                    // Nominell and any undefined cast value, e.g. (Art)7, fall to the default and
                    // show the mathematical rounding text.
                    default: return Strings.ZeiteintragRundungsartMathematisch;
                }
            }
        }

        public override string ToString()
        {
            return Bezeichnung;
        }
    }

    /// <summary>
    /// Vorschlag für das Rechnungsdatum neuer Rechnungen (Systemeinstellung RechnungsdatumVorschlag):
    /// das Datum der Erstellung oder das Per-Datum der Rechnung.
    /// </summary>
    public class RechnungsdatumVorschlag
    {
        public enum Konstanten
        {
            InvoiceDate = 0,
            PerDate = 1
        }

        public RechnungsdatumVorschlag(Konstanten pWert)
        {
            Wert = pWert;
        }

        public Konstanten Wert { get; private set; }

        public override string ToString()
        {
            // There is no localized text here; the result is the enum name, e.g. "PerDate".
            return Wert.ToString();
        }
    }

    /// <summary>
    /// Die Vorschläge für das Rechnungsdatum, je Wert ein Objekt.
    /// </summary>
    public class RechnungsdatumVorschläge : Dictionary<RechnungsdatumVorschlag.Konstanten, RechnungsdatumVorschlag>
    {
        /// <summary>
        /// Built by the static initializer before Instanz is first read; the private constructor
        /// means this is the only instance.
        /// </summary>
        private static readonly RechnungsdatumVorschläge mInstanz = new RechnungsdatumVorschläge();

        private RechnungsdatumVorschläge()
        {
            // Add throws on a duplicate key, so each Konstanten member is added once; a new member
            // needs its own Add here or lookups by that key throw.
            Add(RechnungsdatumVorschlag.Konstanten.InvoiceDate, new RechnungsdatumVorschlag(RechnungsdatumVorschlag.Konstanten.InvoiceDate));
            Add(RechnungsdatumVorschlag.Konstanten.PerDate, new RechnungsdatumVorschlag(RechnungsdatumVorschlag.Konstanten.PerDate));
        }

        public static RechnungsdatumVorschläge Instanz
        {
            get { return mInstanz; }
        }
    }

    /// <summary>
    /// Darstellung der Projekte im Projektbaum (Systemeinstellung ProjektbaumDarstellung).
    /// </summary>
    public class ProjektbaumDarstellung
    {
        public enum Option
        {
            KundeProjekt = 0,
            ProjektOhneKundenname = 1,
            ProjektMitKundenname = 2
        }

        public ProjektbaumDarstellung(Option pWert)
        {
            Wert = pWert;
        }

        public Option Wert { get; private set; }

        public string Bezeichnung
        {
            get
            {
                switch (Wert)
                {
                    case Option.ProjektOhneKundenname: return Strings.ProjektbaumDarstellungProjekt;
                    case Option.ProjektMitKundenname: return Strings.ProjektbaumDarstellungProjektMitKundenname;
                    // As with rounding, KundeProjekt and any undefined value both get the
                    // customer-and-project text.
                    default: return Strings.ProjektbaumDarstellungKundeUndProjekt;
                }
            }
        }

        public override string ToString()
        {
            return Bezeichnung;
        }
    }
}
