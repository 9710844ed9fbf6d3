/*
 * Copies custom-attribute definitions ("Attribut" records from the Daten layer) and their
 * choice-list elements into plain nested transfer classes, and back again. Export runs through
 * AttributExportTSL.Adaptiere, which builds one AttributTSL per source record; each AttributTSL
 * then builds one AttributAuswahlListeElementTSL per choice element. Import runs the other way
 * through AttributTSL.Extrahiere, which writes its values onto a caller-supplied Attribut and
 * appends a freshly extracted element for each of its choice entries. The copy back covers fewer
 * members than the copy in: the display texts, the combined Bezeichnung, Gruppe and Schlüssel, and
 * the creator and change fields are only read from the source. The nested classes share no state,
 * and each instance owns its own lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// ExportFreieFelder
    /// </summary>
    public class P5021_FreieFelderExportImport
    {
        #region CTOR

        /// <summary>
        /// The outer class holds no state, so this constructor does nothing, and the nested types
        /// can be created without an instance of it.
        /// </summary>
        public P5021_FreieFelderExportImport()
        {

        }
        
        #endregion CTOR

        /// <summary>
        /// Container for a batch of exported attributes. Its list starts empty and only grows.
        /// </summary>
        public class AttributExportTSL
        {
            #region CTOR

            /// <summary>
            /// The list is created here so that Adaptiere can add to it directly, which means a new
            /// instance has an empty list rather than null.
            /// </summary>
            public AttributExportTSL()
            {
                this.Attribute = new List<P5021_FreieFelderExportImport.AttributTSL>();
            }

            #endregion CTOR

            /// <summary>
            /// Appends one AttributTSL per entry of pAttribute, in the same order, without clearing
            /// the existing list. Calling it twice with the same 4 attributes therefore leaves 8
            /// entries. An empty list adds nothing, and a null list makes the foreach throw.
            /// </summary>
            public void Adaptiere(List<Cytanex.TimeSafeLeistungserfassung.Daten.Attribut> pAttribute)
            {
                foreach (Cytanex.TimeSafeLeistungserfassung.Daten.Attribut lAttribut in pAttribute)
                {
                    P5021_FreieFelderExportImport.AttributTSL lAttributTSL = new P5021_FreieFelderExportImport.AttributTSL();
                    // Adaptiere on the new item also builds its choice-list elements, so this one
                    // call copies the whole tree.
                    lAttributTSL.Adaptiere(lAttribut);
                    this.Attribute.Add(lAttributTSL);
                }
            }

            #region Dynamische Eigenschaften

            public List<P5021_FreieFelderExportImport.AttributTSL> Attribute { get; set; }

            #endregion Dynamische Eigenschaften
        }

        /// <summary>
        /// Flat copy of one Attribut, including its text forms and audit fields. The attributes on
        /// each property control how it is labelled and grouped when shown, for example in a
        /// property grid.
        /// </summary>
        public class AttributTSL
        {
            #region CTOR

            /// <summary>
            /// Leaves AttributAuswahlListeElemente null. The list is only created by Adaptiere or
            /// by a caller assigning it.
            /// </summary>
            public AttributTSL()
            {
            }

            #endregion CTOR

            /// <summary>
            /// Writes this object's values onto the members of pAttribut, but never reassigns
            /// pAttribut itself. Only these are written: the identifier, the three-language names,
            /// descriptions and groups, data type, class, position, format, list flag and summation
            /// type. The text forms, Bezeichnung, Gruppe, Schlüssel, ExportImport and the creator
            /// and change fields are left as they were on the target.
            /// </summary>
            public void Extrahiere(ref Cytanex.TimeSafeLeistungserfassung.Daten.Attribut pAttribut)
            {
                pAttribut.AttributID = this.AttributID;
                pAttribut.Bezeichnung_de = this.Bezeichnung_de;
                pAttribut.Bezeichnung_en = this.Bezeichnung_en;
                pAttribut.Bezeichnung_fr = this.Bezeichnung_fr;
                pAttribut.Beschreibung_de = this.Beschreibung_de;
                pAttribut.Beschreibung_en = this.Beschreibung_en;
                pAttribut.Beschreibung_fr = this.Beschreibung_fr;
                pAttribut.Gruppe_de = this.Gruppe_de;
                pAttribut.Gruppe_en = this.Gruppe_en;
                pAttribut.Gruppe_fr = this.Gruppe_fr;
                 
                pAttribut.Datentyp = this.Datentyp;
                pAttribut.KlasseID = this.KlasseID;
                pAttribut.Position = this.Position;
                pAttribut.FormatString = this.FormatString;
                pAttribut.ZeigeInListe = this.ZeigeInListe;
                pAttribut.SummierungsTyp = this.SummierungsTyp;

                // Requires AttributAuswahlListeElemente to be non-null here and
                // pAttribut.AttributAuswahlListeElemente to be non-null on the target. Elements
                // are appended, not merged, so a target that already holds 2 elements ends up with
                // 5 after extracting 3.
                foreach (AttributAuswahlListeElementTSL lAAL in this.AttributAuswahlListeElemente)
                {
                    // Each call creates a new Daten element, so the target never shares element
                    // objects with this instance.
                    Cytanex.TimeSafeLeistungserfassung.Daten.AttributAuswahlListeElement lElement = lAAL.Extrahiere();
                    pAttribut.AttributAuswahlListeElemente.Add(lElement);
                }
            }

            /// <summary>
            /// Reads every member of pAttribut that this class has, which makes it the wider of the
            /// two directions. Extrahiere later returns all of it except Bezeichnung, Gruppe,
            /// Schlüssel, the text forms and the creator and change fields.
            /// </summary>
            public void Adaptiere(Cytanex.TimeSafeLeistungserfassung.Daten.Attribut pAttribut)
            {
                // These three combined values have no language suffix, and Extrahiere does not
                // write them back.
                this.Bezeichnung = pAttribut.Bezeichnung;
                this.Gruppe = pAttribut.Gruppe;
                this.Schlüssel = pAttribut.Schlüssel;

                this.AttributID = pAttribut.AttributID;
                this.Bezeichnung_de = pAttribut.Bezeichnung_de;
                this.Bezeichnung_en = pAttribut.Bezeichnung_en;
                this.Bezeichnung_fr = pAttribut.Bezeichnung_fr;
                this.Beschreibung_de = pAttribut.Beschreibung_de;
                this.Beschreibung_en = pAttribut.Beschreibung_en;
                this.Beschreibung_fr = pAttribut.Beschreibung_fr;
                this.Gruppe_de = pAttribut.Gruppe_de;
                this.Gruppe_en = pAttribut.Gruppe_en;
                this.Gruppe_fr = pAttribut.Gruppe_fr;

                this.Datentyp = pAttribut.Datentyp;
                // The ...AlsText fields copy the source's text forms for display. They are never
                // turned back into the numeric or boolean values.
                this.DatentypAlsText = pAttribut.DatentypAlsText;
                this.KlasseID = pAttribut.KlasseID;
                this.KlasseAlsText = pAttribut.KlasseAlsText;
                this.Position = pAttribut.Position;
                this.FormatString = pAttribut.FormatString;
                this.ZeigeInListe = pAttribut.ZeigeInListe;
                this.ZeigeInListeAlsText = pAttribut.ZeigeInListeAlsText;

                // Creator and change information only travels outward. LetzteÄnderungAm stays null
                // when the source has no change date.
                this.Ersteller = pAttribut.Ersteller;
                this.ErstelltAm = pAttribut.ErstelltAm;
                this.LetzterÄnderer = pAttribut.LetzterÄnderer;
                this.LetzteÄnderungAm = pAttribut.LetzteÄnderungAm;

                this.SummierungsTyp = pAttribut.SummierungsTyp;
                this.SummierungsTypAlsText = pAttribut.SummierungsTypAlsText;

                // A new list replaces any earlier one, so calling Adaptiere again replaces the
                // elements instead of adding to them, unlike AttributExportTSL.Adaptiere.
                this.AttributAuswahlListeElemente = new List<AttributAuswahlListeElementTSL>();
                foreach (AttributAuswahlListeElement lAAL in pAttribut.AttributAuswahlListeElemente)
                {
                    AttributAuswahlListeElementTSL lElement = new AttributAuswahlListeElementTSL();
                    lElement.Adaptiere(lAAL);
                    this.AttributAuswahlListeElemente.Add(lElement);
                }
            }
            #region Dynamische Eigenschaften

            /// <summary>
            /// Description, DisplayName and Category are System.ComponentModel attributes.
            /// Description is empty on every property here, so only the display name and the
            /// category group carry information.
            /// </summary>
            [Description("")]
            [DisplayName("FreieFelderExportImport_Bezeichnung")]
            [Category("Allgemein")]
            public String Bezeichnung { get; set; }

            [Description("")]
            [DisplayName("FreieFelderExportImport_Gruppe")]
            [Category("Allgemein")]
            public string Gruppe { get; set; }

            [Description("")]
            [DisplayName("FreieFelderExportImport_Schluessel")]
            [Category("Allgemein")]
            public string Schlüssel { get; set; }

            /// <summary>
            /// Neither Adaptiere nor Extrahiere reads or writes this flag, so it stays false on a
            /// new instance unless a caller sets it.
            /// </summary>
            [Description("")]
            [DisplayName("FreieFelderExportImport_ExportImport")]
            [Category("Allgemein")]
            public bool ExportImport { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_AttributID")]
            [Category("Basis Daten")]
            public Guid AttributID { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_Bezeichnung_de")]
            [Category("Basis Daten")]
            public string Bezeichnung_de { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_Bezeichnung_en")]
            [Category("Basis Daten")]
            public string Bezeichnung_en { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_Bezeichnung_fr")]
            [Category("Basis Daten")]
            public string Bezeichnung_fr { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_Gruppe_de")]
            [Category("Allgemein")]
            public string Gruppe_de { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_Gruppe_en")]
            [Category("Allgemein")]
            public string Gruppe_en { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_Gruppe_fr")]
            [Category("Allgemein")]
            public string Gruppe_fr { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_Datentyp")]
            [Category("Basis Daten")]
            public int Datentyp { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_DatentypAlsText")]
            [Category("Basis Daten")]
            public string DatentypAlsText { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_KlasseID")]
            [Category("Basis Daten")]
            public int KlasseID { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_KlasseAlsText")]
            [Category("Basis Daten")]
            public string KlasseAlsText { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_Position")]
            [Category("Status")]
            public int Position { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_FormatString")]
            [Category("Basis Daten")]
            public string FormatString { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_ZeigeInListe")]
            [Category("Status")]
            public bool ZeigeInListe { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_ZeigeInListeAlsText")]
            [Category("Status")]
            public string ZeigeInListeAlsText { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_Beschreibung_de")]
            [Category("Basis Daten")]
            public string Beschreibung_de { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_Beschreibung_en")]
            [Category("Basis Daten")]
            public string Beschreibung_en { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_Beschreibung_fr")]
            [Category("Basis Daten")]
            public string Beschreibung_fr { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_Ersteller")]
            [Category("Benutzer")]
            public string Ersteller { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_ErstelltAm")]
            [Category("Benutzer")]
            public DateTime ErstelltAm { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_LetzterÄnderer")]
            [Category("Benutzer")]
            public string LetzterÄnderer { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_LetzteÄnderungAm")]
            [Category("Benutzer")]
            public Nullable<DateTime> LetzteÄnderungAm { get; set; }

            /// <summary>
            /// Nullable, so a missing summation type is carried through Adaptiere and Extrahiere as
            /// null rather than 0.
            /// </summary>
            [Description("")]
            [DisplayName("AttributTSL_SummierungsTyp")]
            [Category("Allgemein")]
            public Nullable<int> SummierungsTyp { get; set; }

            [Description("")]
            [DisplayName("AttributTSL_SummierungsTypAlsText")]
            [Category("Allgemein")]
            public string SummierungsTypAlsText { get; set; }

            /// <summary>
            /// Null on a freshly constructed instance, and Extrahiere iterates it without a null
            /// check.
            /// </summary>
            [Description("")]
            [DisplayName("AttributTSL_AttributAuswahlListeElemente")]
            [Category("Allgemein")]
            public List<P5021_FreieFelderExportImport.AttributAuswahlListeElementTSL> AttributAuswahlListeElemente { get; set; }

            #endregion Dynamische Eigenschaften
        }

        /// <summary>
        /// Flat copy of one choice-list element. Adaptiere and Extrahiere map the same eight values
        /// in opposite directions.
        /// </summary>
        public class AttributAuswahlListeElementTSL
        {
            #region CTOR

            public AttributAuswahlListeElementTSL()
            {
            }

            #endregion CTOR

            /// <summary>
            /// Builds a new element from the eight stored values on every call. The AttributID
            /// property feeds the target member spelled Attributid.
            /// </summary>
            public Cytanex.TimeSafeLeistungserfassung.Daten.AttributAuswahlListeElement Extrahiere()
            {
                return new Cytanex.TimeSafeLeistungserfassung.Daten.AttributAuswahlListeElement
                {
                    Attributid = this.AttributID,
                    AttributAuswahlListeElementID = this.AttributAuswahlListeElementID,
                    Aktiv = this.Aktiv,
                    Sortierindex = this.Sortierindex,
                    ReferenzWert = this.ReferenzWert,
                    AnzeigeWert_de = this.AnzeigeWert_de,
                    AnzeigeWert_en = this.AnzeigeWert_en,
                    AnzeigeWert_fr = this.AnzeigeWert_fr
                };
            }

            public void Adaptiere(Cytanex.TimeSafeLeistungserfassung.Daten.AttributAuswahlListeElement pAttributAuswahlListeElement)
            {
                // The source member is spelled Attributid and is stored here as AttributID.
                // Extrahiere maps it back.
                this.AttributID = pAttributAuswahlListeElement.Attributid;
                this.AttributAuswahlListeElementID = pAttributAuswahlListeElement.AttributAuswahlListeElementID;
                this.Aktiv = pAttributAuswahlListeElement.Aktiv;
                this.Sortierindex = pAttributAuswahlListeElement.Sortierindex;
                this.ReferenzWert = pAttributAuswahlListeElement.ReferenzWert;
                this.AnzeigeWert_de = pAttributAuswahlListeElement.AnzeigeWert_de;
                this.AnzeigeWert_en = pAttributAuswahlListeElement.AnzeigeWert_en;
                this.AnzeigeWert_fr = pAttributAuswahlListeElement.AnzeigeWert_fr;
            }

            #region Dynamische Eigenschaften

 
            [Description("")]
            [DisplayName("AttributAuswahlListeElementTSL_AttributID")]
            [Category("Basis Daten")]
            public Guid AttributID { get; set; }

            [Description("")]
            [DisplayName("AttributAuswahlListeElementTSL_AttributAuswahlListeElementID")]
            [Category("Basis Daten")]
            public Guid AttributAuswahlListeElementID { get; set; }

            [Description("")]
            [DisplayName("AttributAuswahlListeElementTSL_Aktiv")]
            [Category("Status")]
            public bool Aktiv { get; set; }

            /// <summary>
            /// Nullable, so an element without a sort index keeps null in both directions.
            /// </summary>
            [Description("")]
            [DisplayName("AttributAuswahlListeElementTSL_Sortierindex")]
            [Category("Status")]
            public Nullable<int> Sortierindex { get; set; }

            [Description("")]
            [DisplayName("AttributAuswahlListeElementTSL_ReferenzWert")]
            [Category("Basis Daten")]
            public int ReferenzWert { get; set; }

            [Description("")]
            [DisplayName("AttributAuswahlListeElementTSL_AnzeigeWert_de")]
            [Category("Basis Daten")]
            public string AnzeigeWert_de { get; set; }

            [Description("")]
            [DisplayName("AttributAuswahlListeElementTSL_AnzeigeWert_en")]
            [Category("Basis Daten")]
            public string AnzeigeWert_en { get; set; }

            [Description("")]
            [DisplayName("AttributAuswahlListeElementTSL_AnzeigeWert_fr")]
            [Category("Basis Daten")]
            public string AnzeigeWert_fr { get; set; }

            #endregion Dynamische Eigenschaften
        }
    }
}
