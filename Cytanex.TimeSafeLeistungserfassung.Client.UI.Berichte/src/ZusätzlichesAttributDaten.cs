/*
 * Wraps one additional-attribute value for a report. Entity, name, group and description come from
 * the value's attribute definition, and the displayed text comes from the value's formatted form.
 * The decorator's language selects the label text for the description.
 */
using System.Diagnostics.CodeAnalysis;
using System;

using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Datentypen für Berichte auf zusätzliche Attribute.
    /// </summary>
    public class ZusätzlichesAttributDaten : IBerichtDaten<ZusätzlichesAttributDaten>
    {
        private readonly AttributWert mDatenObjekt;
        private readonly BerichtDecorator mDecorator;

        public ZusätzlichesAttributDaten(AttributWert pDatenObjekt, BerichtDecorator pDecorator)
        {
            mDatenObjekt = pDatenObjekt;
            mDecorator = pDecorator;
        }

        /// <summary>
        /// Every definition-based property reads through here, so mDatenObjekt must carry an
        /// attribute definition.
        /// </summary>
        private Attribut AttributDefinition
        {
            get { return mDatenObjekt.Attribut; }
        }

        public ZusätzlichesAttributDaten Instanz
        {
            get { return this; }
        }

        public string Entität
        {
            get { return AttributDefinition.KlasseAlsText; }
        }

        public string Bezeichnung
        {
            get { return AttributDefinition.Bezeichnung; }
        }

        public string Gruppe
        {
            get { return AttributDefinition.Gruppe; }
        }

        public string Beschreibung
        {
            // A null, empty or whitespace description becomes a dash, so this property never
            // returns blank text.
            get { return string.IsNullOrWhiteSpace(AttributDefinition.Beschreibung) ? "-" : AttributDefinition.Beschreibung; }
        }

        public string Wert
        {
            get { return mDatenObjekt.WertFormatiert; }
        }

        public string LabelBeschreibung
        {
            get
            {
                // Chooses a fixed label for each listed language; any other language value falls
                // through to the exception below rather than to a default label.
                switch (mDecorator.Sprache)
                {
                    case TLanguage.SprachenDB.DeutschProjekt:
                        return "Beschreibung";
                    case TLanguage.SprachenDB.English:
                        return "Description";
                    case TLanguage.SprachenDB.Francais:
                        return "Déscription";
                    case TLanguage.SprachenDB.Italiano:
                        return "xxx";
                }

                throw new NotSupportedException("Sprache nicht unterstützt: " + mDecorator.Sprache);
            }
        }
    }
}
