/*
 * Defines two table-mapped entities: the definition of a user-defined attribute and the entries of
 * its choice list. Both pick a display text for the logged-in user's language from German, English
 * and French columns. A missing English or French text falls back to the German one. Attribut
 * stores integer codes for data type, class and summation type, and adapter properties turn them
 * into lookup objects. Its range, text and symbol properties are derived from these adapters on
 * every read. A static helper finds an attribute's value on an object, looking at the object's own
 * values before a wider list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using NQ = Cytanex.TimeSafeLeistungserfassung.Properties;
using System.Drawing;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    #region Attribut

	/// <summary>
	/// One row of the Attribut table: an attribute with labels, groups and descriptions in three
	/// languages, plus stored codes for data type, class, list position and optional summation.
	/// Only the German label and group are required, because every English or French text that is
	/// blank or a placeholder falls back to German.
	/// </summary>
	[DebuggerDisplay("Attribut: {Bezeichnung} ")]
    [Table("Attribut")]
    public class Attribut : IDatenObjektMitGuidID, IListenObjekt, IÄnderungsverfolgung
    {

        #region Constructors

        /// <summary>
        /// Both navigation collections start as empty sets, so a new attribute can be enumerated
        /// and filled before it is ever saved.
        /// </summary>
        public Attribut()
        {
            this.AttributAuswahlListeElemente = new HashSet<AttributAuswahlListeElement>();
            this.AttributWerte = new HashSet<AttributWert>();
        }

        #endregion



        #region Persisted properties

        /// <summary>
        /// Primary key; also exposed through GuidID, and as text through Schlüssel.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("attributid")]
        public Guid AttributID { get; set; }

        /// <summary>
        /// Required German label; it is the fallback whenever the English or French label is blank,
        /// "?" or "??".
        /// </summary>
        [Required]
        [StringLength(250)]
        [System.ComponentModel.DataAnnotations.Schema.Column("bezeichnung_de")]
        public string Bezeichnung_de { get; set; }

        [StringLength(250)]
        [System.ComponentModel.DataAnnotations.Schema.Column("bezeichnung_en")]
        public string Bezeichnung_en { get; set; }

        [StringLength(250)]
        [System.ComponentModel.DataAnnotations.Schema.Column("bezeichnung_fr")]
        public string Bezeichnung_fr { get; set; }

        /// <summary>
        /// Required German group name; Gruppe falls back to it the same way Bezeichnung falls back
        /// to Bezeichnung_de.
        /// </summary>
        [Required]
        [StringLength(250)]
        [System.ComponentModel.DataAnnotations.Schema.Column("gruppe_de")]
        public string Gruppe_de { get; set; }

        [StringLength(250)]
        [System.ComponentModel.DataAnnotations.Schema.Column("gruppe_en")]
        public string Gruppe_en { get; set; }

        [StringLength(250)]
        [System.ComponentModel.DataAnnotations.Schema.Column("gruppe_fr")]
        public string Gruppe_fr { get; set; }

        /// <summary>
        /// Stored code of the data type; DatentypAdapter casts it to AttributDatentyp.Datentyp, and
        /// every range and text property below reads it through that adapter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("datentyp")]
        public int Datentyp { get; set; }

        /// <summary>
        /// Code of the owning entity class; KlasseAdapter matches it against
        /// AttributKlasse.DatenbankID in the shared class list.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("klasseid")]
        public int KlasseID { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("position")]
        public int Position { get; set; }

        [StringLength(250)]
        [System.ComponentModel.DataAnnotations.Schema.Column("formatstring")]
        public string FormatString { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("zeigeinliste")]
        public bool ZeigeInListe { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("beschreibung_de")]
        public string Beschreibung_de { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("beschreibung_en")]
        public string Beschreibung_en { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("beschreibung_fr")]
        public string Beschreibung_fr { get; set; }

        [Required]
        [StringLength(250)]
        [System.ComponentModel.DataAnnotations.Schema.Column("ersteller")]
        public string Ersteller { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("erstelltam")]
        public System.DateTime ErstelltAm { get; set; }

        [StringLength(250)]
        [System.ComponentModel.DataAnnotations.Schema.Column("letzteränderer")]
        public string LetzterÄnderer { get; set; }

        /// <summary>
        /// Nullable change timestamp; LetzteÄnderung reads and writes this same value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("letzteänderungam")]
        public System.DateTime? LetzteÄnderungAm { get; set; }

        /// <summary>
        /// Optional summation code; when it is null, SummierungsTypAdapter returns null and
        /// SummierungsTypAlsText returns an empty string.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("summierungstyp")]
        public int? SummierungsTyp { get; set; }

        #endregion



        #region Related Properties

        /// <summary>
        /// Entries of this attribute's choice list; each entry points back through its Attributid
        /// column and Attribut navigation.
        /// </summary>
        public virtual ICollection<AttributAuswahlListeElement> AttributAuswahlListeElemente { get; set; }

        public virtual ICollection<AttributWert> AttributWerte { get; set; }

        #endregion

                


        #region Transient properties



        /// <summary>
        /// Has an empty body, so calling it leaves the attribute unchanged.
        /// </summary>
        public void Initialisiere()
        { }

        /// <summary>
        /// Description in the user's language. Both German variants return Beschreibung_de
        /// directly, even when it is empty. English and French go through LiefereBezeichner. For
        /// example, with English active, Beschreibung_en "??" and Beschreibung_de "Kostenstelle",
        /// the result is "Kostenstelle". Any language without a case also returns the German text.
        /// </summary>
        [NotMapped()]
        public string Beschreibung
        {
            get
            {
                // The static language setting is read on every call, so the text follows a
                // language change without reloading the attribute.
                switch (BerichtsDefinition.SpracheAngemeldeterBenutzer)
                {
                    case TLanguage.SprachenDB.DeutschMandat:
                    case TLanguage.SprachenDB.DeutschProjekt:
                        return Beschreibung_de;

                    case TLanguage.SprachenDB.English:
                        return LiefereBezeichner(Beschreibung_en, Beschreibung_de);

                    case TLanguage.SprachenDB.Francais:
                        return LiefereBezeichner(Beschreibung_fr, Beschreibung_de);

                }
                return Beschreibung_de;
            }

        }






        /// <summary>
        /// Label in the user's language, with the same fallback rules as Beschreibung;
        /// DisplayMember and the debugger display both show this value.
        /// </summary>
        [NotMapped()]
        public string Bezeichnung
        {
            get
            {
                switch (BerichtsDefinition.SpracheAngemeldeterBenutzer)
                {
                    case TLanguage.SprachenDB.DeutschMandat:
                    case TLanguage.SprachenDB.DeutschProjekt:
                        return Bezeichnung_de;

                    case TLanguage.SprachenDB.English:
                        return LiefereBezeichner(Bezeichnung_en, Bezeichnung_de);


                    case TLanguage.SprachenDB.Francais:
                        return LiefereBezeichner(Bezeichnung_fr, Bezeichnung_de);
                }
                return Bezeichnung_de;
            }

        }


        /// <summary>
        /// Getter looks the stored code up in the shared AttributDatentypen.Instanz. Setter ignores
        /// null, so the data type cannot be cleared through it. It writes Datentyp only when the
        /// new DatenbankID differs from the stored code.
        /// </summary>
        [NotMapped()]
        public Daten.AttributDatentyp DatentypAdapter
        {
            get
            {
                return Daten.AttributDatentypen.Instanz[(Daten.AttributDatentyp.Datentyp)Datentyp];
            }
            set
            {
                if (value == null)
                { return; }

                if (Datentyp != value.DatenbankID)
                {
                    Datentyp = value.DatenbankID;
                }
            }
        }

        /// <summary>
        /// Localized name of the data type, taken from the adapter.
        /// </summary>
        [NotMapped()]
        public string DatentypAlsText
        {
            get
            { return DatentypAdapter.Bezeichnung; }
        }


        /// <summary>
        /// Basierend auf dem definierten DatenTyp wird der LiefereDatenTypFW zurück gegeben. Der Zugriff auf die Einträge:
        /// DatentypAdapter.DatentypFW
        /// </summary>
        [NotMapped()]
        public Type DatentypFW
        {
            get
            {

                return DatentypAdapter.DatentypFW;

            }
        }

        /// <summary>
        /// True only for Dezimalzahl and Ganzzahl; every other type, including dates and yes/no,
        /// counts as non-numeric.
        /// </summary>
        [NotMapped()]
        public bool DatentypIstNumerisch
        {
            get
            {
                return DatentypAdapter.Wert == AttributDatentyp.Datentyp.Dezimalzahl || DatentypAdapter.Wert == AttributDatentyp.Datentyp.Ganzzahl;
            }
        }
        
        /// <summary>
        /// Basierend auf dem definierten DatenTyp wird der WertebereichMin zurück gegeben, auch wenn der Datentyp nicht numerisch ist dann ist Wertebereich null.
        /// </summary>
        [NotMapped()]
        public decimal? WertebereichMin
        {
            // Ganzzahl returns int.MinValue widened to decimal. Dezimalzahl mirrors the maximum,
            // so the allowed range is symmetric around zero. The text, date, yes/no, choice and
            // link types, and any code without a case, return null.
            get
            {
                int intMin = int.MinValue;
                decimal decMax;

                switch (DatentypAdapter.Wert)
                {
                    case AttributDatentyp.Datentyp.TextEinzeilig:
                    case AttributDatentyp.Datentyp.Datum:
                    case AttributDatentyp.Datentyp.JaNein:
                    case AttributDatentyp.Datentyp.AuswahlWertEinfach:
                    case AttributDatentyp.Datentyp.TextMehrzeilig:
                    case AttributDatentyp.Datentyp.TextLink:
                        return null;
                        break;

                    case AttributDatentyp.Datentyp.Ganzzahl:
                        return intMin;
                        break;

                    case AttributDatentyp.Datentyp.Dezimalzahl:
                        // WertebereichMax always returns a value for Dezimalzahl, so the "?? 0"
                        // only satisfies the nullable type. The lower bound is the negated upper
                        // bound.
                        decMax = WertebereichMax ?? 0;
                        return -1 * decMax;
                        break;

                    default:
                        return null;
                        break;
                }

            }
        }

        /// <summary>
        /// Basierend auf dem definierten DatenTyp wird der WertebereichMax zurück gegeben, auch wenn der Datentyp nicht numerisch ist dann ist Wertebereich null.
        /// </summary>
        [NotMapped()]
        public decimal? WertebereichMax
        {
            // Ganzzahl returns int.MaxValue; the text, date, yes/no, choice and link types, and
            // unknown codes, return null.
            get
            {
                int intMax = int.MaxValue;

                switch (DatentypAdapter.Wert)
                {
                    case AttributDatentyp.Datentyp.TextEinzeilig:
                    case AttributDatentyp.Datentyp.Datum:
                    case AttributDatentyp.Datentyp.JaNein:
                    case AttributDatentyp.Datentyp.AuswahlWertEinfach:
                    case AttributDatentyp.Datentyp.TextMehrzeilig:
                    case AttributDatentyp.Datentyp.TextLink:
                        return null;
                        break;

                    case AttributDatentyp.Datentyp.Ganzzahl:
                        return intMax;
                        break;

                    case AttributDatentyp.Datentyp.Dezimalzahl:
                        // The decimal bound is built with the decimal(lo, mid, hi, isNegative,
                        // scale) constructor and is positive; WertebereichMin negates it.
                        return new decimal(-1486618625, 232830643, 0, false, 4);
                        break;

                    default:
                        return null;
                        break;
                }

            }
        }

        [NotMapped()]
        public string WertebereichAlsText
        {
            // Builds a localized range text from resource strings and the two bounds. Non-numeric
            // types return null, like the bound properties.
            get
            {
                switch (DatentypAdapter.Wert)
                {
                    case AttributDatentyp.Datentyp.TextEinzeilig:
                    case AttributDatentyp.Datentyp.Datum:
                    case AttributDatentyp.Datentyp.JaNein:
                    case AttributDatentyp.Datentyp.AuswahlWertEinfach:
                    case AttributDatentyp.Datentyp.TextMehrzeilig:
                    case AttributDatentyp.Datentyp.TextLink:
                        return null;
                        break;

                    case AttributDatentyp.Datentyp.Ganzzahl:
                        // Both bounds are set for Ganzzahl, so .Value does not throw here. "#,###"
                        // groups digits using the current culture. Under an English culture,
                        // int.MinValue prints as "-2,147,483,648" and int.MaxValue as
                        // "2,147,483,647", placed after the literal "-2^31" and "2^31-1".
                        return NQ.Strings.Wertebereich + " " + NQ.Strings.WertebereichVon + " -2^31 (" + WertebereichMin.Value.ToString("#,###") + ") " + NQ.Strings.WertebereichBis + " 2^31-1 (" + WertebereichMax.Value.ToString("#,###") + ")";
                        break;

                    case AttributDatentyp.Datentyp.Dezimalzahl:
                        // Shows the single symmetric bound after "-/+", with group separators and
                        // exactly four fractional digits, because ".0000" pads with zeros.
                        return NQ.Strings.Wertebereich + " -/+" + WertebereichMax.Value.ToString("##,###,###,###,###.0000");
                        break;

                    default:
                        return null;
                        break;
                }

            }
        }


        /// <summary>
        /// Spezifiziert wie ein Objekt in einem ListenSteuerelement zur Anzeige gebracht wird.
        /// </summary>
        [NotMapped()]
        public string DisplayMember
        {
            // List controls show the language-dependent label; the setter discards assignments, so
            // the displayed text is always derived.
            get
            { return Bezeichnung; }
            set
            { }
        }

        [NotMapped()]
        public string Gruppe
        {
            // Group name in the user's language, with the same blank/"?"/"??" fallback to
            // Gruppe_de as Bezeichnung. Languages without a case return Gruppe_de.
            get
            {
                switch (BerichtsDefinition.SpracheAngemeldeterBenutzer)
                {
                    case TLanguage.SprachenDB.DeutschMandat:
                    case TLanguage.SprachenDB.DeutschProjekt:
                        return Gruppe_de;

                    case TLanguage.SprachenDB.English:
                        return LiefereBezeichner(Gruppe_en, Gruppe_de);


                    case TLanguage.SprachenDB.Francais:
                        return LiefereBezeichner(Gruppe_fr, Gruppe_de);


                    case TLanguage.SprachenDB.Italiano:
                        throw new NotImplementedException();


                }
                return Gruppe_de;
            }

        }


        [NotMapped()]
        public Guid GuidID
        {
            // Alias of AttributID; setting it changes the primary key itself.
            get
            {
                return AttributID;
            }
            set
            {
                AttributID = value;
            }
        }


        [NotMapped()]
        public int ID
        {
            // Attributes are keyed by Guid, so the integer ID always reads -1 and ignores writes.
            get
            { return -1; }
            set
            { }
        }

        [NotMapped()]
        public IListenObjekt Instanz
        {
            get
            {
                // Returns the attribute itself as its list object.
                return this;
            }
        }






        /// <summary>
        /// Static list loaded once by AttributKlasse.LiefereAlleEinträge when the type is
        /// initialized. All instances share it, and Klassen and KlasseAdapter read the same list.
        /// Classes added later are not seen unless this field is reassigned.
        /// </summary>
        public static List<Daten.AttributKlasse> mKlassen = Daten.AttributKlasse.LiefereAlleEinträge();



        [NotMapped()]
        public static List<Daten.AttributKlasse> Klassen
        {
            get
            {

                return Daten.Attribut.mKlassen;
            }
        }


        [NotMapped()]
        public Daten.AttributKlasse KlasseAdapter
        {
            // Linear search of the shared class list by DatenbankID. It returns null when no
            // loaded class has this KlasseID.
            get
            {
                return Daten.Attribut.mKlassen.FirstOrDefault(x => x.DatenbankID == this.KlasseID);
            }
            // Ignores null, so the class code cannot be cleared through the adapter. It writes
            // KlasseID only when the code differs.
            set
            {
                if (value == null)
                { return; }

                if (this.KlasseID != value.DatenbankID)
                {
                    KlasseID = value.DatenbankID;
                }
            }
        }

        [NotMapped()]
        public string KlasseAlsText
        {
            // Dereferences KlasseAdapter without a check, so it requires KlasseID to match a
            // loaded class; KlasseSymbol has the same precondition.
            get
            { return KlasseAdapter.Bezeichnung; }
        }

        [NotMapped()]
        public Image KlasseSymbol
        {
            get
            { return KlasseAdapter.Symbol; }
        }


        [NotMapped()]
        public DateTime? LetzteÄnderung
        {
            // Alias of the persisted LetzteÄnderungAm column.
            get
            {
                return LetzteÄnderungAm;
            }
            set
            {
                LetzteÄnderungAm = value;
            }
        }

        [NotMapped()]
        public DateTime? VaterObjektLetzteÄnderung
        {
            // Attributes track no parent object, so both parent change properties return null and
            // discard writes.
            get { return null; }
            set { }
        }
        [NotMapped()]
        public string VaterObjektLetzterÄnderer
        {
            get { return null; }
            set { }
        }


        /// <summary>
        /// Schlüsselinformation eines Objektes, welche für die Objektreferenzierung benötigt wird. Der Schlüssel ist immer vom Typ string.
        /// </summary>
        [NotMapped()]
        public string Schlüssel
        {
            // Guid.ToString uses the hyphenated "D" format, and IstSchlüssel accepts that format,
            // so a key produced here always passes the check.
            get
            { return AttributID.ToString(); }
        }


        [NotMapped()]
        public Daten.AttributSummierungstyp SummierungsTypAdapter
        {
            // Returns null when no summation code is stored; otherwise it looks the code up in
            // AttributSummierungstypen.Instanz.
            get
            {
                if (SummierungsTyp.HasValue)
                {
                    return Daten.AttributSummierungstypen.Instanz[(Daten.AttributSummierungstyp.Summierung)SummierungsTyp.Value];
                }

                return null;
            }
            // Unlike the data type and class adapters, assigning null here clears the stored code.
            set
            {
                if (value == null)
                {
                    this.SummierungsTyp = null;
                    return;
                }

                // The comparison of int? with int is lifted, so a stored null counts as different
                // and the first assignment always writes.
                if (this.SummierungsTyp != value.DatenbankID)
                {
                    this.SummierungsTyp = value.DatenbankID;
                }
            }
        }

        [NotMapped()]
        public string SummierungsTypAlsText
        {
            get
            {
                // Returns an empty string instead of null when there is no summation type, so list
                // columns bound to this text show nothing.
                if (SummierungsTypAdapter == null)
                    return string.Empty;

                return SummierungsTypAdapter.Bezeichnung;
            }
        }

        [NotMapped()]
        public int ValueMember
        {
            // Fixed placeholder: reads return int.MinValue and writes are discarded.
            get
            { return int.MinValue; }
            set
            { }
        }

        [NotMapped()]
        public string ZeigeInListeAlsText
        {
            // Localized yes/no text for the stored ZeigeInListe flag.
            get
            {
                if (this.ZeigeInListe)
                {
                    return NQ.Strings.Ja;
                }
                else
                {
                    return NQ.Strings.Nein;
                }
            }
        }



        /// <summary>
        /// In-memory state flags, not mapped to columns and all false after construction. The class
        /// only stores them; setting and interpreting them is left to callers.
        /// </summary>
        [NotMapped()]
        public bool _AlsGelöschtMarkiert
        {
            get => mAlsGelöschtMarkiert;
            set => mAlsGelöschtMarkiert = value;
        }
        bool mAlsGelöschtMarkiert = false;

     
        [NotMapped()]
        public bool _IstNeu
        {
            get => mIstNeu;
            set => mIstNeu = value;
        }
        bool mIstNeu = false;

        [NotMapped()]
        public bool _ÄnderungDurchAnderesObjektVerursacht
        {
            get => mÄnderungDurchAnderesObjektVerursacht;
            set => mÄnderungDurchAnderesObjektVerursacht = value;
        }
        bool mÄnderungDurchAnderesObjektVerursacht = false;

        [NotMapped()]
        public bool _ÄnderungDurchSystemVerursacht
        {
            get => mÄnderungDurchSystemVerursacht;
            set => mÄnderungDurchSystemVerursacht = value;
        }
        bool mÄnderungDurchSystemVerursacht = false;

        #endregion



        #region Functions

        /// <summary>
        /// Liefert einen Attributwert mit einer bestimmten Attid. Kann null zurück geben.
        /// </summary>
        public static AttributWert LiefereAttributWert(IZusätzlicheAttributDefinition pZuObjekt, Guid pAttributID)
        {
            // SingleOrDefault on the object's own values throws if two own values reference the
            // same attribute. Every entry must also have a non-null Attribut.
            AttributWert attributWert = pZuObjekt.AttributWerte.SingleOrDefault(x => x.Attribut.AttributID == pAttributID);
            if (attributWert == null)
            {
                // The second list is consulted only when no own value matches, so an own value
                // takes precedence over any entry found there; there the first match wins.
                attributWert = pZuObjekt.AttributWerteInklusiveVaterObjekte.FirstOrDefault(x => x.Attribut.AttributID == pAttributID);

                if (attributWert == null)
                {
                    // When neither list matches, the method returns a KeinAttributWert object
                    // rather than null.
                    return new Daten.KeinAttributWert();
                }

                return attributWert;
            }

            return attributWert;
        }

        
        public static bool IstSchlüssel(string pWert)
        {
            // Returns true for any string Guid.TryParse accepts, including the output of
            // Schlüssel. Null, empty or non-Guid text such as "42" returns false.
            Guid tmpID;

            if (Guid.TryParse(pWert, out tmpID))
            {
                return true;
            }

            return false;
        }

        public static Guid LiefereAttributIDFreiesFeldV433(int pFeldIndex, AttributKlasse pAttributKlasse, AttributDatentyp.Datentyp pAttributDatentyp)
        {
            // Dispatches on the attribute class to the matching entity type's static method,
            // passing the field index and data type through unchanged. Classes without a case
            // throw NotImplementedException.
            switch (pAttributKlasse.Wert)
            {
                case AttributKlasse.Entität.Kontakte:
                    return TContact.LiefereAttributIDFreiesFeldV433(pFeldIndex, pAttributDatentyp);
                case AttributKlasse.Entität.Mitarbeiter:
                    return TEmployee.LiefereAttributIDFreiesFeldV433(pFeldIndex, pAttributDatentyp);
                case AttributKlasse.Entität.Organisation:
                    return TOrganization.LiefereAttributIDFreiesFeldV433(pFeldIndex, pAttributDatentyp);
                case AttributKlasse.Entität.Projekte:
                    return TProject.LiefereAttributIDFreiesFeldV433(pFeldIndex, pAttributDatentyp);
                default:
                    throw new NotImplementedException();
            }
        }
        #endregion



        #region Private Functions

        /// <summary>
        /// Treats null, empty, whitespace-only, "?" and "??" as a missing translation and returns
        /// the default. For example, ("   ", "Projekt") returns "Projekt". But ("???", "Projekt")
        /// returns "???", because only one or two question marks match exactly.
        /// </summary>
        private string LiefereBezeichner(string pBezeichner, string pStandardBezeichner)
        {
            if (string.IsNullOrWhiteSpace(pBezeichner) || pBezeichner.Equals("?") || pBezeichner.Equals("??"))
            {
                return pStandardBezeichner;
            }

            return pBezeichner;
        }
        #endregion

    }

    #endregion

    #region AttributAuswahlListeElement

    /// <summary>
    /// One entry of an attribute's choice list, mapped to its own table. It has a display value in
    /// three languages with the same German fallback as Attribut. It keeps no change data:
    /// LetzterÄnderer and LetzteÄnderung always read null.
    /// </summary>
    [Table("AttributAuswahlListeElement")]
    public class AttributAuswahlListeElement : IDatenObjektMitGuidID, IListenObjekt
    {

        public void Initialisiere()
        { }

        [NotMapped()]
        public string AnzeigeWert
        {
            get
            {
                // Same language selection as Attribut.Bezeichnung: German returns AnzeigeWert_de
                // directly, English and French fall back to it, and languages without a case
                // return it.
                switch (BerichtsDefinition.SpracheAngemeldeterBenutzer)
                {
                    case TLanguage.SprachenDB.DeutschMandat:
                    case TLanguage.SprachenDB.DeutschProjekt:
                        return AnzeigeWert_de;

                    case TLanguage.SprachenDB.English:
                        return LiefereBezeichner(AnzeigeWert_en, AnzeigeWert_de);


                    case TLanguage.SprachenDB.Francais:
                        return LiefereBezeichner(AnzeigeWert_fr, AnzeigeWert_de);


                }
                return AnzeigeWert_de;
            }

        }
        /// <summary>
        /// Copy of Attribut.LiefereBezeichner. A change to the placeholder rules must be made in
        /// both copies, or attribute labels and choice entries will fall back differently.
        /// </summary>
        private string LiefereBezeichner(string pBezeichner, string pStandardBezeichner)
        {
            if (string.IsNullOrWhiteSpace(pBezeichner) || pBezeichner.Equals("?") || pBezeichner.Equals("??"))
            {
                return pStandardBezeichner;
            }

            return pBezeichner;
        }
        [NotMapped()]
        public string DisplayMember
        {
            // List controls show the language-dependent display value; assignments are discarded.
            get
            { return AnzeigeWert; }
            set
            { }
        }
        [NotMapped()]
        public Guid GuidID
        {
            // Alias of AttributAuswahlListeElementID, the primary key.
            get
            {
                return AttributAuswahlListeElementID;
            }
            set
            {
                AttributAuswahlListeElementID = value;
            }
        }
        [NotMapped()]
        public int ID
        {
            // Entries are keyed by Guid, so the integer ID always reads -1 and ignores writes;
            // ValueMember likewise reads int.MinValue.
            get { return -1; }
            set
            { }
        }

        [NotMapped()]
        public IListenObjekt Instanz
        {
            get
            {
                return this;
            }
        }
        /// <summary>
        /// Entries track no change data, so both change properties return null and discard writes.
        /// </summary>
        [NotMapped()]
        public string LetzterÄnderer { get { return null; } set { } }
        [NotMapped()]
        public DateTime? LetzteÄnderung { get { return null; } set { } }
        [NotMapped()]
        public int ValueMember
        {
            get { return int.MinValue; }
            set
            { }
        }


        [System.ComponentModel.DataAnnotations.Schema.Column("attributauswahllisteelementid")]
        public Guid AttributAuswahlListeElementID { get; set; }

        /// <summary>
        /// Column with the same name as the attribute key column of the owning Attribut, reached
        /// through the Attribut navigation below.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("attributid")]
        public Guid Attributid { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("aktiv")]
        public bool Aktiv { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("sortierindex")]
        public int? Sortierindex { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("referenzwert")]
        public int ReferenzWert { get; set; }
        /// <summary>
        /// Required German display value; the fallback for blank or placeholder English and French
        /// values.
        /// </summary>
        [Required]
        [StringLength(250)]
        [System.ComponentModel.DataAnnotations.Schema.Column("anzeigewert_de")]
        public string AnzeigeWert_de { get; set; }

        [StringLength(250)]
        [System.ComponentModel.DataAnnotations.Schema.Column("anzeigewert_en")]
        public string AnzeigeWert_en { get; set; }

        [StringLength(250)]
        [System.ComponentModel.DataAnnotations.Schema.Column("anzeigewert_fr")]
        public string AnzeigeWert_fr { get; set; }

        /// <summary>
        /// Navigation to the attribute that owns this choice-list entry.
        /// </summary>
        public virtual Attribut Attribut { get; set; }


        /// <summary>
        /// In-memory flags, not mapped and false after construction; the class only stores them.
        /// </summary>
        [NotMapped()]
        public bool _AlsGelöschtMarkiert
        {
            get => mAlsGelöschtMarkiert;
            set => mAlsGelöschtMarkiert = value;
        }
        bool mAlsGelöschtMarkiert = false;


        [NotMapped()]
        public bool _IstNeu
        {
            get => mIstNeu;
            set => mIstNeu = value;
        }
        bool mIstNeu = false;



    }


    #endregion
}
